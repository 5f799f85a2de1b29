public partial class Proto
{
    // 包类型(与 ProtoID 的编号相同)
    public enum PacketType
    {
        GAME_MAP = 8,           // Proto.World
        GAME_NPCCHAT = 16,      // Proto.NPCChat
        GAME_TEAMDUNGEON = 17,  // Proto.TeamDungeon
        GAME_MISC = 21,         // Proto.Misc
        GAME_PRODUCT = 24,      // Proto.Product
        GAME_ITEM = 39,         // Proto.DropItem (MsgPacket.DropItemBase)
        GAME_RELATION = 34,     // Proto.Relation
        GAME_MAIL = 36,         // Proto.Mail
        GAME_OFFLINEEXP = 41,   // Proto.OfflineExp
        GAME_DUNGEON = 47,      // Proto.Dungeon
        GAME_C2SACTIVITY = 48,  // Proto.C2SActivity
        GAME_GROUP = 51,        // Proto.Group
        GAME_HORSE = 54,        // Proto.C2SHorse
        GAME_FARM = 55,         // Proto.Farm
    }
}
