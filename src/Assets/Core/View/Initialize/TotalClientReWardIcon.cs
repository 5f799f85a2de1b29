/*
 * Subclass of the container button that publishes itself through a static field, set in Awake and
 * cleared in OnDestroy. Other code uses it to get the icon's screen position or to load an effect
 * onto it. The static methods do nothing useful while no instance exists.
 */
using UnityEngine;

public class TotalClientReWardIcon : TotalClientActivityIcon
{
    public static TotalClientReWardIcon instance_;
    public Camera Camera_;
    GameObject EffectObj;

    void Awake()
    {
        instance_ = this;
    }
    void OnDestroy()
    {
        instance_ = null;
    }

    public static Vector3 GetPos()
    {
        if (instance_)
        {
            // Converts through this instance's own camera; without an instance the result is zero.
            return instance_.Camera_.WorldToScreenPoint(instance_.transform.position);
        }
        return Vector3.zero;
    }
    public static void FuncOpenEffect()
    {
        if (instance_)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_019.go", instance_.EffectLoad);
        }
    }

    void EffectLoad(object context, Object res)
    {
        // The load is asynchronous, so the icon may be gone when it completes; the result is
        // dropped then.
        if (!res || !instance_)
            return;
        // Only one effect is kept: the previous one is destroyed before the new one is attached.
        if (EffectObj)
        {
            Object.Destroy(EffectObj);
            EffectObj = null;
        }
        EffectObj = res as GameObject;
        EffectObj.transform.parent = transform;
        XYClientCommon.ChangeLayer(EffectObj, gameObject.layer);
        EffectObj.transform.localPosition = new Vector3(0, 0, -50);
        EffectObj.transform.localEulerAngles = Vector3.zero;
        EffectObj.transform.localScale = Vector3.one * 40;

    }

}
