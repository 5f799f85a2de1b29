public partial class Proto
{
    public class Enum
    {
        // 复活方式 (Misc.item_relive 的 index)
        public enum E_ReliveMode
        {
            E_Relive_OnTown = 0,    //复活到传送前的位置
            E_Relive_IN = 1,        //原地满血复活
        }
    }
}
