// 阵营：玩家可加入的三个国家为 1~3（其余见 Proto.CampType：王城、观战、水果怪）
public static class CampType
{
    public const int CAMP_MIN_PLAYER = 1;
    public const int CAMP_MAX_PLAYER = 3;

    public static bool IsPlayerCamp(int camp)
    {
        return camp >= CAMP_MIN_PLAYER && camp <= CAMP_MAX_PLAYER;
    }
}
