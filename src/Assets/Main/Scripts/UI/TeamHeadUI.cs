/*
 * Shows one team member's head icon, name, level and health bar, matched by the member's serial
 * number. setDisplayInfo stores memberSN and the starting values. After that, two sources keep the
 * display current: team member data broadcasts, and property changes on the member's ClientRole
 * once that role appears in the world. OnAddRole and OnRemoveROle attach and detach the property
 * handler as roles with the matching serial come and go. OnEnable and OnDisable do the same for
 * the global events and for any role already held.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobalDefine;

public class TeamHeadUI : MonoBehaviour {
    public UILabel LabelName;
    public UILabel LabelLevel;
    public UISprite HeadSprite;
    public UISprite BloodSprite;
    /// <summary>
    /// Full-health X scale of the bar, read in Awake before any setBlood call changes it.
    /// </summary>
    private float bloodLength;
    private int memberSN;
    /// <summary>
    /// Role currently watched for property changes; it stays null until a role carrying memberSN is
    /// added.
    /// </summary>
    private ClientRole memberRole;

    void Awake()
    {
        bloodLength = BloodSprite.transform.localScale.x;
    }

    void OnEnable()
    {
        MainPlayer.TeamMemberDataChanged += OnTeamMemberDataChanged;
        RoleObject.OnAddRole += OnAddRole;
        RoleObject.OnRemoveRole += OnRemoveROle;
        if (memberRole != null)
        {
            memberRole.RegBasePropertyHandler(BasePropertyChanged, new int[]
             {
                (int)RoleAttribute.RA_LEVEL,
                (int)RoleAttribute.RA_MAX_HP,
                (int)RoleAttribute.RA_HP
             });
        }

    }

    void OnDisable()
    {
        MainPlayer.TeamMemberDataChanged -= OnTeamMemberDataChanged;
        RoleObject.OnAddRole -= OnAddRole;
        RoleObject.OnRemoveRole -= OnRemoveROle;
        if (memberRole != null)
        {
            memberRole.UnregBasePropertyHandler(BasePropertyChanged, new int[]
             {
                (int)RoleAttribute.RA_LEVEL,
                (int)RoleAttribute.RA_MAX_HP,
                (int)RoleAttribute.RA_HP
             });
        }
    }

    public void OnAddRole(RoleObject aRole)
    {
        if (aRole == null)
        {
            return;
        }

        ClientRole cr = aRole.cr;
        // Only a role with the tracked serial is subscribed, and the reference is kept so that
        // OnDisable can unregister it.
        if (cr.Sn == memberSN)
        {
            memberRole = cr;
            cr.RegBasePropertyHandler(BasePropertyChanged, new int[]
             {
                (int)RoleAttribute.RA_LEVEL,
                (int)RoleAttribute.RA_MAX_HP,
                (int)RoleAttribute.RA_HP
             });
        }
    }

    public void OnRemoveROle(RoleObject aRole)
    {
        if (aRole == null)
        {
            return;
        }

        ClientRole cr = aRole.cr;
        if (cr.Sn == memberSN)
        {
            // The reference is cleared only when it is the same object, but the handler is removed
            // from the departing role either way.
            if (memberRole == cr)
                memberRole = null;
            cr.UnregBasePropertyHandler(BasePropertyChanged, new int[]
             {
                (int)RoleAttribute.RA_LEVEL,
                (int)RoleAttribute.RA_MAX_HP,
                (int)RoleAttribute.RA_HP
             });
        }
    }

    public void setDisplayInfo(TeamMember memberinfo)
    {
        if (memberinfo == null)
            return;
        // Events match this member only after memberSN is set here. Data for any other serial is
        // ignored.
        memberSN = memberinfo.Sn;
        LabelName.text = memberinfo.Name;
        HeadSprite.spriteName = ClientRole.HeadUIname(memberinfo.Occupation);
        setLevel(memberinfo.Level);
        setBlood((float)memberinfo.Hp / (float)memberinfo.MaxHp);
    }



    public void OnTeamMemberDataChanged(TeamMember memberinfo)
    {
        if (memberinfo == null || memberSN != memberinfo.Sn)
            return;
        setLevel(memberinfo.Level);
        setBlood((float)memberinfo.Hp / (float)memberinfo.MaxHp);
    }

    private void setBlood(float bloodpercent)
    {
        Vector3 locascale  = BloodSprite.gameObject.transform.localScale ;
        // Bar width is the fraction times the full scale, and an exact zero uses 0.01 instead.
        // Example: 300 of 1200 HP with a full scale of 200 gives 0.25 × 200 = 50.
        locascale.x = bloodpercent==0 ? 0.01f : bloodpercent * bloodLength ;
        BloodSprite.gameObject.transform.localScale = locascale ;
    }

    private void setLevel(int level)
    {
        LabelLevel.text = string.Format("{0}", level);
    }


    //角色属性变化，包括自己形成的变化
    void BasePropertyChanged(ClientRole cr, int stateType, System.Object oldValue)
    {
        // Changes from roles other than the tracked member are filtered out by serial.
        if (cr.Sn != memberSN)
            return;
        switch (stateType)
        {
            case (int)RoleAttribute.RA_LEVEL:
                setLevel(cr.Level);
                break;
            case (int)RoleAttribute.RA_MAX_HP:
            case (int)RoleAttribute.RA_HP:
                setBlood((float)cr.Hp / (float)cr.MaxHp);
                break;
            default:
                break;
        }

    }

}
