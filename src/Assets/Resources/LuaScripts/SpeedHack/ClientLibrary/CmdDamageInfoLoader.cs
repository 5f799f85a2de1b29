/*
 * A queued command that, when run, attaches a new DamageInfo object at the local origin of a
 * role's GameObject. The role is looked up by instance id at that moment.
 */
using UnityEngine;

// 排队执行的伤害飘字创建命令：在角色下挂 DamageInfo
public class CmdDamageInfoLoader : XYCoroutineEngine.IQueueCmd
{
    readonly int instanceId_;

    public CmdDamageInfoLoader(int instanceId)
    {
        instanceId_ = instanceId;
    }

    public void Execute()
    {
        RoleObject ro = RoleObject.GetRO(instanceId_);
        // The role may be gone by the time the queue runs the command. A missing, disposed or
        // destroyed role skips creation.
        if (ro == null || ro.Disposed || !ro.GameObject)
            return;

        GameObject go = new GameObject("DamageInfo");
        go.transform.parent = ro.GameObject.transform;
        go.transform.localPosition = Vector3.zero;
        go.AddComponent<DamageInfo>().setRoleInfo(ro);
    }
}
