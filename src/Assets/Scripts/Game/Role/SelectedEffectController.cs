/*
 * Shows a selection effect that follows whichever role is selected. Initialize subscribes to
 * GameData.SelectedTargetChanged. The first change with no Instance builds a GameObject carrying
 * this component, whose Awake sets Instance, and starts an async load of the effect asset. When
 * the load lands, OnResloaded parents the asset under that object and sets LoadOver. From then on,
 * Update moves the effect onto GameData.curSelectedRO each frame and hides it when no shown role
 * is selected.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class SelectedEffectController : MonoBehaviour, IUIEntry
{
	private GameObject project_ = null;
	private Transform transform_ = null;
	private static bool LoadOver = false;

    public int GetDefineID()
    {
        return 0;
    }

    public static SelectedEffectController Instance = null;

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        Instance = null;
    }

	public static void Initialize()
	{
		GameData.SelectedTargetChanged += OnSelectedTargetChanged;
		LoadOver = false;
	}

	private static void OnLevelLoaded(bool firstEnterGame)
	{
		LoadOver = false;
	}

	private static void CreateEffectObject()
	{
		GameObject obj = new GameObject("SelectedEffect");
		obj.AddComponent<SelectedEffectController>();
		XYSingleAssetLoader.AsyncLoad("res/effect/go_ef_gn_select.go",OnResloaded,obj,false);
	}

	private static void OnResloaded(object context,UnityEngine.Object res)
	{
        // A load that finishes after the controller was destroyed is dropped.
        if (!Instance)
            return;

        GameObject obj = context as GameObject;
		if(res!=null && obj)
		{
			LoadOver = true;
            Instance.project_ = ((UnityEngine.Object)res) as GameObject;
			Instance.project_.layer = 20;
            Instance.transform_ = Instance.project_.transform;
			Instance.project_.transform.parent = obj.transform;
			// The effect's scale is 1.3 times the holder's x scale, e.g. 2.6 for a holder scaled
			// to 2.
			Instance.project_.transform.localScale = new Vector3(1.3f, 1.3f, 1.3f) * obj.transform.localScale.x;
		}
        else
        {
            Debug.Log("loadSelectEffectError");
        }
	}

    private void Update()
    {
        if(transform_)
        {
            if(GameData.curSelectedRO && GameData.curSelectedRO.isShow_)
            {
                if(!project_.activeInHierarchy)
                {
                    project_.SetActive(true);
                }
                transform_.position = GameData.curSelectedRO.Transform.position;
            }
            else
            {
                if(project_.activeInHierarchy)
                {
                    project_.SetActive(false);
                }
            }
        }
    }

	private static void OnSelectedTargetChanged(ClientRole role)
	{
		if(Instance == null)
		{
			//创建加载特效
			CreateEffectObject();
		}else
		{
			// Selection changes that arrive before the asset has loaded are ignored; Update sets
			// the visibility once loading is done.
			if(LoadOver)
			{
				Instance.EnableEffect(role!=null);
			}
		}
	}

	private void EnableEffect(bool enable)
	{
		if (project_ == null)
			return;
		project_.SetActive(enable);
	}
}
