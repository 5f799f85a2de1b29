/*
 * Builds a fixed table once, in the static constructor, mapping property type codes 13 to 30 to
 * display text fetched through ErrorCodes.GetText. Get looks a code up in that table.
 */
using UnityEngine;
using System.Collections.Generic;


public class PropertyType2Name
{
    /// <summary>
    /// Public and writable, so other code can add or replace entries after construction; keys are
    /// the numeric property type codes.
    /// </summary>
    public static Dictionary<int, string> type2name;

	/// <summary>
	/// 属性类型的静态构造啊
	/// </summary>
    static PropertyType2Name()
    {
        type2name = new Dictionary<int, string>();
        // Text is resolved once, on first use of the class. Add throws on a duplicate key, so each
        // code can appear only once in this list.
        type2name.Add(13, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_MAX_HP));
        type2name.Add(14, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_HP_RET));
        type2name.Add(15, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_NORMAL_ATK));
        type2name.Add(16, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_NORMAL_DEF));
        type2name.Add(17, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_WALK_SPEED));
        type2name.Add(18, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_ATK_SPEED));
        type2name.Add(19, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_HIT_VALUE));
        type2name.Add(20, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_DODGE_VALUE));
        type2name.Add(21, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_CRIT_VALUE));
        type2name.Add(22, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_CRIT_AVOID_VALUE));
        type2name.Add(23, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_CRIT_MULTI));
        type2name.Add(24, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_WIND_ATK));
        type2name.Add(25, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_FIRE_ATK));
        type2name.Add(26, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_THUNDER_ATK));
        type2name.Add(27, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_WIND_DEF));
        type2name.Add(28, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_FIRE_DEF));
        type2name.Add(29, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_THUNDER_DEF));
        type2name.Add(30, ErrorCodes.GetText(ErrorCodes.PROPERTY_TYPE_FIGHT_VALUE));
    }

    public static string Get(int type)
    {
        string str;
        // TryGetValue avoids the exception an indexer would throw for a missing key; for example,
        // Get(13) returns the max HP text, while Get(12) or Get(31) falls through.
        if (type2name.TryGetValue(type,out str))
        {
            return str;
        }
        // Unknown types give an empty string rather than null, so callers can show the result
        // directly.
        return string.Empty;
    }
}
