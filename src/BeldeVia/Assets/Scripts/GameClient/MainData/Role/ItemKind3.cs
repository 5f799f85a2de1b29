// 物品三级类型：材料的产出来源；装备部位名
public class ItemKind3
{
    [EditorEnum("剧情副本")]
    public const int Freq_Monster = 1;      //剧情副本
    [EditorEnum("英雄副本")]
    public const int Freq_Hero = 2;         //英雄副本
    [EditorEnum("世界BOSS")]
    public const int Freq_BOSS = 3;         //世界BOSS
    [EditorEnum("守卫")]
    public const int Freq_Guard = 4;        //守卫
    [EditorEnum("单骑")]
    public const int Freq_RidingAlone = 5;  //单骑
    [EditorEnum("翻牌")]
    public const int Freq_Card = 6;         //翻牌

    static readonly string[] EquipPartNames = { "头盔", "项链", "铠甲", "护腕", "戒指", "腰带", "护腿", "鞋子", "护符", "武器" };

    public static string GetEquipPartName(int index)
    {
        return index >= 0 && index < EquipPartNames.Length ? EquipPartNames[index] : string.Empty;
    }
}
