/// <summary>
/// 实体定义：属性编号（与服务器PropertyType一致）
/// </summary>
public class EntityDefine
{
    public enum Property_Define
    {
        /// <summary>
        /// Cast from the protocol enum, so it follows Proto.PropertyType.PROP_CAMP.
        /// </summary>
        CAMP = (int)Proto.PropertyType.PROP_CAMP,
    }
}
