/*
 * Fills one slot of the role-select list from a ClientRole and routes its click. A filled slot
 * reports its index to RoleSelectUI, and an empty slot asks the open RoleSelectUI to switch to
 * role creation.
 */
using UnityEngine;

/// <summary>
/// 选择角色界面的角色栏: 名字, 等级, 职业, 头像, 阵营; 空栏去创建角色
/// </summary>
public class SelectRoleItemUI : MonoBehaviour
{
    public UILabel name_;
    public UILabel level_;
    public UILabel occ_;
    public UISprite head_;
    public UISprite camp_;
    public ClientRole cr_;
    int index_;

    public void setRoleItem(ClientRole cr, int index)
    {
        cr_ = cr;
        index_ = index;
        // A null role blanks every label and sprite, so a reused slot shows nothing from the role
        // it held before.
        if (cr_ == null)
        {
            name_.text = string.Empty;
            level_.text = string.Empty;
            occ_.text = string.Empty;
            head_.spriteName = string.Empty;
            camp_.spriteName = string.Empty;
            return;
        }
        level_.text = string.Format(ErrorCodes.GetText(ErrorCodes.LEVEL), cr_.Level);
        head_.spriteName = HeadUIname(cr_.Occupation);
        name_.text = cr_.Name;
        occ_.text = RoleOccupation.ToString(cr_.Occupation);
        camp_.spriteName = ClientRole.CampUIname(cr_.Camp);
    }

    public static string HeadUIname(int occupation)
    {
        // Delegates to SaveRoleItemUI, so both role lists use one occupation-to-head mapping.
        return SaveRoleItemUI.HeadUIname(occupation);
    }

    void OnClick()
    {
        if (cr_ != null)
        {
            RoleSelectUI.SetSelectRoleindex(index_);
        }
        else if (RoleSelectUI.instance_ != null)
        {
            // Sent by method name, and only when a RoleSelectUI instance exists.
            RoleSelectUI.instance_.SendMessage("GotoCreateRoleFace");
        }
    }
}
