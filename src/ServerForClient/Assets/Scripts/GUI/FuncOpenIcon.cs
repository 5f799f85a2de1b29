/*
 * Gives each concrete icon type its own static instance through the self-referencing generic;
 * Awake sets it and OnDestroy clears it. A click opens WindowId. GetPos converts the icon's world
 * position to screen coordinates through Camera_, and FuncOpenEffect loads an effect
 * asynchronously and parents it under the icon.
 */
using UnityEngine;

/// <summary>
/// 主界面功能图标（写法同 BlessTempleIcon）：点击打开 WindowId 的窗口；新功能开放时图标飞到这里（GetPos）并播放开放特效
/// </summary>
public abstract class FuncOpenIcon<T> : MonoBehaviour, IUIEntry where T : FuncOpenIcon<T>
{
    public Camera Camera_;
    private static T instance_;
    GameObject EffectObj = null;

    protected abstract int WindowId { get; }

    public int GetDefineID()
    {
        return WindowId;
    }

    void Awake()
    {
        instance_ = (T)this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    void OnClick()
    {
        WindowControl.ShowWindowWithCheckCoExist(WindowId);
    }

    public static Vector3 GetPos()
    {
        if (instance_)
        {
            return instance_.Camera_.WorldToScreenPoint(instance_.transform.position);
        }
        // With no live icon, callers get the screen origin.
        return Vector3.zero;
    }

    public static void FuncOpenEffect()
    {
        if (instance_)
        {
            XYSingleAssetLoader.AsyncLoad("res/effect/go_ui_eff_019.go", instance_.EffectLoad);
        }
    }

    void EffectLoad(object context, UnityEngine.Object res)
    {
        if (null == res || null == instance_)
        {
            return;
        }
        // Destroys any earlier effect first, so repeated openings keep only one effect attached.
        if (EffectObj)
        {
            GameObject.Destroy(EffectObj);
            EffectObj = null;
        }
        EffectObj = res as GameObject;
        EffectObj.transform.parent = transform;
        XYClientCommon.ChangeLayer(EffectObj, gameObject.layer);
        // Placed at local z -50, unrotated, and scaled 40 times.
        EffectObj.transform.localPosition = new Vector3(0, 0, -50);
        EffectObj.transform.localEulerAngles = Vector3.zero;
        EffectObj.transform.localScale = Vector3.one * 40f;
    }
}
