/*
 * Works out the experience a player gains by spending offline hours. A per-hour rate is looked up
 * by player level in a table that is built once from Global.config. Each hour adds that rate
 * scaled by percent, and the player levels up against RoleReference.nextlevelexp after each hour.
 * The rate is looked up again whenever the level changes. CalcEffect returns the total experience
 * added, plus the resulting level and the progress toward the next level.
 */
using System;
using System.Collections.Generic;

internal static class OfflineExpHelper {
    /// <summary>
    /// Table of experience per hour, keyed by player level and kept sorted in list_ so lookups can
    /// use BinarySearch.
    /// </summary>
    private class LevelExp {
        private struct Entry {
            public readonly int PlayerLevel;
            public readonly int Exp;

            public Entry(int playerLevel, int exp) {
                PlayerLevel = playerLevel;
                Exp = exp;
            }
        }

        /// <summary>
        /// Orders entries by PlayerLevel only, so the Exp value plays no part in the search.
        /// </summary>
        private class EntryComparer: IComparer<Entry> {
            public int Compare(Entry a, Entry b) {
                return a.PlayerLevel - b.PlayerLevel;
            }
        }

        /// <summary>
        /// Inserts each configured level at its sorted position. If a level appears more than once,
        /// the later config item replaces the earlier one.
        /// </summary>
        public LevelExp() {

            EntryComparer comparer = new EntryComparer();
            foreach (OfflineExpPerLevel item in Global.config.offlineExp_config.levelList) {
                Entry newone = new Entry(item.PlayerLevel, item.ExpPerHour);

                int index = list_.BinarySearch(newone, comparer);
                if (index >= 0) {
                    list_[index] = newone;
                } else {
                    list_.Insert(~index, newone);
                }
            }
        }

        private static readonly List<Entry> list_ = new List<Entry>(100);

        /// <summary>
        /// Levels between table entries use the nearest lower entry, and levels past the end use
        /// the last entry. Example with entries 10→100 and 20→200: level 20 returns 200, level 15
        /// returns 100, level 25 returns 200, and level 5 falls back to the first entry, 100.
        /// </summary>
        public int GetExp(int playerLevel) {
            if (list_.Count == 0) {
                return 0;
            }

            Entry key = new Entry(playerLevel, 0);
            EntryComparer comparer = new EntryComparer();
            int index = list_.BinarySearch(key, comparer);
            if (index >= 0) {
                return list_[index].Exp;
            }

            // The complement of a negative BinarySearch result is the index of the first entry
            // with a higher level.
            index = ~index;
            if (index >= list_.Count) {
                return list_[list_.Count - 1].Exp;
            }

            return list_[index > 0 ? index - 1 : 0].Exp;
        }
    }

    public enum Error {
        [Describe("成功")]
        Ok = 0,

        [Describe("元宝不足")]
        InvalidGold = 1,

        [Describe("离线时间不足")]
        TooManyHours = 2,

        [Describe("无法换取健康经验")]
        CannotExchange = 3,
    }

    public struct BagItem {
        public readonly int Index;
        public readonly int Count;

        public BagItem(int idx, int cnt) {
            Index = idx;
            Count = cnt;
        }
    }

    /// <summary>
    /// Created on first use of the class, so the table reflects the config as it stands at that
    /// moment.
    /// </summary>
    static private readonly LevelExp levelExp_ = new LevelExp();

    /// <summary>
    /// Because of the Conditional attribute, calls to this method and the evaluation of their
    /// arguments are dropped unless OFFLINE_EXP_DEBUG_LOG is defined.
    /// </summary>
    [System.Diagnostics.Conditional("OFFLINE_EXP_DEBUG_LOG")]
    static public void DebugLog(string s, params object[] param) {
        LOG.Debug(s, param);
    }

    static private int GetExpFromPlayerLevel(int playerLevel) {
        return levelExp_.GetExp(playerLevel);
    }

    static private RoleReference GetRoleDefine(int playerOccupation, int playerLevel) {
        return RoleReference.GetRole(playerOccupation, playerLevel);
    }

    /// <summary>
    /// Adds experience and promotes the player while the stored experience covers the next level's
    /// threshold, carrying any leftover forward. Example: level 5 with 80 exp, adding 50 against a
    /// threshold of 100, ends at level 6 with 30 exp.
    /// </summary>
    static private void CalcLevelAfterExpAdded(int playerOccupation, ref int playerLevel, ref int playerExp, long exp) {
        if (exp <= 0) {
            return;
        }

        // The sum is done in long and clamped to int.MaxValue so a large gain cannot wrap around
        // to a negative value.
        long newExp = playerExp + exp;
        if (newExp > int.MaxValue) {
            playerExp = int.MaxValue;
        } else {
            playerExp = (int)newExp;
        }

        // Promotion stops at level 100, or at any level that has no role definition.
        while (playerLevel < 100) {
            RoleReference role = GetRoleDefine(playerOccupation, playerLevel);
            if (role == null || playerExp < role.nextlevelexp) {
                break;
            }

            playerExp -= role.nextlevelexp;
            ++playerLevel;
        }
    }

    /// <summary>
    /// percent is in units where 10000 means 100%. Example: a rate of 200 per hour at percent 5000
    /// adds 100 per hour, so 3 hours with no level-up returns 300.
    /// </summary>
    static public int CalcEffect(int playerOccupation, int playerLevel, int playerExp,
        int hours, long percent, out int afterLevel, out float afterExpPercent) {

        afterLevel = playerLevel;
        afterExpPercent = 0;

        if (hours <= 0 || percent <= 0) {
            return 0;
        }

        int expPerHour = GetExpFromPlayerLevel(playerLevel);
        if (expPerHour <= 0) {
            return 0;
        }

        int totalAddedExp = 0;
        for (int idx = 0; idx < hours; ++idx) {
            // expPerHour is widened to long by multiplying with percent, so the product cannot
            // overflow before the division.
            int addExp = (int)(expPerHour * percent / 10000);
            totalAddedExp += addExp;

            int oldPlayerLevel = playerLevel;
            CalcLevelAfterExpAdded(playerOccupation, ref playerLevel, ref playerExp, addExp);
            // A level-up changes the hourly rate for the remaining hours. A non-positive rate ends
            // the loop early.
            if (oldPlayerLevel != playerLevel) {
                expPerHour = GetExpFromPlayerLevel(playerLevel);
                if (expPerHour <= 0) {
                    break;
                }
            }
        }

        afterLevel = playerLevel;
        RoleReference role = GetRoleDefine(playerOccupation, afterLevel);
        if (role != null) {
            // Progress toward the next level as a fraction, e.g. 30 exp against a threshold of 200
            // gives 0.15.
            afterExpPercent = (float)playerExp / role.nextlevelexp;
        }

        return totalAddedExp;
    }

    /// <summary>
    /// Same calculation as the overload above, with the progress fraction discarded.
    /// </summary>
    static public int CalcEffect(int playerOccupation, int playerLevel, int playerExp, int hours, long percent, out int afterLevel) {
        float afterExpPercent;
        return CalcEffect(playerOccupation, playerLevel, playerExp, hours, percent, out afterLevel, out afterExpPercent);
    }
}
