// MainPlayer 登记处理的服务器包类型（协议号 ProtoID）
public enum SC
{
    /// <summary>
    /// Each member takes its numeric value from a ProtoID constant, so a protocol number cast to SC
    /// equals the member sharing that value, even where the names differ.
    /// </summary>
    STOREHOUSE_UPDATE = ProtoID.StoreHouse,
    ITEM_MAIN = ProtoID.C2SItem,
    EQUIP_UPDATE = ProtoID.Equip,
    STARS_OPERATE_RESULT = ProtoID.C2SStars,
    RELATION = ProtoID.Relation,
    STORE_DATA = ProtoID.Store,
    TEAM = ProtoID.Team,
    GROUP = ProtoID.Group,
    GROUP_SYNC = ProtoID.GroupSync,
    SKYBOOK = ProtoID.SkyBook,
    HORSE = ProtoID.C2SHorse,
    PVP = ProtoID.PVP,
    WING = ProtoID.C2SWing,
    GODWEAPON = ProtoID.C2SGodWeapon,
    PRECIOUS_MEDICINES = ProtoID.SpiritualPulse,
    TOY = ProtoID.C2SToy,
    UPDATE_EXTDATA = ProtoID.UpdateExtData,
}
