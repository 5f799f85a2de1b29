/*
 * One row in the list of roles to keep when an account holds more than three. setRoleItem stores a
 * ClientRole in cr_ and fills the level, name, class, head and camp widgets from it. RoleSelectUI
 * pools these rows, reads cr_, Active_ and check back, and uses GetSaveRoleCount to count the
 * checked ones. OnActivate blocks a fresh check once that count goes over three.
 */
using UnityEngine;
using Engine.Utility;
using Engine;

public class SaveRoleItemUI : MonoBehaviour
{
    public UILabel name_;
    public UILabel level_;
    public UILabel occ_;
    public UISprite head_;
    public UISprite camp_;
    /// <summary>
    /// Set by RoleSelectUI when the row is in use for the current list. Unused pooled rows stay
    /// false and are hidden.
    /// </summary>
    public bool Active_;
    public UICheckbox check;
    public ClientRole cr_;
    public void setRoleItem(ClientRole cr)
    {
        cr_ = cr;
        // A null role still overwrites cr_, but leaves the labels showing the previous role.
        if (cr_ == null)
            return;
        level_.text = string.Format(ErrorCodes.GetText(ErrorCodes.LEVEL), cr_.Level);
        head_.spriteName = HeadUIname(cr_.Occupation);
        name_.text = cr_.Name;
        occ_.text = RoleOccupation.ToString(cr_.Occupation);
        camp_.spriteName = ClientRole.CampUIname(cr_.Camp);
    }
    public static string HeadUIname(int occupation)
    {
        // Occupations 0 to 2 map to head sprite names. Any other value returns a placeholder
        // string.
        switch (occupation)
        {
            case 0:
                return "head_haojie";
            case 1:
                return "head_yueling";
            case 2:
                return "head_tianji";
            default:
                return "(无)";
        }
    }
    void OnActivate(bool isActive)
    {
        // Checking a fourth row makes the count 4, which is over 3, so the prompt shows and the
        // check is undone. The code needs a live RoleSelectUI.instance_.
        if (isActive && RoleSelectUI.instance_ && RoleSelectUI.instance_.GetSaveRoleCount() > 3)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.ONLY_SELECT_THREE_ROLE, false);
            check.isChecked = false;
            return;
        }
    }
}
