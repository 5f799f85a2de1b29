/*
 * Shows a guide tip window; OpenTip opens it by window id 184. On each enable the tip text is
 * filled in, and dragging is turned on only when the scaled text height passes 300. OnClose hides
 * the tip and reports novice action 23.
 */
using UnityEngine;
using Engine;

public class NewGuideTip : MonoBehaviour
{
    public UILabel Content;
    public UIDragPanelContents DragContent;
    public static void OpenTip()
    {
        WindowControl.ShowWindowWithCheckCoExist(184);
    }

    void OnEnable()
    {
        Content.text = ErrorCodes.GetText(ErrorCodes.NEW_GUIDE_TIP);
        Vector3 size = NGUIMath.CalculateRelativeWidgetBounds(Content.transform).size;
        DragContent.enabled = size.y * Content.transform.localScale.y > 300;
    }
    
	void OnClose()
	{
		gameObject.SetActive(false);
		NoviceGuideUI.SetNoviceAction(23);
	}
}
