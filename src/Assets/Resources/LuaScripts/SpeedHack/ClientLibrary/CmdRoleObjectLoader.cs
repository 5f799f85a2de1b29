// 排队执行的角色模型载入命令（进游戏后逐个载入，避免同一帧载入过多）
public class CmdRoleObjectLoader : XYCoroutineEngine.IQueueCmd
{
    /// <summary>
    /// The load work stays deferred until the queue calls Execute.
    /// </summary>
    readonly System.Action load_;

    public CmdRoleObjectLoader(System.Action load)
    {
        load_ = load;
    }

    public void Execute()
    {
        // A null load action makes the command do nothing.
        if (load_ != null)
            load_();
    }
}
