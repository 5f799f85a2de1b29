/// <summary>
/// 战斗力计算参数里灵脉丹药的系数
/// </summary>
public class MiscFightValueParamConfigProxy : MiscProxyT<FightValueParamConfig>
{
    /// <summary>
    /// Stays null until SetConfig runs, and until then the config property falls back to
    /// Global.config.
    /// </summary>
    static FightValueParamConfig config_;

    public MiscFightValueParamConfigProxy() { }

    /// <summary>
    /// 服务器下发之前用 Global.config 里的
    /// </summary>
    public static FightValueParamConfig config
    {
        get { return config_ != null ? config_ : Global.config.fight_value_config; }
    }

    public override void SetConfig(object cfg)
    {
        config_ = (FightValueParamConfig)cfg;
    }

    /// <summary>
    /// 普通丹药(按品质, 从1开始)的战斗力系数
    /// </summary>
    public static int GetSpiritualPulseMedicinesParam(int quality)
    {
        // quality is 1-based, so quality 1 reads element 0. A quality of 0, or one past the array
        // length, returns 0.
        if (config.spirtualpulse_medicines == null || quality < 1 || quality > config.spirtualpulse_medicines.Length)
            return 0;
        return config.spirtualpulse_medicines[quality - 1];
    }

    /// <summary>
    /// 特殊丹药(按物品ID)的战斗力系数
    /// </summary>
    public static int GetSpiritualPulseSpecialMedicinesParam(int itemId)
    {
        if (config.spirtualpulse_special_medicines == null)
            return 0;
        // A linear search that returns the first entry whose item_id matches; an unknown id gives
        // 0.
        foreach (PreciousMedicinesFightValue value in config.spirtualpulse_special_medicines)
        {
            if (value.item_id == itemId)
                return value.fightvalue_param;
        }
        return 0;
    }
}
