/// <summary>
/// Holds fixed integer codes in one place: packet protocol numbers, an item category, relation
/// message codes and the error codes for stall trading. Nested types group the codes and carry no
/// state, so callers read them only as constants, such as Protocol.Stall.ErrorCode.Ok.
/// </summary>
public class Protocol
{
    public const int SYSTEM = 500;
    public const int MAX_PROTOCOL = 1000;

    // 服务器包的协议号(ProtoID), DataHandler.Init 按它登记处理函数
    public const int P2C_Information = ProtoID.GameMessage;
    /// <summary>
    /// Each entry only aliases a ProtoID member, and the two names can differ (this one takes
    /// PlayerChat). Look up the ProtoID member to find the number. Because these are const, every
    /// ProtoID member used must itself be a compile-time constant.
    /// </summary>
    public const int P2C_UniversalParam = ProtoID.PlayerChat;
    public const int P2C_SyncEvent = ProtoID.SyncEvent;
    public const int P2C_SyncPlayerLevel = ProtoID.Property;
    public const int P2C_Sync = ProtoID.Sync;
    public const int P2C_Skill = ProtoID.C2SSkill;
    public const int C2S_TeamDungeon = ProtoID.TeamDungeon;
    public const int C2S_DungeonRoomList = ProtoID.DungeonRoomList;
    public const int P2C_Misc = ProtoID.Misc;
    public const int P2C_Vip = ProtoID.Vip;
    public const int P2C_Mail = ProtoID.Mail;
    public const int P2C_Quest = ProtoID.C2SQuest;
    public const int P2C_DropItem = ProtoID.DropItem;
    public const int P2C_OfflineExp = ProtoID.OfflineExp;
    public const int C2S_Country = ProtoID.C2SCountry;
    public const int P2C_ActivityInfo = ProtoID.C2SActivity;
    public const int P2C_Treasury = ProtoID.TreasuryMessage;
    public const int C2S_FixScheduled = ProtoID.FixScheduled;
    public const int C2S_FixGameConfig = ProtoID.FixGameConfig;

    /// <summary>
    /// The class has only constants and nested types, so an instance built here holds nothing.
    /// </summary>
    public Protocol()
    {

    }


/// <summary>
/// Used as a container for constants, so an ItemType value carries no data.
/// </summary>
public struct ItemType
     {
		 // 物品一级分类(IK1): 装备
		 public const int ITEM_TYPE_NORMAL = 0;
     }

/// <summary>
/// The sub-codes are 1, 2, 4, 5, 6, 8, 12, 13 and 14, leaving 3, 7 and 9 to 11 unused, so check a
/// new code against these values rather than appending the next number.
/// </summary>
public struct Relation
     {
		 
		 public const int Main = 115;
		 
		 public const int AddInvite = 1;
		 
		 public const int EchoAdd = 2; 
		 
		 public const int AddByWhole = 4;
		 
		 public const int Delete = 5;
		 
		 public const int SyncData = 6;
		 
		 public const int QueryInfo = 8;
		 
		 #region Server
		 /// <summary>
		 /// The Server region wraps only this one code.
		 /// </summary>
		 public const int OnlineStateChanged = 12;
		 #endregion
		 
		 
		 public const int AddByName = 13;
		 
		 public const int FamiliarityChange = 14; 
     }
	 
	 public static class Stall
	 {
		 #region ErrorCode
		 
		 /// <summary>
		 /// Values run from 0 to 26 without gaps, with Ok at 0 and Generic at 14 rather than last;
		 /// each member has its own DescribeAttribute text.
		 /// </summary>
		 public enum ErrorCode
		 {
         [DescribeAttribute("成功")]
         Ok = 0,
         [DescribeAttribute("内部错误")]
         Internal = 1,
         [DescribeAttribute("级别不足")]
         LevelNotEnough = 2,
         [DescribeAttribute("此摊位已有主了")]
         StallAlreadyHasOwner = 3,
         [DescribeAttribute("已在摆摊中")]
         AlreadyStalling = 4,
         [DescribeAttribute("无效的货物")]
         InvalidGoods = 5,
         [DescribeAttribute("无效的摆摊时间")]
         InvalidTime = 6,
         [DescribeAttribute("摊位名字长度超限或其中含有不被允许的字符")]
         InvalidStallName = 7,
         [DescribeAttribute("摊位吆喝语长度超限或其中含有不被允许的字符")]
         InvalidShopSign = 8,
         [DescribeAttribute("铜钱不足")]
         NotEnoughMoney_ForCreate = 9,
         [DescribeAttribute("活力不足")]
         NotEnoughVigour_ForCreate = 10,
         [DescribeAttribute("无效的NPC")]
         InvalidNPC = 11,
         [DescribeAttribute("太远了")]
         TooFar = 12,
         [DescribeAttribute("主角已死亡")]
         PlayerDead = 13,
         [DescribeAttribute("未知错误")]
         Generic = 14,
         [DescribeAttribute("不是摊位的所有者")]
         NotOwner = 15,
         [DescribeAttribute("无效的价格")]
         InvalidPrice = 16,
         [DescribeAttribute("无效的数量")]
         InvalidCount = 17,
         [DescribeAttribute("买家背包空间不足")]
         NotEnoughBag = 18,
         [DescribeAttribute("买家铜钱不足")]
         NotEnoughMoney_ForBuyer = 19,
         [DescribeAttribute("卖家已离线")]
         OwnerNotExists = 20,
         [DescribeAttribute("金钱上溢出（卖家钱太多）")]
         MoneyOverflow = 21,

         [DescribeAttribute("当前不能摆摊")]
         CannotNow = 22,
         [DescribeAttribute("摆摊时间已到")]
         TimeOut = 23,

         [DescribeAttribute("该物品不能被交易")]
         ItemNotTradable = 24,

         [DescribeAttribute("卖家处于防沉迷状态，不能出售物品")]
         SellerInAntiAddiction = 25,
         [DescribeAttribute("买家处于沉迷状态，无法购买")]
         BuyerInAntiAddiction = 26
		 };
		 #endregion
     }
};
