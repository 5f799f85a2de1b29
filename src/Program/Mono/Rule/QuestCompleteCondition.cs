/*
 * Defines the quest completion conditions, each a subclass of Base that answers CheckStatus with
 * Completed or Unknown and builds its progress text in GetCompleteDesc. Each condition can be
 * built in two ways: static Create methods read config arrays and append instances to a List, and
 * IntPtr constructors read numbered data slots and a string from a Proto.Quest.Condition handle.
 * Some conditions recompute their status from live player state (bag, skills, level). Others keep
 * an alreadyCount_ counter that only the OnServerNotify* handlers advance, and those handlers also
 * show a progress prompt. Clone produces a copy of a condition that carries its own state.
 */
using System.Collections.Generic;

namespace QuestCompleteCondition
{
	/// <summary>
	/// Met when the bag holds enough of any one listed item; progress is rescanned from the bag on
	/// each query, and alreadyCount_ only caches the last result for change detection.
	/// </summary>
	internal class CollectAnyOne : Base
	{
		/// <summary>
		/// Pairs an item ref id with how many of that item are needed.
		/// </summary>
		struct Entry
		{
			public readonly int RefID;
			public readonly int RequireCount;
			
			public Entry(int refID, int requireCount)
			{
				RefID = refID;
				RequireCount = requireCount;
			}
		}
		
		/// <summary>
		/// Denominator shown in "(n/m)" text; Create sets it to the first valid entry's
		/// RequireCount, so entries with other counts still display this one.
		/// </summary>
		readonly int displayCount_;
		readonly string displayName_;

		/// <summary>
		/// Order matters: a bag item counts only toward the first entry with its RefID, so a later
		/// duplicate RefID never accumulates.
		/// </summary>
		readonly List<Entry> entryList_ = new List<Entry>();
		
		int alreadyCount_;
		
		/// <summary>
		/// Entries are structs added to this instance's own list, so the caller's list can change
		/// afterwards without effect; a null or empty name becomes the localized unknown-item text.
		/// </summary>
		CollectAnyOne(IEnumerable<Entry> entryList, string displayName, int displayCount)
		{
			foreach (Entry entry in entryList)
			{
				entryList_.Add(entry);	
			}
			displayName_ = displayName;
            displayName_ = string.IsNullOrEmpty(displayName) ? ErrorCodes.GetText(ErrorCodes.TASK_DONT_KNOW_THING) : displayName;
			displayCount_ = displayCount;
		}

        /// <summary>
        /// Slot 0 is the display count, then (refId, count) pairs follow; data size 5 gives (5-1)/2
        /// = 2 pairs from slots 1-2 and 3-4, size 4 gives one pair and slot 3 is ignored. Here an
        /// empty name is kept as is.
        /// </summary>
        public CollectAnyOne(System.IntPtr obj)
        {
            entryList_.Clear();
            displayName_ = Proto.Quest.Condition.get_str(obj);
            int sz = Proto.Quest.Condition.data_size(obj);
            if (sz > 0)
            {
                displayCount_ = Proto.Quest.Condition.get_data(obj, 0);
                // i counts the remaining pairs down while idx walks the slots two at a time.
                for (int i = (sz - 1) / 2, idx = 1; i-- > 0; )
                {
                    int refId = Proto.Quest.Condition.get_data(obj, idx++);
                    int count = Proto.Quest.Condition.get_data(obj, idx++);
                    entryList_.Add(new Entry(refId, count));
                }
            }
            else
            {
                displayCount_ = 0;
            }
        }

		/// <summary>
		/// Sums stack counts per entry across the bag and returns true as soon as any entry's
		/// running total reaches its RequireCount, outputting that entry and total. Example: A
		/// needs 5 and B needs 3; stacks A×2, B×1, A×2 give totals 4 and 1, so the result is false
		/// with alreadyCount 4. A further B×2 stack makes B reach 3, which returns true.
		/// </summary>
		bool FindCompleteEntry(MainPlayer player, out Entry entry, out int alreadyCount)
		{
			// Running totals indexed in parallel with entryList_.
			int[] counts = new int[entryList_.Count];
			
			ClientItem[] ar = player.Bag;
			// Only the first bagSize slots are scanned; null slots are empty.
			for (int i = 0; i < player.bagSize; ++i)
			{
				ClientItem item = ar[i];
				if (item != null)
				{
					for (int j = 0; j < entryList_.Count; ++j)
					{
						entry = entryList_[j];
						
						if (item.refid == entry.RefID)
						{
							alreadyCount = counts[j] + item.count;
							
							if (alreadyCount >= entry.RequireCount)
							{
								return true;
							}

							counts[j] = alreadyCount;
							// Stops at the first matching entry so one stack is never counted
							// twice.
							break;
						}
					}
				}
			}
			// No entry finished: report the best partial total, which is 0 for an empty list or
			// empty bag.
			entry = new Entry();
			alreadyCount = 0;
			foreach (int i in counts)
			{
				if (i > alreadyCount)
					alreadyCount = i;
			}
			return false;
		}
		
		/// <summary>
		/// Skips configs with a non-positive count or ref, takes the trimmed first non-empty
		/// display_name, and adds a single condition for the whole array, or none if no config is
		/// valid.
		/// </summary>
		public static void Create(ItemConfig[] cfgList, List list)
		{
			if (cfgList != null && cfgList.Length > 0)
			{
				string displayName = null;
				List<Entry> entryList = new List<Entry>(cfgList.Length);
				
				foreach (ItemConfig cfg in cfgList)
				{
					if (cfg.count > 0 && cfg.item_ref > 0)
					{
						if (string.IsNullOrEmpty(displayName) && !string.IsNullOrEmpty(cfg.display_name))
						{
							displayName = cfg.display_name.Trim();
						}
						entryList.Add(new Entry(cfg.item_ref, cfg.count));
					}
				}
				
				if (entryList.Count > 0)
					list.Add(new CollectAnyOne((IEnumerable<Entry>)entryList, displayName, entryList[0].RequireCount));
			}
		}
		
		/// <summary>
		/// The clone starts with alreadyCount_ at 0, because only the entries, name and display
		/// count are passed on.
		/// </summary>
		public override Base Clone()
		{
			return new CollectAnyOne(entryList_, displayName_, displayCount_);
		}
		
		/// <summary>
		/// True for a listed item only while the condition is unmet, and each call rescans the bag
		/// through CheckStatus.
		/// </summary>
		public override bool CanCollect(MainPlayer player, int itemTypeId)
		{
			if (CheckStatus(player) != Quest.Status.Completed)
			{
				foreach (Entry entry in entryList_)
				{
					if (entry.RefID == itemTypeId)
					{
						return true;
					}
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Recomputed from the bag on every call; no result is stored.
		/// </summary>
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			Entry entry;
			int alreadyCount;
			if (FindCompleteEntry(player, out entry, out alreadyCount))
			{
				return Quest.Status.Completed;
			}
			return Quest.Status.Unknown;
		}
		
		/// <summary>
		/// Reads MainPlayer.Instance rather than a passed player. Progress is the finished entry's
		/// total or else the best partial, shown as e.g. "Name(4/5)"; hidden conditions swap the
		/// name for the unknown-item text.
		/// </summary>
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			Entry entry;
			int alreadyCount;
			bool complete = FindCompleteEntry(MainPlayer.Instance, out entry, out alreadyCount);
			if (qr.HideCondition)
			{
				return new CompleteDescInfo(this, complete, string.Format(ErrorCodes.GetText(ErrorCodes.TASK_DONT_KNOW_THING) + "({0}/{1})", alreadyCount, displayCount_));	
			}
			else
			{
				string text = string.Format("{0}({1}/{2})", displayName_, alreadyCount, displayCount_);
				return new CompleteDescInfo(this, complete, text);
			}
		}
		
		/// <summary>
		/// Returns true only when the best progress differs from the cached value. On login the
		/// cache is reset to 0 and false is returned.
		/// </summary>
		protected override bool OnBagItemChanged(int questId, bool onLogin)
		{
			if (onLogin)
			{
				alreadyCount_ = 0;
			}
			else
			{
				Entry entry;
				int alreadyCount;
				FindCompleteEntry(MainPlayer.Instance, out entry, out alreadyCount);

				if (alreadyCount_ != alreadyCount)
				{
					alreadyCount_ = alreadyCount;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Same test as CanCollect, evaluated against the singleton player.
		/// </summary>
		public override bool IsQuestNeedItem(int id)
		{
			if (CheckStatus(MainPlayer.Instance) != Quest.Status.Completed)
			{
				foreach (Entry entry in entryList_)
				{
					if (entry.RefID == id)
					{
						return true;
					}
				}
			}
			
			return false;
		}
	}
	
	/// <summary>
	/// Reaching a radius around a map point. The server decides completion: the client only sends a
	/// check request while the player is inside the radius, and status_ changes when the server
	/// notifies.
	/// </summary>
	internal class Goto : Base
	{
		protected Goto(short mapId, int x, int z, int radius)
		{
			mapId_ = mapId;
			destX_ = x;
			destZ_ = z;
			radius_ = radius;
			RecalcSquaredRadius();
		}
		
		/// <summary>
		/// Copies status_ as well, so a clone of a completed Goto stays completed.
		/// </summary>
		protected Goto(Goto other)
		{
			mapId_ = other.mapId_;
			destX_ = other.destX_;
			destZ_ = other.destZ_;
			radius_ = other.radius_;
			status_ = other.status_;
			RecalcSquaredRadius();
		}

        /// <summary>
        /// Slots 0-4 hold map id, x, z, radius and status in that order.
        /// </summary>
        public Goto(System.IntPtr obj)
        {
            mapId_ = Proto.Quest.Condition.get_data(obj, 0);
            destX_ = Proto.Quest.Condition.get_data(obj, 1);
            destZ_ = Proto.Quest.Condition.get_data(obj, 2);
            radius_ = Proto.Quest.Condition.get_data(obj, 3);
            status_ = (Quest.Status)Proto.Quest.Condition.get_data(obj, 4);
            RecalcSquaredRadius();
        }

		/// <summary>
		/// Prefix of the default description, overridable by subclasses.
		/// </summary>
		protected virtual string CompleteDescPrefix
		{
			get { return ErrorCodes.GetText(ErrorCodes.TASK_GONE_GOALD); }
		}
		
		/// <summary>
		/// One Goto per config; the config's Y is used as the z coordinate and the float values are
		/// truncated by the int casts.
		/// </summary>
		public static void Create(AreaConfig[] cfgList, List list)
		{
			if (cfgList != null && cfgList.Length > 0)
			{
                foreach (AreaConfig cfg in cfgList)
				{
					list.Add(new Goto(cfg.map_ref, (int)cfg.X, (int)cfg.Y, (int)cfg.radius));
				}
			}
		}

        protected readonly int destX_;
        protected readonly int destZ_;
        protected readonly int mapId_;

        readonly int radius_;

        /// <summary>
        /// Cached so the distance test needs no square root; radius 5 gives 25. Every constructor
        /// recomputes it after setting radius_.
        /// </summary>
        private int squaredRadius_;
        private Quest.Status status_ = Quest.Status.Unknown;

        public override Base Clone()
        {
            return new Goto(this);
        }

        private void RecalcSquaredRadius()
        {
            squaredRadius_ = radius_*radius_;
        }

        public override Quest.Status CheckStatus(MainPlayer player)
        {
            return status_;
        }

        /// <summary>
        /// Does nothing once status is no longer Unknown or when the player is on another map.
        /// Distance is measured on x and z only. Example: destination (100,200), radius 5, player
        /// at (103,204) gives 9+16 = 25, which is not above 25, so the request is sent.
        /// Convert.ToInt32 rounds the float sum to the nearest integer.
        /// </summary>
        public override void SendCheckRequestGoto(int questIndex)
        {
            if (status_ != Quest.Status.Unknown || mapId_ != World.currentMapRefid)
            {
                return;
            }

            var player = RoleObject.Getrole(MainPlayer.Instance);
            var pos = player.Transform.position;
            float dx = pos.x - destX_;
            float dz = pos.z - destZ_;

            int squaredRange = System.Convert.ToInt32(dx*dx + dz*dz);
            
            if (squaredRange > squaredRadius_)
            {
                return;
            }

            // The packet is disposed after sending; param1 carries the quest index the server
            // checks.
            using (var msg = new MsgPacket.Quest(Proto.C2SQuest.Action.CheckGoto))
            {
                msg.SetParam1(questIndex);
                msg.Send();
            }
        }

        /// <summary>
        /// Besides the IntPtr and copy constructors, this handler is the only place status_
        /// changes.
        /// </summary>
        public override void OnServerNotifyQuestGotoCompleted()
        {
            status_ = Quest.Status.Completed;
        }

        /// <summary>
        /// The complete flag passed here is always false, whatever status_ holds. With auto-move
        /// enabled, the map and coordinates go into the info, and a configured CompleteDesc
        /// replaces the "prefix map (x,z)" text. A missing map reference yields an empty map name.
        /// </summary>
        public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
        {
            if (qr.IsAutoMoveEnable_Condition)
            {
                MapReference mapr = Global.mapr_mgr.GetReference(mapId_);
                string mapName = mapr == null ? string.Empty : mapr.Name;
                string desc = string.Empty;
                if (qr.CompleteDesc.Length > 0)
                {
                    desc = qr.CompleteDesc;
                }
                else
                {
                    desc = string.Format("{0}{1}({2},{3})", CompleteDescPrefix, mapName, destX_, destZ_);
                }

                return new CompleteDescInfo(this, false, desc, mapId_, destX_, destZ_);
            }
            else
            {
                return new CompleteDescInfo(this, false 
                    , ErrorCodes.GetText(ErrorCodes.TASK_GONE_DONT_KONW_GOALD));
            }
        }
	}
	
	/// <summary>
	/// Requires a skill chosen by the player's occupation (indexes 0-2) at a level of at least
	/// skillLevel_.
	/// </summary>
	internal class HasSkill : Base
	{
		/// <summary>
		/// -1 marks an occupation with no required skill; CheckStatus needs an id of 0 or above, so
		/// such an occupation never completes.
		/// </summary>
		HasSkill()
		{
			for (int i = 0; i < skills_.Length; ++i)
				skills_[i] = -1;
		}
		
		HasSkill(short s0, short s1, short s2, int skillLevel)
			: this()
		{
			skills_[0] = s0;
			skills_[1] = s1;
			skills_[2] = s2;
			skillLevel_ = skillLevel;
		}
		
		/// <summary>
		/// Copies all three skill slots over the defaults.
		/// </summary>
		HasSkill(HasSkill other)
		{
			other.skills_.CopyTo(skills_, 0);
			skillLevel_ = other.skillLevel_;
		}

        /// <summary>
        /// Slots 0-2 fill the skills, slot 3 is not read, and slot 4 is the level when size exceeds
        /// 4; otherwise the level stays 0. This constructor does not chain to the -1 initializer,
        /// so any skill slot not supplied stays 0.
        /// </summary>
        public HasSkill(System.IntPtr obj)
        {
            int sz = Proto.Quest.Condition.data_size(obj);
            for (int i = System.Math.Min(sz, skills_.Length), j = 0; j < i; ++j)
            {
                skills_[j] = Proto.Quest.Condition.get_data(obj, j);
            }
            if (sz > 4)
            {
                skillLevel_ = Proto.Quest.Condition.get_data(obj, 4);
            }
        }

		public static void Create(HasSkillConfig[] cfgList, List list)
		{
			if (cfgList != null && cfgList.Length > 0)
			{
				foreach (HasSkillConfig cfg in cfgList)
				{
					list.Add(new HasSkill(cfg.skill0, cfg.skill1, cfg.skill2, (int)cfg.skilllvl));
				}	
			}
		}
		
		public override Base Clone()
		{
			return new HasSkill(this);
		}
		
		readonly int skillLevel_;
		readonly int[] skills_ = new int[3];

		public override Quest.Status CheckStatus(MainPlayer player)
		{
			int skillId = GetSkillIdFromOccupation(player);
			int skillLevel;
			if (skillId >= 0 && player.HasSkill(skillId, out skillLevel) && skillLevel >= skillLevel_)
			{
				return Quest.Status.Completed;	
			}
			
			return Quest.Status.Unknown;
		}
		
		/// <summary>
		/// Occupation is used directly as an index; values outside 0-2 give -1.
		/// </summary>
		int GetSkillIdFromOccupation(MainPlayer player)
		{
			int occupation = player.Occupation;
			if (occupation >= 0 && occupation < skills_.Length)
			{
				return skills_[occupation];
			}
			
			return -1;
		}
		
		/// <summary>
		/// The skill name falls back to the id as digits (e.g. "-1") when no reference exists. The
		/// level wording is used for required levels above 1, the learn wording otherwise, and a
		/// configured CompleteDesc overrides both.
		/// </summary>
		public override CompleteDescInfo GetCompleteDesc (QuestReference qr)
		{
			int skillId = GetSkillIdFromOccupation(MainPlayer.Instance);
			SkillReference sr = Global.sr_mgr.GetReference(skillId);
			string skillName = sr == null ? skillId.ToString() : sr.Name;
			string desc;
			if(skillLevel_ > 1)
			{
				desc = qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : string.Format(ErrorCodes.GetText(ErrorCodes.Skill_Level), skillName, skillLevel_);
			}
			else
			{
				desc = qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : string.Format(ErrorCodes.GetText(ErrorCodes.Skill_Learn), skillName);
			}
			return CompleteDescInfo.CreateWithSkill(this, false, desc, skillId);
		}
		
		/// <summary>
		/// Reports a change on every skill event; CheckStatus recomputes from the player anyway.
		/// </summary>
		protected override bool OnSkillChanged()
		{
			return true;
		}
	}
	
	/// <summary>
	/// Met once the player's level reaches level_; Create adds nothing for levels of 0 or below.
	/// </summary>
	internal class UpgradeToLevel : Base
	{
		readonly int level_;
		
		UpgradeToLevel(int level)
		{
			level_ = level;
		}
		
		UpgradeToLevel(UpgradeToLevel other)
		{
			level_ = other.level_;
		}

        public UpgradeToLevel(System.IntPtr obj)
        {
            level_ = Proto.Quest.Condition.get_data(obj, 0);
        }

		public static void Create(int level, List list)
		{
			if (level > 0)
			{
				list.Add(new UpgradeToLevel(level));
			}
		}
		
		public override Base Clone()
		{
			return new UpgradeToLevel(this);
		}
		
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			return CompleteDescInfo.CreateWithLevelUp(this, false, qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : string.Format(ErrorCodes.GetText(ErrorCodes.QUEST_LEVELUP_COMPLETE_DES), level_), level_);
		}
		
		/// <summary>
		/// Reports a change on every level-up, with the status recomputed from player.Level.
		/// </summary>
		protected override bool OnPlayerLevelChanged()
		{
			return true;
		}
		
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			return (player.Level >= level_) ? Quest.Status.Completed : Quest.Status.Unknown;
		}
	}

	/// <summary>
	/// Counts item uses reported by the server, since uses cannot be derived from the bag. Only
	/// OnServerNotifyQuestItemUsed advances alreadyCount_.
	/// </summary>
	internal class UseItem : Base
	{
	    protected readonly int itemId_;
	    private readonly int requireCount_;
		int alreadyCount_;

        protected UseItem(int itemId, int requireCount)
        {
            itemId_ = itemId;
            requireCount_ = requireCount;
        }
		
		UseItem(UseItem other)
		{
			itemId_ = other.itemId_;
			requireCount_ = other.requireCount_;
			alreadyCount_ = other.alreadyCount_;
		}

        /// <summary>
        /// Slots 0-2 hold item id, required count and count so far.
        /// </summary>
        public UseItem(System.IntPtr obj)
        {
            itemId_ = Proto.Quest.Condition.get_data(obj, 0);
            requireCount_ = Proto.Quest.Condition.get_data(obj, 1);
            alreadyCount_ = Proto.Quest.Condition.get_data(obj, 2);
        }

		public int AlreadyCount
		{
			get { return alreadyCount_; }
		}
		
		public int RequireCount
		{
			get { return requireCount_; }
		}

		/// <summary>
		/// One condition per UseItemEx entry with a positive ref and count.
		/// </summary>
		public static void Create(QuestReference qr, List list)
		{
			ItemConfig[] ucfg = qr.UseItemEx;
			if (ucfg != null)
			{
				foreach (ItemConfig cfg in ucfg)
				{
					if (cfg.item_ref > 0 && cfg.count > 0)
					{
						list.Add(new UseItem(cfg.item_ref, cfg.count));
					}
				}
			}
		}
		
		public override Base Clone()
		{
			return new UseItem(this);
		}
		
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			return alreadyCount_ >= requireCount_ ? Quest.Status.Completed : Quest.Status.Unknown; 	
		}

        /// <summary>
        /// Tries the quest-wide UseItemEx_Desc first, then the item's name, then placeholder text
        /// formatted with the id. Because the description is quest-wide, every UseItem of the quest
        /// shows it when set.
        /// </summary>
        private string GetDesc(QuestReference qr)
        {
            string desc = qr.UseItemEx_Desc;
            if (desc == null || desc.Length == 0)
            {
                ItemReference ir = Global.item_mgr.GetReference(itemId_);
                desc = ir == null ? string.Format(ErrorCodes.GetText(ErrorCodes.Task_Item), itemId_) : ir.Name;
            }
            return desc;
        }

		/// <summary>
		/// The localized text supplies {0} and "({1}/{2})" is appended; name "Potion", 2 used of 5
		/// gives that text followed by "(2/5)".
		/// </summary>
		private string BuildCompleteDescText(QuestReference qr)
		{
            string name = GetDesc(qr);
			return string.Format(ErrorCodes.GetText(ErrorCodes.Task_Use_Item) + "({1}/{2})", name, alreadyCount_, requireCount_);
		}
		
		/// <summary>
		/// Coordinates are given only when auto-move is on and the bag holds the item with a
		/// position limit; otherwise -1 is passed for map and position.
		/// </summary>
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			if (qr.IsAutoMoveEnable_Condition)
			{
				// 有坐标的话就让它自动寻路过去
				MainPlayer player = MainPlayer.Instance;
				ClientItem item = player.BagGetByRefid(itemId_);
				int mapId, x, z;
				if (item != null && item.HasPositionLimited(out mapId, out x, out z))
				{
					return CompleteDescInfo.CreateWithUseItem(this, alreadyCount_ >= requireCount_
						, qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : BuildCompleteDescText(qr)
						, mapId, x, z, itemId_);
				}
			}
			
			return CompleteDescInfo.CreateWithUseItem(this, alreadyCount_ >= requireCount_
				, qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : BuildCompleteDescText(qr), -1, -1, -1, itemId_);
		}
		
		public override bool IsItemQuestCompleteNeed(int itemId)
		{
			return itemId == itemId_ && alreadyCount_ < requireCount_;
		}
	 
		/// <summary>
		/// Advances only for this item and only below the requirement, so this path never pushes
		/// the count past requireCount_.
		/// </summary>
		public override void OnServerNotifyQuestItemUsed(int questId, int itemId)
		{
			if (itemId == itemId_ && alreadyCount_ < requireCount_)
			{
				++alreadyCount_;
				QuestReference qr = Global.quest_mgr[questId];
				string desc = string.Empty;
				if (qr != null && qr.CompleteDesc.Length > 0)
				{
					desc = qr.CompleteDesc;
				}
				else
				{
					desc = GetDesc(qr);
				}
				string text = string.Format("{0} ({1}/{2})", desc, alreadyCount_, requireCount_);

				GameMessgeUI.ShowPrompt(text, false, 0, 40, 1.5f);
			}
		}
	}
	
	/// <summary>
	/// Met when the player holds none of the item.
	/// </summary>
	internal class NoItem : Base
	{
		readonly int itemId_;
		
		NoItem(int ItemId)
		{
			itemId_ = ItemId;
		}

		NoItem(NoItem other)
		{
			itemId_ = other.itemId_;
		}

        public NoItem(System.IntPtr obj)
        {
            itemId_ = Proto.Quest.Condition.get_data(obj, 0);
        }

		public static void Create(int ItemId, List list)
		{
			if (ItemId > 0)
			{
				list.Add(new NoItem(ItemId));
			}
		}
		
		public override Base Clone()
		{
			return new NoItem(this);
		}
		
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			ItemReference ir = Global.item_mgr.GetReference(itemId_);
			return new CompleteDescInfo(this, false, qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : string.Format(ErrorCodes.GetText(ErrorCodes.Task_Use_Item), (ir == null ? itemId_.ToString(ErrorCodes.GetText(ErrorCodes.string_Item)) : ir.Name)));
		}

		/// <summary>
		/// On bag changes after login, this calls CheckStatus, does not use its result, and always
		/// reports a change.
		/// </summary>
		protected override bool OnBagItemChanged(int questId, bool onLogin)
		{
			if (!onLogin)
			{
				CheckStatus(MainPlayer.Instance);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// A count of 0 or below counts as having none.
		/// </summary>
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			int count = player.FindItem(itemId_);
			if (count <= 0)
			{
				return Quest.Status.Completed;
			}
			else
			{
				return Quest.Status.Unknown;
			}
		}
	}
	/// <summary>
	/// Kills of any of up to MAX_MONSTER monster types count together toward one RequireCount.
	/// </summary>
	internal class KillMultiMonster : Base
	{
        public const int MAX_MONSTER = 5;

	    readonly int[] monsterList_ = new int[MAX_MONSTER];
		public readonly int RequireCount;
		public readonly string MonsterName;

		int alreadyCount_;

		/// <summary>
		/// monsterList must not exceed MAX_MONSTER entries or CopyTo throws; Create always passes
		/// an array of exactly that length.
		/// </summary>
		KillMultiMonster(string monsterName, short[] monsterList, int requireCount)
		{
			RequireCount = requireCount;
			monsterList.CopyTo(monsterList_, 0);
			MonsterName = monsterName;
		}

        /// <summary>
        /// Slot 0 is the required count, slot 1 the kills so far, and slots 2 onward hold up to
        /// five monster ids; a size below 3 makes n zero or negative, so no ids are read.
        /// </summary>
        public KillMultiMonster(System.IntPtr obj)
        {
            int sz = Proto.Quest.Condition.data_size(obj);
            if (sz > 0)
            {
                RequireCount = Proto.Quest.Condition.get_data(obj, 0);
            }
            if (sz > 1)
            {
                alreadyCount_ = Proto.Quest.Condition.get_data(obj, 1);
            }
            for (int i = 0, n = System.Math.Min(sz - 2, monsterList_.Length); i < n; ++i)
            {
                monsterList_[i] = Proto.Quest.Condition.get_data(obj, i + 2);
            }
            MonsterName = Proto.Quest.Condition.get_str(obj);
        }
		
		KillMultiMonster(KillMultiMonster other)
		{
			RequireCount = other.RequireCount;
			alreadyCount_ = other.alreadyCount_;
			other.monsterList_.CopyTo(monsterList_, 0);
			MonsterName = other.MonsterName;
		}

		/// <summary>
		/// Takes the role refs of the first five configs and uses the largest count as the
		/// requirement (counts 3, 5, 2 give 5). It adds one condition only when that maximum is
		/// positive and some positive ref resolves in role_mgr. That role's name is the fallback
		/// when no display name was given.
		/// </summary>
		public static void Create(ICollection<NPCConfig> cfgList, List list)
		{
			if (cfgList != null && cfgList.Count > 0)
			{
				short[] monsterList = new short[MAX_MONSTER];
				int requireCount = 0;
				int count = 0;
				
				string monsterName = null;
				
				foreach (NPCConfig cfg in cfgList)
				{
					if (monsterName == null || monsterName.Length == 0)
					{
						if (cfg.display_name != null && cfg.display_name.Length > 0)
						{
							monsterName = cfg.display_name.Trim();
						}	
					}
					
					// The name check comes before this break, so a sixth config can still supply
					// the display name.
					if (count >= monsterList.Length)
						break;

					monsterList[count++] = cfg.role_ref;

					if (requireCount < cfg.count)
						requireCount = cfg.count;
				}
				
				if (requireCount > 0)
				{
					foreach (short monsterRefId in monsterList)
					{
						if (monsterRefId > 0)
						{
							RoleReference rr = Global.role_mgr.GetReference(monsterRefId);
							if (rr != null)
							{
                                if (monsterName == null || monsterName.Length == 0)
                                {
                                    monsterName = rr.Name;
                                }

								list.Add(new KillMultiMonster(monsterName, monsterList, requireCount));
								// Stops after one condition, whatever the number of monster refs
								// that resolve.
								break;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Groups configs by the resolved role name and calls Create once per group, giving one
		/// condition per distinct name. Configs whose role doesn't resolve are dropped, and the
		/// groups are visited in dictionary enumeration order.
		/// </summary>
		public static void CreateWithGroup(ICollection<NPCConfig> cfgList, List list)
		{
			if (cfgList == null || cfgList.Count <= 0)
				return;
			
			Dictionary<string, List<NPCConfig>> configGroupByMonsterName = new Dictionary<string, List<NPCConfig>>(10);
			
			foreach (NPCConfig cfg in cfgList)
			{
				int roleRefId = cfg.role_ref;
				RoleReference rr = Global.role_mgr.GetReference(roleRefId);
				if (rr != null)
				{
					List<NPCConfig> group;
					if (!configGroupByMonsterName.TryGetValue(rr.Name, out group))
					{
						group = new List<NPCConfig>(10);
						configGroupByMonsterName.Add(rr.Name, group);
					}
					
					group.Add(cfg);
				}
			}
			
			foreach (List<NPCConfig> cfg in configGroupByMonsterName.Values)
			{
				Create(cfg, list);
			}
		}

		/// <summary>
		/// Only listed types count, and nothing is added after the requirement is met.
		/// </summary>
		public override void OnServerNotifyQuestMonsterKilled(int questId, int typeId)
		{
			if (alreadyCount_ < RequireCount
				&& System.Array.IndexOf(monsterList_, typeId) >= 0)
			{
				++alreadyCount_;
				
				string text = string.Format("{0} ({1}/{2})", MonsterName, alreadyCount_, RequireCount);
				
				GameMessgeUI.ShowPrompt(text, false, 0, 40, 1.5f);
			}
		}

		/// <summary>
		/// A configured CompleteDesc replaces the monster name. Path coordinates come from the
		/// first monster slot, and only when that role's positions lie in a single map.
		/// </summary>
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
            string desc = string.Empty;

            if (qr != null && qr.CompleteDesc.Length > 0)
            {
                desc = qr.CompleteDesc;
            }
            else
            {
                desc = MonsterName;
            }

			string text = string.Format("{0}({1}/{2})", desc, alreadyCount_.ToString(), RequireCount.ToString());
			bool complete = alreadyCount_ >= RequireCount;
			
			
			MapAndPos map;
			if (qr.IsAutoMoveEnable_Condition && monsterList_.Length > 0 && MapRolePositionTable.GetRolePositionIfInSingleMap(monsterList_[0], out map))
			{
				return CompleteDescInfo.CreateWithMonsterId(this, complete, text, map.MapId, map.Position.X, map.Position.Z, monsterList_[0]);
			}
			else
			{
				return new CompleteDescInfo(this, complete, text);
			}
		}
		
		public override Base Clone ()
		{
			return new KillMultiMonster(this);
		}
		
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			return alreadyCount_ >= RequireCount ? Quest.Status.Completed : Quest.Status.Unknown;
		}
	}
	
	/// <summary>
	/// Counts server-reported triggers of one map object up to requireCount_.
	/// </summary>
	internal class TriggerMapObject : Base
	{
		readonly int mapObjectId_;
		readonly int requireCount_;
		
		int alreadyCount_;
		
		TriggerMapObject(int mapObjId, int requireCount)
		{
			mapObjectId_ = mapObjId;
			requireCount_ = requireCount;
		}
		
		TriggerMapObject(TriggerMapObject other)
		{
			mapObjectId_ = other.mapObjectId_;
			requireCount_ = other.requireCount_;
			alreadyCount_ = other.alreadyCount_;
		}

        /// <summary>
        /// Slots 0-2 hold map object id, required count and count so far.
        /// </summary>
        public TriggerMapObject(System.IntPtr obj)
        {
            mapObjectId_ = Proto.Quest.Condition.get_data(obj, 0);
            requireCount_ = Proto.Quest.Condition.get_data(obj, 1);
            alreadyCount_ = Proto.Quest.Condition.get_data(obj, 2);
        }

		/// <summary>
		/// One condition per config with a positive ref and count.
		/// </summary>
		public static void Create(QuestReference qr, List list)
		{
			QuestMapObjectConfig[] configList = qr.TriggerMapObject;
			if (configList != null)
			{
				foreach (QuestMapObjectConfig cfg in configList)
				{
					if (cfg.mapobj_ref > 0 && cfg.count > 0)
					{
						list.Add(new TriggerMapObject(cfg.mapobj_ref, cfg.count));
					}
				}
			}	
		}
		
		public override Base Clone()
		{
			return new TriggerMapObject(this);
		}
		
		/// <summary>
		/// Uses the desc of the first config matching this object. If that desc is empty, the
		/// search stops and the name falls back to the map object's name, then to placeholder text
		/// with the id. A null qr goes straight to the fallbacks.
		/// </summary>
		string BuildDesc(QuestReference qr)
		{
			if (qr != null)
			{
				QuestMapObjectConfig[] array = qr.TriggerMapObject;
				if (array != null && array.Length > 0)
				{
					foreach (QuestMapObjectConfig cfg in array)
					{
						if (cfg.mapobj_ref == mapObjectId_)
						{
							if (!string.IsNullOrEmpty(cfg.desc))
								return cfg.desc;
							else
								break;
						}
					}
				}
			}
			
			MapObjectReference mapob = Global.mapobj_r_mgr.GetReference(mapObjectId_);
			return mapob == null
				? string.Format(ErrorCodes.GetText(ErrorCodes.map_Item), mapObjectId_)
				: mapob.Name;
		}
		
		/// <summary>
		/// Coordinates are given when auto-move is on and the object has a known position.
		/// </summary>
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			string text = string.Format("{0}({1}/{2})", qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : BuildDesc(qr), alreadyCount_.ToString(), requireCount_.ToString());
			
			int mapId;
			PositionTable.Pos position;
			if (qr.IsAutoMoveEnable_Condition && MapObjPositionTable.GetPosition(mapObjectId_, out mapId, out position))
			{
				return new CompleteDescInfo(this, alreadyCount_ >= requireCount_, text, mapId, position.X, position.Z);
			}
			
			return new CompleteDescInfo(this, alreadyCount_ >= requireCount_, text);
		}
		
		public override bool IsMapObjectCompleteNeed(int mapObjectId)
		{
			return mapObjectId_ == mapObjectId && alreadyCount_ < requireCount_;
		}
	 
		/// <summary>
		/// Advances only for this object and only below the requirement, then prompts with the same
		/// text scheme as GetCompleteDesc.
		/// </summary>
		public override void OnServerNotifyQuestMapobjTriggered(int questId, int mapObjRefId)
		{
			if (mapObjectId_ == mapObjRefId && alreadyCount_ < requireCount_)
			{
				++alreadyCount_;
				QuestReference qr = Global.quest_mgr.GetReference(questId);
				string text = string.Format("{0}({1}/{2})", qr != null && qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : BuildDesc(qr), alreadyCount_, requireCount_);
				GameMessgeUI.ShowPrompt(text, false, 0, 40, 1.5f);
			}
		}
		
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			return alreadyCount_ >= requireCount_ ? Quest.Status.Completed : Quest.Status.Unknown;
		}
	}
	
	/// <summary>
	/// Has no state and always reports Completed, so Clone simply builds a new instance.
	/// </summary>
	internal class Question : Base
	{
		public Question()
		{}
		
		public override Base Clone()
		{
			return new Question();
		}
		
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			return new CompleteDescInfo(this, false, qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : "答题");
		}
		
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			return Quest.Status.Completed;
		}
	}
	
	/// <summary>
	/// Counts kills in a monster level range, as reported by the server.
	/// </summary>
	internal class KillMonsterLevelRange : Base
	{
		readonly int maxLevel_;
		readonly int minLevel_;
		readonly int requireCount_;
		
		int alreadyCount_;
		
		KillMonsterLevelRange(KillMonsterLevelRange other)
		{
			maxLevel_ = other.maxLevel_;
			minLevel_ = other.minLevel_;
			requireCount_ = other.requireCount_;
			alreadyCount_ = other.alreadyCount_;
		}
		
		/// <summary>
		/// The arguments are ordered min, max, count.
		/// </summary>
		KillMonsterLevelRange(short minlvl, short maxlvl, short rcnt)
		{
			maxLevel_ = maxlvl;
			minLevel_ = minlvl;
			requireCount_ = rcnt;
		}

        /// <summary>
        /// Slots 0-3 hold min level, max level, required count and count so far.
        /// </summary>
        public KillMonsterLevelRange(System.IntPtr obj)
        {
            minLevel_ = Proto.Quest.Condition.get_data(obj, 0);
            maxLevel_ = Proto.Quest.Condition.get_data(obj, 1);
            requireCount_ = Proto.Quest.Condition.get_data(obj, 2);
            alreadyCount_ = Proto.Quest.Condition.get_data(obj, 3);
        }

		/// <summary>
		/// Only configs with FunId 1 are used; Convert.ToInt16 throws OverflowException for params
		/// outside the short range.
		/// </summary>
		public static void Create(QuestConditionCfg[] cfgList, List list)
		{
			if (cfgList == null || cfgList.Length <= 0)
				return;
			
			foreach (QuestConditionCfg cfg in cfgList)
			{
				if (cfg.FunId == 1)
				{
					list.Add(new KillMonsterLevelRange(System.Convert.ToInt16(cfg.param1), System.Convert.ToInt16(cfg.param2), System.Convert.ToInt16(cfg.param3)));
				}
			}
		}
		
		public override Base Clone()
		{
			return new KillMonsterLevelRange(this);
		}
		
		public override Quest.Status CheckStatus(MainPlayer player)
		{
			return alreadyCount_ >= requireCount_ ? Quest.Status.Completed : Quest.Status.Unknown; 	
		}
		
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			// A max of 1000 or more is shown as open-ended using only the min; min 30 with max
			// 1000 uses the "up" text with 30.
			string range = (maxLevel_ >= 1000) ? string.Format(ErrorCodes.GetText(ErrorCodes.Up_Kill_level), minLevel_): string.Format(ErrorCodes.GetText(ErrorCodes.In_Kill_level), minLevel_, maxLevel_);
			string desc = string.Empty;
			if(qr.CompleteDesc.Length > 0)
			{
				desc = qr.CompleteDesc;
			}
            else
            {
			    desc = string.Format(ErrorCodes.GetText(ErrorCodes.Kill_Army), range);
            }
			return CompleteDescInfo.CreateWithLevelMonster(this, alreadyCount_ >= requireCount_, string.Format("{0}({1}/{2})", desc, alreadyCount_, requireCount_));
		}
		
		/// <summary>
		/// Each notification adds one kill and shows the progress prompt.
		/// </summary>
		public override void OnServerNotifyQuestMonsterKilledLevelRange(int questId, int monsterLevel)
		{
			++alreadyCount_;
			string text = string.Format(ErrorCodes.GetText(ErrorCodes.Kill_Anly_Army), alreadyCount_, requireCount_);
			GameMessgeUI.ShowPrompt(text, false, 0, 40, 1.5f);
		}
	}
	
	/// <summary>
	/// UseItem variant produced by a FunId 2 config and built with item id 0 and requirement 0. For
	/// those instances CheckStatus compares 0 &gt;= 0 and reports Completed until the IntPtr
	/// constructor supplies other values.
	/// </summary>
	internal class UseItemRandom : UseItem
	{
		UseItemRandom()
            : base(0, 0)
		{ }

        public UseItemRandom(System.IntPtr obj)
            : base(obj)
        {}

		/// <summary>
		/// An item id of 0 or below gets generic text with no progress numbers; otherwise the
		/// UseItem description is used.
		/// </summary>
		public override CompleteDescInfo GetCompleteDesc(QuestReference qr)
		{
			// 随机道具
			if (itemId_ <= 0)
			{
				return new CompleteDescInfo(this, AlreadyCount >= RequireCount
					, qr.CompleteDesc.Length > 0 ? qr.CompleteDesc : "使用某个道具");
			}
			return base.GetCompleteDesc (qr);
		}
		
		/// <summary>
		/// Adds at most one instance per quest because the loop breaks on the first FunId 2 config.
		/// </summary>
		public static void Create(QuestReference qr, List list)
		{
			QuestConditionCfg[] configs = qr.ConditionCfg;
			if (configs != null)
			{
				foreach(QuestConditionCfg cfg in configs)
				{
					if (cfg.FunId == 2)
					{
						list.Add(new UseItemRandom());
						break;	
					}
				}
			}
		}
	}
}
