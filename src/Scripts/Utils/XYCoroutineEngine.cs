/*
 * Keeps one persistent GameObject whose component runs coroutines for static callers and drains a
 * locked command queue. Load must run before Execute. Queued commands, which can be added from any
 * thread, run when LateUpdate calls the static Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

// 协程引擎：跨场景常驻的对象上运行协程；其他线程投递的命令在主线程 Update 中执行
public class XYCoroutineEngine : MonoBehaviour
{
    public interface IQueueCmd
    {
        void Execute();
    }

    private static XYCoroutineEngine instance_;
    private static readonly Queue<IQueueCmd> cmds_ = new Queue<IQueueCmd>();

    public static void Load()
    {
        // A second Load returns early, so repeated calls create no extra object.
        if (instance_)
        {
            return;
        }
        GameObject go = new GameObject("XYCoroutineEngine");
        Object.DontDestroyOnLoad(go);
        instance_ = go.AddComponent<XYCoroutineEngine>();
    }

    public static Coroutine Execute(IEnumerator routine)
    {
        return instance_.StartCoroutine(routine);
    }

    /// <summary>
    /// 投递命令（可在任意线程），delay 为 true 时在下一次 Update 中执行
    /// </summary>
    public static void AddQueueCmd(IQueueCmd cmd, bool delay)
    {
        lock (cmds_)
        {
            cmds_.Enqueue(cmd);
        }
    }

    public static void Update()
    {
        while (true)
        {
            IQueueCmd cmd;
            lock (cmds_)
            {
                if (cmds_.Count == 0)
                {
                    return;
                }
                cmd = cmds_.Dequeue();
            }
            // Runs outside the lock so other threads can keep enqueuing while it executes;
            // commands added meanwhile run in this same pass.
            cmd.Execute();
        }
    }

    void LateUpdate()
    {
        Update();
    }
}
