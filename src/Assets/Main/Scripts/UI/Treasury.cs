/*
 * Handles treasure maps in two ways. UseTreasuryItem and IsTreasuryRange compare the player's
 * ground position with an item's stored spot on the current map; when the player is outside the
 * radius, GetDirect turns the offset into one of eight compass directions and GetDirectText picks
 * a near or far hint code for it. OnTreasury reads a server treasure message through the Proto
 * bindings, builds one prompt from configured format text, and shows rare results as a rolling
 * prompt and the rest as a plain prompt. Every method is static.
 */
using System;
using UnityEngine;

/// <summary>
/// 挖宝: 藏宝图物品只能在它标记的地点(地图, 坐标, 半径)使用, 不在那里时指出宝藏的方向;
/// 服务器通知挖宝的结果(怪物, 奖励, 副本, 任务)
/// </summary>
public class Treasury
{
    //离宝藏多远算"远"
    private const float FAR_DISTANCE = 50.0f;

    public static Treasury Instance = new Treasury();

    /// <summary>
    /// 使用藏宝图: 在宝藏范围内才能挖, 否则提示宝藏的方向
    /// </summary>
    public static int UseTreasuryItem(ClientItem ci)
    {
        // An item with no dynamic location limit returns NONE, the same code as standing inside
        // the radius.
        if (!ci.DynamicLocationLimit())
            return ErrorCodes.NONE;

        // The wrong map fails before any distance check and gives no direction hint.
        if (ci.mapLimit != World.currentMapRefid)
            return ErrorCodes.ITEM_NOT_IS_MAP;

        // Distance is on the ground plane: limitY is compared with the player's Z and height is
        // ignored. Example: spot (10, 20), player (7, 16) gives dx 3, dz 4, distance 5.
        float dx = ci.limitX - MainPlayer.Instance.X;
        float dz = ci.limitY - MainPlayer.Instance.Z;
        float distance = Mathf.Sqrt(dx * dx + dz * dz);
        // The edge of the radius counts as inside.
        if (distance <= ci.radiusLimit)
            return ErrorCodes.NONE;

        DirectOfRoleType direct = GetDirect(dx, dz);
        // Only beyond FAR_DISTANCE is the far text used; exactly 50 still counts as near.
        int code = GetDirectText(direct, distance > FAR_DISTANCE);
        GameMessgeUI.showTreasuryDirect(direct, ErrorCodes.GetText(code));
        // The hint is already on screen when its code is returned, so the caller gets a code other
        // than NONE.
        return code;
    }

    /// <summary>
    /// 背包里有藏宝图, 且人已经在它的宝藏范围内
    /// </summary>
    public static bool IsTreasuryRange()
    {
        MainPlayer player = MainPlayer.Instance;
        // Scans slots 0 to bagSize-1 and stops at the first map whose spot contains the player.
        for (int i = 0; i < player.bagSize; ++i)
        {
            ClientItem ci = player.Bag[i];
            // Skips empty slots, items without reference data and items whose IK3 is not the
            // treasure map id.
            if (ci == null || ci.reference == null || ci.reference.IK3 != (int)PackageCaseDef.Package_Item_IK3_ID)
                continue;
            // Unlike UseTreasuryItem, a map with no location limit does not count as in range
            // here.
            if (!ci.DynamicLocationLimit() || ci.mapLimit != World.currentMapRefid)
                continue;

            float dx = ci.limitX - player.X;
            float dz = ci.limitY - player.Z;
            if (Mathf.Sqrt(dx * dx + dz * dz) <= ci.radiusLimit)
                return true;
        }
        return false;
    }

    static DirectOfRoleType GetDirect(float dx, float dz)
    {
        //按角度分成八个方向, 东为 x 正向, 北为 z 正向
        float angle = Mathf.Atan2(dz, dx) * Mathf.Rad2Deg;
        // Atan2 gives -180 to 180 degrees; adding 360 to negatives gives 0 to 360.
        if (angle < 0)
            angle += 360;
        // Adding 22.5 centres each 45-degree sector on its compass point, and % 8 folds 337.5 to
        // 360 back to East. Example: dx 1, dz 1 gives 45, (45 + 22.5) / 45 = 1.5, sector 1,
        // NorthEast; dx 1, dz -0.1 gives about 354.3, 8.37 truncated to 8, then 0, East.
        int sector = (int)((angle + 22.5f) / 45.0f) % 8;
        switch (sector)
        {
            case 0: return DirectOfRoleType.East;
            case 1: return DirectOfRoleType.NorthEast;
            case 2: return DirectOfRoleType.North;
            case 3: return DirectOfRoleType.NorthWest;
            case 4: return DirectOfRoleType.West;
            case 5: return DirectOfRoleType.SouthWest;
            case 6: return DirectOfRoleType.South;
            default: return DirectOfRoleType.SouthEast;
        }
    }

    static int GetDirectText(DirectOfRoleType direct, bool far)
    {
        // Each of the eight directions has a near and a far code; default covers SouthWest.
        switch (direct)
        {
            case DirectOfRoleType.East: return far ? ErrorCodes.TREASURY_EAST_FAR : ErrorCodes.TREASURY_EAST_NEAR;
            case DirectOfRoleType.West: return far ? ErrorCodes.TREASURY_WEST_FAR : ErrorCodes.TREASURY_WEST_NEAR;
            case DirectOfRoleType.North: return far ? ErrorCodes.TREASURY_NORTH_FAR : ErrorCodes.TREASURY_NORTH_NEAR;
            case DirectOfRoleType.South: return far ? ErrorCodes.TREASURY_SOUTH_FAR : ErrorCodes.TREASURY_SOUTH_NEAR;
            case DirectOfRoleType.NorthEast: return far ? ErrorCodes.TREASURY_EASTNORTH_FAR : ErrorCodes.TREASURY_EASTNORTH_NEAR;
            case DirectOfRoleType.NorthWest: return far ? ErrorCodes.TREASURY_WESTNORTH_FAR : ErrorCodes.TREASURY_WESTNORTH_NEAR;
            case DirectOfRoleType.SouthEast: return far ? ErrorCodes.TREASURY_EASTSOUTH_FAR : ErrorCodes.TREASURY_EASTSOUTH_NEAR;
            default: return far ? ErrorCodes.TREASURY_WESTSOUTH_FAR : ErrorCodes.TREASURY_WESTSOUTH_NEAR;
        }
    }

    /// <summary>
    /// 服务器通知的挖宝结果; 稀有的结果全服滚动公告并进聊天, 其余只提示自己
    /// </summary>
    public static void OnTreasury(IntPtr ptr)
    {
        // Every field comes from one details object; rare and name are read up front even for
        // types that do not use them.
        IntPtr details = Proto.TreasuryMessage.get_details(ptr);
        bool rare = Proto.TreasuryMessage.Details.get_rare(details);
        string playerName = Proto.TreasuryMessage.Details.get_name(details);
        string msg = null;

        // A type with no case leaves msg null, so nothing is shown.
        switch (Proto.TreasuryMessage.get_type(ptr))
        {
            case Proto.TreasuryMessage.Type.monster:
                {
                    RoleReference monster = Global.role_mgr.GetReference(Proto.TreasuryMessage.Details.get_monster_id(details));
                    // A missing monster reference gives an empty name instead of dropping the
                    // prompt.
                    string monsterName = monster != null ? monster.Name : string.Empty;
                    if (rare)
                        msg = Format(Global.config.allpromptconfig.TreasuryCallRareMonstor, playerName, monsterName);
                    else
                        msg = Format(Global.config.allpromptconfig.TreasuryCallNormalMonstor, monsterName);
                }
                break;
            case Proto.TreasuryMessage.Type.item:
                // A non-rare item result sets no text and shows nothing.
                if (rare)
                {
                    ItemReference item = Global.item_mgr.GetReference(Proto.TreasuryMessage.Details.get_item_id(details));
                    // Award text is the item name, then x, then the count; a missing item gives
                    // empty text.
                    string award = item != null ? item.Name + "x" + Proto.TreasuryMessage.Details.get_item_count(details) : string.Empty;
                    msg = Format(Global.config.allpromptconfig.TreasuryRareRewared, playerName, award);
                }
                break;
            case Proto.TreasuryMessage.Type.dungeon:
                msg = Format(Global.config.allpromptconfig.TreasuryComeinDungeon, MapName(Proto.TreasuryMessage.Details.get_dungeon_map_id(details)));
                break;
            case Proto.TreasuryMessage.Type.dungeon_door:
                msg = Format(Global.config.allpromptconfig.TreasuryDiscoverDungeon, playerName, MapName(Proto.TreasuryMessage.Details.get_dungeon_map_id(details)));
                // A found dungeon door is always shown as rare, whatever the message's rare flag
                // says.
                rare = true;
                break;
            case Proto.TreasuryMessage.Type.quest:
                {
                    QuestReference quest = Global.quest_mgr.GetReference(Proto.TreasuryMessage.Details.get_quest_id(details));
                    msg = Format(Global.config.allpromptconfig.TreasuryGetTask, quest != null ? quest.Name : string.Empty);
                }
                break;
        }

        // Ends here when the config text was empty or no case set a message.
        if (string.IsNullOrEmpty(msg))
            return;

        if (rare)
            GameMessgeUI.ShowPromptRoll(msg, true);
        else
            GameMessgeUI.ShowPrompt(msg);
    }

    static string MapName(int mapId)
    {
        // An unknown map id gives an empty name.
        MapReference map = Global.mapr_mgr.GetReference(mapId);
        return map != null ? map.Name : string.Empty;
    }

    //配置的提示文字没有下发时不提示
    static string Format(string text, params object[] args)
    {
        // Returning null makes OnTreasury's empty check drop the prompt; otherwise string.Format
        // fills the placeholders from args in order.
        if (string.IsNullOrEmpty(text))
            return null;
        return string.Format(text, args);
    }
}
