/*
 * Base for head UI components. Once initialized, each frame they move to the owning role's
 * position raised by HeadHeight. Clear and RefreshHeadUI are empty hooks for subclasses.
 */
using UnityEngine;

/// <summary>
/// 角色头顶UI（名字、血条）的基类：跟随角色头顶位置
/// </summary>
public class HeadUI : MonoBehaviour
{
    public float HeadHeight = 2.5f;     //头顶高度

    /// <summary>
    /// Nothing moves until a subclass sets isinit and ro_.
    /// </summary>
    protected bool isinit = false;
    protected RoleObject ro_ = null;
    protected ClientRole cr_ = null;

    protected virtual void Update()
    {
        if (isinit)
        {
            UpdatePos();
        }
    }

    /// <summary>
    /// 放到角色头顶
    /// </summary>
    public void UpdatePos()
    {
        // If the role or its GameObject is missing, the step is skipped and the UI stays where it
        // was.
        if (ro_ != null && ro_.GameObject != null)
        {
            transform.position = ro_.GameObject.transform.position + new Vector3(0, HeadHeight, 0);
        }
    }

    protected virtual void Clear()
    {
    }

    public virtual void RefreshHeadUI()
    {
    }
}
