/*
 * Dispatches operations on message objects by integer protocol id: each method switches on the id
 * and forwards to the matching Proto type's static call. Objects travel only as IntPtr handles, so
 * the id used at Create must be passed again to Parse, Serialize, CopyFrom, Clear and Destroy, and
 * nothing here checks that a pointer belongs to that id. ProtoPool calls Create, Clear, Destroy
 * and Parse through this class. Ids that no case lists yield IntPtr.Zero, false or 0, or do
 * nothing.
 */
using System;

/// <summary>
/// Has only constants and static methods, so it keeps no state of its own between calls.
/// </summary>
public class ProtoID
{
    /// <summary>
    /// Ids 1 to 10 are consecutive, but the whole set is sparse: 11, 20, 25 to 30, 32, 35, 40, 42,
    /// 43, 45, 46 and 49 have no constant and no case, and every dispatch method treats them like
    /// any other unknown id.
    /// </summary>
    public const int Login = 1;
    public const int Move = 2;
    public const int GameMessage = 3;
    public const int PlayerChat = 4;
    public const int SyncEvent = 5;
    public const int Property = 6;
    public const int Sync = 7;
    public const int World = 8;
    public const int PVP = 9;
    public const int StoreHouse = 10;
    /// <summary>
    /// Store is 12, skipping 11, so Create(11) reaches the default and returns IntPtr.Zero.
    /// </summary>
    public const int Store = 12;
    public const int C2SSkill = 13;
    public const int Team = 14;
    public const int Equip = 15;
    public const int NPCChat = 16;
    public const int TeamDungeon = 17;
    public const int DungeonRoomList = 18;
    public const int GroupSync = 19;
    /// <summary>
    /// Misc is 21 after GroupSync at 19, leaving 20 unassigned.
    /// </summary>
    public const int Misc = 21;
    public const int Vip = 22;
    public const int C2SStars = 23;
    public const int Product = 24;
    /// <summary>
    /// Account jumps to 31, so ids 25 to 30 fall through every switch.
    /// </summary>
    public const int Account = 31;
    public const int C2SItem = 33;
    public const int Relation = 34;
    public const int Mail = 36;
    public const int C2SQuest = 37;
    public const int Log = 38;
    public const int DropItem = 39;
    public const int OfflineExp = 41;
    public const int C2SCountry = 44;
    public const int Dungeon = 47;
    public const int C2SActivity = 48;
    /// <summary>
    /// From TreasuryMessage at 50 up to UpdateExtData at 64 the ids run without gaps.
    /// </summary>
    public const int TreasuryMessage = 50;
    public const int Group = 51;
    public const int SkyBook = 52;
    public const int FixScheduled = 53;
    public const int C2SHorse = 54;
    public const int Farm = 55;
    public const int FixGameConfig = 56;
    public const int C2SWing = 57;
    public const int C2SGodWeapon = 58;
    public const int CrossServer = 59;
    public const int SpiritualPulse = 60;
    public const int C2SChangePlayerName = 61;
    public const int C2SToy = 62;
    public const int C2SChangeGroupName = 63;
    public const int UpdateExtData = 64;
    /// <summary>
    /// The DB ids sit apart at 201, 203 and 219; they still fit ProtoPool's arrays only because
    /// each is below MAX_PROTOID.
    /// </summary>
    public const int DBPlayer = 201;
    public const int DBPlayerList = 203;
    public const int DBGroup = 219;
    /// <summary>
    /// Not an id with a case: ProtoPool uses it as the length of its per-id arrays, so valid
    /// indexes run 0 to 219, and any new id must stay below 220 or this value must grow with it.
    /// </summary>
    public const int MAX_PROTOID = 220;


    /// <summary>
    /// Returns a new object from the Proto type that matches the id, or IntPtr.Zero when the id has
    /// no case. ProtoPool.Alloc calls this only when its cache for that id yields no object, and it
    /// hands a zero result straight back to its caller.
    /// </summary>
    public static IntPtr Create(int protoid)
    {
        // Cases use literal numbers instead of the constants above, so a renumbered constant must
        // also be edited in the matching case of all six switches, or the two will disagree.
        switch (protoid)
        {
            // Example: Create(1) returns the pointer from Proto.Login.Create(); that pointer must
            // later go back with the same id 1 to Clear, Destroy or ProtoPool.Free.
            case 1:
            return Proto.Login.Create();
            case 2:
            return Proto.Move.Create();
            case 3:
            return Proto.GameMessage.Create();
            case 4:
            return Proto.PlayerChat.Create();
            case 5:
            return Proto.SyncEvent.Create();
            case 6:
            return Proto.Property.Create();
            case 7:
            return Proto.Sync.Create();
            case 8:
            return Proto.World.Create();
            case 9:
            return Proto.PVP.Create();
            case 10:
            return Proto.StoreHouse.Create();
            // Case 12 follows case 10 directly; an id of 11 reaches the default below.
            case 12:
            return Proto.Store.Create();
            case 13:
            return Proto.C2SSkill.Create();
            case 14:
            return Proto.Team.Create();
            case 15:
            return Proto.Equip.Create();
            case 16:
            return Proto.NPCChat.Create();
            case 17:
            return Proto.TeamDungeon.Create();
            case 18:
            return Proto.DungeonRoomList.Create();
            case 19:
            return Proto.GroupSync.Create();
            case 21:
            return Proto.Misc.Create();
            case 22:
            return Proto.Vip.Create();
            case 23:
            return Proto.C2SStars.Create();
            case 24:
            return Proto.Product.Create();
            // Case 31 follows case 24; ids 25 to 30 also reach the default.
            case 31:
            return Proto.Account.Create();
            case 33:
            return Proto.C2SItem.Create();
            case 34:
            return Proto.Relation.Create();
            case 36:
            return Proto.Mail.Create();
            case 37:
            return Proto.C2SQuest.Create();
            case 38:
            return Proto.Log.Create();
            case 39:
            return Proto.DropItem.Create();
            case 41:
            return Proto.OfflineExp.Create();
            case 44:
            return Proto.C2SCountry.Create();
            case 47:
            return Proto.Dungeon.Create();
            case 48:
            return Proto.C2SActivity.Create();
            case 50:
            return Proto.TreasuryMessage.Create();
            case 51:
            return Proto.Group.Create();
            case 52:
            return Proto.SkyBook.Create();
            case 53:
            return Proto.FixScheduled.Create();
            case 54:
            return Proto.C2SHorse.Create();
            case 55:
            return Proto.Farm.Create();
            case 56:
            return Proto.FixGameConfig.Create();
            case 57:
            return Proto.C2SWing.Create();
            case 58:
            return Proto.C2SGodWeapon.Create();
            case 59:
            return Proto.CrossServer.Create();
            case 60:
            return Proto.SpiritualPulse.Create();
            case 61:
            return Proto.C2SChangePlayerName.Create();
            case 62:
            return Proto.C2SToy.Create();
            case 63:
            return Proto.C2SChangeGroupName.Create();
            case 64:
            return Proto.UpdateExtData.Create();
            // Example: Create(201) returns a Proto.DBPlayer object, while Create(202) falls to the
            // default and returns IntPtr.Zero.
            case 201:
            return Proto.DBPlayer.Create();
            case 203:
            return Proto.DBPlayerList.Create();
            case 219:
            return Proto.DBGroup.Create();            
            // Unlisted ids, including negative ones and any at or above MAX_PROTOID, return
            // IntPtr.Zero rather than throwing, so a caller must check the pointer before using
            // it.
            default:
            return IntPtr.Zero;
        }
    }

    /// <summary>
    /// Dispatches to the id's Clear, a separate call from the Free that Destroy uses.
    /// ProtoPool.Free calls this on every object handed back to it, before it either caches the
    /// object for reuse or passes it to Destroy.
    /// </summary>
    public static void Clear(int protoid, IntPtr obj)
    {
        // There is no default: for an unlisted id the object is left untouched, and obj is not
        // checked against IntPtr.Zero here.
        switch (protoid)
        {
            // Example: Clear(1, p) calls Proto.Login.Clear(p); passing 2 for a Login object would
            // call Proto.Move.Clear on it, since nothing here checks the object's type.
            case 1:
            Proto.Login.Clear(obj);
            break;
            case 2:
            Proto.Move.Clear(obj);
            break;
            case 3:
            Proto.GameMessage.Clear(obj);
            break;
            case 4:
            Proto.PlayerChat.Clear(obj);
            break;
            case 5:
            Proto.SyncEvent.Clear(obj);
            break;
            case 6:
            Proto.Property.Clear(obj);
            break;
            case 7:
            Proto.Sync.Clear(obj);
            break;
            case 8:
            Proto.World.Clear(obj);
            break;
            case 9:
            Proto.PVP.Clear(obj);
            break;
            case 10:
            Proto.StoreHouse.Clear(obj);
            break;
            case 12:
            Proto.Store.Clear(obj);
            break;
            case 13:
            Proto.C2SSkill.Clear(obj);
            break;
            case 14:
            Proto.Team.Clear(obj);
            break;
            case 15:
            Proto.Equip.Clear(obj);
            break;
            case 16:
            Proto.NPCChat.Clear(obj);
            break;
            case 17:
            Proto.TeamDungeon.Clear(obj);
            break;
            case 18:
            Proto.DungeonRoomList.Clear(obj);
            break;
            case 19:
            Proto.GroupSync.Clear(obj);
            break;
            // Case 21 follows 19 here as in every switch, so an object created under id 20 cannot
            // exist; Create returns IntPtr.Zero for it.
            case 21:
            Proto.Misc.Clear(obj);
            break;
            case 22:
            Proto.Vip.Clear(obj);
            break;
            case 23:
            Proto.C2SStars.Clear(obj);
            break;
            case 24:
            Proto.Product.Clear(obj);
            break;
            case 31:
            Proto.Account.Clear(obj);
            break;
            case 33:
            Proto.C2SItem.Clear(obj);
            break;
            case 34:
            Proto.Relation.Clear(obj);
            break;
            case 36:
            Proto.Mail.Clear(obj);
            break;
            case 37:
            Proto.C2SQuest.Clear(obj);
            break;
            case 38:
            Proto.Log.Clear(obj);
            break;
            case 39:
            Proto.DropItem.Clear(obj);
            break;
            case 41:
            Proto.OfflineExp.Clear(obj);
            break;
            case 44:
            Proto.C2SCountry.Clear(obj);
            break;
            case 47:
            Proto.Dungeon.Clear(obj);
            break;
            case 48:
            Proto.C2SActivity.Clear(obj);
            break;
            case 50:
            Proto.TreasuryMessage.Clear(obj);
            break;
            case 51:
            Proto.Group.Clear(obj);
            break;
            case 52:
            Proto.SkyBook.Clear(obj);
            break;
            case 53:
            Proto.FixScheduled.Clear(obj);
            break;
            case 54:
            Proto.C2SHorse.Clear(obj);
            break;
            case 55:
            Proto.Farm.Clear(obj);
            break;
            case 56:
            Proto.FixGameConfig.Clear(obj);
            break;
            case 57:
            Proto.C2SWing.Clear(obj);
            break;
            case 58:
            Proto.C2SGodWeapon.Clear(obj);
            break;
            case 59:
            Proto.CrossServer.Clear(obj);
            break;
            case 60:
            Proto.SpiritualPulse.Clear(obj);
            break;
            case 61:
            Proto.C2SChangePlayerName.Clear(obj);
            break;
            case 62:
            Proto.C2SToy.Clear(obj);
            break;
            case 63:
            Proto.C2SChangeGroupName.Clear(obj);
            break;
            case 64:
            Proto.UpdateExtData.Clear(obj);
            break;
            case 201:
            Proto.DBPlayer.Clear(obj);
            break;
            case 203:
            Proto.DBPlayerList.Clear(obj);
            break;
            // 219 is the last case, so ids such as 202 or 220 skip the switch entirely.
            case 219:
            Proto.DBGroup.Clear(obj);
            break;            
        }
    }

    /// <summary>
    /// Ends an object through the id's Free. ProtoPool.Free calls this only when the id's cache is
    /// already full, and it does not touch obj afterwards.
    /// </summary>
    public static void Destroy(int protoid, IntPtr obj)
    {
        // As in Clear there is no default, so an unlisted id returns without calling any Free.
        switch (protoid)
        {
            case 1:
            Proto.Login.Free(obj);
            break;
            case 2:
            Proto.Move.Free(obj);
            break;
            case 3:
            Proto.GameMessage.Free(obj);
            break;
            case 4:
            Proto.PlayerChat.Free(obj);
            break;
            case 5:
            Proto.SyncEvent.Free(obj);
            break;
            case 6:
            Proto.Property.Free(obj);
            break;
            case 7:
            Proto.Sync.Free(obj);
            break;
            case 8:
            Proto.World.Free(obj);
            break;
            case 9:
            Proto.PVP.Free(obj);
            break;
            case 10:
            Proto.StoreHouse.Free(obj);
            break;
            case 12:
            Proto.Store.Free(obj);
            break;
            case 13:
            Proto.C2SSkill.Free(obj);
            break;
            case 14:
            Proto.Team.Free(obj);
            break;
            case 15:
            Proto.Equip.Free(obj);
            break;
            case 16:
            Proto.NPCChat.Free(obj);
            break;
            case 17:
            Proto.TeamDungeon.Free(obj);
            break;
            case 18:
            Proto.DungeonRoomList.Free(obj);
            break;
            case 19:
            Proto.GroupSync.Free(obj);
            break;
            case 21:
            Proto.Misc.Free(obj);
            break;
            case 22:
            Proto.Vip.Free(obj);
            break;
            case 23:
            Proto.C2SStars.Free(obj);
            break;
            case 24:
            Proto.Product.Free(obj);
            break;
            case 31:
            Proto.Account.Free(obj);
            break;
            case 33:
            Proto.C2SItem.Free(obj);
            break;
            case 34:
            Proto.Relation.Free(obj);
            break;
            case 36:
            Proto.Mail.Free(obj);
            break;
            case 37:
            Proto.C2SQuest.Free(obj);
            break;
            case 38:
            Proto.Log.Free(obj);
            break;
            case 39:
            Proto.DropItem.Free(obj);
            break;
            case 41:
            Proto.OfflineExp.Free(obj);
            break;
            case 44:
            Proto.C2SCountry.Free(obj);
            break;
            case 47:
            Proto.Dungeon.Free(obj);
            break;
            case 48:
            Proto.C2SActivity.Free(obj);
            break;
            case 50:
            Proto.TreasuryMessage.Free(obj);
            break;
            case 51:
            Proto.Group.Free(obj);
            break;
            case 52:
            Proto.SkyBook.Free(obj);
            break;
            case 53:
            Proto.FixScheduled.Free(obj);
            break;
            case 54:
            Proto.C2SHorse.Free(obj);
            break;
            case 55:
            Proto.Farm.Free(obj);
            break;
            case 56:
            Proto.FixGameConfig.Free(obj);
            break;
            case 57:
            Proto.C2SWing.Free(obj);
            break;
            case 58:
            Proto.C2SGodWeapon.Free(obj);
            break;
            case 59:
            Proto.CrossServer.Free(obj);
            break;
            case 60:
            Proto.SpiritualPulse.Free(obj);
            break;
            case 61:
            Proto.C2SChangePlayerName.Free(obj);
            break;
            case 62:
            Proto.C2SToy.Free(obj);
            break;
            case 63:
            Proto.C2SChangeGroupName.Free(obj);
            break;
            case 64:
            Proto.UpdateExtData.Free(obj);
            break;
            // Example: Destroy(201, p) reaches Proto.DBPlayer.Free(p); the id must be the one
            // passed to Create, because the pointer carries no type of its own.
            case 201:
            Proto.DBPlayer.Free(obj);
            break;
            case 203:
            Proto.DBPlayerList.Free(obj);
            break;
            case 219:
            Proto.DBGroup.Free(obj);
            break;            
        }
    }


    /// <summary>
    /// Fills obj from size bytes at buf through the id's Parse and turns its int result into a
    /// bool: 0 or more counts as success and any negative value as failure.
    /// ProtoPool.Alloc(protoid, buf, size) frees the object again when this returns false.
    /// </summary>
    public static bool Parse(int protoid, IntPtr obj, IntPtr buf, int size)
    {
        // buf and size are passed through unchanged; this method neither reads buf nor checks
        // size.
        switch (protoid)
        {
            // Example: if Proto.Login.Parse returns 0, this returns true; if it returns -1, false.
            case 1:
            return Proto.Login.Parse(obj, buf, size)>=0;
            case 2:
            return Proto.Move.Parse(obj, buf, size)>=0;
            case 3:
            return Proto.GameMessage.Parse(obj, buf, size)>=0;
            case 4:
            return Proto.PlayerChat.Parse(obj, buf, size)>=0;
            case 5:
            return Proto.SyncEvent.Parse(obj, buf, size)>=0;
            case 6:
            return Proto.Property.Parse(obj, buf, size)>=0;
            case 7:
            return Proto.Sync.Parse(obj, buf, size)>=0;
            case 8:
            return Proto.World.Parse(obj, buf, size)>=0;
            case 9:
            return Proto.PVP.Parse(obj, buf, size)>=0;
            case 10:
            return Proto.StoreHouse.Parse(obj, buf, size)>=0;
            case 12:
            return Proto.Store.Parse(obj, buf, size)>=0;
            case 13:
            return Proto.C2SSkill.Parse(obj, buf, size)>=0;
            case 14:
            return Proto.Team.Parse(obj, buf, size)>=0;
            case 15:
            return Proto.Equip.Parse(obj, buf, size)>=0;
            case 16:
            return Proto.NPCChat.Parse(obj, buf, size)>=0;
            case 17:
            return Proto.TeamDungeon.Parse(obj, buf, size)>=0;
            case 18:
            return Proto.DungeonRoomList.Parse(obj, buf, size)>=0;
            case 19:
            return Proto.GroupSync.Parse(obj, buf, size)>=0;
            case 21:
            return Proto.Misc.Parse(obj, buf, size)>=0;
            case 22:
            return Proto.Vip.Parse(obj, buf, size)>=0;
            case 23:
            return Proto.C2SStars.Parse(obj, buf, size)>=0;
            case 24:
            return Proto.Product.Parse(obj, buf, size)>=0;
            case 31:
            return Proto.Account.Parse(obj, buf, size)>=0;
            case 33:
            return Proto.C2SItem.Parse(obj, buf, size)>=0;
            case 34:
            return Proto.Relation.Parse(obj, buf, size)>=0;
            case 36:
            return Proto.Mail.Parse(obj, buf, size)>=0;
            case 37:
            return Proto.C2SQuest.Parse(obj, buf, size)>=0;
            case 38:
            return Proto.Log.Parse(obj, buf, size)>=0;
            case 39:
            return Proto.DropItem.Parse(obj, buf, size)>=0;
            case 41:
            return Proto.OfflineExp.Parse(obj, buf, size)>=0;
            case 44:
            return Proto.C2SCountry.Parse(obj, buf, size)>=0;
            case 47:
            return Proto.Dungeon.Parse(obj, buf, size)>=0;
            case 48:
            return Proto.C2SActivity.Parse(obj, buf, size)>=0;
            case 50:
            return Proto.TreasuryMessage.Parse(obj, buf, size)>=0;
            case 51:
            return Proto.Group.Parse(obj, buf, size)>=0;
            case 52:
            return Proto.SkyBook.Parse(obj, buf, size)>=0;
            case 53:
            return Proto.FixScheduled.Parse(obj, buf, size)>=0;
            case 54:
            return Proto.C2SHorse.Parse(obj, buf, size)>=0;
            case 55:
            return Proto.Farm.Parse(obj, buf, size)>=0;
            case 56:
            return Proto.FixGameConfig.Parse(obj, buf, size)>=0;
            case 57:
            return Proto.C2SWing.Parse(obj, buf, size)>=0;
            case 58:
            return Proto.C2SGodWeapon.Parse(obj, buf, size)>=0;
            case 59:
            return Proto.CrossServer.Parse(obj, buf, size)>=0;
            case 60:
            return Proto.SpiritualPulse.Parse(obj, buf, size)>=0;
            case 61:
            return Proto.C2SChangePlayerName.Parse(obj, buf, size)>=0;
            case 62:
            return Proto.C2SToy.Parse(obj, buf, size)>=0;
            case 63:
            return Proto.C2SChangeGroupName.Parse(obj, buf, size)>=0;
            case 64:
            return Proto.UpdateExtData.Parse(obj, buf, size)>=0;
            // The >= 0 test is the same in every case, so a positive result also counts as
            // success.
            case 201:
            return Proto.DBPlayer.Parse(obj, buf, size)>=0;
            case 203:
            return Proto.DBPlayerList.Parse(obj, buf, size)>=0;
            case 219:
            return Proto.DBGroup.Parse(obj, buf, size)>=0;            
            // An unlisted id returns false without touching obj, buf or size, the same result a
            // failed parse gives, so a caller cannot tell the two apart from the return value.
            default:
            return false;
        }
    }

    /// <summary>
    /// Passes obj, buf and size to the id's Serialize and returns its int result unchanged. Unlike
    /// Parse it does not turn the result into a bool, so the caller must read that int by the Proto
    /// type's own rules.
    /// </summary>
    public static int Serialize(int protoid, IntPtr obj, IntPtr buf, int size)
    {
        // Example: Serialize(4, p, b, n) returns whatever Proto.PlayerChat.Serialize(p, b, n)
        // returns, including any negative value.
        switch (protoid)
        {
            case 1:
            return Proto.Login.Serialize(obj, buf, size);
            case 2:
            return Proto.Move.Serialize(obj, buf, size);
            case 3:
            return Proto.GameMessage.Serialize(obj, buf, size);
            case 4:
            return Proto.PlayerChat.Serialize(obj, buf, size);
            case 5:
            return Proto.SyncEvent.Serialize(obj, buf, size);
            case 6:
            return Proto.Property.Serialize(obj, buf, size);
            case 7:
            return Proto.Sync.Serialize(obj, buf, size);
            case 8:
            return Proto.World.Serialize(obj, buf, size);
            case 9:
            return Proto.PVP.Serialize(obj, buf, size);
            case 10:
            return Proto.StoreHouse.Serialize(obj, buf, size);
            case 12:
            return Proto.Store.Serialize(obj, buf, size);
            case 13:
            return Proto.C2SSkill.Serialize(obj, buf, size);
            case 14:
            return Proto.Team.Serialize(obj, buf, size);
            case 15:
            return Proto.Equip.Serialize(obj, buf, size);
            case 16:
            return Proto.NPCChat.Serialize(obj, buf, size);
            case 17:
            return Proto.TeamDungeon.Serialize(obj, buf, size);
            case 18:
            return Proto.DungeonRoomList.Serialize(obj, buf, size);
            case 19:
            return Proto.GroupSync.Serialize(obj, buf, size);
            case 21:
            return Proto.Misc.Serialize(obj, buf, size);
            case 22:
            return Proto.Vip.Serialize(obj, buf, size);
            case 23:
            return Proto.C2SStars.Serialize(obj, buf, size);
            case 24:
            return Proto.Product.Serialize(obj, buf, size);
            case 31:
            return Proto.Account.Serialize(obj, buf, size);
            case 33:
            return Proto.C2SItem.Serialize(obj, buf, size);
            case 34:
            return Proto.Relation.Serialize(obj, buf, size);
            case 36:
            return Proto.Mail.Serialize(obj, buf, size);
            case 37:
            return Proto.C2SQuest.Serialize(obj, buf, size);
            case 38:
            return Proto.Log.Serialize(obj, buf, size);
            case 39:
            return Proto.DropItem.Serialize(obj, buf, size);
            case 41:
            return Proto.OfflineExp.Serialize(obj, buf, size);
            case 44:
            return Proto.C2SCountry.Serialize(obj, buf, size);
            case 47:
            return Proto.Dungeon.Serialize(obj, buf, size);
            case 48:
            return Proto.C2SActivity.Serialize(obj, buf, size);
            case 50:
            return Proto.TreasuryMessage.Serialize(obj, buf, size);
            case 51:
            return Proto.Group.Serialize(obj, buf, size);
            case 52:
            return Proto.SkyBook.Serialize(obj, buf, size);
            case 53:
            return Proto.FixScheduled.Serialize(obj, buf, size);
            case 54:
            return Proto.C2SHorse.Serialize(obj, buf, size);
            case 55:
            return Proto.Farm.Serialize(obj, buf, size);
            case 56:
            return Proto.FixGameConfig.Serialize(obj, buf, size);
            case 57:
            return Proto.C2SWing.Serialize(obj, buf, size);
            case 58:
            return Proto.C2SGodWeapon.Serialize(obj, buf, size);
            case 59:
            return Proto.CrossServer.Serialize(obj, buf, size);
            case 60:
            return Proto.SpiritualPulse.Serialize(obj, buf, size);
            case 61:
            return Proto.C2SChangePlayerName.Serialize(obj, buf, size);
            case 62:
            return Proto.C2SToy.Serialize(obj, buf, size);
            case 63:
            return Proto.C2SChangeGroupName.Serialize(obj, buf, size);
            case 64:
            return Proto.UpdateExtData.Serialize(obj, buf, size);
            case 201:
            return Proto.DBPlayer.Serialize(obj, buf, size);
            case 203:
            return Proto.DBPlayerList.Serialize(obj, buf, size);
            case 219:
            return Proto.DBGroup.Serialize(obj, buf, size);            
            // An unlisted id returns 0 without calling any Serialize, so a 0 result alone does not
            // show whether the id was known.
            default:
            return 0;
        }
    }


    /// <summary>
    /// Copies the data of src into dst through the id's CopyFrom, destination first as in the Proto
    /// call. Both pointers are passed as given, with no check that they are non-zero or that they
    /// belong to this id.
    /// </summary>
    public static void CopyFrom(int protoid, IntPtr dst, IntPtr src)
    {
        // There is no default: an unlisted id leaves dst unchanged.
        switch (protoid)
        {
            // Example: CopyFrom(1, a, b) calls Proto.Login.CopyFrom(a, b), so a receives b's data,
            // not the reverse.
            case 1:
            Proto.Login.CopyFrom(dst, src);
            break;
            case 2:
            Proto.Move.CopyFrom(dst, src);
            break;
            case 3:
            Proto.GameMessage.CopyFrom(dst, src);
            break;
            case 4:
            Proto.PlayerChat.CopyFrom(dst, src);
            break;
            case 5:
            Proto.SyncEvent.CopyFrom(dst, src);
            break;
            case 6:
            Proto.Property.CopyFrom(dst, src);
            break;
            case 7:
            Proto.Sync.CopyFrom(dst, src);
            break;
            case 8:
            Proto.World.CopyFrom(dst, src);
            break;
            case 9:
            Proto.PVP.CopyFrom(dst, src);
            break;
            case 10:
            Proto.StoreHouse.CopyFrom(dst, src);
            break;
            case 12:
            Proto.Store.CopyFrom(dst, src);
            break;
            case 13:
            Proto.C2SSkill.CopyFrom(dst, src);
            break;
            case 14:
            Proto.Team.CopyFrom(dst, src);
            break;
            case 15:
            Proto.Equip.CopyFrom(dst, src);
            break;
            case 16:
            Proto.NPCChat.CopyFrom(dst, src);
            break;
            case 17:
            Proto.TeamDungeon.CopyFrom(dst, src);
            break;
            case 18:
            Proto.DungeonRoomList.CopyFrom(dst, src);
            break;
            case 19:
            Proto.GroupSync.CopyFrom(dst, src);
            break;
            case 21:
            Proto.Misc.CopyFrom(dst, src);
            break;
            case 22:
            Proto.Vip.CopyFrom(dst, src);
            break;
            case 23:
            Proto.C2SStars.CopyFrom(dst, src);
            break;
            case 24:
            Proto.Product.CopyFrom(dst, src);
            break;
            case 31:
            Proto.Account.CopyFrom(dst, src);
            break;
            case 33:
            Proto.C2SItem.CopyFrom(dst, src);
            break;
            case 34:
            Proto.Relation.CopyFrom(dst, src);
            break;
            case 36:
            Proto.Mail.CopyFrom(dst, src);
            break;
            case 37:
            Proto.C2SQuest.CopyFrom(dst, src);
            break;
            case 38:
            Proto.Log.CopyFrom(dst, src);
            break;
            case 39:
            Proto.DropItem.CopyFrom(dst, src);
            break;
            case 41:
            Proto.OfflineExp.CopyFrom(dst, src);
            break;
            case 44:
            Proto.C2SCountry.CopyFrom(dst, src);
            break;
            case 47:
            Proto.Dungeon.CopyFrom(dst, src);
            break;
            case 48:
            Proto.C2SActivity.CopyFrom(dst, src);
            break;
            case 50:
            Proto.TreasuryMessage.CopyFrom(dst, src);
            break;
            case 51:
            Proto.Group.CopyFrom(dst, src);
            break;
            case 52:
            Proto.SkyBook.CopyFrom(dst, src);
            break;
            case 53:
            Proto.FixScheduled.CopyFrom(dst, src);
            break;
            case 54:
            Proto.C2SHorse.CopyFrom(dst, src);
            break;
            case 55:
            Proto.Farm.CopyFrom(dst, src);
            break;
            case 56:
            Proto.FixGameConfig.CopyFrom(dst, src);
            break;
            case 57:
            Proto.C2SWing.CopyFrom(dst, src);
            break;
            case 58:
            Proto.C2SGodWeapon.CopyFrom(dst, src);
            break;
            case 59:
            Proto.CrossServer.CopyFrom(dst, src);
            break;
            case 60:
            Proto.SpiritualPulse.CopyFrom(dst, src);
            break;
            case 61:
            Proto.C2SChangePlayerName.CopyFrom(dst, src);
            break;
            case 62:
            Proto.C2SToy.CopyFrom(dst, src);
            break;
            case 63:
            Proto.C2SChangeGroupName.CopyFrom(dst, src);
            break;
            case 64:
            Proto.UpdateExtData.CopyFrom(dst, src);
            break;
            case 201:
            Proto.DBPlayer.CopyFrom(dst, src);
            break;
            case 203:
            Proto.DBPlayerList.CopyFrom(dst, src);
            break;
            // The DB cases 201, 203 and 219 close every switch in this class; a new id needs a
            // case here and in the other five methods, plus a value below MAX_PROTOID.
            case 219:
            Proto.DBGroup.CopyFrom(dst, src);
            break;            
        }
    }
}
