/*
 * Maps main-screen icon red points to function-open ids; Bless reuses the blessing temple's value.
 */
namespace Engine
{
    /// <summary>
    /// 主界面图标（红点）对应的功能开放编号
    /// </summary>
    public class RedPointStruct
    {
        public enum FuncOpen
        {
            Bless = FuncOpenDefine.MianFace_BlessTemple,    //祈福神殿
        }
    }
}
