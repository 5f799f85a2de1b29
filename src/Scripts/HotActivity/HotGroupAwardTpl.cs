/*
 * Holds one award group's labels and item grid; Awake fills the title label with localized text
 * when one is assigned.
 */
using UnityEngine;

public class HotGroupAwardTpl : MonoBehaviour
{
     public UILabel titleLabel;
     public UILabel CaptionLabel;
     public UIGrid uigrid;

     void Awake()
     {
         if (null != titleLabel)
         {
             titleLabel.text = ErrorCodes.GetText(ErrorCodes.HOT_ACTIVITY_AWARD_TITLE_LABEL);
         }
     }  
}
