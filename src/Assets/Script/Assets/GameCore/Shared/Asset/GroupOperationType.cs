public enum GroupOpertionType
{
    Dismiss = 0,//解散

    Invite,//邀请

    War,//战争吧

    Kick,//踢

    SetLeader,//设置族长

    SetViceLeader,//设置副族长

    SetManager,//设置管理

    SetMember,//设置成员

    SetTitle,//设置称号

	SetNotice = 9,//设置宗族公告

	LevelUp = 10, //打宝箱  升级

	Quest = 11, 	//帮会任务

	Building = 12, //帮会建设

	Request = 13,//请求特性

    SetRecruited = 14, //设置招募

    SetElite = 15, //设置精英
}
