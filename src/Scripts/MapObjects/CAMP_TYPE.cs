// 玩家阵营（ClientRole.Camp：0 蜀、1 魏、2 吴）；ALL_CAMP 为不限阵营
public enum CAMP_TYPE
{
    CAMP_A = 0,
    CAMP_B = 1,
    CAMP_C = 2,
    ALL_CAMP = 3,
}
