// 成就
public static class Achievement
{
    // 成就完成条件类型（AchieveConditionConfig.item）
    public enum ACHIEVE_CONDITION
    {
        DUNGEON_COMPLETE = 1,   //完成副本
        JION_ACTIVITY,          //参加活动
        TRUNDLE_REPO,           //翻牌
        LEVEL,                  //等级
        LOGIN_CONTINUE,         //连续登录
        KILL_ENEMY,             //击杀敌人
        CHARGE,                 //充值
        MONEY,                  //金钱
        FIGHT_VALUE,            //战斗力
        HONOUR,                 //荣誉
        TUPO_SKYBOOK,           //天书突破
        KWISS_SWORD,            //剑
        ARCHER,                 //弓
        FAIRY,                  //仙
        SUPERRED,               //红装
        EMPTY_PACK,             //背包空格
        HAVE_SOUL,              //拥有战魂
        CHECKIN,                //签到
        COUNTRY_WEALTH,         //国家财富
    }
}
