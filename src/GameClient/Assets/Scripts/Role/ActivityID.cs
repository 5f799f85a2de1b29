// 主角数据里用到的活动编号（同 ActivityType）
public enum ActivityID
{
    KuangHuan = ActivityType.MazeFindGem,   //迷宫寻宝（在线狂欢）
}
