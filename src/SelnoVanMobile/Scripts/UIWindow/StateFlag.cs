// 角色状态位（ClientRole.State，服务器 RoleAppear.state / PropertyType 同步）
public enum StateFlag
{
    STATE_DEAD = 0x0001,                //死亡
    STATE_FIGHT = 0x0002,               //战斗中
    STATE_MOVE_DENY = 0x0004,           //禁止移动
    STATE_SKILL_DENY = 0x0008,          //禁止施法
    STATE_ATTACK_DENY = 0x0010,         //禁止攻击
    STATE_RIDE = 0x0020,                //骑乘
    STATE_SOUL = 0x0040,                //魂体
    STATE_IMMU_NORMALDAMAGE = 0x0080,   //免疫普通伤害
    STATE_PROTECT_MODE = 0x0100,        //保护模式
    STATE_MUTEX = 0x0200,               //互斥状态中
}
