/// <summary>
/// Recommendation key: main type, sub type and ID, all int.
/// </summary>
public struct IbRecommendInfo
{
    public int nMainType;
    public int nSubType;
    public int nID;
}
