/*
 * Shows the main player's model under modelParent. The first OnEnable builds it on layer 11 with a
 * zeroed local transform, and later enables reuse it. UpdateEquip refreshes its equipment, and
 * OnDestroy disposes of it.
 */
using UnityEngine;

/// <summary>
/// 装备界面里主角的模型, 换装备时刷新
/// </summary>
public class RoleModel : MonoBehaviour
{
    public Transform modelParent;

    RoleObject ro_ = null;

    void OnEnable()
    {
        if (ro_)
        {
            return;
        }
        ro_ = RoleObject.CreateGameObject(MainPlayer.Instance, true);
        ro_.Setlayer(11);
        ro_.Transform.parent = modelParent;
        ro_.Transform.localScale = Vector3.one;
        ro_.Transform.localPosition = Vector3.zero;
        ro_.Transform.localEulerAngles = Vector3.zero;
    }

    void OnDestroy()
    {
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
    }

    public void UpdateEquip(int ik3, ClientItem equip)
    {
        if (ro_)
        {
            ro_.UpdateEquip();
        }
    }
}
