using System;
using System.Collections.Generic;
using UnityEngine;
using AnimationOrTween;

/// <summary>
/// Simple checkbox functionality.
/// </summary>

[AddComponentMenu("NGUI/Interaction/TabCheckbox")]
public class UITabCheckbox : MonoBehaviour
{
	/// <summary>
	/// Current checkbox that has triggered the OnStateChange event.
	/// </summary>
	static public UITabCheckbox current;

	public string tabName  = "Name";
	public GameObject numBackground;                 //选项卡数目背景
	public UILabel numLabel;                         //选项卡需求
	private int numMark = 0;                          //标志，标志颜色
	/// <summary>
	/// The sprite used for drawing checkmark for this checkbox. Completely optional.
	/// </summary>

	public UISprite checkSprite;
	public GameObject checkGameobject;

	/// <summary>
	/// The animation used for drawing check mark for this checkbox. Completely optional.
	/// </summary>

	public Animation checkAnimation;
	
	/// <summary>
	/// Whether the check will instantly tween or animate its alpha when the check is made.
	/// </summary>

	public bool instantTween = false;

	/// <summary>
	/// Root transform that object alignments are done with against. If left to null, it's implied to
	/// be the parent transform, unless this checkbox behaves as a radio button.
	/// </summary>

	public Transform radioButtonRoot;

	
	/// <summary>
	/// Whether this checkbox will be considered a part of a radio button group along with its siblings. If so,
	/// if another checkbox under the same parent has it checked, and this one gets checked, clicking on one more
	/// will un-check the other one.
	/// </summary>

	public bool optionCanBeNone = false;
	/// <summary>
	/// Should be changed to say start checker.
	/// </summary>

	[SerializeField][HideInInspector] bool option = false;

  //添加的两个回调函数
	public bool Cancel = false;

	bool mChecked = false;
	public string beforeSelectedFun = "OnBeforeSelectedCheckBox";
	public string afterSelectedFun = "OnAfterSelectedCheckBox";
	public GameObject eventReceiver;

	/// <summary>
	/// Whether the checkbox is checked.
	/// </summary>
	public bool isChecked { get { return mChecked; } set { if (radioButtonRoot == null || value || optionCanBeNone || !mStarted) {
				if (eventReceiver != null && !string.IsNullOrEmpty(beforeSelectedFun))  {
					eventReceiver.SendMessage(beforeSelectedFun, this, SendMessageOptions.DontRequireReceiver);
					if(Cancel) {Cancel = false; return;}//如果不想让选项卡改变状态,及时返回
				}
				Set(value);
								
			}
		} }

	/// <summary>
	/// Whether the checkbox starts checked.
	/// </summary>

	public bool startsChecked = true;


	/// <summary>
	/// Callback function that receives the check phase of the script.
	/// Remember that if you create this check box at runtime, you must assign
	/// this delegate at creation time for it ot get the initial "check".
	/// </summary>

	public OnStateChange onStateChange;
	
	public delegate bool OnPreStateChange(string checkName);

	public OnPreStateChange onPreStateChange;

	public List<GameObject> gameObjectList = new List<GameObject>();   //受选项卡开关影响的游戏物体列表

	public delegate void OnStateChange (bool state);
	
	Transform mTrans;
	
	bool mStarted = false;

	/// <summary>
	/// Cache the transform and force the checkbox's visual state on startup.
	/// This event is safe to override if you want the checkbox to do something
	/// or avoid doing something on startup.
	/// </summary>

	void Awake ()
	{
		mTrans = transform;

		if (checkSprite != null) checkSprite.alpha = startsChecked ? 1f : 0f;
		if(checkGameobject) checkGameobject.SetActive(startsChecked);
		if (option)
		{
			option = false;
			if (radioButtonRoot == null) radioButtonRoot = mTrans.parent;
		}
		
		if(null != numLabel)
			numLabel.gameObject.SetActive(false);
		if(null != numBackground)
			numBackground.SetActive(false);
	}
	
	/// <summary>
	/// Apply the starting state and the number display.
	/// </summary>
	void Start ()
	{	
		if (eventReceiver == null) eventReceiver = gameObject;
	
		mChecked = !startsChecked;
        mStarted = true;
        Set(startsChecked);
		SetNumber(numMark);
	}

	/// <summary>
	/// Convert a click into a check.
	/// </summary>

	void OnClick ()
	{
		if (enabled) isChecked = !isChecked;
	}

	/// <summary>
	/// Check or un-check the mark.
	/// </summary>

	void Set (bool state)
	{
		if (mChecked != state)
		{
			if (radioButtonRoot != null && state)
			{
				UITabCheckbox[] ct = radioButtonRoot.GetComponentsInChildren<UITabCheckbox>(true);
				
				for (int i = 0, b = ct.Length; i < b; ++i)
				{
					UITabCheckbox cb = ct[i];
					
					if (cb != this && cb.radioButtonRoot == radioButtonRoot) cb.Set(false);
				}
			}

			mChecked = state;
		

			if (checkSprite != null)
			{
				if (instantTween) checkSprite.alpha = mChecked ? 1f : 0f;
				else TweenAlpha.Begin(checkSprite.gameObject, 0.15f, mChecked ? 1f : 0f);
			}

			if (checkGameobject) checkGameobject.SetActive(mChecked);
			// Notify all listeners
			current = this;
			if (onStateChange != null) onStateChange(mChecked);

			if ( eventReceiver != null && !string.IsNullOrEmpty(afterSelectedFun))
			{
				if(mChecked) eventReceiver.SendMessage(afterSelectedFun, this, SendMessageOptions.DontRequireReceiver);
			}

			int glo_count = gameObjectList.Count;
			for(int i =0;i<glo_count;i++)
			{
				if(null != gameObjectList[i])
				{
					gameObjectList[i].SetActive(mChecked);
				}
			}
			current = null;
						
			// Play the checkmark animation
			if (checkAnimation != null)
				ActiveAnimation.Play(checkAnimation, state ? Direction.Forward : Direction.Reverse);
				
		}
	}
	
	/// <summary>
	/// Sets数字和背景是否显示
	/// </summary>
	public void SetNumber(int num)
	{
		numMark = num;
		if(num <= 0)
		{
			if(null != numLabel)
			numLabel.gameObject.SetActive(false);
			if(null != numBackground)
			numBackground.SetActive(false);
		}
		else
		{
			if(null != numLabel)
			{
				numLabel.text = num.ToString();
				numLabel.gameObject.SetActive(true);
			}
			if(null != numBackground)
			numBackground.SetActive(true);
		}
	}
}
