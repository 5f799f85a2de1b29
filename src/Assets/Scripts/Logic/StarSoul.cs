// 星魂（灵能）：栏位
public static class StarSoul
{
    public enum StarSoulSlot
    {
        /// <summary>
        /// This is a slot count, not a slot, and needs an int cast to use as a number.
        /// </summary>
        MAX = 7,    //星魂栏位数（MainPlayer.stars_）
    }
}
