// 客户端常量
public static class XYDefines
{
    // 角色控制器的台阶高度
    public static class CharCtrlStepOffset
    {
        /// <summary>
        /// Players can step over higher ledges than monsters: 0.5 units against 0.3.
        /// </summary>
        public const float Player = 0.5f;
        public const float Monster = 0.3f;
    }
}
