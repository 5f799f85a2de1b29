/*
 * Shows a tip announcing a finished achievement. OpenAchieveCompleteTip is skipped while a novice
 * guide or function opening is running. Otherwise it shows the window through WindowControl, and
 * SetInfo fills the text and hides the tip again after 15 seconds. The static instance is set in
 * Awake and cleared in OnDestroy, so ClearAchieveCompleteTip does nothing when no tip exists.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

class AchieveCompleteTip : MonoBehaviour
{
	public UILabel TipContentLabel;
	
	
	public static AchieveCompleteTip instance_;
	
	void Awake()
	{
		instance_ = this;
	}

	void OnDestroy()
	{
		instance_ = null;
	}

	
	public void SetInfo(AchieveReference config)
	{
		TipContentLabel.text = ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE) + "： " + config.Name + ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE_COMPLETE);
		
		StartCoroutine(PlayEnd());
	}
	
	public static void ClearAchieveCompleteTip()
	{
		if (instance_ == null)
		{ return; }
		
		if (instance_.gameObject.activeSelf)
		{
			instance_.gameObject.SetActive(false);
		}
	}
	
	public static void OpenAchieveCompleteTip(AchieveReference config)
	{
        if (NoviceGuideUI.IsDoNoviceGuideOrFuncOpen())
        {
            return;
        }

		GameObject obj = WindowControl.ShowWindowWithCheckCoExist( 160, false, true);
		
		// SetInfo starts the coroutine on this object.
		AchieveCompleteTip window = obj.GetComponent<AchieveCompleteTip>();
		window.SetInfo(config);
	}
	
	void OnClick()
	{
        MainPlayerUI.OpenAchieveUI();
	}
	
	IEnumerator PlayEnd()
	{
		yield return new WaitForSeconds(15f);
		
		// This check also fails once the object has been destroyed during the wait.
		if (gameObject)
		{
			gameObject.SetActive(false);
		}
	}
}
