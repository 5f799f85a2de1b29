/// <summary>
/// 一次血量变化（服务器HPChange）：等待在角色头顶飘字显示
/// </summary>
public class DamageWaitTime
{
    public int damage;          //变化值，正数为加血
    public int damageRes;       //变化后的最大血量
    public bool is_cr;          //是否暴击
    public bool is_dead;        //是否死亡
    public int sys;
    public int skillorbuffid;   //技能或buff编号
    public int SkillUser;       //施放者
}
