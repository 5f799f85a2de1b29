/*
 * Records which (action, body part) pairs are active on a role. StartAction adds a pair once,
 * StopAction removes it, and IsHaveAction checks whether it is present.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 角色身上的动作特效播放器：按部位记录正在播放的动作（res/action/{name}.action）
/// </summary>
public class ActionPerformer : MonoBehaviour
{
    /// <summary>
    /// Pairs compare by value, so the same action on the same part appears at most once.
    /// </summary>
    readonly List<KeyValuePair<string, EventPart>> playing_ = new List<KeyValuePair<string, EventPart>>();

    public void StartAction(string action, int target, Vector3 pos, EventPart part, System.Action onFinish = null)
    {
        if (string.IsNullOrEmpty(action))
            return;
        // An action whose config is not loaded is still recorded; only a trace line is written.
        if (ResourceManager.GetActionConfig(action) == null)
            LOG.Trace("ActionPerformer: action {0} not loaded", action);
        if (!IsHaveAction(action, part))
            playing_.Add(new KeyValuePair<string, EventPart>(action, part));
        // The finish callback runs immediately inside StartAction, not when any playback ends.
        if (onFinish != null)
            onFinish();
    }

    public bool IsHaveAction(string action, EventPart part)
    {
        return playing_.Contains(new KeyValuePair<string, EventPart>(action, part));
    }

    public void StopAction(string action, EventPart part)
    {
        playing_.Remove(new KeyValuePair<string, EventPart>(action, part));
    }
}
