// 物品三级类型：材料的产出来源；装备部位名
public class ItemKind3
{
    /// <summary>
    /// Material source values 21–26 share one int space with the other kinds below; the EditorEnum
    /// text is the editor's display name.
    /// </summary>
    [EditorEnum("剧情副本")]
    public const int Freq_Monster = 21;     //剧情副本
    [EditorEnum("英雄副本")]
    public const int Freq_Hero = 22;        //英雄副本
    [EditorEnum("世界BOSS")]
    public const int Freq_BOSS = 23;        //世界BOSS
    [EditorEnum("守卫")]
    public const int Freq_Guard = 24;       //守卫
    [EditorEnum("单骑")]
    public const int Freq_RidingAlone = 25; //单骑
    [EditorEnum("翻牌")]
    public const int Freq_Card = 26;        //翻牌
    /// <summary>
    /// Equipment values are slot indexes starting at 0, so 0 and 1 here mean slots, not item kinds,
    /// and they follow the same order as EquipPartNames.
    /// </summary>
    [EditorEnum("武器")]
    public const int Equip_Weapon = 0;      //装备的IK3是部位(MainPlayer.Equip的下标): 武器
    [EditorEnum("铠甲")]
    public const int Equip_Armour = 1;      //铠甲
    [EditorEnum("灵药")]
    public const int Elixir = 30;           //灵药(ItemKey3)
    [EditorEnum("玩具配件")]
    public const int ToyPart = 31;          //玩具配件(ItemKey3)
    [EditorEnum("改名卡")]
    public const int RenameCard = 32;       //角色改名卡(ItemTypeEnum)
    [EditorEnum("帮会改名卡")]
    public const int GroupRenameCard = 33;  //帮会改名卡(ItemTypeEnum)
    [EditorEnum("钱袋")]
    public const int MoneyBag = 44;         //钱袋(ItemFunParam 加银两)
    [EditorEnum("丹药")]
    public const int ExpPill = 45;          //丹药(ItemFunParam 加经验)
    [EditorEnum("道具")]
    public const int Prop = 46;             //其余道具
    [EditorEnum("神秘礼包")]
    public const int MysteryGift = 40;      //神秘礼包(ItemKey3)
    [EditorEnum("兵书")]
    public const int SoulEquip_Book = 43;   //魂器部位书(soul_equip_config EquipIK3)
    [EditorEnum("神装图纸")]
    public const int GodEquip_Drawing = 71; //神装图纸: 物品提示的合成按钮打开神装合成界面
    [EditorEnum("灵脉丹药")]
    public const int SpiritualPill = 72;    //灵脉丹药(enItemIK3.spiritualPulse)

    /// <summary>
    /// Index order matches the slot constants: index 0 is the weapon and index 1 the armour, as
    /// Equip_Weapon and Equip_Armour expect.
    /// </summary>
    static readonly string[] EquipPartNames = { "武器", "铠甲", "头盔", "项链", "护腕", "戒指", "腰带", "护腿", "鞋子", "护符" };

    public static string GetEquipPartName(int index)
    {
        // Any index outside 0..9 returns an empty string instead of throwing; for example, -1 or
        // 10 both give empty.
        return index >= 0 && index < EquipPartNames.Length ? EquipPartNames[index] : string.Empty;
    }
}
