// 玩家阵营（ClientRole.Camp）；ALL_CAMP 为不限阵营
public enum CAMP_TYPE
{
    ALL_CAMP = 0,
    CAMP_A = 1,
    CAMP_B = 2,
    CAMP_C = 3,
}
