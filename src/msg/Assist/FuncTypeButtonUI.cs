/*
 * Shows one assist category as a toggle button. setItem writes the category name into both labels
 * and stores the category and a callback. OnActivate swaps which label is visible and, when the
 * button becomes active, passes the stored category to that callback. OnClick logs the press
 * through MainPlayer.
 */
using UnityEngine;
using Welrovo.Game;
using Welrovo.GameData;
using System;
using Welrovo.Util;

/// <summary>
/// 小助手，任务经验数据类
/// </summary>
public static class AssistCategoryDisplay
{
    /// <summary>
    /// 小助手，任务活动类型，描述
    /// </summary>
    /// <returns></returns>
    public static string getAssistCategory2Name(int id)
    {
        // Looks up the display name that EditorEnumDescribe holds for this id in the
        // AssistCategory enum.
        return EditorEnumDescribe<AssistCategory>.GetName(id);
    }

}



public class FuncTypeButtonUI : MonoBehaviour {

    public UILabel lblUP;
    public UILabel lblDOWN;
    private int assistCategory_;
    private Action<int> action_;

    public void OnActivate(bool isActive)
    {
        // Both labels must be assigned before either is toggled. The up label shows while inactive
        // and the down label shows while active.
        if (lblUP != null && lblDOWN != null)
        {
            lblUP.gameObject.SetActive(!isActive);
            lblDOWN.gameObject.SetActive(isActive);
        }
        // The callback runs only on activation, not on deactivation, so it receives the category
        // once per selection.
        if (isActive && action_ != null)
        {
            action_(assistCategory_);
        }
    }

    public void setItem(int assistCategory, System.Action<int> action, Boolean selectSelfNow = false)
    {
        lblUP.text = AssistCategoryDisplay.getAssistCategory2Name(assistCategory);
        lblDOWN.text = lblUP.text;
        assistCategory_ = assistCategory;
        action_ = action;

        // The checkbox is reset to unchecked on every call. It starts checked, and the callback
        // runs at once, only when selectSelfNow is true and a callback was given.
        UICheckbox uic = this.gameObject.GetComponent<UICheckbox>();
        uic.startsChecked = false;
        if (selectSelfNow&&action_!=null)
        {
            uic.startsChecked = true;
            action_(assistCategory_);
        }
    }

    public void SetIsSelect(bool isSelect)
    {
        gameObject.GetComponent<UICheckbox>().isChecked = isSelect;
    }
    public void OnClick()
    {
        // Passes -1 as the second argument, where LittleAssistantItem.Clicked passes the entry's
        // AType.
        MainPlayer.Instance.OperateAssistant2Log(assistCategory_, -1);
    }

}
