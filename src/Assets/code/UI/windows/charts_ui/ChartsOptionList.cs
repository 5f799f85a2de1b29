/*
 * Fills the private chat, add friend and look option labels with their localized text once, when
 * the object wakes.
 */
using UnityEngine;

public class ChartsOptionList : MonoBehaviour {
public UILabel chatLabel;
public UILabel friendLabel;
public UILabel lookLabel;
void Awake() {
chatLabel.text = ErrorCodes.GetText(ErrorCodes.CHAT_PRIVATE_LABEL);
friendLabel.text = ErrorCodes.GetText(ErrorCodes.CHAT_ADD_FRIEND_LABEL);
lookLabel.text = ErrorCodes.GetText(ErrorCodes.CHAT_LOOK_LABEL);
}
}
