/*
 * Plain data holders that the client UI keeps for activities and rankings such as battlefield
 * matches, the imperial contest, escorts, free treasure, territory war, arenas and the world boss.
 * Most are filled field by field by other code. A few read themselves from a native message handle
 * through Proto accessor functions, each of which takes an IntPtr and returns one field. The
 * readers that hold lists clear them first and rebuild them in message order, so each sync
 * replaces the earlier contents instead of appending.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Both fields start at 0, so an award that was never filled reads as item 0 with count 0.
/// </summary>
public class SItemAward
{
    public int itemId = 0;
    public int itemCount = 0;
}

public class BattleFieldData
{
    public int BattleFieldWinCount = 0;
    public int BattleFieldFailCount = 0;
    public int BattleFieldDrawCount = 0;
}

// 能量争夺匹配到的对手信息
public class BattleFieldMatchData
{
    public int Sn;
    public string Name;
    public int Camp;
    public int Occupation;
    public int Level;
    public int FightValue;
    public int TotalCount; //总场次
    public int WinCount; //胜利场次
}

// 帝国争霸战数据
public class ContestPlayerData
{
    public int player_sn;// 唯一标识
    public string player_name; // 玩家昵称
    public int player_lv; // 玩家等级
    public int player_camp; // 玩家阵营
    public string group_name; // 工会名称
    public int fight_val; // 玩家战力
    public int rank; // 玩家战力排名
    public int score;
    public int round;
    public int medal;
    public int player_occ;
    
    public static ContestPlayerData Create(IntPtr ptr)
    {
        ContestPlayerData p = new ContestPlayerData();
        // Builds a new record from an ImperialContestInfo message; score, round and medal are
        // optional, so when has_ reports them absent they stay at the default 0.
        p.player_sn = Proto.ImperialContestInfo.get_player_sn(ptr);
        p.player_name = Proto.ImperialContestInfo.get_player_name(ptr);
        p.player_lv = Proto.ImperialContestInfo.get_player_lv(ptr);
        p.player_camp = Proto.ImperialContestInfo.get_player_camp(ptr);
        p.group_name = Proto.ImperialContestInfo.get_group_name(ptr);
        p.fight_val = Proto.ImperialContestInfo.get_fight_val(ptr);
        p.rank = Proto.ImperialContestInfo.get_rank(ptr);
        p.player_occ = Proto.ImperialContestInfo.get_occupation(ptr);
        if (Proto.ImperialContestInfo.has_score(ptr))
        {
            p.score = Proto.ImperialContestInfo.get_score(ptr);
        }
        if (Proto.ImperialContestInfo.has_round(ptr))
        {
            p.round = Proto.ImperialContestInfo.get_round(ptr);
        }
        if (Proto.ImperialContestInfo.has_medal(ptr))
        {
            p.medal = Proto.ImperialContestInfo.get_medal(ptr);
        }
        return p;
    }

    public void SetProperty(IntPtr ptr)
    {
        // Refreshes an existing record in place. Unlike Create it does not read rank or
        // player_occ, so those keep their earlier values, and an absent score, round or medal also
        // keeps its previous value instead of dropping to 0.
        player_sn = Proto.ImperialContestInfo.get_player_sn(ptr);
        player_name = Proto.ImperialContestInfo.get_player_name(ptr);
        player_lv = Proto.ImperialContestInfo.get_player_lv(ptr);
        player_camp = Proto.ImperialContestInfo.get_player_camp(ptr);
        group_name = Proto.ImperialContestInfo.get_group_name(ptr);
        fight_val = Proto.ImperialContestInfo.get_fight_val(ptr);
        if (Proto.ImperialContestInfo.has_score(ptr))
        {
            score = Proto.ImperialContestInfo.get_score(ptr);
        }
        if (Proto.ImperialContestInfo.has_round(ptr))
        {
            round = Proto.ImperialContestInfo.get_round(ptr);
        }
        if (Proto.ImperialContestInfo.has_medal(ptr))
        {
            medal = Proto.ImperialContestInfo.get_medal(ptr);
        }
    }
}

// 护送信息
public class ProvInfo
{
    public int player_sn;
    public int level;
    public string player_name;
    public string group_name;
    public int provender_id; //护送的货物类型, 对应provender配置表中id
    public int begin_time;
    public int complete_time;
    public int camp;
    public int intercept_count; //已拦截的次数
    
    public int inter_sn; //拦截者的sn
    public string inter_name; //拦截的玩家名称
    public long secondTimestamp;
    public int cdtime;
    /// <summary>
    /// Has no initializer, so it stays null until other code assigns it.
    /// </summary>
    public ProvYZ provYZ;
    
}

public class ProvYZ{
    public float x;
    public float y;
    public float z;
    public int runway;            
}

public class ProvenderCountID{
    public const int PROV_INTERCEPT = 1; //货物拦截次数
    public const int PLAYER_INTERCEPT = 2;//玩家拦截次数
    public const int PROV_REFRESH = 3;//刷新护送任务
}

// 免费夺宝数据
public class FreeTreasureData
{
    /// <summary>
    /// The sync methods below update these two members in place rather than replacing them, so a
    /// reference taken by UI code stays current across syncs.
    /// </summary>
    public UpdateData updateData = new UpdateData();
    public List<RankInfo> rankList = new List<RankInfo>();

    public void SyncUpdateData(System.IntPtr ptr)
    {
        // Overwrites all six counters from one UpdateData message; unlike ContestPlayerData there
        // are no has_ checks here.
        updateData.score = Proto.C2SActivity.FreeTreasure.UpdateData.get_score(ptr);
        updateData.kill_count = Proto.C2SActivity.FreeTreasure.UpdateData.get_kill_count(ptr);
        updateData.silver_box_count = Proto.C2SActivity.FreeTreasure.UpdateData.get_silver_box_count(ptr);
        updateData.gold_box_count = Proto.C2SActivity.FreeTreasure.UpdateData.get_glod_box_count(ptr);
        updateData.masonry_box_count = Proto.C2SActivity.FreeTreasure.UpdateData.get_masonry_box_count(ptr);
        updateData.king_box_count = Proto.C2SActivity.FreeTreasure.UpdateData.get_king_box_count(ptr);
    }

    public void SyncRankInfo(System.IntPtr ptr)
    {
        // The list is cleared before reading, so with an entry count of 0 it ends up empty; with
        // three entries, get_info(ptr, 0..2) fills rankList[0..2] in message order.
        rankList.Clear();
        int infoCount = Proto.C2SActivity.FreeTreasure.RankList.info_size(ptr); 
        for (int i = 0; i < infoCount; i++)
        { 
            RankInfo info = new RankInfo();
            IntPtr tempPtr = Proto.C2SActivity.FreeTreasure.RankList.get_info(ptr, i);
            info.rank = Proto.C2SActivity.FreeTreasure.RankInfo.get_rank(tempPtr);
            info.name = Proto.C2SActivity.FreeTreasure.RankInfo.get_player_name(tempPtr);
            info.score = Proto.C2SActivity.FreeTreasure.RankInfo.get_score(tempPtr);
            info.kill_count = Proto.C2SActivity.FreeTreasure.RankInfo.get_kill_count(tempPtr);
            info.box_count = Proto.C2SActivity.FreeTreasure.RankInfo.get_box_count(tempPtr);
            rankList.Add(info);
        }
    }

    /// <summary>
    /// Snapshot of the player's own progress, created once by the outer object and overwritten by
    /// SyncUpdateData.
    /// </summary>
    public class UpdateData
    {
        public int score = 0; 
        public int kill_count = 0;
        public int silver_box_count = 0;
        public int gold_box_count = 0;
        public int masonry_box_count = 0;
        public int king_box_count = 0;
    }

    /// <summary>
    /// One leaderboard row; a new instance is made per entry on every SyncRankInfo, so rows from
    /// earlier syncs are not reused.
    /// </summary>
    public class RankInfo
    {
        public int rank;
        public string name;
        public int score;
        public int kill_count;
        public int box_count;
    }
}


// 拜祭成就历史记录
public class GroupFeteHistory
{
    public int time;
    public string name;
    public int actIndex;
}


// 拜祭成就战绩
public class GroupFeteData
{
    public int ikonLevel;
    public int ikonExp;
}


// 领土战
public class TerritoryInfo
{
    public int ID;
    public string GroupName;
    public string GroupLeader;
}

public class TerritoryRankInfo
{
    public int Sn;
    public int Level;
    public int Rank;
    public int Camp;
    public int Score;
    public string PlayerName;
    public string GroupName;
}

public class TerritoryGroupRanInfo
{
    public int Rank;
    public string GroupName;
    public int Score;
}


public class KingDefenceData
{
    /// <summary>
    /// The wave and enemy counts start at 0; the HP pair has no initializer, but as int fields it
    /// also starts at 0 until set.
    /// </summary>
    public int mWaveCount = 0;
    public int mEnemyCount = 0;
    public int mKingHp;
    public int mKingMaxHp;
}


public class LuckyWheelPlayerData
{
    public int Sn;
    public string Name;
    public int Score = 0;
    public static LuckyWheelPlayerData CreateFromProto(IntPtr ptr)
    {
        // Reads sn, name and score from a LuckyWheelRankInfo message into a new object; the read
        // value replaces Score's initializer of 0.
        LuckyWheelPlayerData data = new LuckyWheelPlayerData();
        
        data.Sn = Proto.LuckyWheelRankInfo.get_player_sn(ptr);
        data.Name = Proto.LuckyWheelRankInfo.get_name(ptr);
		data.Score = Proto.LuckyWheelRankInfo.get_score(ptr);
        
        return data;
    }
}

public class OfflineArenaData
{
    public int rank = 0;
}

public class OfflineArenaPlayerData
{
    public int Sn;
    public int rank;
    public string Name;
    public int Occupation;
    public int Level;
    public int FightValue;
}

/// <summary>
/// Both flags start false, so a record that was never filled reads as neither successful nor
/// active.
/// </summary>
public class OfflineArenaRecord
{
    public string Name;
    public int Rank_change;
    public bool success = false;
    public bool active = false;
}


public class RidingAloneChallengeData
{
    public int rank;
    public int finish_level;
    public int use_time;
}


public class RidingAloneRankInfo
{
    public int sn;
    public string name;
    public int level;
    public int fight_value;
    public int finish_level;
    public int use_time;
}

public class RoomEscapeRankData
{
   public List<RankItem> rankList = new List<RankItem>();

   public void ReadRank(IntPtr ptr)
   {
        // Same pattern as SyncRankInfo: clear, read rank_info_size entries, and append one
        // RankItem per entry handle in message order.
        rankList.Clear();
        int infoCount = Proto.RoomEscapeRank.rank_info_size(ptr); 
        for (int i = 0; i < infoCount; i++)
        { 
            IntPtr tempPtr = Proto.RoomEscapeRank.get_rank_info(ptr, i);
            rankList.Add(RankItem.Create(tempPtr));
        }
   }

   /// <summary>
   /// Being a struct, rankList stores copies; changing an item read from the list does not change
   /// the stored entry unless it is written back by index.
   /// </summary>
   public struct RankItem
    {
        public int sn;
        public string name;
        public int level;
        public int fight_value;
        public int finish_level;
        public int use_time;

        public static RankItem Create(IntPtr ptr)
        {
            // Reads the row through MarsTowerInfo accessors, with the same field names as
            // RidingAloneRankInfo, and writes name, finish_level and use_time to the trace log for
            // every row read.
            RankItem info = new RankItem();
            info.sn = Proto.MarsTowerInfo.get_player_sn(ptr);
            info.name = Proto.MarsTowerInfo.get_name(ptr);
            info.level = Proto.MarsTowerInfo.get_level(ptr);
            info.fight_value = Proto.MarsTowerInfo.get_fight_value(ptr);
            info.finish_level = Proto.MarsTowerInfo.get_finish_level(ptr);
            info.use_time = Proto.MarsTowerInfo.get_use_time(ptr);
            LOG.Trace("RoomEscapeRankData name : " + info.name);
            LOG.Trace("RoomEscapeRankData finish_level : " + info.finish_level);
            LOG.Trace("RoomEscapeRankData use_time : " + info.use_time);
            return info;
        }
   }
}

public struct TLPurchaseData
{
    public int index;
    public int remain;

    /// <summary>
    /// Sets both fields in one step; as a struct, each copy of the pair is independent.
    /// </summary>
    public TLPurchaseData(int i, int r)
    {
        index = i;
        remain = r;
    }
}

public class WarlordRankData
{
    public int Sn;
    public string Name;
    public int Rank;
    public int Score;
    public int Camp;
    public int Field;//area
    public int EvenCut;//track
}


public class WorldBossData
{
    /// <summary>
    /// Score and time left start at 0; the boss HP pair has no initializer and, as int fields, also
    /// reads 0 until assigned.
    /// </summary>
    public int mMyScore = 0;
    public int mTimeLeft = 0;
    public int mWorldBossHp;
    public int mWorldBossMaxHp;
}
