/*
 * Checks GroupView's non-public static CompareByDefault by turning it into a Comparison delegate
 * through reflection and sorting five members with it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace Tests.Social
{
    // The guild window's member list: GroupView's default order (the first commit's CompareByDefault) puts the
    // leader (post 2) first, then higher posts, then higher level, then higher fight value.
    public class GroupViewTests
    {
        static GroupMemberData Member(string name, int post, int level, int fight)
        {
            return new GroupMemberData { Name = name, Post = post, Level = level, FightValue = fight };
        }

        [Fact]
        public void MemberList_DefaultOrder_LeaderThenPostThenLevelThenFightValue()
        {
            // The lookup names the exact parameter types, so a renamed method or changed signature
            // leaves compare null and CreateDelegate throws.
            MethodInfo compare = typeof(GroupView).GetMethod("CompareByDefault", BindingFlags.NonPublic | BindingFlags.Static,
                null, new[] { typeof(GroupMemberData), typeof(GroupMemberData) }, null);
            var byDefault = (Comparison<GroupMemberData>)Delegate.CreateDelegate(typeof(Comparison<GroupMemberData>), compare);

            var members = new List<GroupMemberData>
            {
                Member("lowFight", 0, 30, 100),
                Member("vice", 1, 10, 50),
                Member("highLevel", 0, 40, 10),
                Member("leader", 2, 5, 1),
                Member("highFight", 0, 30, 900),
            };
            // The leader (post 2) goes first despite level 5, then vice (post 1); among the post-0
            // members highLevel (40) beats the two at level 30, which fall back to fight value,
            // 900 before 100.
            members.Sort(byDefault);

            Assert.Equal(new[] { "leader", "vice", "highLevel", "highFight", "lowFight" },
                members.ConvertAll(m => m.Name).ToArray());
        }
    }
}
