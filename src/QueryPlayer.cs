/*
 * Holds the latest result of a player query. SendQuery requests a player by serial number, and
 * OnQueryResult reads the reply into the single shared instance and passes it to QueryResult
 * subscribers. Every reply overwrites that same object, so a subscriber that keeps it also sees
 * later queries. Reading clears the slot arrays before filling them from indexed lists. The
 * fight-value helpers combine these slots with reference tables and MainPlayer formulas.
 */
using System;
using System.Collections.Generic;
using MsgPacket;
using static Proto;

public class QueryPlayer
{
    // member variable
    // shared info
    public int sn_;
    public string name_;
    public int level_;
    public int occupation_;
    public string groupName_;
    public int camp_;
    public int vipLevel_;
    public int maxHp_;
    public int hp_;
    public int next_level_exp_;
    public int exp_;
    public int attack_;
    public int def_;
    public int hit_;
    public int dodge_;
    public int crit_;
    public int critvoid_;
    public int windattack_;
    public int winddef_;
    public int fireattack_;
    public int firedef_;
    public int thuderattack_;
    public int thuderdef_;
    public int fightvalue;
    public int honor;
    public int Apprid;
    public int title;
    public int official_position;
    public int magicWeaponId;
    public int magicWeaponProgress;
    /// <summary>
    /// Fixed-size slot tables: 11 equipment slots, 6 soul deploy positions, 7 souls with index 0 as
    /// the main soul, and 4 weapon stones.
    /// </summary>
    public ClientItem[] Equip = new ClientItem[11];
    private SoulDeploy[] soul_deploy_ = new SoulDeploy[6];
    public Soul[] Souls = new Soul[7];
    public ClientItem[] magicWeaponStone = new ClientItem[4];
    public ClientHorse horse;
    public CrossBattleInfo crossBattle1V1;
    public CrossBattleInfo crossBattle3V3;
    /// <summary>
    /// Holds two bits per achievement id; IsAchieveCompleted and IsAchieveRewarded define the
    /// layout.
    /// </summary>
    public BitMask achieve_flag = new BitMask(600);
    public int[] last_achieve = new int[3];
    public int achieve_point;
    private static QueryPlayer instance_ = null;


    ///get SoulDeploy by dpos ( 0 ~ 5)
    public SoulDeploy GetDeployByPos(int dpos)
    {
        // Any other index gives null, the same as an empty position.
        if (dpos < 0 || dpos >= 6) return null;
        return soul_deploy_[dpos];
    }

    // 同步所有 deploy
    public void DeployReadAll(IntPtr extobj)
    {
        // All six positions are cleared first, so a position absent from the message ends up null.
        // Entries with an out-of-range position are dropped, and when a position repeats, the last
        // entry read wins.
        for (int i = 0; i < 6; ++i)
        {
            soul_deploy_[i] = null;
        }

        int deploy_size = Proto.DeployArray.deploys_size(extobj);
        for (int i = 0; i < deploy_size; ++i)
        {
            IntPtr deploy_obj = Proto.DeployArray.get_deploys(extobj, i);
            SoulDeploy deploy = SoulDeploy.ReadFromProto(deploy_obj);
            if (deploy != null && deploy.pos >= 0 && deploy.pos < soul_deploy_.Length)
            {
                soul_deploy_[deploy.pos] = deploy;
            }
        }
    }

    public void ReadMagicWeapon(IntPtr ptr)
    {
        // Only fields present in the message are updated. The stones are cleared and refilled only
        // when the stone list is present, so without that list the previous stones stay. Stone
        // indices outside 0 to 3 are skipped.
        if (Proto.GodWeapon.has_refid(ptr))
        {
            magicWeaponId = Proto.GodWeapon.get_refid(ptr);
        }
        if (Proto.GodWeapon.has_step(ptr))
        {
            magicWeaponProgress = Proto.GodWeapon.get_step(ptr);
        }
        if (Proto.GodWeapon.has_soul_stone(ptr))
        {
            for (int i = 0; i < magicWeaponStone.Length; ++i)
            {
                magicWeaponStone[i] = null;
            }

            IntPtr soulArr = Proto.GodWeapon.get_soul_stone(ptr);
            for (int i = 0; i < Proto.ItemArray.index_size(soulArr); ++i)
            {
                int index = Proto.ItemArray.get_index(soulArr, i);
                if (index < 0 || index >= magicWeaponStone.Length) continue;
                magicWeaponStone[index] = ClientItem.Create(Proto.ItemArray.get_item(soulArr, i));
            }
        }
    }

    public void AchieveRead(IntPtr obj)
    {
        // Copies at most three recent achievements; if fewer are sent, the remaining entries keep
        // their earlier values.
        achieve_point = Proto.AchieveData.get_achievepoint(obj);
        IntPtr info = Proto.AchieveData.get_info(obj);
        achieve_flag.Read(info);
        for (int i = 0, len = Proto.AchieveData.last_achieve_size(obj); i < len && i < last_achieve.Length; ++i)
        {
            last_achieve[i] = Proto.AchieveData.get_last_achieve(obj, i);
        }
    }

    /// <summary>
    /// For id n, the completed flag is bit 2n-1 and the rewarded flag is bit 2n; for example, id 3
    /// uses bits 5 and 6. Ids of zero or below report false.
    /// </summary>
    public bool IsAchieveRewarded(int index)
    {
        if (index <= 0) return false;
        return achieve_flag.IsSet(index * 2);
    }

    public bool IsAchieveCompleted(int index)
    {
        if (index <= 0) return false;
        return achieve_flag.IsSet(index * 2 - 1);
    }

    public int AchieveType1CompleteCount(int type1)
    {
        // Counts the completed achievements grouped under this first-level kind; an unknown kind
        // gives 0.
        int n = 0;
        if (!Global.achieve_mgr.achieveByKind1.ContainsKey(type1))
            return n;
        List<AchieveReference> lst = Global.achieve_mgr.achieveByKind1[type1];
        for (int i = 0; i < lst.Count; i++)
        {
            if (IsAchieveCompleted(lst[i].ID))
                n++;
        }

        return n;
    }

    // Create from query result (PlayerInfo)
    public void ReadFromInforProto(IntPtr obj)
    {
        sn_ = Proto.PlayerInfo.get_sn(obj);
        name_ = Proto.PlayerInfo.get_name(obj);
        level_ = Proto.PlayerInfo.get_level(obj);
        occupation_ = Proto.PlayerInfo.get_occupation(obj);
        // Because the instance is reused, optional parts absent from the message are reset: group
        // name, weapon, horse and cross-battle records. This keeps data from the previous player
        // from carrying over.
        if (Proto.PlayerInfo.has_group_name(obj))
        {
            groupName_ = Proto.PlayerInfo.get_group_name(obj);
        }
        else
        {
            groupName_ = null;
        }
        camp_ = Proto.PlayerInfo.get_camp(obj);
        vipLevel_ = Proto.PlayerInfo.get_vip_level(obj);
        maxHp_ = Proto.PlayerInfo.get_maxhp(obj);
        hp_ = Proto.PlayerInfo.get_hp(obj);
        next_level_exp_ = Proto.PlayerInfo.get_next_level_exp(obj);
        exp_ = Proto.PlayerInfo.get_exp(obj);
        attack_ = Proto.PlayerInfo.get_normalattack(obj);
        def_ = Proto.PlayerInfo.get_normaldef(obj);
        hit_ = Proto.PlayerInfo.get_normalhit(obj);
        dodge_ = Proto.PlayerInfo.get_normaldodge(obj);
        crit_ = Proto.PlayerInfo.get_normalcrit(obj);
        critvoid_ = Proto.PlayerInfo.get_normalcritvoid(obj);
        windattack_ = Proto.PlayerInfo.get_windattack(obj);
        winddef_ = Proto.PlayerInfo.get_winddef(obj);
        fireattack_ = Proto.PlayerInfo.get_fireattack(obj);
        firedef_ = Proto.PlayerInfo.get_firedef(obj);
        thuderattack_ = Proto.PlayerInfo.get_thuderattack(obj);
        thuderdef_ = Proto.PlayerInfo.get_thuderdef(obj);
        fightvalue = Proto.PlayerInfo.get_fightvalue(obj);
        honor = Proto.PlayerInfo.get_honor(obj);
        Apprid = Proto.PlayerInfo.get_apprid(obj);
        title = Proto.PlayerInfo.get_title(obj);
        official_position = Proto.PlayerInfo.get_official_position(obj);
        if (Proto.PlayerInfo.has_godweapon(obj))
        {
            ReadMagicWeapon(Proto.PlayerInfo.get_godweapon(obj));
        }
        else
        {
            // Without weapon data the weapon is cleared, and id 0 makes HasMagicWeapon return
            // false.
            magicWeaponId = 0;
            magicWeaponProgress = 0;
            for (int i = 0; i < magicWeaponStone.Length; ++i)
            {
                magicWeaponStone[i] = null;
            }
        }
        
        // Equip
        IntPtr eqArr = Proto.PlayerInfo.get_equip(obj);
        ReadEquipArray(eqArr);

        // Souls
        IntPtr soulArr = Proto.PlayerInfo.get_soul(obj);
        ReadSoulArray(soulArr);

        // Deploy
        IntPtr deploy = Proto.PlayerInfo.get_deloy(obj);
        DeployReadAll(deploy);
        // Horse
        if (Proto.PlayerInfo.has_horse(obj))
        {
            IntPtr objhorse = Proto.PlayerInfo.get_horse(obj);
            ClientHorse horse = new ClientHorse();
            horse.ReadFromProto(objhorse);
            this.horse = horse;
        }
        else
        {
            this.horse = null;
        }
        if (PlayerInfo.has_cross1v1(obj))
        {
            crossBattle1V1 = CrossBattleInfo.CreateFromProto(PlayerInfo.get_cross1v1(obj));
        }
        else
        {
            crossBattle1V1 = null;
        }
        if (PlayerInfo.has_cross3v3(obj))
        {
            crossBattle3V3 = CrossBattleInfo.CreateFromProto(PlayerInfo.get_cross3v3(obj));
        }
        else
        {
            crossBattle3V3 = null;
        }

        IntPtr achieveData = Proto.PlayerInfo.get_achieve_data(obj);
        AchieveRead(achieveData);
    }

    public int horseApprId
    {
        get
        {
            // Returns -1 when the player has no horse.
            if (horse == null) return -1;
            return horse.horseApprId;
        }
    }


    // whether there is any soul embedded
    public bool hasSoul()
    {
        bool hassoul = false;
        foreach (Soul soul in Souls)
        {
            if (soul != null)
            {
                hassoul = true;
                break;
            }
        }
        return hassoul;
    }

    public Soul GetSoul(int index)
    {
        if (Souls == null) return null;
        if (index < 0 || index >= Souls.Length) return null;
        return Souls[index];
    }

    public Soul MainSoul
    {
        // Returns slot 0, which is null when no main soul is set.
        get { return Souls[0]; }
    }

    private void ReadSoulArray(IntPtr obj)
    {
        // Clears all seven slots, then places each soul at the index sent with it. Indices outside
        // the array are skipped, and when an index repeats, the last soul wins. Soul.Create builds
        // the object from the ref id before ReadFromProto fills it.
        for (int i = 0; i < Souls.Length; ++i)
        {
            Souls[i] = null;
        }
        int size = Proto.SoulArray.index_size(obj);
        for (int i = 0; i < size; ++i)
        {
            int pos = Proto.SoulArray.get_index(obj, i);
            if (pos < 0 || pos >= Souls.Length) continue;
            IntPtr soulobj = Proto.SoulArray.get_soul(obj, i);
            int refid = Proto.Soul.get_refid(soulobj);
            Soul soul = Soul.Create(refid);
            soul.ReadFromProto(soulobj);
            Souls[pos] = soul;
        }
    }

    private void ReadEquipArray(IntPtr obj)
    {
        ClientItem.ReadItemArray(obj, Equip);
    }

    public static event Action<QueryPlayer> QueryResult;

    public bool HasMagicWeapon()
    {
        return magicWeaponId != 0;
    }

    public int GetMagicWeaponLevel()
    {
        GodWeaponReference reference = Global.godweapon_mgr.GetReference(magicWeaponId);
        if (reference == null) return -1;
        return reference.Level;
    }

    public int GetMagicWeaponStepLevel()
    {
        // Flattens level and step into one number, with ten steps per level; for example, level 3
        // with progress 4 gives 24. When the weapon id has no reference, the level is -1, so the
        // result is progress minus 20.
        return (GetMagicWeaponLevel() - 1) * 10 + magicWeaponProgress;
    }

    public int GetMagicWeaponFightValue()
    {
        // Adds the advance value for the flattened step level to one value for each socketed
        // stone, based on that stone's stars.
        int fightValue = 0;
        fightValue += MainPlayer.ProcessGodWeaponAdvanceFightValue(GetMagicWeaponStepLevel());
        for (int i = 0; i < magicWeaponStone.Length; i++)
        {
            if (magicWeaponStone[i] != null)
            {
                fightValue += MainPlayer.ProcessSoulStoneightValue(magicWeaponStone[i].stars);
            }
        }
        return fightValue;
    }

    #region Query

    // Instance
    public static QueryPlayer GetInstance()
    {
        // Created lazily on first use; the private constructor keeps this the only instance.
        if (instance_ == null)
            instance_ = new QueryPlayer();
        return instance_;
    }
    private QueryPlayer() { }


    public static void OnQueryResult(IntPtr obj)
    {
        // The instance is fully reread from the PlayerInfo reply before any subscriber runs.
        QueryPlayer player = QueryPlayer.GetInstance();
        player.ReadFromInforProto(obj);
        if (QueryResult != null)
        {
            QueryResult(player);
        }
    }


    public static void SendQuery(int Sn)
    {
        // The request object is disposed right after Send; the reply arrives later through
        // OnQueryResult.
        using (QueryPlayerInfo info = new QueryPlayerInfo())
        {
            info.setSn(Sn);
            info.Send();
        }
    }

    public int GetTotalSoulFightValue()
    {
        // The main soul in slot 0 counts in full. Each other soul counts at the percent rate of
        // the deploy it is bound to, or at 5 percent when that deploy is missing. For example, a
        // fight value of 1000 on a deploy with rate 20 adds 200, and the same soul without a
        // deploy adds 50; fractions are truncated.
        int fightvalue = 0;
        for (int i = 0; i < 7; i++)
        {
            Soul soul = GetSoul(i);
            if (soul != null)
            {
                if (i == 0)
                {
                    fightvalue += soul.FightValue;
                }
                else
                {
                    int factor = 5;
                    SoulDeploy deploy = GetDeployByPos(soul.BindDeploy);
                    if (deploy != null)
                    {
                        factor = deploy.PropAddRate;
                    }
                    fightvalue += (int)(soul.FightValue * (factor / 100.0f));
                }
            }
        }
        return fightvalue;
    }

    public int ProcessHorseFightValue()
    {
        // Returns 0 without a horse; otherwise the horse computes its own value.
        int fightvalue = 0;
        if (horse == null)
        {
            return fightvalue;
        }

        return horse.ProcessHorseFightValue();
    }




    #endregion


}
