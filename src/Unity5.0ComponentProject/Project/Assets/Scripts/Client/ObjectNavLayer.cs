/*
 * Holds a nav layer number and a switch, with static helpers that build bit masks over layers.
 */
using UnityEngine;

// 地图机关（城门等）所占的寻路层：layerSwitch 为真时该层可通行
public class ObjectNavLayer : MonoBehaviour
{
    public int NavLayer;
    public bool layerSwitch;

    /// <summary>
    /// 默认寻路层掩码：全部层
    /// </summary>
    public static int getDefaultMask()
    {
        return -1;
    }

    public static int addLayer(int mask, int layer)
    {
        // Example: mask 0 with layer 3 gives 8, and delLayer(-1, 3) clears that same bit.
        return mask | (1 << layer);
    }

    public static int delLayer(int mask, int layer)
    {
        return mask & ~(1 << layer);
    }
}
