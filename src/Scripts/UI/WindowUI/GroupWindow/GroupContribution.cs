/*
 * Opens the guild donation window. OnContribute sends the typed amount as a Normal
 * GroupContribution packet and disposes the packet after sending.
 */
using UnityEngine;

/// <summary>
/// 帮会捐献界面
/// </summary>
public class GroupContribution : MonoBehaviour
{
    public UIInput moneyInput;

    public static void OpenGroupContribution()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.GROUP_CONTRIOBUTION, false);
    }

    // 捐献铜钱: 输入的数目进帮会资金 (服务器按 groupConfig 的比例记贡献)
    void OnContribute()
    {
        int money;
        // Text that doesn't parse leaves money at 0, which is still sent.
        int.TryParse(moneyInput.text, out money);
        using (var msg = new MsgPacket.GroupContribution())
        {
            msg.setType(Proto.Group.GroupContribution.Type.Normal);
            msg.setMoney(money);
            msg.Send();
        }
    }
}
