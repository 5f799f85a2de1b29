using UnityEngine;

/// <summary>
/// 主界面精英副本图标：点击打开精英副本；新功能开放时图标飞到这里并播放开放特效
/// </summary>
public class ClientActivityIcon : MonoBehaviour, IUIEntry
{
    public Camera Camera_;
    private static ClientActivityIcon instance_;
    GameObject EffectObj = null;

    public int GetDefineID()
    {
        return GameUIDefine.ELITE_DUNGEON;
    }

    void Awake()
    {
        instance_ = this;
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    void OnClick()
    {
        WindowControl.ShowWindowWithCheckCoExist(GameUIDefine.ELITE_DUNGEON);
    }

    public static Vector3 GetPos()
    {
        if (instance_)
        {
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

    void EffectLoad(object context, UnityEngine.Object res)
    {
        if (null == res || null == instance_)
        {
            return;
        }
        if (EffectObj)
        {
            GameObject.Destroy(EffectObj);
            EffectObj = null;
        }
        EffectObj = res as GameObject;
        EffectObj.transform.parent = transform;
        XYClientCommon.ChangeLayer(EffectObj, gameObject.layer);
        EffectObj.transform.localPosition = new Vector3(0, 0, -50);
        EffectObj.transform.localEulerAngles = Vector3.zero;
        EffectObj.transform.localScale = Vector3.one * 40f;
    }
}
