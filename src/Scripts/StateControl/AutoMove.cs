/*
 * Drives the player toward NPCs, map objects, dropped items, monsters, quest targets, dungeons or
 * plain ground points, crossing maps through warp points when needed. Public entry points turn a
 * target into a map id, a position and a StopStrategy, then call the private Goto, which checks
 * reachability and installs an AutoMove.Action as ControlState.cs. Each frame the Action walks
 * toward the next warp point or the destination, waits after each map change, and asks its
 * StopStrategy whether to finish. When NeedStop is true, AfterStop returns the next control state,
 * or null to go idle, and may also open UI, pick up items or use an item.
 */
using System;
using System.Collections.Generic;
using Map;
using UnityEngine;

internal static class AutoMove
{
	/// <summary>
	/// True only while the active control state is this file's Action, so any other state,
	/// including one an AfterStop hands over, reads as not auto-moving.
	/// </summary>
	public static bool IsAutoMove
	{
		get
		{
			return ControlState.cs is AutoMove.Action;
		}
	}

	/// <summary>
	/// With mapId &lt;= 0 the NPC's map is looked up: first as a role found on a single map, then
	/// among the maps it appears on. With a positive mapId only that map's position table is read.
	/// Any lookup failure ends in an UNKNOWN_TARGET prompt.
	/// </summary>
	public static void GotoNpc(int mapId, int roleId, bool autoHorse = false)
	{
		if (mapId <= 0)
		{
			if (AutoMove.GotoNpcIfItsInSingleMap(roleId, autoHorse))
			{
				return;
			}
			if (AutoMove.GotoNpcIfItsInMultiMap(roleId, autoHorse))
			{
				return;
			}
		}
		else
		{
			PositionTable.Pos position = MapRolePositionTable.GetPosition(mapId, roleId);
			if (position.IsValid)
			{
				AutoMove.GotoNpc((float)position.X, (float)position.Z, mapId, roleId, 0, autoHorse);
				return;
			}
		}
		AutoMove.OnPathFoundError(AutoMove.PathFinderResult.UNKNOWN_TARGET);
	}

	public static void GotoNpc(float x, float z, int mapId, int targetNpcId, int npcSN, bool autoHorse)
	{
		// Leaves silently when the player may not move; the private Goto repeats this check and
		// also refuses a dead player.
		if (!MainPlayer.Instance.StateMove)
		{
			return;
		}
		AutoMove.StopStrategy stopStrategy = new AutoMove.StopStrategy_TalkWithNpc(npcSN, targetNpcId, x, z);
		AutoMove.Goto(x, z, mapId, stopStrategy, autoHorse);
	}

	/// <summary>
	/// Targets a role already present in the scene, so the current map is used and its serial
	/// number lets the stop check find this exact instance.
	/// </summary>
	public static void GotoNpc(RoleObject npc)
	{
		float x = npc.Transform.position.x;
		float z = npc.Transform.position.z;
		int currentMapRefid = World.currentMapRefid;
		AutoMove.StopStrategy stopStrategy = new AutoMove.StopStrategy_TalkWithNpc(npc.Sn, npc.cr.refid, npc.Transform.position.x, npc.Transform.position.z);
		AutoMove.Goto(x, z, currentMapRefid, stopStrategy, false);
	}

	private static void GotoNpc(bool autoHorse, int roleId, MapAndPos m_a_p)
	{
		AutoMove.GotoNpc((float)m_a_p.Position.X, (float)m_a_p.Position.Z, m_a_p.MapId, roleId, 0, autoHorse);
	}

	private static bool GotoNpcIfItsInSingleMap(int roleId, bool autoHorse)
	{
		MapAndPos m_a_p;
		if (MapRolePositionTable.GetRolePositionIfInSingleMap(roleId, out m_a_p))
		{
			AutoMove.GotoNpc(autoHorse, roleId, m_a_p);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns false only when the table has no entry list; otherwise it always starts a move and
	/// returns true. Each candidate's map is first swapped for the player's camp variant. A
	/// candidate on the current map wins at once; otherwise the one whose warp path has the fewest
	/// hops is kept. The strict &lt; means the first of equally short paths stays chosen, e.g.
	/// counts 3, 2, 2 pick the second.
	/// </summary>
	private static bool GotoNpcIfItsInMultiMap(int roleId, bool autoHorse)
	{
		IEnumerable<MapAndPos> rolePositionIfInMultiMap = MapRolePositionTable.GetRolePositionIfInMultiMap(roleId);
		if (rolePositionIfInMultiMap == null)
		{
			return false;
		}
		int currentMapRefid = World.currentMapRefid;
		int num = 100000;
		MapAndPos m_a_p = default(MapAndPos);
		foreach (MapAndPos mapAndPos in rolePositionIfInMultiMap)
		{
			MapAndPos m_a_p2 = mapAndPos;
			int num2 = CampMapTable.SelectCampMapIfItIs(mapAndPos.MapId, MainPlayer.Instance.Camp);
			if (mapAndPos.MapId != num2)
			{
				m_a_p2 = new MapAndPos(num2, mapAndPos.Position);
			}
			if (m_a_p2.MapId == currentMapRefid)
			{
				AutoMove.GotoNpc(autoHorse, roleId, m_a_p2);
				return true;
			}
			Stack<int> stack = MapWarpPointTable.FindPath(currentMapRefid, m_a_p2.MapId);
			if (stack != null && stack.Count < num)
			{
				num = stack.Count;
				m_a_p = m_a_p2;
			}
		}
		AutoMove.GotoNpc(autoHorse, roleId, m_a_p);
		return true;
	}

	public static void GotoMapObject(float x, float z, MapObject mo)
	{
		if (!MainPlayer.Instance.StateMove)
		{
			return;
		}
		AutoMove.StopStrategy stopStrategy = new AutoMove.StopStrategy_Pickup(mo, x, z);
		AutoMove.Goto(x, z, World.currentMapRefid, stopStrategy, false);
	}

	public static void GotoMonster(RoleObject monster, ClientSkill skill)
	{
		// A repeat request for the same monster object is ignored.
		if (AutoMove.lastGotoMonster_ == monster)
		{
			return;
		}
		if (!MainPlayer.Instance.StateMove)
		{
			return;
		}
		// The current state decides how to react; a null result leaves the state unchanged, the
		// same convention the other entry points use.
		ControlState.CStateBase cStateBase = ControlState.cs.OnGotoMonster(monster, skill);
		if (cStateBase != null)
		{
			ControlState.cs = cStateBase;
		}
	}

	public static void GotoFallItem(float x, float z, FallItemContainer fio)
	{
		if (!MainPlayer.Instance.StateMove)
		{
			return;
		}
		AutoMove.StopStrategy stopStrategy = new AutoMove.StopStrategy_Pickup(fio, x, z);
		AutoMove.Goto(x, z, World.currentMapRefid, stopStrategy, false);
	}

	public static void Goto_AutoKillMonster(float xWorld, float zWorld, int mapId, int monsterId)
	{
		AutoMove.StopStrategy ss = new AutoMove.StopStrategy_AutoKillMonster(monsterId);
		AutoMove.Goto(xWorld, zWorld, mapId, ss, false);
	}

	/// <summary>
	/// Only on maps whose reference Type is 2 does arrival switch to automatic monster killing; on
	/// other or unknown maps the player just walks to the point.
	/// </summary>
	public static void Goto_QuestKillMonster(float xWorld, float zWorld, int mapId, int questId, QuestCompleteCondition.Base condtion, int monsterId)
	{
		MapReference mapReference = Global.mapr_mgr.GetReference(mapId);
		if (mapReference != null && mapReference.Type == 2)
		{
			AutoMove.StopStrategy ss = new AutoMove.StopStrategy_AutoKillMonster(monsterId);
			AutoMove.Goto(xWorld, zWorld, mapId, ss, false);
		}
		else
		{
			AutoMove.Goto(xWorld, zWorld, mapId, false);
		}
	}

	public static void Goto_QuestCollect(float xWorld, float zWorld, int mapId, int questId, QuestCompleteCondition.Base condtion, int mapObjectId = 0)
	{
		MapReference mapReference = Global.mapr_mgr.GetReference(mapId);
		if (mapReference != null && mapReference.Type == 2)
		{
			// -1 is passed as the monster id here, as in the dungeon entry points below.
			AutoMove.StopStrategy ss = new AutoMove.StopStrategy_AutoKillMonster(-1);
			AutoMove.Goto(xWorld, zWorld, mapId, ss, false);
		}
		else
		{
			AutoMove.Goto(xWorld, zWorld, mapId, false);
		}
	}

	public static void Goto_QuestDungeon(float xWorld, float zWorld, int mapId, int questId, QuestCompleteCondition.Base condition)
	{
		AutoMove.StopStrategy ss = new AutoMove.StopStrategy_AutoKillMonster(-1);
		AutoMove.Goto(xWorld, zWorld, mapId, ss, false);
	}

	/// <summary>
	/// No map or position is given; the dungeon type alone chooses between an NPC route and the
	/// activity window in GotoDungeonByType.
	/// </summary>
	public static void Goto_QuestDungeonType(int dungeonType, int questId, QuestCompleteCondition.Base condition)
	{
		AutoMove.StopStrategy ss = new AutoMove.StopStrategy_AutoKillMonster(-1);
		AutoMove.GotoDungeonByType(dungeonType, ss, false);
	}

	public static void Goto_QuestUseItem(float xWorld, float zWorld, int mapId, int itemId, int questId, QuestCompleteCondition.Base condition)
	{
		AutoMove.StopStrategy ss = new AutoMove.StopStrategy_UseItem(xWorld, zWorld, itemId);
		AutoMove.Goto(xWorld, zWorld, mapId, ss, false);
	}

	public static void GotoGround(float xWorld, float zWorld)
	{
		if (!MainPlayer.Instance.StateMove)
		{
			return;
		}
		// Ground height is not known here, so y is 0; only x and z matter to the stop checks in
		// this file.
		ControlState.CStateBase cStateBase = ControlState.cs.OnMovePoint(new Vector3(xWorld, 0f, zWorld));
		if (cStateBase != null)
		{
			ControlState.cs = cStateBase;
		}
	}

	public static void GotoGround(Vector3 dir, float dis = 0f)
	{
		if (!MainPlayer.Instance.StateMove)
		{
			return;
		}
		ControlState.CStateBase cStateBase = ControlState.cs.OnMoveDir(dir, dis);
		if (cStateBase != null)
		{
			ControlState.cs = cStateBase;
		}
	}

	public static void Goto(float xWorld, float zWorld, int mapId, bool autoHorse = false)
	{
		AutoMove.Goto(xWorld, zWorld, mapId, AutoMove.StopStrategy_Null.Instance, autoHorse);
	}

	/// <summary>
	/// Order matters: the movement and death guards come first, then either the cross-map checks
	/// or, on the current map, an immediate stop check so an already satisfied target acts without
	/// a move state being made. Only when every check passes is a new Action installed.
	/// </summary>
	private static void Goto(float xWorld, float zWorld, int mapId, AutoMove.StopStrategy ss, bool autoHorse)
	{
		if (!MainPlayer.Instance.StateMove || MainPlayer.Instance.StateDead)
		{
			return;
		}
		if (mapId != World.currentMapRefid)
		{
			MapReference reference = Global.mapr_mgr.GetReference(mapId);
			if (reference == null)
			{
				return;
			}
			int dungeonType;
			// Activity dungeons are not reached by warp paths; they are entered through
			// GotoDungeonByType instead.
			if (reference.Type == 2 && MiscDungeon.IsActivityDungeon(reference.ID, out dungeonType))
			{
				AutoMove.GotoDungeonByType(dungeonType, ss, autoHorse);
				return;
			}
			// A map with no warp points cannot lead anywhere, so this is reported before any path
			// search.
			if (MapWarpPointTable.GetAllWarpPointsCount(World.currentMapRefid) == 0)
			{
				AutoMove.OnPathFoundError(AutoMove.PathFinderResult.THIS_MAP_CANNOT_CROSS);
				return;
			}
			// The path found here is only a reachability check; Action.OnInit searches again from
			// the map current at that time.
			Stack<int> stack = MapWarpPointTable.FindPath(World.currentMapRefid, mapId);
			if (stack == null || stack.Count == 0)
			{
				AutoMove.OnPathFoundError(AutoMove.PathFinderResult.TARGET_MAP_UNREACHABLE);
				return;
			}
		}
		else
		{
			Vector3 position = ControlState.control.Position;
			// For StopStrategy_AutoKillMonster NeedStop is always true, so a same-map request
			// switches straight to killing without walking.
			if (ss.NeedStop(position))
			{
				ControlState.CStateBase cStateBase = ss.AfterStop();
				if (cStateBase != null)
				{
					ControlState.cs = cStateBase;
				}
				else
				{
					// With no follow-up state the control state is reset rather than left as it
					// was.
					ControlState.Reset();
				}
				return;
			}
		}
		LOG.Trace("Goto MapId {0}, Xworld{1}, Zworld{2}, CurMapId {3}", new object[]
		{
			mapId,
			xWorld,
			zWorld,
			World.currentMapRefid
		});
		AutoMove.Action cs = new AutoMove.Action(mapId, new Vector3(xWorld, 0f, zWorld), ss);
		ControlState.cs = cs;
	}

	public static void GotoNpcByChatType(int chat_type)
	{
		int npcid;
		if (ChatNpcPosTable.Get(chat_type, out npcid))
		{
			AutoMove.GotoNpc(-1, npcid, false);
		}
		else
		{
			AutoMove.OnPathFoundError(AutoMove.PathFinderResult.TARGET_MAP_UNREACHABLE);
		}
	}

	private static void GotoDungeonByType(int dungeonType, AutoMove.StopStrategy ss, bool autoHorse)
	{
		int num;
		// Already inside a matching activity dungeon, the stop strategy may act at once. Unlike
		// Goto, a null AfterStop result leaves the state untouched, and ss may be null here.
		if (MiscDungeon.IsActivityDungeon(World.currentMapRefid, out num) && num == dungeonType)
		{
			Vector3 position = ControlState.control.Position;
			if (ss != null && ss.NeedStop(position))
			{
				ControlState.CStateBase cStateBase = ss.AfterStop();
				if (cStateBase != null)
				{
					ControlState.cs = cStateBase;
				}
				return;
			}
		}
		// Dungeon types 4 and 9 are reached by walking to the NPC registered for chat types 1 and
		// 6; every other type opens the activity window by its id.
		if (dungeonType == 4)
		{
			AutoMove.GotoNpcByChatType(1);
		}
		else if (dungeonType == 9)
		{
			AutoMove.GotoNpcByChatType(6);
		}
		else
		{
			ActivitysUI.OpenActivitysById(dungeonType);
		}
	}

	/// <summary>
	/// Uses the DescribeAttribute Name when EnumDescribe yields one; otherwise the fallback text
	/// carries the numeric code, e.g. 9 for TIME_OUT if it had no attribute.
	/// </summary>
	public static string PathFinderResultToString(AutoMove.PathFinderResult result)
	{
		DescribeAttribute describeAttribute = EnumDescribe<AutoMove.PathFinderResult>.Get(result);
		if (describeAttribute == DescribeAttribute.Empty)
		{
			return string.Format("自动寻路失败，错误代码：{0}", (int)result);
		}
		return describeAttribute.Name;
	}

	public static void OnPathFoundError(AutoMove.PathFinderResult result)
	{
		GameMessgeUI.ShowPrompt(AutoMove.PathFinderResultToString(result), false, 0, 40, 1.5f);
	}

	private static RoleObject lastGotoMonster_ = null;

	/// <summary>
	/// Values without an explicit number count up from 0 in declaration order, so CANNOT_ACROSS_MAP
	/// is 0 and STARTPOINT_UNREACHABLE is 10.
	/// </summary>
	public enum PathFinderResult
	{
		[DescribeAttribute("不能跨地图寻路")]
		CANNOT_ACROSS_MAP,
		[DescribeAttribute("目标地点未知")]
		UNKNOWN_TARGET,
		[DescribeAttribute("目前不允许自动寻路")]
		CANNOT_AUTOMOVE,
		[DescribeAttribute("目标地图不可到达")]
		TARGET_MAP_UNREACHABLE,
		[DescribeAttribute("当前地图不能跨图寻路")]
		THIS_MAP_CANNOT_CROSS,
		[DescribeAttribute("自动寻路已中断")]
		USER_BREAK,
		[DescribeAttribute("无法自动寻路到目标地点")]
		PATH_NOT_EXISTS,
		[DescribeAttribute("目标地点不可到达")]
		TARGET_UNREACHABLE,
		[DescribeAttribute("起始点和目标点相同")]
		BEGIN_EQUAL_END,
		[DescribeAttribute("无法自动寻路到目标地点")]
		TIME_OUT,
		[DescribeAttribute("此处不允许使用自动寻路")]
		STARTPOINT_UNREACHABLE,
		OK = 0
	}

	/// <summary>
	/// A move state that carries the player across a chain of maps. maps_ holds the remaining hops,
	/// curMapId_ the map the state believes it is on, and crossMapTime_ the time a map change was
	/// first noticed.
	/// </summary>
	private class Action : ControlState.CStateMove
	{
		public Action(int destMapId, Vector3 destPos, AutoMove.StopStrategy stopStrategy) : base(destPos)
		{
			// A non-positive destination means the map current at construction.
			if (destMapId <= 0)
			{
				this.destMapId_ = World.currentMapRefid;
			}
			else
			{
				this.destMapId_ = destMapId;
			}
			this.curMapId_ = World.currentMapRefid;
			this.destPos_ = destPos;
			this.maps_ = null;
			this.stopStrategy_ = stopStrategy;
			this.crossMapTime_ = 0;
			LOG.TraceRed("Change State AutoMove.", new object[0]);
		}

		/// <summary>
		/// Same map: walk straight to the destination. Other map: store the warp path and head for
		/// the first warp point. If no path exists the error is shown and the state keeps no
		/// target.
		/// </summary>
		public override void OnInit()
		{
			if (this.destMapId_ == World.currentMapRefid)
			{
				base.SetPoint(this.destPos_, true);
			}
			else
			{
				Stack<int> stack = MapWarpPointTable.FindPath(World.currentMapRefid, this.destMapId_);
				if (stack == null || stack.Count == 0)
				{
					AutoMove.OnPathFoundError(AutoMove.PathFinderResult.TARGET_MAP_UNREACHABLE);
					LOG.Trace("无法跨地图，从{0}到{1}", new object[]
					{
						World.currentMapRefid,
						this.destMapId_
					});
					return;
				}
				this.maps_ = stack;
				this.CrossMap();
			}
			// The path-finding flag is raised for any cross-map trip or when the target is at
			// least 10 units away (squared distance >= 100); e.g. a same-map target 6 and 7 units
			// off on x and z gives 85, so the flag stays off.
			if (this.curMapId_ != this.destMapId_ || (this.destPos_.x - MainPlayControl.Instance.Position.x) * (this.destPos_.x - MainPlayControl.Instance.Position.x) + (this.destPos_.z - MainPlayControl.Instance.Position.z) * (this.destPos_.z - MainPlayControl.Instance.Position.z) >= 100f)
			{
				MainPlayer.Instance.IsAutoPathFinding = true;
			}
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
			// Clears the flag raised in OnInit whenever this state is torn down.
			MainPlayer.Instance.IsAutoPathFinding = false;
		}

		public override ControlState.CStateBase Update()
		{
			// A map change is first timestamped, then Update returns null until GameTimer.mtime
			// passes it by more than 1000. Only then is the new map adopted and the next leg
			// planned: the destination point on the final map, or the next warp point, with
			// USER_BREAK and idle if none is found.
			if (this.curMapId_ != World.currentMapRefid)
			{
				if (this.crossMapTime_ == 0)
				{
					this.crossMapTime_ = GameTimer.mtime;
				}
				if (GameTimer.mtime > this.crossMapTime_ + 1000)
				{
					this.curMapId_ = World.currentMapRefid;
					this.crossMapTime_ = 0;
					if (this.curMapId_ == this.destMapId_)
					{
						base.SetPoint(this.destPos_, true);
					}
					else if (!this.CrossMap())
					{
						AutoMove.OnPathFoundError(AutoMove.PathFinderResult.USER_BREAK);
						return new ControlState.CStateIdle();
					}
				}
				return null;
			}
			// The stop strategy is asked only on the destination map, so intermediate maps never
			// end the trip; a null AfterStop result becomes idle.
			if (this.destMapId_ == this.curMapId_ && this.stopStrategy_.NeedStop(ControlState.control.Position))
			{
				ControlState.CStateBase cStateBase = this.stopStrategy_.AfterStop();
				if (cStateBase != null)
				{
					return cStateBase;
				}
				return new ControlState.CStateIdle();
			}
			else
			{
				return base.Update();
			}
		}

		/// <summary>
		/// Pops the next hop and walks to the current map's warp point leading to it. Returns false
		/// when no hops remain or that warp point is missing, which Update turns into a USER_BREAK.
		/// </summary>
		private bool CrossMap()
		{
			if (this.maps_ == null || this.maps_.Count == 0)
			{
				return false;
			}
			int mapRefId = this.maps_.Pop();
			MapWarpPointTable.Info info;
			if (MapWarpPointTable.FindWarpPoint(World.currentMapRefid, mapRefId, out info))
			{
				Vector3 point = new Vector3(info.X, 0f, info.Z);
				base.SetPoint(point, true);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Manual direction or point input replaces this state with a plain move, ending auto-move.
		/// </summary>
		public override ControlState.CStateBase OnMoveDir(Vector3 dir, float dis)
		{
			ControlState.CStateMove cstateMove = new ControlState.CStateMove(dir, dis);
			return cstateMove;
		}

		public override ControlState.CStateBase OnMovePoint(Vector3 pos)
		{
			ControlState.CStateMove cstateMove = new ControlState.CStateMove(pos);
			return cstateMove;
		}

		/// <summary>
		/// Reaching a warp point on an intermediate map only stops walking and keeps this state, so
		/// Update can notice the map change and plan the next leg.
		/// </summary>
		protected override ControlState.CStateBase OnMoveFinished()
		{
			if (this.curMapId_ != this.destMapId_)
			{
				base.StopMove();
				return null;
			}
			return base.OnMoveFinished();
		}

		private int destMapId_;

		private Vector3 destPos_;

		private Stack<int> maps_;

		private int curMapId_;

		private int crossMapTime_;

		private AutoMove.StopStrategy stopStrategy_;
	}

	/// <summary>
	/// Decides when an auto-move is done (NeedStop, given the player position) and what control
	/// state follows (AfterStop, null meaning none).
	/// </summary>
	private abstract class StopStrategy
	{
		public abstract bool NeedStop(Vector3 playerPos);

		public abstract ControlState.CStateBase AfterStop();
	}

	/// <summary>
	/// Never stops, so the move ends through the base move state's finish handling; one shared
	/// Instance serves every plain Goto.
	/// </summary>
	private class StopStrategy_Null : AutoMove.StopStrategy
	{
		public override bool NeedStop(Vector3 playerPos)
		{
			return false;
		}

		public override ControlState.CStateBase AfterStop()
		{
			return null;
		}

		public static readonly AutoMove.StopStrategy Instance = new AutoMove.StopStrategy_Null();
	}

	private class StopStrategy_TalkWithNpc : AutoMove.StopStrategy
	{
		public StopStrategy_TalkWithNpc(int npcSN, int npcID, float x, float z)
		{
			this.npcSN_ = npcSN;
			this.npcID_ = npcID;
			this.targetPos_ = new Vector3(x, 0f, z);
		}

		/// <summary>
		/// The target is truncated to whole units before measuring, and stopping also requires the
		/// NPC to be found, by serial number when positive, else by reference id. Example: target
		/// (10.7, 20.3) becomes (10, 20); a player at (11, 21) is at squared distance 2 &lt; 5 and
		/// stops if the NPC exists.
		/// </summary>
		public override bool NeedStop(Vector3 playerPos)
		{
			float num = playerPos.x - (float)((int)this.targetPos_.x);
			float num2 = playerPos.z - (float)((int)this.targetPos_.z);
			float num3 = num * num + num2 * num2;
			ClientRole clientRole;
			if (this.npcSN_ > 0)
			{
				clientRole = ClientRole.Find(this.npcSN_);
			}
			else
			{
				clientRole = ClientRole.FindWithRefId(this.npcID_);
			}
			return !(clientRole == null) && num3 < AutoMove.StopStrategy_TalkWithNpc.SQR_DISTANCE_TO_NPC_AUTOMOVE_STOP;
		}

		public override ControlState.CStateBase AfterStop()
		{
			ClientRole clientRole;
			if (this.npcSN_ > 0)
			{
				clientRole = ClientRole.Find(this.npcSN_);
			}
			else
			{
				clientRole = ClientRole.FindWithRefId(this.npcID_);
			}
			// Nothing happens when the NPC is gone or cannot be talked to, and null is always
			// returned, so the move simply ends.
			if (clientRole != null && clientRole.IsNpcCanTalk)
			{
				MainPlayControl.Instance.LookAt(this.targetPos_);
				if (clientRole.IsDungeonNpc)
				{
					// For a dungeon NPC, the first uncompleted condition of the traced quest whose
					// positive map id is a story dungeon picks the dungeon to open; -1 when none
					// is found.
					int num = -1;
					PlayerCurrentQuest playerCurrentQuest = MainPlayer.Instance.CurrentQuestList_Trace();
					if (playerCurrentQuest != null)
					{
						List<QuestCompleteCondition.Base.CompleteDescInfo> completeDesc = playerCurrentQuest.GetCompleteDesc();
						for (int i = 0; i < completeDesc.Count; i++)
						{
							QuestCompleteCondition.Base.CompleteDescInfo completeDescInfo = completeDesc[i];
							if (!completeDescInfo.Completed)
							{
								if (completeDescInfo.MapId > 0)
								{
									if (MiscDungeon.IsStoryDungeon(completeDescInfo.MapId))
									{
										num = completeDescInfo.MapId;
										break;
									}
								}
							}
						}
					}
					LOG.TraceRed("****** OpenStoryDumplicate target dungeon {0}", new object[]
					{
						num
					});
					// Failures from opening the dungeon are caught and only their stack trace is
					// logged, so the stop still completes.
					try
					{
						StoryDumplicate.OpenStoryDumplicate(clientRole.Sn, num);
					}
					catch (Exception ex)
					{
						LOG.Trace(ex.StackTrace, new object[0]);
					}
				}
				else
				{
					GameData.curSelected = clientRole;
					NpcQuestUI.OpenNpcQuestUI(clientRole);
				}
			}
			return null;
		}

		private static readonly float SQR_DISTANCE_TO_NPC_AUTOMOVE_STOP = 5f;

		private readonly int npcSN_;

		private readonly int npcID_;

		private Vector3 targetPos_;
	}

	private class StopStrategy_AutoKillMonster : AutoMove.StopStrategy
	{
		public StopStrategy_AutoKillMonster(int monsterId)
		{
			this.monsterId_ = monsterId;
		}

		/// <summary>
		/// Always true: the strategy fires as soon as the destination map is reached, or at once
		/// when already on it, handing over to AutoKillMonster.Action.
		/// </summary>
		public override bool NeedStop(Vector3 playerPos)
		{
			return true;
		}

		public override ControlState.CStateBase AfterStop()
		{
			return new AutoKillMonster.Action(this.monsterId_);
		}

		protected readonly int monsterId_;
	}

	private abstract class StopStrategy_Quest : AutoMove.StopStrategy
	{
		protected StopStrategy_Quest(int questId, QuestCompleteCondition.Base condition)
		{
			this.questId_ = questId;
			this.condition_ = condition;
		}

		protected readonly int questId_;

		protected readonly QuestCompleteCondition.Base condition_;
	}

	private class StopStrategy_QuestKillMonster : AutoMove.StopStrategy_Quest
	{
		public StopStrategy_QuestKillMonster(int questId, QuestCompleteCondition.Base condition, int monsterId) : base(questId, condition)
		{
			this.monsterId_ = monsterId;
		}

		/// <summary>
		/// Stops when any role with the target reference id is within squared distance 6, about
		/// 2.45 units, of the player.
		/// </summary>
		public override bool NeedStop(Vector3 playerPos)
		{
			IEnumerable<ClientRole> all = ClientRole.GetAll();
			if (all != null)
			{
				foreach (ClientRole clientRole in all)
				{
					if (clientRole.refid == this.monsterId_)
					{
						float num = clientRole.X - playerPos.x;
						float num2 = clientRole.Z - playerPos.z;
						if (num * num + num2 * num2 <= 6f)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		public override ControlState.CStateBase AfterStop()
		{
			return new AutoKillMonster.Action(new AutoMove.StopStrategy_QuestKillMonster.KillMonsterStopStrategy(this.condition_), this.monsterId_);
		}

		private readonly int monsterId_;

		private class KillMonsterStopStrategy : AutoKillMonster.StopStrategy
		{
			public KillMonsterStopStrategy(QuestCompleteCondition.Base questCondition)
			{
				this.questCondition_ = questCondition;
			}

			public override bool NeedStop(MainPlayer mainPlayer)
			{
				// Monster killing ends once the quest condition reports any status other than
				// Unknown.
				return this.questCondition_.CheckStatus(mainPlayer) != Quest.Status.Unknown;
			}

			private readonly QuestCompleteCondition.Base questCondition_;
		}
	}

	private class StopStrategy_QuestCollect : AutoMove.StopStrategy_Quest
	{
		public StopStrategy_QuestCollect(int questId, QuestCompleteCondition.Base condition, int mapObjectId) : base(questId, condition)
		{
			this.mapObjectId_ = mapObjectId;
		}

		/// <summary>
		/// Stops near any active scene object with the given reference id, within squared distance
		/// 2, about 1.41 units; objects with no or inactive GameObject are skipped.
		/// </summary>
		public override bool NeedStop(Vector3 playerPos)
		{
			IEnumerable<MapObject> allByRefId = MapObject.GetAllByRefId(this.mapObjectId_);
			if (allByRefId != null)
			{
				foreach (MapObject mapObject in allByRefId)
				{
					GameObject gameObject = mapObject.GameObject;
					if (gameObject && gameObject.activeSelf)
					{
						Vector3 position = gameObject.transform.position;
						float num = position.x - playerPos.x;
						float num2 = position.z - playerPos.z;
						if (num * num + num2 * num2 <= 2f)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		public override ControlState.CStateBase AfterStop()
		{
			return null;
		}

		private readonly int mapObjectId_;
	}

	private class StopStrategy_Pickup : AutoMove.StopStrategy
	{
		public StopStrategy_Pickup(MapObject mo, float x, float z)
		{
			this.mo_ = mo;
			this.targetPos_ = new Vector3(x, 0f, z);
		}

		public StopStrategy_Pickup(FallItemContainer fio, float x, float z)
		{
			this.fio_ = fio;
			this.targetPos_ = new Vector3(x, 0f, z);
		}

		/// <summary>
		/// When neither a map object nor a dropped item remains, the move stops at once. Otherwise
		/// it stops within squared distance 2.56, i.e. 1.6 units; e.g. offsets 1.2 and 1.0 give
		/// 2.44 and stop.
		/// </summary>
		public override bool NeedStop(Vector3 playerPos)
		{
			if (!this.mo_ && this.fio_ == null)
			{
				return true;
			}
			float num = playerPos.x - this.targetPos_.x;
			float num2 = playerPos.z - this.targetPos_.z;
			float num3 = num * num + num2 * num2;
			return num3 < AutoMove.StopStrategy_Pickup.SQR_DISTANCE_TO_MAPOBJECT_AUTOMOVE_STOP;
		}

		public override ControlState.CStateBase AfterStop()
		{
			// The pickup is queued on XYCoroutineEngine instead of run here, so it happens after
			// the state change; the command checks its target again when it runs.
			if (this.mo_)
			{
				XYCoroutineEngine.AddQueueCmd(new AutoMove.StopStrategy_Pickup.CmdPickup(this.mo_), true);
			}
			else if (this.fio_ != null)
			{
				XYCoroutineEngine.AddQueueCmd(new AutoMove.StopStrategy_Pickup.CmdPickup(this.fio_), true);
			}
			return null;
		}

		private static readonly float SQR_DISTANCE_TO_MAPOBJECT_AUTOMOVE_STOP = 2.56f;

		private readonly MapObject mo_;

		private readonly FallItemContainer fio_;

		private Vector3 targetPos_;

		private class CmdPickup : XYCoroutineEngine.IQueueCmd
		{
			public CmdPickup(MapObject mo)
			{
				this.mo_ = mo;
			}

			public CmdPickup(FallItemContainer fio)
			{
				this.fio_ = fio;
			}

			void XYCoroutineEngine.IQueueCmd.Execute()
			{
				// Faces the target first, then picks it up; a map object's pickup result is shown
				// as a prompt. A dropped item is faced at (x, 0, y), its y serving as the ground
				// z.
				if (this.mo_)
				{
					MainPlayControl.Instance.LookAt(this.mo_.Transform.position);
					GameMessgeUI.ShowPrompt(MainPlayer.Instance.Pickup(this.mo_), false, 0, 40, 1.5f);
				}
				else if (this.fio_ != null)
				{
					MainPlayControl.Instance.LookAt(new Vector3(this.fio_.x, 0f, this.fio_.y));
					this.fio_.onPickUp(true);
				}
			}

			private readonly MapObject mo_;

			private readonly FallItemContainer fio_;
		}
	}

	private class StopStrategy_UseItem : AutoMove.StopStrategy
	{
		public StopStrategy_UseItem(float x, float z, int itemId)
		{
			this.itemRefId_ = itemId;
			this.pos_ = new Vector3(x, 0f, z);
		}

		public override bool NeedStop(Vector3 playerPos)
		{
			float num = playerPos.x - this.pos_.x;
			float num2 = playerPos.z - this.pos_.z;
			float num3 = num * num + num2 * num2;
			// The player must come within 0.3 units (squared 0.09) before the item is used, much
			// tighter than the other strategies.
			return num3 <= 0.09f;
		}

		public override ControlState.CStateBase AfterStop()
		{
			// A failed use shows the error code together with the bag item of that reference id;
			// either way null is returned and the move ends.
			int num = MainPlayer.Instance.BagUseItemByRefid(this.itemRefId_);
			if (!ErrorCodes.IsOK(num))
			{
				ClientItem item = MainPlayer.Instance.BagGetByRefid(this.itemRefId_);
				GameMessgeUI.ShowItemUseFailPrompt(num, item);
			}
			return null;
		}

		private int itemRefId_;

		private Vector3 pos_;
	}
}
