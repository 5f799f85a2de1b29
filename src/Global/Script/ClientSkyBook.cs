/*
 * Client copy of one sky book: a reference from skybook_mgr plus mutable level, experience and
 * lock state. It is built through Create or ReadFromProto, and both return null when the reference
 * id is unknown.
 */
using UnityEngine;
using static Proto;

public class ClientSkyBook {
    public int sn;
    public SkyBookReference Prop;
    public int Ref;
    public int exp;
    public short level = 1;
    public bool locked;

    /// <summary>
    /// The constructor sets level to 0, which replaces the field initializer's 1, so a new instance
    /// from Create starts at level 0.
    /// </summary>
    private ClientSkyBook() { level = 0; exp = 0; locked = false;}

    public static ClientSkyBook Create(int refId) {
        var r = Global.skybook_mgr.GetReference(refId);
        if (r == null) {
            LOG.Trace("没找到配置");
            return null;
        }

        return new ClientSkyBook() { Prop = r, Ref = refId };
    }


    public int GetExpOut()
    {
        // Total experience is the base Exp, plus the needexp of every level below the current one,
        // plus the current exp. Example: Exp 10, needexp 5 and 7, level 2 and exp 3 give 25.
        int totalexp = Prop.Exp;
        for (int i = 0; i < level; i++)
        {
            if (i >= Prop.LevelConf.Length)
            {
                LOG.Debug("天书配置有误啊");
                break;
            }
            totalexp += Prop.LevelConf[i].needexp;
        }
        totalexp += exp;
        return totalexp;
    }
    public int GetMoneyLevelUpNeed()
    {
        // Returns 0 at or past MaxLevel, past the configured levels, or when there is no level
        // table.
        if (level < 0 || Prop.LevelConf == null || level >= Prop.LevelConf.Length || level >= Prop.MaxLevel)
        {
               return 0;
        }
        return Prop.LevelConf[level].needmoney;
    }
    public static ClientSkyBook ReadFromProto(System.IntPtr obj) {
        var Ref = SkyBookData.SkyBook.get_ref_id(obj);
        var exp = (int)SkyBookData.SkyBook.get_exp(obj);
        var level = (int)SkyBookData.SkyBook.get_level(obj);
        var locked = SkyBookData.SkyBook.get_locked(obj);
        // The reference is resolved before the record's values are applied, so an unknown ref id
        // discards the record.
        var sb = ClientSkyBook.Create(Ref);
        if (sb == null)
            return null;
        sb.exp = exp;
        sb.level = (short)level;
        sb.locked = locked;
        return sb;
    }
}
