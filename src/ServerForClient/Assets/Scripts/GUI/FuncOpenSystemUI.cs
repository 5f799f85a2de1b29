/*
 * Shows one feature unlock at a time: an icon and tip appear, then OnClick (scheduled five seconds
 * out) sends the icon tweening to a main-screen spot, an arrival effect plays, and the next queued
 * unlock starts. FuncOpenDefine feeds StartOpenSystemEffect. While an unlock is showing
 * (CurrentFvID_ not -1), others wait in FuncValues. The flow runs Reset, OnClick, the tween,
 * OnFinish and Close, where an optional reflected callback replaces advancing the queue.
 */
using UnityEngine;
using System;
using System.Reflection;
using System.Collections.Generic;


public class FuncOpenSystemUI : MonoBehaviour
{

	/// <summary>
	/// Set in Awake and cleared in OnDestroy; the static methods check it before use.
	/// </summary>
	private static FuncOpenSystemUI instance_;

	public UISprite icon;
	public UILabel desc;
	public TweenPosition tp_;
	public GameObject staticobj;
	public Camera Camera_;
	public Collider co_;
	private Type Receiver_;
	private string Method_;
	private FuncOpenDefine.TargetType tartype_;
	private Vector3 targetpos_ = Vector3.zero;

	/// <summary>
	/// -1 means idle; any other value is the key currently on screen.
	/// </summary>
	private int CurrentFvID_ = -1;
	/// <summary>
	/// Unlocks waiting while another is shown; the current one stays in here until Close removes
	/// it.
	/// </summary>
	Dictionary<int, FuncOpenDefine.FuncValue> FuncValues = new Dictionary<int, FuncOpenDefine.FuncValue>();

    public static void OpenFuncOpenSystemUI()
    {
        if (!instance_)
        {
            WindowControl.ShowWindowWithCheckCoExist(78, false, true, true);
        }
        else
        {
            if (!instance_.gameObject.activeInHierarchy)
            {
                instance_.gameObject.SetActive(true);
            }
        }
    }


	void Awake()
	{
		instance_ = this;
		// The tween calls OnFinish on this object when it reaches tp_.to.
		tp_.eventReceiver = gameObject;     // 图标飞到位后OnFinish（预制体中的设置）
		tp_.callWhenFinished = "OnFinish";
	}

	void OnDestroy() {
		StopAllCoroutines();
		FuncValues.Clear();
		FuncValues = null;
		instance_ = null;
	}

	void OnDisable()
	{
        CancelInvoke("OnClick");
	}

	/// <summary>
	/// Shows the icon at rest with the tween disabled, so it only starts moving once OnClick
	/// enables it.
	/// </summary>
	private void Reset(int id, FuncOpenDefine.FuncValue fv)
	{
		CurrentFvID_ = id;
		Receiver_ = fv.Receiver;
		Method_ = fv.Method;
		staticobj.SetActive(true);
		tp_.gameObject.SetActive(true);
		co_.enabled = true;
		
		tp_.enabled = false;

		desc.text = fv.Desc_;
		icon.spriteName = fv.Icon;
		tartype_ = fv.te;

		CancelInvoke("OnClick");
		// Cancelling first keeps only one pending auto-advance; OnClick runs after five seconds at
		// the latest.
		Invoke("OnClick", 5f);
    }

	public static bool IsDoOpenSystem()
	{
		return instance_ && instance_.CurrentFvID_ != -1;
	}

	private void Close()
	{
		FuncValues.Remove(CurrentFvID_);
		CurrentFvID_ = -1;

		// The window stays active only while more unlocks are queued.
		gameObject.SetActive(FuncValues.Count > 0);
		tp_.gameObject.SetActive(false);
		tp_.enabled = false;
		co_.enabled = false;
		staticobj.SetActive(false);

		CancelInvoke("OnClick");
		
		bool bcontine = true;
		// GetMethod only finds public methods, and Invoke with a null target needs a static one.
		// Receiver_ is cleared before invoking, so the callback runs once.
		if (Receiver_ != null && !string.IsNullOrEmpty(Method_))
		{
			MethodInfo mi = Receiver_.GetMethod(Method_);
			Receiver_ = null;
			Method_ = string.Empty;

			if (mi != null)
			{
				bcontine = false;
				mi.Invoke(null, null);
			}
		}
		
		// After a callback the queue does not advance here; DoNextFuncOpenEffect_Static exists to
		// advance it from outside.
		if (bcontine)
		{
			DoNextFuncOpenEffect();
		}
	}

	private void DoNextFuncOpenEffect()
	{
		if (FuncValues != null && FuncValues.Count >= 0)
		{
			// Starts just the first entry and then breaks; the entry stays queued until its own
			// Close removes it.
			foreach (var i in FuncValues)
			{
				StartOpenSystemEffect(i.Key, i.Value);
				break;
			}
		}
	}

	public static void DoNextFuncOpenEffect_Static()
	{
		if (instance_)
		{
			instance_.DoNextFuncOpenEffect();
		}
	}


    /// <summary>
    /// Raises the per-key event before queueing or showing, and does nothing for features CanOpen
    /// rejects.
    /// </summary>
    public static void StartOpenSystemEffect(int id, FuncOpenDefine.FuncValue fv)
    {    
        if(!FuncOpenDefine.CanOpen(id))
        {
            return;
        }


        FuncOpenDefine.RaiseBaseFuncOpenEvent(id);

        if (fv.Equals(null))
        {
            return;
        }

        if (IsDoOpenSystem())
        {
            // Busy: store it by key, so a repeat of the same key replaces the earlier value.
            instance_.FuncValues[id] = fv;
            return;
        }

        // Opens the window and clears fullscreen and NPC quest windows before showing the icon.
        OpenFuncOpenSystemUI();
        UIManager.CloseAllFullscreenWnd();
        NpcQuestUI.close();
        instance_.Reset(id, fv);
	}

	void OnClick()
	{
		CancelInvoke("OnClick");
		staticobj.SetActive(false);
		tp_.enabled = true;

		if (tartype_ == FuncOpenDefine.TargetType.AWARD)
		{
			if (MianFaceUI.instance_)
			{
				MianFaceUI.instance_.ShowTopRight();
                MianFaceUI.instance_.CloseFuncObj();
			}
            targetpos_ = TotalClientReWardIcon.GetPos();
		}
		else if (tartype_ == FuncOpenDefine.TargetType.SOULTEMPLE)
		{
			if (MianFaceUI.instance_)
			{
				MianFaceUI.instance_.ShowTopRight();
                MianFaceUI.instance_.CloseFuncObj();
			}
            targetpos_ = SoulTempleIcon.GetPos(); 
        }
		else if (tartype_ == FuncOpenDefine.TargetType.ELITEDUNGEON)
		{
			if (MianFaceUI.instance_)
			{
				MianFaceUI.instance_.ShowTopRight();
                MianFaceUI.instance_.CloseFuncObj();
			}
            targetpos_ = ClientActivityIcon.GetPos();
		}
        else if (tartype_ == FuncOpenDefine.TargetType.BLESSTEMPLE)
        {
            if (MianFaceUI.instance_)
            {
                MianFaceUI.instance_.ShowTopRight();
                MianFaceUI.instance_.CloseFuncObj();
            }
            targetpos_ = BlessTempleIcon.GetPos();
        }
        else
		{
			targetpos_ = MianFaceUI.GetMianHeadUIpos();
		}

		// Converts the target's screen position to world space and then into the tween's local
		// space. Adding from.y keeps the tween's vertical offset.
		targetpos_ = Camera_.ScreenToWorldPoint(targetpos_);
		targetpos_ = tp_.transform.InverseTransformPoint(targetpos_);
		targetpos_.y += tp_.from.y;

		tp_.to = targetpos_;
		targetpos_ = Vector3.zero;
	}

	void OnFinish()
	{

		CancelInvoke("OnClick");
		tp_.gameObject.SetActive(false);
		// Puts the icon back at its start so the next Reset shows it there.
		tp_.transform.localPosition = tp_.from;
		tp_.Reset();
		tp_.enabled = false;

		if (tartype_ == FuncOpenDefine.TargetType.AWARD)
		{
			TotalClientReWardIcon.FuncOpenEffect();
		}
		else if (tartype_ == FuncOpenDefine.TargetType.SOULTEMPLE)
		{
			SoulTempleIcon.FuncOpenEffect();
		}
		else if (tartype_ == FuncOpenDefine.TargetType.ELITEDUNGEON)
		{
			ClientActivityIcon.FuncOpenEffect();
		}
        else if (tartype_ == FuncOpenDefine.TargetType.BLESSTEMPLE)
        {
            BlessTempleIcon.FuncOpenEffect();
        }
        else
		{
			if (MianFaceUI.instance_)
			{
				// FUNCUI targets tell the function bar which display id just opened.
				FuncUI.SetOpenID(FuncOpenDefine.GetFuncID(CurrentFvID_));
				MianFaceUI.instance_.ShowFuncObj();
			}
		}
		Close();
	}

}
