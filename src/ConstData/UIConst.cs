/*
**desc:UI坐标常量，此坐标基于NGUI的顶上原则
*/

using UnityEngine;

/// <summary>
/// 面板常量，主要固定面板坐标和大小
/// <summary>
public class UIConst
{
    /// <summary>
    /// 顶部面板高
    /// <summary>
    public const int FrameHeight = 8;
}
