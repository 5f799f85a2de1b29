// 角色状态位（ClientRole.State，服务器 RoleAppear.state / PROP_STATE 同步；MainPlayer.OnStateChanged：16 战斗、32 死亡、256 魂体、4096 限制移动）
public enum StateFlag
{
    STATE_FIGHT = 0x0010,               //战斗中
    STATE_DEAD = 0x0020,                //死亡
    STATE_RIDE = 0x0040,                //骑乘
    STATE_IMMU_NORMALDAMAGE = 0x0080,   //免疫普通伤害
    STATE_SOUL = 0x0100,                //魂体
    STATE_PROTECT_MODE = 0x0200,        //保护模式
    STATE_MUTEX = 0x0400,               //互斥状态中
    STATE_MOVE_DENY = 0x1000,           //限制移动
    STATE_SKILL_DENY = 0x2000,          //禁止施法
    STATE_ATTACK_DENY = 0x4000,         //禁止攻击
}
