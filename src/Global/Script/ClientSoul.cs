/*
 * A soul joins a reference from soul_mgr with levels, steps, up to three equipped items and
 * derived property sets. ReadFromProto loads the mutable state from a native record and then calls
 * Calc, which recomputes the current, level-up, practice and next-step properties and caches the
 * fight value; those fields are stale until Calc runs. The next-step formulas and GetPracticeLevel
 * both count five steps per level. Helpers read cost, seal-output and bag-size data from the
 * reference, and CompareTo orders souls by fight value, then by star, both descending.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using static Proto;

public class Soul : IComparable<Soul>{
    public static readonly SoulPropertyConfig empty = new SoulPropertyConfig();
    /// <summary>
    /// A shared static entry with RefId -1 and Count 0.
    /// </summary>
    public static readonly ItemCount Empty = new ItemCount(-1, 0);
    // 底板数据
    public SoulReference Prop;

    // 可变数据
    private int level_ = 1;
    private int fightvalue_ = 0;
    private int step_ = 0;
    /// <summary>
    /// Derived sets rewritten by Calc. property combines level and practice, and the other sets
    /// hold each part alone or the values for the next step.
    /// </summary>
    public SoulPropertyConfig property = new SoulPropertyConfig();
    public SoulPropertyConfig levelup_property = new SoulPropertyConfig();
    public SoulPropertyConfig practice_property = new SoulPropertyConfig();
    public SoulPropertyConfig next_property = new SoulPropertyConfig();
    public SoulPropertyConfig next_practice_property = new SoulPropertyConfig();
    private int levelUpLucky_;
    private int practice_level_ = 1;
    private int practice_step_ = 0;
    /// <summary>
    /// Three slots indexed by position, where null means the slot is empty.
    /// </summary>
    public ClientItem[] equip_;


    /// <summary>
    /// Stays -1 until a record is loaded.
    /// </summary>
    private int bind_deploy_ = -1;

    private Soul() {
        level_ = 1;
        fightvalue_ = 0;
        step_ = 0;
        property  = new SoulPropertyConfig();
        levelup_property = new SoulPropertyConfig();
        practice_property = new SoulPropertyConfig();
        next_property = new SoulPropertyConfig();
        next_practice_property = new SoulPropertyConfig();
        practice_level_ = 1;
        practice_step_ = 0;
        // Three equipment positions; HasEquip and HasWeaponEffect each loop over exactly three.
        equip_ = new ClientItem[3];
    }

    public int RefId { get { return Prop.ID; } }
    public int Level { get { return level_; } }
    public int FightValue { get { return fightvalue_; } }
    public int Step { get { return step_; } }
    public int levelUpLucky { get { return levelUpLucky_; } }
    public int Practice_Level { get { return practice_level_; } }
    public int Practice_Step { get { return practice_step_; } }

    public int BindDeploy
    {
        get { return bind_deploy_; }
        set { bind_deploy_ = value; }
    }
    public int TurnTime
    {
        get;
        set;
    }
    public static Soul Create(int refId)
    {
        var r = Global.soul_mgr.GetReference(refId);
        if (r == null)
        {
            return null;
        }

        // Returns null for an unknown reference id, so callers must check the result before using
        // it.
        return new Soul() { Prop = r};
    }

    public void ReadFromProto(System.IntPtr obj)
    {
        level_ = (int)Proto.Soul.get_level(obj);
        bind_deploy_ = Proto.Soul.get_bind_deploy(obj);
        levelUpLucky_ = Proto.Soul.get_levelup_lucky(obj);
        step_ = Proto.Soul.get_step(obj);
        practice_level_ = (int)Proto.Soul.get_practice_level(obj);
        practice_step_ = Proto.Soul.get_practice_step(obj);

        IntPtr equipPtr = Proto.Soul.get_equip(obj);
        int size = ItemArray.index_size(equipPtr);
        // Only the indices listed in the record are written, so a slot absent from the record
        // keeps whatever item it held before.
        for (int idx = 0; idx < size; idx++)
        {
            int i = ItemArray.get_index(equipPtr, idx);
            IntPtr item = ItemArray.get_item(equipPtr, idx);
            // The index comes from the record and selects the slot directly.
            equip_[i] = ClientItem.Create(item);
        }

        // Calc must run after every field is read, because each derived property and the fight
        // value depend on those fields.
        Calc();
    }
    public static void PrintProperty(string prefix, SoulPropertyConfig config)
    {
        LOG.Trace("{0}===========================", prefix);
        LOG.Trace("maxhp {0}.", config.max_hp);
        LOG.Trace("normalatk {0}.", config.normal_atk);
        LOG.Trace("normaldef {0}.", config.normal_def);
        LOG.Trace("fireatk {0}.", config.fire_atk);
        LOG.Trace("firedef {0}.", config.fire_def);
        LOG.Trace("fireatk {0}.", config.fire_atk);
        LOG.Trace("windatk {0}.", config.wind_atk);
        LOG.Trace("winddef {0}.", config.wind_def);
    }

    private void Calc()
    {
        property = Formula.SoulLevelup(Prop, level_, step_, practice_level_, practice_step_);
        levelup_property = Formula.SoulLevelup(Prop, level_, step_);
        practice_property = Formula.SoulPracticeUp(Prop, practice_level_, practice_step_);
        // The next step wraps at five. At step 4, (4+1)/5 = 1 raises the level by one and (4+1)%5
        // = 0 resets the step; at step 2 the level stays and the step becomes 3.
        next_property = Formula.SoulLevelup(Prop, level_ + (step_+1) / 5, (step_ + 1) % 5);
        next_practice_property = Formula.SoulPracticeUp(Prop, practice_level_ + (practice_step_ + 1) / 5, (practice_step_ + 1) %5);

        fightvalue_ = ComputeFightValue(property);
    }

    public int GetPracticeLevel()
    {
        // Flattens level and step into one count. Example: practice level 3 and step 2 give 12.
        return (practice_level_ - 1) * 5 + practice_step_;
    }

    private int ComputeFightValue(SoulPropertyConfig prop)
    {
        int value = 0;

        // A flat index into soul_level, one past the flattened level; level 1 at step 0 reads
        // entry 1.
        int dataIndex = (level_ - 1) * 5 + step_ + 1;
        if (dataIndex < 0 || dataIndex >= Global.config.fight_value_config.soul_level.Length)
        {
            return value;
        }
        int bConfig = Global.config.fight_value_config.soul_level[dataIndex];

        int practiceLevel = GetPracticeLevel();
        // Star plus the flattened practice level selects the quality entry, and an index out of
        // range gives a fight value of 0.
        if (Prop.Star < 0 || Prop.Star + practiceLevel >= Global.config.fight_value_config.soul_quality.Length)
        {
            return value;
        }
        int config = Global.config.fight_value_config.soul_quality[Prop.Star + practiceLevel];
                                                        
        // Both entries are ratios in ten-thousandths. Example: entries of 5000 and 2000 give
        // 480000 * 0.5 * 0.2 = 48000.
        value = (int)(480000.0f * (bConfig / 10000.0f) * (config / 10000.0f));

        return value;
    }

    public int CompareTo(Soul other)
    {
        // The higher fight value sorts first, and ties go to the higher star.
        int res = other.FightValue - FightValue;
        if (res == 0)
        {
            res = other.Prop.Star - Prop.Star;
        }
        return res;
    }

    public bool HasEquip()
    {
        for (int pos = 0; pos < 3; ++pos)
        {
            if (equip_[pos] != null)
            {
                return true;
            }
        }
        return false;
    }

    public bool HasWeaponEffect()
    {
        for (int pos = 0; pos < 3; ++pos)
        {
            if(equip_[pos] == null)
            {
                continue;
            }
            // Only an item whose position derived from IK3 is 0 decides the result; items at other
            // positions are skipped.
            if(SoulEquipProxy.GetEquipPosFromIK3(equip_[pos].reference.IK3) != 0)
            {
                continue;
            }
            // The first position-0 item found decides the result: it must reach both the
            // configured star level and quality, or the result is false. With no such item the
            // result is also false.
            if(equip_[pos].stars < SoulEquipProxy.config.EffectNeedEquipLevel)
            {
                return false;                
            }
            if(equip_[pos].reference.Quality < SoulEquipProxy.config.EffectNeedEquipQuality)
            {
                return false;
            }
            return true;
        }
        return false;
    }

    public struct ItemCount
    {
        public int RefId;
        public int Count;
        public ItemCount(int refId, int count)
        {
            RefId = refId;
            Count = count;
        }
    }

    public ItemCount LevelUpCost()
    {
        SoulItemConfig p = Prop.GetLevelUpConsume(level_, step_);
        return new ItemCount(p.item_ref, p.item_count);
    }

    public List<ItemCount> PracticeCost()
    {
        SoulPracticeItemConfig p = Prop.GetPracticeConsume(practice_level_, practice_step_);
        List<ItemCount> lst = new List<ItemCount>();
        // A ref id of 0 marks an unused consumption entry, which is skipped.
        if (p.item_ref1 != 0)
        {
            lst.Add(new ItemCount(p.item_ref1, p.item_count1));
        }
        if (p.item_ref2 != 0)
        {
            lst.Add(new ItemCount(p.item_ref2, p.item_count2));
        }
        if (p.item_ref3 != 0)
        {
            lst.Add(new ItemCount(p.item_ref3, p.item_count3));
        }
        return lst;
    }

    public List<ItemCount> SealGet()
    {
        List<ItemCount> cts = new List<ItemCount>();
        List<SoulItemConfig> p1 = Prop.GetSealedProduce(level_,step_);
        SoulPracticeItemConfig p2 = Prop.GetSealedPracticeProduce(practice_level_, practice_step_);

        // Practice output is added only when the sealed level output exists, so when p1 is null
        // the list is empty.
        if (p1 != null)
        {
            for (int i = 0; i < p1.Count; i++)
            {
                cts.Add(new ItemCount(p1[i].item_ref, p1[i].item_count));
            }

            if (p2.item_ref1 != 0)
            {
                cts.Add(new ItemCount(p2.item_ref1, p2.item_count1));
            }
            if (p2.item_ref2 != 0)
            {
                cts.Add(new ItemCount(p2.item_ref2, p2.item_count2));
            }
            if (p2.item_ref3 != 0)
            {
                cts.Add(new ItemCount(p2.item_ref3, p2.item_count3));
            }
        }
        return cts;
    }

    public int GetSoulSealbagSize()
    {
       int size = 0;
        List<ItemCount> cts = SealGet();
        if (cts != null)
        {
            // Counts are totalled per item reference, so duplicates from the level and practice
            // output merge before stacking.
            Dictionary<ItemReference, int> cs = new Dictionary<ItemReference, int>();
            for (int i = 0; i < cts.Count; i++)
            {
                ItemReference itemRef = Global.item_mgr.GetReference(cts[i].RefId);
                if (itemRef == null)
                {
                    continue;
                }
                int count = cts[i].Count;
                if (cs.ContainsKey(itemRef) == false)
                {
                    cs[itemRef] = count;
                }
                else
                {
                    count += cs[itemRef];
                    cs[itemRef] = count;
                }
            }

            foreach (KeyValuePair<ItemReference, int> kvp in cs)
            {
                // A reference whose Count is 0 contributes nothing. Otherwise Count is the stack
                // size, and each item needs the ceiling of its total over the stack size. Example:
                // a total of 25 with stack size 10 needs 3.
                if (kvp.Key.Count == 0)
                {
                    size += kvp.Key.Count;
                }
                else
                {
                    int vNum = kvp.Value % kvp.Key.Count;
                    if (vNum == 0)
                    {
                        size += kvp.Value / kvp.Key.Count;
                    }
                    else
                    {
                        size += (kvp.Value / kvp.Key.Count + 1);
                    }
                }
            }
        }
        return size;
    }

    public ClientItem GetEquip(int pos)
    {
        // Returns null when the array is missing, the position is out of range or the slot is
        // empty.
        if (equip_ == null)
        {
            return null;
        }
        if (pos < 0 || pos >= equip_.Length)
        {
            return null;
        }
        return equip_[pos];
    }

    public void SetEquip(int pos, ClientItem equip)
    {
        // A position out of range is ignored and nothing is stored.
        if (pos < 0 || pos >= equip_.Length)
        {
            return;
        }
        equip_[pos] = equip;
    }

    public bool CanEquipLevelUp()
    {
        SoulEquipLevelUpCostConfig config = null;
        // True as soon as any one item can be upgraded: it is below its MaxStar and below this
        // soul's level, it has a cost config and item reference, and the main player holds enough
        // items and money.
        foreach(ClientItem item in equip_)
        {
            if(item == null)
            {
                continue;
            }
            if(item.stars >= item.reference.MaxStar)
            {
                continue;
            }
            if(item.stars >= this.Level)
            {
                continue;
            }
            config = SoulEquipProxy.GetSoulEquipLevelUpCostConfig(item.stars);
            if(config == null)
            {
                continue;
            }
            ItemReference itemRef = Global.item_mgr.GetReference(config.ItemId);
            if(itemRef == null)
            {
                continue;
            }
            if(!MainPlayer.Instance.CheckItemEnoughNormal(config.ItemId, config.ItemCount))
            {
                continue;
            }
            if(!MainPlayer.Instance.MoneyIsEnough(config.money))
            {
                continue;
            }
            return true;
        }
        return false;
    }



    /// <summary>
    /// 计算器灵装备的战力
    /// </summary>
    public int ProcessSoulEquipFightValue()
    {
        int fightValue = 0;

        if (equip_ == null)
        {
            return fightValue;
        }

        for (int i = 0; i < equip_.Length; ++i)
        {
            if (equip_[i] != null)
            {
                ClientItem equip = equip_[i];

                // An item whose star or quality falls outside its table is skipped and contributes
                // 0.
                if (equip.stars < 0 || equip.stars >= Global.config.fight_value_config.soul_equip_enchance.Length)
                {
                    continue;
                }
                int stars = Global.config.fight_value_config.soul_equip_enchance[equip.stars];

                if (equip.quality < 0 || equip.quality >= Global.config.fight_value_config.soul_equip_quality.Length)
                {
                    continue;
                }
                int quality = Global.config.fight_value_config.soul_equip_quality[equip.quality];

                // Example: entries of 5000 and 4000 give 48000 * 0.5 * 0.4 = 9600 for that item.
                fightValue += (int)(48000.0f * ((float)stars / 10000.0f) * ((float)quality / 10000.0f));
            }
        }

        return fightValue;
    }
}
