public partial class Proto
{
    public class ActivityData
    {
        // 活动的编号 (ActivityReference 的 ID)
        public enum Activity
        {
            OPEN_SERVER_GIFT = 20,  //开服七天礼包
        }
    }
}
