/*
 * Holds a player's name and a speak time as plain public fields.
 */
using UnityEngine;

using static Proto;
using JaldeLio;

public class RecentPlayer
{
    public string playerName;
    public uint speakTime;
}
