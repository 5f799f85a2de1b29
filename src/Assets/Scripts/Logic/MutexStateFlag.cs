// 角色互斥状态位（ClientRole.MutexState）
public enum MutexStateFlag
{
    /// <summary>
    /// Only one bit is set, so a &amp; mask test isolates it.
    /// </summary>
    MUTEX_STATE_MOVE_DENY = 0x0001,     //禁止移动
}
