public partial class Proto
{
    // 阵营: 玩家的三个国家之外的特殊阵营
    public enum CampType
    {
        /// <summary>
        /// An int outside 4 to 6 still casts to CampType but matches no member.
        /// </summary>
        CAMP_KING = 4,
        CAMP_OBSERVER = 5,
        CAMP_FRUIT = 6,
    }
}
