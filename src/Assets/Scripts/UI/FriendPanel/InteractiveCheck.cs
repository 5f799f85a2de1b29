/*
 * Pairs one tab's checkbox and label with the tab type that InterActive matches.
 */
using UnityEngine;

public class InteractiveCheck : MonoBehaviour
{
    public UICheckbox checkbox_;
    public UILabel nameLabel_;
    public InterActive.CheckButtonType checkType_;

    void OnClick()
    {
    }
}
