/*
 * A star holds a StarReference from stars_mgr, its id, level and experience. Its fight value comes
 * from one of seven per-star tables in fight_value_config, chosen by the id. StarSoulResult is a
 * plain set of result fields.
 */
using static Proto;
using UnityEngine;

public class ClientStars {
    public StarReference Prop;
    public int Ref;
    public int exp;
    public short level;
    
    /// <summary>
    /// A new star starts at level 0 with no experience, and Create returns null for an unknown id.
    /// </summary>
    private ClientStars() { level = 0; exp = 0; }

    public static ClientStars Create(int refId)
    {
        var r = Global.stars_mgr.GetReference(refId);
        if (r == null) { return null; }

        return new ClientStars() { Prop = r, Ref = refId };
    }

    public void ReadFromProto(System.IntPtr obj)
    {
        Ref = (int)Stars.get_type_id(obj);
        level = (short)Stars.get_level(obj);
        exp = (int)Stars.get_exp(obj);

        // When the id is unknown, Prop keeps its previous value while Ref, level and exp have
        // already been updated.
        StarReference star = Global.stars_mgr.GetReference(Ref);
        if (star == null)
        {
            return;
        }
        Prop = star;
    }

    public int GetFightValue()
    {
        int value = 0;
        int config = 0;

        // Each Ref from 1 to 7 selects its own table, indexed by level. Any other id, or a level
        // outside the table, leaves config at 0, so the value is 0.
        switch (Ref)
        {
            case 1:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_tanlang.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_tanlang[level];
                }
                break;
            case 2:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_pojun.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_pojun[level];
                }
                break;
            case 3:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_jidu.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_jidu[level];
                }
                break;
            case 4:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_qisha.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_qisha[level];
                }
                break;
            case 5:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_luohou.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_luohou[level];
                }
                break;
            case 6:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_ziwei.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_ziwei[level];
                }
                break;
            case 7:
                {
                    if (level < 0 || level >= Global.config.fight_value_config.star_lianzhen.Length)
                    {
                        break;
                    }
                    config = Global.config.fight_value_config.star_lianzhen[level];
                }
                break;
            default:
                break;
        }
        // The entry is a ratio in ten-thousandths. Example: an entry of 1500 gives 2000000 * 0.15
        // = 300000.
        value += (int)(2000000.0f * ((float)config / 10000.0f));

        return value;
    }
}
public class StarSoulResult
{
    public bool success;
    public int starPos;
    public int exp;
    public int addExp;
    public int level;
    public int oldLevel;
    public int crit;
}
