/// <summary>
/// Holds the sword pool configuration in a static property and answers map, score, reward and wipe
/// cost lookups from it. SetConfig must run before any static helper, since they all read config.
/// It passes each map id to SetDungeon with code 0x38, the code IsSwordPool checks through
/// MiscDungeon.
/// </summary>
public class MiscSwordPoolProxy : MiscProxyT<SwordPoolConfig>
{
    public override void SetConfig(object cfg)
    {
        config = (SwordPoolConfig) cfg;
        for (int i = 0; i < config.maps.Length; i++)
        {
            SetDungeon(config.maps[i].map_id, 0x38);
        }
    }

    /// <summary>
    /// An unknown id also returns 0, the same as the first map.
    /// </summary>
    public static int GetDungeonLevel(int dungeonId)
    {
        for (int i = 0; i < config.maps.Length; i++)
        {
            if (dungeonId == config.maps[i].map_id)
            {
                return i;
            }
        }
        return 0;
    }

    /// <summary>
    /// Each half takes the first entry in array order whose max_value exceeds the input, or entry 0
    /// if none does. For example, time 90 against maxima 60 and 120 picks the second entry.
    /// </summary>
    public static int GetScore(int hpBottleUseCount, int time)
    {
        int max = 0;
        int index = 0;
        int num3 = 0;
        for (int i = 0; i < config.time_score.Length; i++)
        {
            if ((time < config.time_score[i].max_value) && ((num3 == 0) || (config.time_score[i].max_value <= num3)))
            {
                num3 = config.time_score[i].max_value;
                index = i;
                break;
            }
        }
        max += config.time_score[index].score;
        index = 0;
        num3 = 0;
        for (int j = 0; j < config.hp_bottle_score.Length; j++)
        {
            if ((hpBottleUseCount < config.hp_bottle_score[j].max_value) && ((num3 == 0) || (config.hp_bottle_score[j].max_value <= num3)))
            {
                num3 = config.hp_bottle_score[j].max_value;
                index = j;
                break;
            }
        }
        return (max + config.hp_bottle_score[index].score);
    }

    /// <summary>
    /// Picks the highest need_score strictly below score, and a later entry wins ties. With need
    /// scores 0, 100 and 200, a score of 150 gives the 100 entry.
    /// </summary>
    public static SwordPoolRewardConfig GetRewardConfig(int score)
    {
        int index = 0;
        int num2 = 0;
        for (int i = 0; i < config.reward.Length; i++)
        {
            if ((score > config.reward[i].need_score) && (config.reward[i].need_score >= num2))
            {
                num2 = config.reward[i].need_score;
                index = i;
            }
        }
        return config.reward[index];
    }

    public static int GetWipeCost(int dungeonId)
    {
        for (int i = 0; i < config.maps.Length; i++)
        {
            if (config.maps[i].map_id == dungeonId)
            {
                return config.maps[i].wipe_cost;
            }
        }
        return 0;
    }

    public static bool IsSwordPool(int dungeonId)
    {
        int dungeonType = MiscDungeon.getDungeonType(dungeonId);
        return (dungeonType == 0x38);
    }

    public static SwordPoolConfig config { get; private set; }
}
