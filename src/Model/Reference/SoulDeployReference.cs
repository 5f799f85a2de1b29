/*
 * Reads one row of the soul deploy table. Every column is parsed with TryParse, so empty or
 * non-numeric cells load as 0 instead of failing.
 */
using System;

/// <summary>
/// 战魂阵位表一行：阵位、等级、开启等级、培养花费与灵力
/// </summary>
public class SoulDeployReference : PropDefine
{
    public int DeployPos;
    public short Level;
    public int OpenLevel;
    public int CostMoney;
    public int AddSpirit;
    public int NextLevelSpirit;
    public int PropAddRate;

    public override void LoadReference(ResourceUtilReader resource_reader)
    {
        int.TryParse(resource_reader.GetValueByCol("DeployPos"), out this.DeployPos);
        // Level is a short, so a value above 32767 fails to parse and also loads as 0.
        short.TryParse(resource_reader.GetValueByCol("Level"), out this.Level);
        int.TryParse(resource_reader.GetValueByCol("OpenLevel"), out this.OpenLevel);
        int.TryParse(resource_reader.GetValueByCol("CostMoney"), out this.CostMoney);
        int.TryParse(resource_reader.GetValueByCol("AddSpirit"), out this.AddSpirit);
        int.TryParse(resource_reader.GetValueByCol("NextLevelSpirit"), out this.NextLevelSpirit);
        int.TryParse(resource_reader.GetValueByCol("PropAddRate"), out this.PropAddRate);
    }
}
