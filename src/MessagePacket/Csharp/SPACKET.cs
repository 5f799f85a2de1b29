namespace MsgPacket
{
    // 包类型(与 ProtoID 的编号相同), 作为 MsgPacket.Base 的构造参数
    enum SPACKET
    {
        C_YYB_TASK_AWARD = 31,      // Proto.Account
        C_ACTIVITY = 48,            // Proto.C2SActivity
        C_SPIRITUALPULSE = 60,      // Proto.SpiritualPulse
        C_REQCHANGEPLAYNAME = 61,   // Proto.C2SChangePlayerName
        C_TOY = 62,                 // Proto.C2SToy
        C_REQCHANGEGROUPNAME = 63,  // Proto.C2SChangeGroupName
        C_UPDATE_EXT_DATA = 64,     // Proto.UpdateExtData
        PROTOCOL_COUNT_MAX = 220,   // ProtoID.MAX_PROTOID
    }
}
