/*
 * Client-side records for player and group rankings, group listings, join requests and a packed
 * bit mask, each converted to or from a native Proto message handled through an IntPtr. The Sync
 * methods write an object's fields into an existing message. The Read methods and the IntPtr
 * constructors build a value from a message. BitMask stores numbered flags in an int array and
 * travels as a Proto IntArray.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// One entry of a player ranking, together with the equipment appearance sent alongside it.
/// </summary>
public class PlayerRankInfo{
    public struct Equip
    {
        public int index;
        public int refid;
        public int quality;
    }

    /// <summary>
    /// account, exp and last_levelup_time are not carried by SyncRankInfo or ReadRankInfo.
    /// </summary>
    public string account;
    public int sn;                       //角色唯一编号
    public string name;                 //角色名字
    public int occupation;               //职业
    public string group;                //帮派
    public int camp;
    public int level;               //等级
    public long money;
    public int fightValue;
    public int achievepoint;
    public int exp;
    public uint last_levelup_time;
    public List<Equip> equip = new List<Equip> ();
    public PlayerRankInfo () {

    }

    /// <summary>
    /// Copies the fields into the message at obj.
    /// </summary>
    public void SyncRankInfo(IntPtr obj)
    {
        Proto.PlayerRankInfo.set_name(obj, this.name);
        Proto.PlayerRankInfo.set_occupation(obj, this.occupation);
        Proto.PlayerRankInfo.set_camp(obj, this.camp);
        Proto.PlayerRankInfo.set_groupname(obj, this.group);
        Proto.PlayerRankInfo.set_level(obj, this.level);
        Proto.PlayerRankInfo.set_money(obj, this.money);
        Proto.PlayerRankInfo.set_fightvalue(obj, this.fightValue);
        Proto.PlayerRankInfo.set_sn(obj, this.sn);

        // Each call appends one EquipAppear entry per element of equip through add_equip, so the
        // entries are added to whatever obj already holds.
        for (int i = 0; i < equip.Count; i++) {
            IntPtr ptr_weapon = Proto.PlayerRankInfo.add_equip(obj);
            Proto.EquipAppear.set_index(ptr_weapon, this.equip[i].index);
            Proto.EquipAppear.set_refid(ptr_weapon, this.equip[i].refid);
            Proto.EquipAppear.set_quality(ptr_weapon, this.equip[i].quality);
        }

        Proto.PlayerRankInfo.set_achievepoint(obj, this.achievepoint);
    }

    /// <summary>
    /// Builds a new instance from the message at obj, reading the same fields that SyncRankInfo
    /// writes, and reading equipment by index from 0 to equip_size - 1.
    /// </summary>
    public static PlayerRankInfo ReadRankInfo(IntPtr obj) {
        PlayerRankInfo ret = new PlayerRankInfo ();

        ret.name = Proto.PlayerRankInfo.get_name(obj);
        ret.occupation = Proto.PlayerRankInfo.get_occupation(obj);
        ret.camp = Proto.PlayerRankInfo.get_camp(obj);
        ret.group = Proto.PlayerRankInfo.get_groupname(obj);
        ret.level = Proto.PlayerRankInfo.get_level(obj);
        ret.money = Proto.PlayerRankInfo.get_money(obj);
        ret.fightValue = Proto.PlayerRankInfo.get_fightvalue(obj);
        ret.sn = Proto.PlayerRankInfo.get_sn(obj);

        int equip_size = Proto.PlayerRankInfo.equip_size(obj);
        for (int i = 0; i < equip_size; ++i) {
            IntPtr appear_ptr = Proto.PlayerRankInfo.get_equip(obj, i);
            Equip es = new Equip();
            es.index = Proto.EquipAppear.get_index(appear_ptr);
            es.refid = Proto.EquipAppear.get_refid(appear_ptr);
            es.quality = Proto.EquipAppear.get_quality(appear_ptr);
            ret.equip.Add(es);
        }
        ret.achievepoint = Proto.PlayerRankInfo.get_achievepoint(obj);

        return ret;
    }
}

public class GroupRankInfo {
    public int sn;
    public string name;
    public string leader_name;
    public int level;
    public int member_count;
    public int fight_value;
    public int camp;
    public GroupRankInfo () {

    }

    /// <summary>
    /// Writes all seven fields into the GroupRankInfo message, and ReadRankInfo below reads the
    /// same seven back.
    /// </summary>
    public void SyncRankInfo (IntPtr obj) {
        Proto.GroupRankInfo.set_sn (obj, this.sn);
        Proto.GroupRankInfo.set_name (obj, this.name);
        Proto.GroupRankInfo.set_leader_name (obj, this.leader_name);
        Proto.GroupRankInfo.set_level (obj, this.level);
        Proto.GroupRankInfo.set_member_count (obj, this.member_count);
        Proto.GroupRankInfo.set_fightvalue (obj, this.fight_value);
        Proto.GroupRankInfo.set_camp(obj, this.camp);
    }

    public static GroupRankInfo ReadRankInfo (IntPtr obj) {
        GroupRankInfo ret = new GroupRankInfo ();

        ret.sn = Proto.GroupRankInfo.get_sn (obj);
        ret.name = Proto.GroupRankInfo.get_name (obj);
        ret.leader_name = Proto.GroupRankInfo.get_leader_name (obj);
        ret.level = Proto.GroupRankInfo.get_level (obj);
        ret.member_count = Proto.GroupRankInfo.get_member_count (obj);
        ret.fight_value = Proto.GroupRankInfo.get_fightvalue (obj);
        ret.camp = Proto.GroupRankInfo.get_camp(obj);
        return ret;
    }
}

public class PlayerNumInfo
{
    public short occupation;
    public short country;
    public int level;
    public PlayerNumInfo ()
    {

    }
}

/// <summary>
/// A group listed as joinable, read once from a GroupToJoin message and immutable afterwards.
/// </summary>
public struct GroupToJoin : IComparable<GroupToJoin> {
    public readonly int SN;
    public readonly string Name;
    public readonly string Leader;
    public readonly int Level;
    public readonly int MemberCount;
    public readonly int FightValue;

    public GroupToJoin (IntPtr ptr) {
        this.SN = Proto.GroupToJoin.get_sn (ptr);
        this.Name = Proto.GroupToJoin.get_name (ptr);
        this.Leader = Proto.GroupToJoin.get_leader (ptr);
        this.Level = (int) Proto.GroupToJoin.get_level (ptr);
        this.FightValue = (int) Proto.GroupToJoin.get_fight_value (ptr);
        this.MemberCount = (int) Proto.GroupToJoin.get_member_count (ptr);
    }

    /// <summary>
    /// Sorts higher Level first, then more members first, then lower SN first. Example: comparing a
    /// level 5 group to a level 3 group gives 3 - 5 = -2, so the level 5 group comes first.
    /// </summary>
    public int CompareTo (GroupToJoin other) {
        var x = (int) other.Level - Level;
        if (x != 0) {
            return x;
        }

        x = (int) other.MemberCount - MemberCount;
        if (x == 0) {
            x = SN - other.SN;
        }

        return x;
    }

    /// <summary>
    /// Returns the fixed cap of 30 members for every group level.
    /// </summary>
    private static int GetMaxMemberCountWithGroupLevel (int groupLevel) {
        return (30);
    }

    /// <summary>
    /// The result depends only on MemberCount against that cap.
    /// </summary>
    public bool CanJoin (int playerLevel) {
        return (MemberCount < GetMaxMemberCountWithGroupLevel (Level));
    }
}

public struct RequestInfo : IComparable<RequestInfo> {
    public int pl_sn;
    public string pl_name;
    public short occupation;
    public int fight_value;
    public short pl_level;
    public int vip_level;
    public UInt32 request_time;

    /// <summary>
    /// The occupation and level read from the message are narrowed to short.
    /// </summary>
    public RequestInfo (IntPtr ptr) {
        pl_sn = Proto.GroupRequestInfo.get_sn (ptr);
        pl_name = Proto.GroupRequestInfo.get_name (ptr);
        occupation = (short) Proto.GroupRequestInfo.get_occapution (ptr);
        fight_value = Proto.GroupRequestInfo.get_fight_value (ptr);
        pl_level = (short) Proto.GroupRequestInfo.get_level (ptr);
        request_time = Proto.GroupRequestInfo.get_request_time (ptr);
        vip_level = 0;
        vip_level = Proto.GroupRequestInfo.get_vip_level (ptr);
    }

    public int CompareTo (RequestInfo other) {
        return 0;
    }
}

/// <summary>
/// Flags numbered from 1 up to bit_size, packed 32 per int. Flag n lives in word (n - 1) / 32 at
/// position (n - 1) % 32, so flag 33 is bit 0 of word 1.
/// </summary>
public class BitMask {
    public const int INT_BIT_SIZE = sizeof (int) * 8;

    private int[] has_bits_ = null;
    private int bit_size_ = 0;

    public BitMask (int bit_size) {
        bit_size_ = bit_size;
        // Rounds the word count up. Example: a bit_size of 40 gives (40 + 31) / 32 = 2 words.
        has_bits_ = new int[(bit_size_ + INT_BIT_SIZE - 1) / INT_BIT_SIZE];
        HasSet = false;
    }

    /// <summary>
    /// Becomes true on any Set(bit, true) or on a Read that finds a nonzero word. Only Reset or
    /// Read makes it false again, and Set(bit, false) leaves it unchanged.
    /// </summary>
    public bool HasSet {
        get;
        set;
    }

    /// <summary>
    /// Flags above bit_size report false.
    /// </summary>
    public bool IsSet (int bit) {
        if (bit > bit_size_)
            return false;

        bit--;
        return !((has_bits_[bit / INT_BIT_SIZE] & (1 << (bit % INT_BIT_SIZE))) == 0);
    }

    public void Reset () {
        for (int i = 0; i < has_bits_.Length; i++) {
            has_bits_[i] = 0;
        }
        HasSet = false;
    }

    public void Set (int bit, bool set) {
        if (bit > bit_size_)
            return;

        bit--;
        if (set == true) {
            has_bits_[bit / INT_BIT_SIZE] |= 1 << ((bit % INT_BIT_SIZE) & 31);
            HasSet = true;
        } else
            has_bits_[bit / INT_BIT_SIZE] &= ~(1 << ((bit % INT_BIT_SIZE) & 31));
    }

    /// <summary>
    /// Returns a new array holding the current words, so changes to it do not reach the mask.
    /// </summary>
    public int[] ToArray () {
        int[] ret = new int[has_bits_.Length];
        Array.Clear (ret, 0, ret.Length);
        Array.Copy (has_bits_, ret, has_bits_.Length);
        return ret;
    }

    /// <summary>
    /// Copies at most as many words as the mask holds. Words past the message's size keep their
    /// previous values.
    /// </summary>
    public void Read (IntPtr ptr) {
        int size = Proto.IntArray.value_size (ptr);

        if (size > has_bits_.Length)
            size = has_bits_.Length;

        HasSet = false;
        for (int i = 0; i < size; i++) {
            has_bits_[i] = Proto.IntArray.get_value (ptr, i);
            if (has_bits_[i] != 0)
                HasSet = true;
        }
    }

    /// <summary>
    /// Appends every word, including zero words, to the IntArray message.
    /// </summary>
    public void Sync (IntPtr ptr) {
        for (int i = 0; i < has_bits_.Length; i++) {
            Proto.IntArray.add_value (ptr, has_bits_[i]);
        }
    }
}
