/*
 * A world object for a mount built from a role config. It copies the appearance id, marks itself
 * as a ride, snaps to the owner's position and rotation, registers in the world dictionary unless
 * it is for UI, then starts loading its asset. Enable toggles the GameObject and restarts loading
 * when the mount is shown before its asset finished.
 */
using UnityEngine;
using G9ZModel;

/// <summary>
/// 坐骑：跟随主人的世界物体；界面展示时单独存在
/// </summary>
public class RideObject : WorldObject
{
    RoleObject owner_;
    bool enable_ = true;

    /// <summary>
    /// The one-argument form is the UI case: it has no owner and is not registered in the world
    /// dictionary.
    /// </summary>
    public RideObject(Role roleConfig) : this(roleConfig, null, true)
    {
    }

    public RideObject(Role roleConfig, RoleObject owner, bool isUI) : base(roleConfig)
    {
        // With no base config the constructor stops early, leaving the object with no owner, no
        // ride mask and no asset load.
        if (BaseRoleConfig == null) { return; }

        owner_ = owner;
        HorseApprid = roleConfig.ApprId;
        ObjectMask |= ObjectMaskType.Object_Mask_Ride;
        if (owner_ != null && owner_.Transform)
        {
            Transform.position = owner_.Transform.position;
            Transform.rotation = owner_.Transform.rotation;
        }
        if (!isUI)
        {
            WorldObjectDict.Add(this);
        }
        LoadAsset();
    }

    public int HorseApprid { get; private set; }

    public bool Enable
    {
        get { return enable_; }
        set
        {
            if (GameObject && GameObject.activeSelf != value)
            {
                GameObject.SetActive(value);
                if (value && !IsLoadOver)
                    LoadAsset();
            }
            // enable_ is stored even when there is no GameObject yet or its active state already
            // matched.
            enable_ = value;
        }
    }
}
