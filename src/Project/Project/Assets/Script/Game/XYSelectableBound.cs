/*
 * LeftClick walks from this object up through its parents and selects the first one registered as
 * a WorldObject. If no ancestor is registered, nothing happens.
 */
using UnityEngine;

/// <summary>
/// 可点选物体的包围盒：点中时选中它所属的世界物体（角色点中后走近对话或攻击）
/// </summary>
public class XYSelectableBound : MonoBehaviour
{
    public void LeftClick()
    {
        for (Transform t = transform; t != null; t = t.parent)
        {
            WorldObject wo = WorldObject.GetWorldObject(t.gameObject.GetInstanceID());
            if (wo != null)
            {
                wo.OnSelect();
                return;
            }
        }
    }
}
