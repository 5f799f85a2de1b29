/*
 * Shows the player's accumulated pay in the charge award text whenever enabled.
 */
using UnityEngine;


public class ChargeAwardView : MonoBehaviour {

  
    public UILabel label;
    void OnEnable()
    {
        label.text = string.Format(ErrorCodes.GetText(ErrorCodes.CHARGE_AWARD_ALL),MainPlayer.Instance.AccumulatePay);
    }
}
