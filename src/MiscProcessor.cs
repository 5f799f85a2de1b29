/*
 * Dispatches a Misc server message by its sub-id to the main player's handlers, unwrapping the
 * matching sub-message first. Most cases pass that sub-message pointer, a few pass single fields,
 * and the three soul result cases pass the whole Misc pointer. The player-info case instead fills
 * QueryPlayer and opens the property page.
 */
using System;

/// <summary>
/// 服务器的 Misc 协议: 按子协议号交给主角的处理函数
/// </summary>
public static class MiscProcessor
{
    public static void OnMisc(IntPtr ptr)
    {
        // Read once before the switch; every case except player_info goes through this instance.
        MainPlayer player = MainPlayer.Instance;
        // There is no default branch, so an unlisted sub-id is silently ignored.
        switch (Proto.Misc.get_subid(ptr))
        {
            case Proto.Misc.day_change:
                // Only the server time is taken from the day-change message.
                player.OnDayChanged(Proto.Misc.DayChange.get_server_time(Proto.Misc.get_day_change(ptr)));
                break;
            case Proto.Misc.extend_cells:
                // Bag type and cell count come from the same extend-cells sub-message, which is
                // fetched once for each field.
                player.ProcessExtendsCells(Proto.Misc.ExtendCells.get_bag_type(Proto.Misc.get_extend_cells(ptr)), Proto.Misc.ExtendCells.get_cells(Proto.Misc.get_extend_cells(ptr)));
                break;
            case Proto.Misc.shortcut:
                player.OnShortCut(Proto.Misc.get_shortcut(ptr));
                break;
            case Proto.Misc.set_enter:
                player.OnSetEnter(Proto.Misc.get_set_enter(ptr));
                break;
            case Proto.Misc.guide_set:
                // 服务器设的功能标记 (交了开放功能的任务): 同客户端自己设的, GuideFlagChanged 播放新功能开放
                player.SetGuideFlag(Proto.Misc.GuideSet.get_gat(Proto.Misc.get_guide_set(ptr)), !Proto.Misc.GuideSet.get_reset(Proto.Misc.get_guide_set(ptr)));
                break;
            case Proto.Misc.set_cd:
                player.OnSetCD(Proto.Misc.get_set_cd(ptr));
                break;
            case Proto.Misc.clear_cd:
                player.OnClearCD(Proto.Misc.get_clear_cd(ptr));
                break;
            case Proto.Misc.sign:
                player.OnSignInProto(Proto.Misc.get_sign(ptr));
                break;
            case Proto.Misc.month_sign_days:
                player.OnMonthSignDays(Proto.Misc.get_month_sign_days(ptr));
                break;
            case Proto.Misc.set_soul:
                player.OnSetSoul(Proto.Misc.get_set_soul(ptr));
                break;
            case Proto.Misc.exchange_soul:
                player.OnExchangeSoul(Proto.Misc.get_exchange_soul(ptr));
                break;
            case Proto.Misc.add_deploy:
                player.OnAddDeploy(Proto.Misc.get_add_deploy(ptr));
                break;
            case Proto.Misc.set_deploy:
                player.OnSetDeploy(Proto.Misc.get_set_deploy(ptr));
                break;
            case Proto.Misc.soul_levelup_result:
                // The whole Misc pointer is passed, so the handler unwraps its own result
                // sub-message; the same holds for the evolution and practice results.
                player.SoulLevelupResult(ptr);
                break;
            case Proto.Misc.soul_evolution_result:
                player.SoulEvolutionResult(ptr);
                break;
            case Proto.Misc.soul_practice_result:
                player.SoulPracticeResult(ptr);
                break;
            case Proto.Misc.active_data_update:
                player.OnActiveDataUpdate(Proto.Misc.get_active_data_update(ptr));
                break;
            case Proto.Misc.active_value_update:
                player.OnActiveValueUpdate(Proto.Misc.get_active_value_update(ptr));
                break;
            case Proto.Misc.active_value_clear:
                player.OnActiveValueClear(Proto.Misc.get_active_value_clear(ptr));
                break;
            case Proto.Misc.query_rank_info_result:
                player.OnRankInfoResult(Proto.Misc.get_query_rank_info_result(ptr));
                break;
            case Proto.Misc.story_dungeon_data:
                // Unwrapped one level further, so only the data field reaches the player.
                player.OnStoryDungeonData(Proto.Misc.StoryDungeonData.get_data(Proto.Misc.get_story_dungeon_data(ptr)));
                break;
            case Proto.Misc.rank_digest_result:
                player.OnRankDigestResult(Proto.Misc.get_rank_digest_result(ptr));
                break;
            case Proto.Misc.heavenly_luck_start:
                player.HeavenlyLuckStart(Proto.Misc.get_heavenly_luck_start(ptr));
                break;
            case Proto.Misc.achieve_data_result:
                player.OnAchieveDataResult(Proto.Misc.get_achieve_data_result(ptr));
                break;
            case Proto.Misc.achieve_complete:
                // achieve_complete is handled by OnAchieveUpdate.
                player.OnAchieveUpdate(Proto.Misc.get_achieve_complete(ptr));
                break;
            case Proto.Misc.player_info:
                // The query result must be stored first, because the page reads it back through
                // QueryPlayer.GetInstance.
                QueryPlayer.OnQueryResult(Proto.Misc.get_player_info(ptr));
                UnityEngine.GameObject look = WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.LOOK_PLAYER_PROPERTY);   // 查看其他玩家的属性页
                // The window call may return null, in which case the page is not filled.
                if (look != null)
                    look.GetComponent<LookPlayerProperty>().SetBaseProperty(QueryPlayer.GetInstance());
                break;
            case Proto.Misc.add_title:
                player.OnAddTitle(Proto.Misc.get_add_title(ptr));
                break;
        }
    }
}
