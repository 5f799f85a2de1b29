/*
 * Holds one map's configuration row, and LoadReference fills it from a table reader by column
 * name. Plain numeric columns go through TryParse, so text that is missing, non-numeric or out of
 * range leaves the field at 0. Columns that hold lists are XML text, which StructListToXML turns
 * into typed arrays. Any failure there is rethrown with the map ID and stops the load. GetMapPos
 * then picks a position entry from the loaded MapPosConf array by its type.
 */
using System;

public class MapReference : PropDefine
{
	[Editor("ID,40")]
	public short ID;
	[Editor("名字,100")]
	public string Name;
	[Editor("版本,40")]
	public short Version;
	[Editor("版本类型,60", "EditionType")]
	public short EditionType;
	[Editor("地图类型,100", "MapType")]
	public short Type;
	[Editor("地图阵营,60", "MapCampType")]
	public short Camp;
	[Editor("副本难度类型,100", "DungeonType")]
	public short DungeonType;
	[Editor("默认开启,100")]
	public bool DungeonOpen;
	[Editor("可寻路,100")]
	public bool PathSearchable;
	[Editor("地图文件名,100")]
	public string FileName;
	[Editor("M地图,100")]
	public string SceneMapFilename;
	[Editor("雷达地图,100")]
	public string RadarFilename;
	[Editor("安全区域文件,100")]
	public string ZoneFileName;
	[Editor("配置文件名,100")]
	public string ConfigFileName;
	[Editor("地表贴图,100")]
	public string SurfaceTexture;
	[Editor("最小玩家数量,60")]
	public short MinPlayer;
	[Editor("最大玩家数量,60")]
	public short MaxPlayer;

	[Editor("宽,50")]
	public int Width;
	[Editor("高,50")]
	public int Height;

	[Editor("有效区域,80")]
	public MapValidRegion[] valid_region;

	[Editor("地图BUFF,60", "Buff")]
	public int BuffRef;
	[Editor("BUFF等级,60")]
	public int BuffLevel;

	[Editor("地图位置配置,100")]
	public MapPosConfig[] MapPosConf;

	/*副本附加选项 start*/
	/*计分规则start */
	[Editor("复活消耗|倒计时(秒),80")]
	public int ReliveCountDown;
	[Editor("复活消耗|花费(元宝),80")]
	public int ReliveCost;

	[Editor("副本计分|死亡次数,60")]
	public ScoreDieCountConfig[] DieCount;
	[Editor("副本计分|完成副本时间,100")]
	public ScoreCompleteDungeonTimeConfig[] UseTime;
	[Editor("副本计分|使用道具,60")]
	public ScoreItemConfig[] UseItem;
	[Editor("副本计分|不使用道具,60")]
	public ScoreItemConfig[] NotUseItem;
	[Editor("副本计分|杀死怪物,60")]
	public ScoreKillNPCConfig[] KillNPC;
	[Editor("副本计分|道具收集,60")]
	public ScoreItemConfig[] CollectItem;
	[Editor("副本计分|触发机关,80")]
	public ScoreTriggeConfig[] Trigge;
	[Editor("副本计分|触发情节,80")]
	public ScorePerformanceConfig[] Performance;
	[Editor("副本计分|队伍人数计分,80")]
	public short TeamPlayerCount;
	[Editor("副本计分|人数计分分数,80")]
	public short TeamPlayerCountScore;
	/*计分规则end */
	[Editor("副本|保护时间(秒),100")]
	public short ProtectSec;
	[Editor("副本|存在时间(秒),100")]
	public short LifeTime;
	[Editor("副本|免费进入次数, 80")]
	public short FreeEnterCount;
	[Editor("副本|收费进入次数, 80")]
	public short PayEnterCount;
	[Editor("副本|单次收费, 80")]
	public short SinglePay;
	[Editor("副本|单次消耗军令, 80")]
	public short MilitaryOrderPay;
	[Editor("副本|需要任务,60", "Quest")]
	public short NeedQuest;
	[Editor("副本|最低等级,60")]
	public short NeedLevelMin;
	[Editor("副本|最高等级,60")]
	public short NeedLevelMax;
	[Editor("副本|推荐等级,60")]
	public short RecommendLevel;
	[Editor("副本|推荐战斗力,80")]
	public int RecommendFightValue;
	[Editor("副本完成|条件1,100")]
	public string CompleteCondition1;
	[Editor("副本完成|条件2,100")]
	public string CompleteCondition2;
	[Editor("副本奖励|翻牌奖励,140")]
	public ScoreAwardItemConfig[] CardAward;
	[Editor("元宝翻牌消耗,100")]
	public int AmountTurnCard;
	[Editor("副本奖励|掉落奖励,140")]
	public DropTableConfig[] DropAward;
	[Editor("副本奖励|经验奖励,80")]
	public int ExpAward;
	[Editor("副本奖励|铜钱奖励,80")]
	public int MoneyAward;
	[Editor("副本奖励|宝箱奖励,60")]
	public short BoxAward;
	[Editor("副本奖励|宝箱花费,60")]
	public short BoxCost;
	[Editor("副本掉落(显示),140")]
	public DropTableConfig[] DropItem;
	/*副本附加选项 end*/

	[Editor("地图音乐,100")]
	public string Music;
	[Editor("地图描述,100")]
	public string MapDesc;

	/// <summary>
	/// Returns the first entry whose type equals mappos_type, scanning in array order. If no entry
	/// matches, it falls back to element 0, so a non-null MapPosConf is expected to hold at least
	/// one entry. For example, with entries of types 2 and 5, asking for 5 returns the second
	/// entry, and asking for 7 returns the first.
	/// </summary>
	public MapPosConfig GetMapPos(int mappos_type)
	{
		if (MapPosConf != null)
		{
			for (int i = 0; i < MapPosConf.Length; i++)
			{
				if (MapPosConf[i].type == mappos_type)
				{
					return MapPosConf[i];
				}
			}
			// No match was found, so the first configured position serves as the default rather
			// than returning nothing.
			return MapPosConf[0];
		}
		// MapPosConf was never loaded, or the XML produced no array, so a newly constructed
		// MapPosConfig is returned instead of null.
		return new MapPosConfig();
	}

	/// <summary>
	/// Reads every field from the current row of resource_reader by column name. Scalars come
	/// first, each list column is then converted inside its own try block, and plain strings and
	/// scalars are interleaved in field order. A failing list column throws at once. Fields after
	/// it are not assigned by this call, so callers must treat the object as incomplete after an
	/// exception.
	/// </summary>
	public override void LoadReference(ResourceUtilReader resource_reader)
	{
		// ID is read first so that each wrapped exception below can name the map that failed.
		short.TryParse(resource_reader.GetValueByCol("ID"), out ID);
		this.Name = resource_reader.GetValueByCol("Name");
		short.TryParse(resource_reader.GetValueByCol("EditionType"), out this.EditionType);
		short.TryParse(resource_reader.GetValueByCol("Type"), out this.Type);
		short.TryParse(resource_reader.GetValueByCol("Camp"), out this.Camp);
		short.TryParse(resource_reader.GetValueByCol("DungeonType"), out this.DungeonType);
		// Booleans are encoded as "1"; a null or empty cell compares unequal and yields false.
		this.DungeonOpen = (resource_reader.GetValueByCol("DungeonOpen") == "1");
		this.PathSearchable = (resource_reader.GetValueByCol("PathSearchable") == "1");
		this.FileName = resource_reader.GetValueByCol("FileName");
		this.SceneMapFilename = resource_reader.GetValueByCol("SceneMapFilename");
		this.RadarFilename = resource_reader.GetValueByCol("RadarFilename");
		this.ZoneFileName = resource_reader.GetValueByCol("ZoneFileName");
		this.ConfigFileName = resource_reader.GetValueByCol("ConfigFileName");
		this.SurfaceTexture = resource_reader.GetValueByCol("SurfaceTexture");
		short.TryParse(resource_reader.GetValueByCol("MinPlayer"), out this.MinPlayer);
		short.TryParse(resource_reader.GetValueByCol("MaxPlayer"), out this.MaxPlayer);
		// Width and Height use int.TryParse, so values beyond the short range used elsewhere are
		// kept, and bad text gives 0.
		int.TryParse(resource_reader.GetValueByCol("Width"), out this.Width);
		int.TryParse(resource_reader.GetValueByCol("Height"), out this.Height);
		try
		{
			// The element type is resolved from a literal name, so this string must stay in step
			// with the array type cast a few lines below. Otherwise the cast or the lookup fails
			// and lands in the catch.
			Type t = StructListToXML.GetStructListType("MapValidRegion[]");
			string row = resource_reader.GetValueByCol("valid_region");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.valid_region = (MapValidRegion[])datas;
		}
		catch (Exception ex)
		{
			// Wraps the original exception's full text, stack included, into the message of a new
			// plain Exception. Callers therefore see the map ID but no InnerException to inspect.
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		int.TryParse(resource_reader.GetValueByCol("BuffRef"), out this.BuffRef);
		int.TryParse(resource_reader.GetValueByCol("BuffLevel"), out this.BuffLevel);
		try
		{
			// Same pattern as valid_region, which is repeated for every list column: resolve the
			// type, read the XML cell, convert, cast, and rethrow with the ID on failure.
			Type t = StructListToXML.GetStructListType("MapPosConfig[]");
			string row = resource_reader.GetValueByCol("MapPosConf");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.MapPosConf = (MapPosConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		/*副本附加选项 start*/
		/*计分规则start */
		int.TryParse(resource_reader.GetValueByCol("ReliveCountDown"), out this.ReliveCountDown);
		int.TryParse(resource_reader.GetValueByCol("ReliveCost"), out this.ReliveCost);
		try
		{
			Type t = StructListToXML.GetStructListType("ScoreDieCountConfig[]");
			string row = resource_reader.GetValueByCol("DieCount");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.DieCount = (ScoreDieCountConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			Type t = StructListToXML.GetStructListType("ScoreCompleteDungeonTimeConfig[]");
			string row = resource_reader.GetValueByCol("UseTime");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.UseTime = (ScoreCompleteDungeonTimeConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			// ScoreItemConfig is the element type for three columns: UseItem, NotUseItem and
			// CollectItem. Each is read from its own column into a separate array.
			Type t = StructListToXML.GetStructListType("ScoreItemConfig[]");
			string row = resource_reader.GetValueByCol("UseItem");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.UseItem = (ScoreItemConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			Type t = StructListToXML.GetStructListType("ScoreItemConfig[]");
			string row = resource_reader.GetValueByCol("NotUseItem");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.NotUseItem = (ScoreItemConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			Type t = StructListToXML.GetStructListType("ScoreKillNPCConfig[]");
			string row = resource_reader.GetValueByCol("KillNPC");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.KillNPC = (ScoreKillNPCConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			Type t = StructListToXML.GetStructListType("ScoreItemConfig[]");
			string row = resource_reader.GetValueByCol("CollectItem");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.CollectItem = (ScoreItemConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			Type t = StructListToXML.GetStructListType("ScoreTriggeConfig[]");
			string row = resource_reader.GetValueByCol("Trigge");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.Trigge = (ScoreTriggeConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		try
		{
			Type t = StructListToXML.GetStructListType("ScorePerformanceConfig[]");
			string row = resource_reader.GetValueByCol("Performance");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.Performance = (ScorePerformanceConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		// Team size and its score are plain shorts read after all scoring lists, so they stay
		// unassigned here if any scoring list fails to convert.
		short.TryParse(resource_reader.GetValueByCol("TeamPlayerCount"), out this.TeamPlayerCount);
		short.TryParse(resource_reader.GetValueByCol("TeamPlayerCountScore"), out this.TeamPlayerCountScore);
		/*计分规则end */
		short.TryParse(resource_reader.GetValueByCol("ProtectSec"), out this.ProtectSec);
		short.TryParse(resource_reader.GetValueByCol("LifeTime"), out this.LifeTime);
		short.TryParse(resource_reader.GetValueByCol("FreeEnterCount"), out this.FreeEnterCount);
		short.TryParse(resource_reader.GetValueByCol("PayEnterCount"), out this.PayEnterCount);
		short.TryParse(resource_reader.GetValueByCol("SinglePay"), out this.SinglePay);
		short.TryParse(resource_reader.GetValueByCol("MilitaryOrderPay"), out this.MilitaryOrderPay);
		short.TryParse(resource_reader.GetValueByCol("NeedQuest"), out this.NeedQuest);
		short.TryParse(resource_reader.GetValueByCol("NeedLevelMin"), out this.NeedLevelMin);
		short.TryParse(resource_reader.GetValueByCol("NeedLevelMax"), out this.NeedLevelMax);
		short.TryParse(resource_reader.GetValueByCol("RecommendLevel"), out this.RecommendLevel);
		int.TryParse(resource_reader.GetValueByCol("RecommendFightValue"), out this.RecommendFightValue);
		// Completion conditions are kept as the raw cell text, with no parsing at load time.
		this.CompleteCondition1 = resource_reader.GetValueByCol("CompleteCondition1");
		this.CompleteCondition2 = resource_reader.GetValueByCol("CompleteCondition2");
		try
		{
			// Card awards use their own element type, ScoreAwardItemConfig, distinct from the item
			// scoring entries above.
			Type t = StructListToXML.GetStructListType("ScoreAwardItemConfig[]");
			string row = resource_reader.GetValueByCol("CardAward");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.CardAward = (ScoreAwardItemConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		// Read between two list columns; it is skipped if CardAward conversion throws.
		int.TryParse(resource_reader.GetValueByCol("AmountTurnCard"), out this.AmountTurnCard);
		try
		{
			Type t = StructListToXML.GetStructListType("DropTableConfig[]");
			string row = resource_reader.GetValueByCol("DropAward");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.DropAward = (DropTableConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		int.TryParse(resource_reader.GetValueByCol("ExpAward"), out this.ExpAward);
		int.TryParse(resource_reader.GetValueByCol("MoneyAward"), out this.MoneyAward);
		short.TryParse(resource_reader.GetValueByCol("BoxAward"), out this.BoxAward);
		short.TryParse(resource_reader.GetValueByCol("BoxCost"), out this.BoxCost);
		try
		{
			// DropItem shares DropTableConfig with DropAward but comes from its own column, so the
			// two arrays can differ in content and length.
			Type t = StructListToXML.GetStructListType("DropTableConfig[]");
			string row = resource_reader.GetValueByCol("DropItem");
			Array datas = StructListToXML.XMLToArray(row, t);
			this.DropItem = (DropTableConfig[])datas;
		}
		catch (Exception ex)
		{
			throw new Exception(string.Format("ID:{0} {1} ", ID, ex.ToString()));
		}
		/*副本附加选项 end*/
		this.Music = resource_reader.GetValueByCol("Music");
		this.MapDesc = resource_reader.GetValueByCol("MapDesc");
	}
}
