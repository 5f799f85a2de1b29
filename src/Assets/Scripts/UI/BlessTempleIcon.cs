/*
 * Entry icon for the bless temple, visible only in a city once the Bless function is open, with
 * effect switched on while any free draw is available. The static instance_ lets the static
 * FuncOpen, GetPos and FuncOpenEffect reach the live icon; Initialize registers FuncOpen for the
 * open event.
 */
using UnityEngine;


public class BlessTempleIcon : MonoBehaviour,IUIEntry
{
	public GameObject effect;
	public UIGrid grid;
	private static BlessTempleIcon instance_;
	public Camera Camera_;
	GameObject EffectObj = null;
	public int GetDefineID()
	{
		return 0;
	}

	void Awake()
	{
		instance_ = this;
        BlessTempleEnterCount();
        DetailUIAfterLoadLevel();
    }
	
	void OnDestroy()
	{
		instance_ = null;
	}
    void OnEnable()
    {
        MainPlayer.OnEvent_BlessTempleEnterCount += BlessTempleEnterCount;
    }
    public static void Initialize()
    {
        FuncOpenDefine.RegBaseFuncOpenEvent(FuncOpen, (int)Engine.RedPointStruct.FuncOpen.Bless);
    }
    void OnDisable()
    {
        MainPlayer.OnEvent_BlessTempleEnterCount -= BlessTempleEnterCount;
    }
    void DetailUIAfterLoadLevel()
    {
        gameObject.SetActive(World.IsCity() && FuncOpenDefine.IsOpen((int)Engine.RedPointStruct.FuncOpen.Bless));
        grid.Reposition();
    }
    static void FuncOpen(int id)
    {
        if (instance_)
        {
            instance_.DetailUIAfterLoadLevel();
        }
    }

    /// <summary>
    /// Default arguments let Awake call it directly and let it serve as the count-event handler.
    /// </summary>
    void BlessTempleEnterCount(int id = 0, int count = 0)
    {
        effect.SetActive(BlessFactoryUI.HaveCanFreeExtractBless());
    }
    
    void OnClick()
    {
        BlessFactoryUI.OpenBlessFactoryUI();
    }

	/// <summary>
	/// Screen position of the icon through Camera_, or zero when no icon exists.
	/// </summary>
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
	/// <summary>
	/// Replaces any earlier loaded effect and places the new one in front of the icon at z -50,
	/// scaled by 40.
	/// </summary>
	void EffectLoad(object context, UnityEngine.Object res)
	{
		if (null == res || null == instance_)
		{
			return;
		}

		//先移除旧爆炸效果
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
