/*
 * Recursively runs an action on a GameObject and every descendant, depth first, optionally
 * skipping the root.
 */
using System;
using UnityEngine;

public static class ForEach
{
    public static void ExecuteChildren(
        GameObject go, Action<GameObject> action, bool includeRoot)
    {
        if (go)
        {
            if(includeRoot)
                action(go);

            foreach (Transform child in go.transform)
                ExecuteChildren(child.gameObject, action, true);
        }
    }
}
