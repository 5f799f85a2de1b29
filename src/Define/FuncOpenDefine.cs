/*
 * Declares the game's unlockable features as int constants. Each constant carries an attribute
 * giving its display id, unlock quest, icon, tip text, an optional post-unlock callback and the UI
 * spot its icon flies to. The static constructor reads those attributes into FuncValue_tool, keyed
 * by constant value. Init then applies server config overrides and copies each feature whose guide
 * flag is not yet set into FuncValues, the pending set. When MainPlayer's guide flags or camp
 * change, pending features that are now flagged go to FuncOpenSystemUI for their unlock effect and
 * are removed, so each plays once.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

[AttributeUsage(AttributeTargets.Field)]
public class DefineFuncOpenAttribute : EditorEnumAttribute
{
	// 开启完成之后的调用函数，所在类，函数名
	public Type Receiver;
	/// <summary>
	/// Looked up by name with Type.GetMethod and invoked with no target and no arguments, so it has
	/// to be a public static parameterless method on Receiver.
	/// </summary>
	public string Method;
	// 图标的目标位置的类型
	public FuncOpenDefine.TargetType te;
	public bool IsOpen;

	// 数据的配置id
	public int QuestID = -1;

	/// <summary>
	/// Variant without a post-unlock callback, so Receiver and Method stay null and
	/// FuncOpenSystemUI moves straight on to the next queued unlock.
	/// </summary>
	public DefineFuncOpenAttribute(int funcid, int questid, string Iconname, string text, FuncOpenDefine.TargetType te, bool open = true)
		: base(funcid, text, Iconname)
	{
		QuestID = questid;
		this.te = te;
		IsOpen = open;
	}

	/// <summary>
	/// Variant with a callback that FuncOpenSystemUI.Close runs after this feature's icon has
	/// landed.
	/// </summary>
	public DefineFuncOpenAttribute(int funcid, int questid, string Iconname, string text, Type Receiver, string m, FuncOpenDefine.TargetType te, bool open = true)
		: base(funcid, text, Iconname)
	{
		this.Receiver = Receiver;
		Method = m;
		QuestID = questid;
		this.te = te;
		IsOpen = open;
	}
}

public class FuncOpenDefine
{
	/// <summary>
	/// Picks which main-screen icon the unlock icon flies to in FuncOpenSystemUI.OnClick and which
	/// arrival effect OnFinish plays; FUNCUI goes to the main head UI position.
	/// </summary>
	public enum TargetType
	{
		FUNCUI = 0,
		ELITEDUNGEON,
		AWARD,
		SOULTEMPLE,
        BLESSTEMPLE,
	}

	/// <summary>
	/// Enum members that take their values from feature constants, e.g. KeyId.Wing equals 138.
	/// </summary>
	public enum KeyId
	{
		Wing = Func_Wing,
	}

	public enum FucEum
	{
		eFuncOpen_GodWeaponUp = Func_Weapon,
	}

	public enum FucOpen_param
	{
		SoulFBDefust = Func_Soul,
	}

	/// <summary>
	/// The constant's value is the feature key used below for guide flags, the FuncOpenEvent index
	/// and the config tag. The attribute's first argument is a separate id shared by grouped tabs,
	/// e.g. 01 for keys 100 to 103.
	/// </summary>
	[DefineFuncOpenAttribute(01, 10, "icon_zhuangbei", "装备开启", typeof(MianFaceUI), "NoviceGuideEquipStrengthen_static", TargetType.FUNCUI)]
	public const int Func_Equip = 100;
	[DefineFuncOpenAttribute(01, 31, "icon_qianghua", "装备锻造开启", typeof(MianFaceUI), "NoviceGuideEquipForge_static", TargetType.FUNCUI)]
	public const int Tab_EquipForge = 101;
	[DefineFuncOpenAttribute(01, 30, "icon_hecheng", "装备进阶开启", typeof(MianFaceUI), "NoviceGuideEquipCombine_static", TargetType.FUNCUI)]
	public const int Tab_EquipConbine = 102;
	[DefineFuncOpenAttribute(01, 10, "icon_zhuangbei", "装备洗炼开启", typeof(MianFaceUI), "NoviceGuideEquipRandomP_static", TargetType.FUNCUI)]
	public const int Tab_EquipRandom = 103;
	[DefineFuncOpenAttribute(02, 22, "icon_zhanhun", "战魂开启", typeof(MianFaceUI), "NoviceGuideSoul_static", TargetType.FUNCUI)]
	public const int Func_Soul = 104;
	[DefineFuncOpenAttribute(02, 24, "icon_zhanhun", "战魂培养开启", typeof(MianFaceUI), "NoviceGuideSoulUp_static", TargetType.FUNCUI)]
	public const int Tab_SoulUp = 105;
	[DefineFuncOpenAttribute(02, 22, "icon_qinglong", "战魂青龙炼阵开启", typeof(MianFaceUI), "NoviceGuideSoulDeploy_static", TargetType.FUNCUI)]
	public const int Tab_SoulDeploy_QL = 106;
	[DefineFuncOpenAttribute(02, 22, "icon_baihu", "战魂白虎炼阵开启", TargetType.FUNCUI)]
	public const int Tab_SoulDeploy_BH = 107;
	[DefineFuncOpenAttribute(02, 22, "icon_zhuque", "战魂朱雀炼阵开启", TargetType.FUNCUI)]
	public const int Tab_SoulDeploy_ZQ = 108;
	[DefineFuncOpenAttribute(02, 22, "icon_xuanwu", "战魂玄武炼阵开启", TargetType.FUNCUI)]
	public const int Tab_SoulDeploy_XW = 109;
	[DefineFuncOpenAttribute(03, -1, "icon_zuoji", "坐骑开启", TargetType.FUNCUI)]
	public const int Func_Pet = 110;
	[DefineFuncOpenAttribute(03, -1, "icon_zuoji", "坐骑进阶开启", TargetType.FUNCUI)]
	public const int Tab_PetAdvance = 111;
	[DefineFuncOpenAttribute(03, -1, "icon_zuoji", "坐骑培养开启", TargetType.FUNCUI)]
	public const int Tab_PetUp = 112;
	[DefineFuncOpenAttribute(03, -1, "icon_zuoji", "坐骑外观开启", TargetType.FUNCUI)]
	public const int Tab_Pet = 113;
	[DefineFuncOpenAttribute(03, -1, "icon_zuoji", "坐骑装备开启", TargetType.FUNCUI)]
	public const int Tab_PetEquip = 114;
	[DefineFuncOpenAttribute(05, -1, "icon_banghui", "帮会开启", TargetType.FUNCUI)]
	public const int Func_Group = 116;
	[DefineFuncOpenAttribute(06, -1, "icon_guojia", "国家开启", TargetType.FUNCUI)]
	public const int Func_Camp = 117;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启", typeof(MianFaceUI), "NoviceGuideERSkyBook_static", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook = 118;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_2 = 119;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_3 = 120;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_4 = 121;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_5 = 122;
	[DefineFuncOpenAttribute(10, -1, "icon_tanlang", "占星贪狼开启", typeof(MianFaceUI), "NoviceGuideEquipStars_static", TargetType.FUNCUI)]
	public const int Tab_Stars_1 = 123;
	[DefineFuncOpenAttribute(10, -1, "icon_pojun", "占星破军开启", TargetType.FUNCUI)]
	public const int Tab_Stars_2 = 124;
	[DefineFuncOpenAttribute(10, -1, "icon_jidu", "占星计都开启", TargetType.FUNCUI)]
	public const int Tab_Stars_3 = 125;
	[DefineFuncOpenAttribute(10, -1, "icon_qisha", "占星七杀开启", TargetType.FUNCUI)]
	public const int Tab_Stars_4 = 126;
	[DefineFuncOpenAttribute(10, -1, "icon_luohou", "占星罗睺开启", TargetType.FUNCUI)]
	public const int Tab_Stars_5 = 127;

	/// <summary>
	/// Main-screen entries with no quest from the attribute (-1). Their TargetType sends the icon
	/// to an activity, award or temple icon instead of the function bar.
	/// </summary>
	[DefineFuncOpenAttribute(-1, -1, "icon_huodong", "群英会开启", TargetType.ELITEDUNGEON)]
	public const int MianFace_EliteDungeon = 128;
	[DefineFuncOpenAttribute(-1, -1, "icon_jian", "草船借箭开启", TargetType.ELITEDUNGEON)]
	public const int MianFace_BOAT_ARROW = 130;
	[DefineFuncOpenAttribute(-1, -1, "icon_gongji", "竞技场开启", TargetType.ELITEDUNGEON)]
	public const int MianFace_OFFLINE_ARENA = 131;
	[DefineFuncOpenAttribute(-1, -1, "icon_gongji", "沙场点将开启", TargetType.ELITEDUNGEON)]
	public const int MianFace_ONLINE_ARENA = 132;
	[DefineFuncOpenAttribute(-1, -1, "icon_huodong", "守卫汉帝开启", TargetType.ELITEDUNGEON)]
	public const int MianFace_KING_DEFENCE = 133;
	[DefineFuncOpenAttribute(-1, -1, "icon_yaoqianshu", "摇钱树开启", TargetType.AWARD)]
	public const int MianFace_MoneyTree = 134;
	[DefineFuncOpenAttribute(-1, -1, "icon_zaixianchoujiang", "在线抽奖开启", TargetType.AWARD)]
	public const int MianFace_OnlineAward = 135;
	[DefineFuncOpenAttribute(-1, -1, "icon_zhanhundian", "战神殿开启", typeof(MianFaceUI), "NoviceFirstSoulTemple_static", TargetType.SOULTEMPLE)]
	public const int MianFace_SoulTemple = 136;
	[DefineFuncOpenAttribute(-1, -1, "icon_huodong", "战神塔开启", TargetType.ELITEDUNGEON)]
	public const int MianFace_MARSTOWER = 137;

	[DefineFuncOpenAttribute(12, -1, "icon_yuyi", "羽翼开启", typeof(MianFaceUI), "NoviceGuideWing_static", TargetType.FUNCUI)]
	public const int Func_Wing = 138;
	[DefineFuncOpenAttribute(07, -1, "icon_shizhuang", "时装开启", TargetType.FUNCUI)]
	public const int Func_Avtar = 139;
	[DefineFuncOpenAttribute(13, -1, "shenbing", "神兵开启", TargetType.FUNCUI)]
	public const int Func_Weapon = 140;
	[DefineFuncOpenAttribute(02, 22, "icon_qilin", "战魂麒麟炼阵开启", TargetType.FUNCUI)]
	public const int Tab_SoulDeploy_QILIN = 141;
	[DefineFuncOpenAttribute(02, 22, "icon_xuanwu", "战魂凤凰炼阵开启", TargetType.FUNCUI)]
	public const int Tab_SoulDeploy_FENGHUANG = 142;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_6 = 143;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_7 = 144;
	[DefineFuncOpenAttribute(11, -1, "icon_xunbao2", "天书开启新位置", TargetType.FUNCUI)]
	public const int Tab_ERSkyBook_8 = 145;
	[DefineFuncOpenAttribute(14, -1, "icon_lingmai", " 灵脉开启", TargetType.FUNCUI)]
	public const int Func_Spiritual = 146;
	[DefineFuncOpenAttribute(10, -1, "ziwei", "占星紫薇开启", TargetType.FUNCUI)]
	public const int Tab_Stars_6 = 147;
	[DefineFuncOpenAttribute(10, -1, "lianzhen", "占星廉贞开启", TargetType.FUNCUI)]
	public const int Tab_Stars_7 = 148;
	[DefineFuncOpenAttribute(15, -1, "icon_pet", " 宠物开启", TargetType.FUNCUI)]
	public const int Func_Toy = 149;
	[DefineFuncOpenAttribute(-1, -1, "icon_zhanhundian", "祈福神殿开启", TargetType.BLESSTEMPLE)]
	public const int MianFace_BlessTemple = 150;
	[DefineFuncOpenAttribute(-1, -1, "icon_huodong", " 灵兽秘境开启", TargetType.ELITEDUNGEON)]
	public const int Func_RoomEscape = 151;
	[DefineFuncOpenAttribute(-1, -1, "icon_huodong", " 自由夺宝开启", TargetType.ELITEDUNGEON)]
	public const int Func_FreeTreasure = 152;

	/// <summary>
	/// Length of FuncOpenEvent; every id passed to the event methods has to be below it, so 152 is
	/// the highest usable key.
	/// </summary>
	public const int MaxFunc = 153;

	/// <summary>
	/// Pending features: rebuilt by Init from FuncValue_tool without those already flagged, and
	/// each entry is removed once its unlock effect starts.
	/// </summary>
	private static readonly Dictionary<int, FuncValue> FuncValues = new Dictionary<int, FuncValue>();

	/// <summary>
	/// Every declared feature by constant value, filled by the static constructor and patched by
	/// Init's config pass.
	/// </summary>
	private static readonly Dictionary<int, FuncValue> FuncValue_tool = new Dictionary<int, FuncValue>();

	//  回调事件，ID， 参照表Define类的id
	private static Action<int>[] FuncOpenEvent = new Action<int>[MaxFunc];

	/// <summary>
	/// A value type, so a copy read from a dictionary has to be written back after changing it, as
	/// Init does.
	/// </summary>
	public struct FuncValue
	{
		// 按钮图标
		public string Icon;
		// 说明，按钮tips
		public string Desc_;
		// 是否有任务需求
		public int QuestID;
		// 开启完成，回调参数
		public Type Receiver;
		public string Method;

		// 飞向的位置
		public TargetType te;
		/// <summary>
		/// Copied from the attribute's ID and later passed to FuncUI.SetOpenID for FUNCUI targets.
		/// </summary>
		public int funcID_;
		/// <summary>
		/// Gates CanOpen and therefore StartOpenSystemEffect; config can switch it off per feature.
		/// </summary>
		public bool IsOpen_;
	}

	static FuncOpenDefine()
	{
		foreach (var v in typeof(FuncOpenDefine).GetFields())
		{
			// Every public field of this class is an int const, so GetValue(null) and the cast
			// hold. Lookup is by value, so two constants with the same value would make Add throw.
			int value = (int)v.GetValue(null);
			DefineFuncOpenAttribute att = EditorEnumDescribe<FuncOpenDefine>.Get(value) as DefineFuncOpenAttribute;
			// Values that don't resolve to a DefineFuncOpenAttribute are left out of both
			// dictionaries.
			if (att != null)
			{
				FuncValue fv = new FuncValue();
				fv.Icon = att.Display;
				fv.Receiver = att.Receiver;
				fv.Method = att.Method;
				fv.QuestID = att.QuestID;
				fv.Desc_ = att.Name;
				fv.te = att.te;
				fv.funcID_ = att.ID;
				fv.IsOpen_ = att.IsOpen;
				FuncValue_tool.Add(value, fv);
			}
		}
	}

	/// <summary>
	/// Has to run after MainPlayer.Instance exists, since the pending-set pass reads its guide
	/// flags and camp.
	/// </summary>
	public static void Init()
	{
		if (Global.config.open_system.all != null)
		{
			for (int i = 0; i < Global.config.open_system.all.Length; i++)
			{
				SingleOpenConfig soc = Global.config.open_system.all[i];
				FuncValue fv;
				if (FuncValue_tool.TryGetValue(soc.tag, out fv))
				{
					// When both are positive, the commit quest wins: accept 10 and commit 31 give
					// QuestID 31. Zero or negative values keep the attribute's quest.
					if (soc.accept_questid > 0)
					{
						fv.QuestID = soc.accept_questid;
					}

					if (soc.commit_questid > 0)
					{
						fv.QuestID = soc.commit_questid;
					}

					// Unlike the quests, the open flag is always taken from config for listed
					// tags.
					fv.IsOpen_ = soc.open;
					FuncValue_tool[soc.tag] = fv;
				}
			}
			// Clearing the list makes a later Init skip this pass and keep the values already
			// applied.
			Global.config.open_system.all = null;
		}

		FuncValues.Clear();
		foreach (var v in FuncValue_tool)
		{
			// Camp counts as opened only when its flag is set and Camp differs from 100
			// (Func_Equip's value). Otherwise it stays pending for ChechCampOpen.
			if (v.Key == Func_Camp)
			{
				if (MainPlayer.Instance.IsGuideFlagSet(v.Key) && MainPlayer.Instance.Camp != Func_Equip)
					{
						continue;
					}
			}
			else
			{
				if (MainPlayer.Instance.IsGuideFlagSet(v.Key))
				{
					continue;
				}
			}
			FuncValues.Add(v.Key, v.Value);
		}

		// Hooks the flag and camp change events that drain the pending set.
		RegisterEvent();
	}

	/// <summary>
	/// False both for unknown keys and for features switched off by attribute or config.
	/// </summary>
	public static bool CanOpen(int id)
	{
		if (!FuncValue_tool.ContainsKey(id))
		{
			return false;
		}

		if (!FuncValue_tool[id].IsOpen_)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Adds the same handler to the slot of each listed key; the key must be below MaxFunc.
	/// </summary>
	public static void RegBaseFuncOpenEvent(Action<int> handler, params int[] property_types)
	{
		for (int i = 0; i < property_types.Length; ++i)
		{
			FuncOpenEvent[property_types[i]] += handler;
		}
	}

	/// <summary>
	/// Applies the same Camp rule as Init, on top of CanOpen.
	/// </summary>
	public static bool IsOpen(int id)
	{
		if(!CanOpen(id))
        {
            return false;
        }
        if (id == Func_Camp)
        {
            return MainPlayer.Instance.IsGuideFlagSet(id) && MainPlayer.Instance.Camp != Func_Equip;
        }
		return MainPlayer.Instance.IsGuideFlagSet(id);
	}

	/// <summary>
	/// Returns -1 for keys without an entry.
	/// </summary>
	public static int GetFuncID(int id)
	{
		if (FuncValue_tool.ContainsKey(id) && !FuncValue_tool[id].Equals(null))
		{
			return FuncValue_tool[id].funcID_;
		}

		return -1;
	}

	/// <summary>
	/// Null for unknown keys; otherwise the quest manager's reference for QuestID, which may still
	/// be -1.
	/// </summary>
	public static QuestReference GetOpenQuest(int id)
	{
		QuestReference qr = null;
		if (FuncValue_tool.ContainsKey(id))
		{
			FuncValue fv = FuncValue_tool[id];
			qr = Global.quest_mgr.GetReference(fv.QuestID);
		}
		return qr;
	}
    public static void UnregBaseFuncOpenEvent(Action<int> handler, params int[] property_types)
    {
        for (int i = 0; i < property_types.Length; ++i)
        {
            FuncOpenEvent[property_types[i]] -= handler;
        }
    }

    /// <summary>
    /// Null check covers keys with no subscribers.
    /// </summary>
    public static void RaiseBaseFuncOpenEvent(int id)
	{
		if(FuncOpenEvent[id] != null)
			FuncOpenEvent[id](id);
	}

	/// <summary>
	/// A flag change re-scans every pending feature, and a change of the CAMP property re-checks
	/// only Camp.
	/// </summary>
	private static void RegisterEvent()
	{
		if (MainPlayer.Instance != null)
		{
			MainPlayer.Instance.GuideFlagChanged += CheckAllCanOpen;
			MainPlayer.Instance.RegBasePropertyHandler(ChechCampOpen, (int)EntityDefine.Property_Define.CAMP);
		}
	}

	/// <summary>
	/// Detaches the handlers RegisterEvent added.
	/// </summary>
	public static void RemoveEvent()
	{
		if (MainPlayer.Instance != null)
		{
			MainPlayer.Instance.GuideFlagChanged -= CheckAllCanOpen;
			MainPlayer.Instance.UnregBasePropertyHandler(ChechCampOpen, (int)EntityDefine.Property_Define.CAMP);
		}
	}

	/// <summary>
	/// Does nothing outside the city or before the game starts; features stay pending and play on a
	/// later flag change.
	/// </summary>
	public static void CheckAllCanOpen()
	{
        if (!GameManager.isInGame || !World.IsCity())
        {
            return;
        }
		// Keys are gathered first because removing from a Dictionary while enumerating it throws.
		List<int> datanames = new List<int>();
		foreach (var v in FuncValues)
		{
            // Camp is left to ChechCampOpen, which has its own camp condition.
            if (!MainPlayer.Instance.IsGuideFlagSet(v.Key) || v.Key == Func_Camp)
			{
				continue;
			}
            datanames.Add(v.Key);
		}

		for (int i=0; i<datanames.Count; i++)
		{
			// StartOpenSystemEffect plays this feature now or queues it in the UI, and the pending
			// entry is dropped either way.
			FuncOpenSystemUI.StartOpenSystemEffect(datanames[i], FuncValues[datanames[i]]);
			FuncValues.Remove(datanames[i]);
		}

		datanames.Clear();
		datanames = null;
	}

	/// <summary>
	/// The parameters match the base-property handler signature and are unused, so it can also be
	/// called with none.
	/// </summary>
	public static void ChechCampOpen(ClientRole cr = null, int stateType = (int)RoleDefine.State_Define.VALUE, object oldValue=null)
	{
		if (FuncValues.ContainsKey(Func_Camp) && MainPlayer.Instance.Camp != Func_Equip)
		{
			// DoSingleOpenEffect checks the guide flag itself, so it plays only if the Camp flag
			// was already set before the SetGuideFlag call below.
			DoSingleOpenEffect(Func_Camp);
            MainPlayer.Instance.SetGuideFlag(Func_Camp, true);
		}
	}

	/// <summary>
	/// The key has to be in FuncValues, because the indexer throws otherwise; ChechCampOpen checks
	/// this before calling.
	/// </summary>
	public static void DoSingleOpenEffect(int gat)
	{
		if (!GameManager.isInGame || !World.IsCity() || !MainPlayer.Instance.IsGuideFlagSet(gat))
		{
			return;
		}

		FuncOpenSystemUI.StartOpenSystemEffect(gat, FuncValues[gat]);
		FuncValues.Remove(gat);
	}

	/// <summary>
	/// Returns true only when the feature's unlock quest exists and MainPlayer has completed it at
	/// least once. On an incomplete quest it shows a prompt naming the quest and funcName. A
	/// missing quest returns false without a prompt.
	/// </summary>
	public static bool CheckFuncOpenWithNotice(int funcDefineID, string funcName)
	{
		var qr = GetOpenQuest(funcDefineID);
		if (qr == null) return false;
		if (MainPlayer.Instance.GetQuestCompleteCount(qr) <= 0)
		{
			GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.COMPLETE_QUEST_PROMPT), qr.Name, funcName), false, 0, 40, 1.5f);
			return false;
		}
		return true;
	}
}
