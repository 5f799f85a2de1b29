using UnityEngine;

/// <summary>
/// 操作帮会成员(选中的GroupView.SelectMemberSn)的小窗口
/// </summary>
public class GroupOperateMemberView : MonoBehaviour
{
    public static GroupOperateMemberView Instance = null;

    public UILabel nameLabel;

    public static void OpenGroupOperateMemberView()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_OPERATE_MEMBER, false);
    }

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        Instance = null;
    }

    void OnEnable()
    {
        GroupMemberData data = MainPlayer.Instance.GetGroupMemberBySn(GroupView.SelectMemberSn);
        nameLabel.text = data != null ? data.Name : string.Empty;
    }

    public void OnClose()
    {
        gameObject.SetActive(false);
    }
}
