/*
 * A queued command that loads a head UI by role kind (monster, else NPC, else player), initializes
 * it with the role and hands its HeadUI component to the role.
 */
using UnityEngine;

// 排队执行的头顶 UI 创建命令：按角色类型取头顶 UI，绑定到角色
public class CmdHeadUILoader : XYCoroutineEngine.IQueueCmd
{
    readonly int instanceId_;

    public CmdHeadUILoader(int instanceId)
    {
        instanceId_ = instanceId;
    }

    public void Execute()
    {
        RoleObject ro = RoleObject.GetRO(instanceId_);
        // The role is resolved when the command runs. A role that is missing, disposed or has no
        // client data is skipped.
        if (ro == null || ro.Disposed || ro.cr == null)
            return;

        GameObject go = ro.cr.IsMonster ? HeadUIManager.LoadMonsterUI()
            : (ro.cr.IsNpc ? HeadUIManager.LoadNpcUI() : HeadUIManager.LoadPlayerUI());
        if (!go)
            return;

        // 头顶 UI 的脚本（占位的预制体上由 GetComponent 补上）
        if (ro.cr.IsMonster)
            go.GetComponent<HeadUI_Monster>();
        else if (ro.cr.IsPlayer)
            go.GetComponent<HeadUI_Player>();
        // Init is sent as a message, so any script on the object may receive it and none is
        // required.
        go.SendMessage("Init", ro, SendMessageOptions.DontRequireReceiver);
        ro.SetHeadUI(go.GetComponent<HeadUI>());
    }
}
