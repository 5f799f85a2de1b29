/*
 * Holds relation data filled from native records. PVPInfo checks its expiry against the server
 * tick, and ClientRelationMem can be loaded either from a relation digest or from a relation
 * member record.
 */
using UnityEngine;
using static Proto;

public struct PVPInfo
{
    public int sn;
    public string name;
    public uint timeOut;
    /// <summary>
    /// The entry expires once the server tick reaches timeOut, so a tick equal to timeOut already
    /// counts as timed out.
    /// </summary>
    public bool IsTimeOut
    {
        get
        {
            if (XYTime.ServerTick < timeOut)
            {
                return false;
            }
            return true;
        }

        // The empty setter discards any value, so the property is always computed from timeOut.
        private set { }
    }
}

public struct RankDigest
{
    public int SN;
    public string Name;
    public RankDigest(int SN, string Name)
    {
        this.SN = SN;
        this.Name = Name;
    }
}

public class ClientRelationMem
{
    // 关系位（Relation.rs）
    public enum RSBits { Firend = 1, Black = 2 }

    public int YourSN;
    public string YourName;
    /// <summary>
    /// Holds the RSBits flags, Firend = 1 and Black = 2, which are tested as separate bits.
    /// </summary>
    public int YourRelationBits;
    public int YourLevel;
    public int YourOccupation;
    public int YourCamp;
    public int YourFightValue;
    public bool OnLine;
    public int VipLevel; 

    public ClientRelationMem()
    {

    }

    public bool IsVip { get { return VipLevel > 0; } }
    public void ReadFromProto(System.IntPtr obj)
    {
        YourSN = (int)RelationDigest.get_sn(obj);
        YourName= RelationDigest.get_name(obj);
        YourRelationBits = (int)RelationDigest.get_bits(obj);
        YourLevel = (int)RelationDigest.get_level(obj);
        YourOccupation = (int)RelationDigest.get_occupation(obj);
        YourCamp = (int)RelationDigest.get_camp(obj);
        YourFightValue = (int)RelationDigest.get_fight_value(obj);
        OnLine = RelationDigest.get_online(obj);
        // The digest record supplies the online flag directly, unlike ReadFromMemProto.
        VipLevel = (int)RelationDigest.get_viplevel(obj);
    }

    public void ReadFromMemProto(System.IntPtr obj)
    {
        YourSN = (int)RelationMem.get_sn(obj);
        YourName = RelationMem.get_name(obj);
        YourRelationBits = (int)RelationMem.get_bits(obj);
        YourLevel = (int)RelationMem.get_your_level(obj);
        YourOccupation = (int)RelationMem.get_your_occupation(obj);
        YourCamp = (int)RelationMem.get_your_camp(obj);
        YourFightValue = (int)RelationMem.get_your_fightvalue(obj);
        // The member record has no online flag, so every entry loaded this way is marked online.
        OnLine = true;
        VipLevel = (int)RelationMem.get_vip_level(obj);
    }
}
