namespace Common
{
    // 网络版本（地区皮肤）：与 Global.edition_type 比较
    public class NETWORKEDITION
    {
        public const int TYPE_AZHENGSHI = 0;        // 国内正式
        public const int TYPE_AZHENGSHIWORLD = 1;   // 国内正式（海外服）
        public const int TYPE_HANGUO = 2;           // 韩国
        public const int TYPE_XINBAWEI = 3;         // 越南
        public const int TYPE_TAIWAN = 4;           // 台湾
        public const int TYPE_DONGNANYA = 5;        // 东南亚
    }
}
