/*
 * Lists the entries of one assist category and links each entry's go-to button to an action
 * registered elsewhere. AssistActionContainer is a static map from category type to Action that
 * persists until Clear, and LittleAssistantItem reads from it by the entry's AType. SetItem hides
 * and resets every award row, fills the name and level, and shows the comment only when there are
 * no outputs. It then lights stars for each output, re-centres the small-star rows and enables the
 * button by player level. Clicked runs the looked-up action and logs the entry.
 */
using UnityEngine;
using System.Collections.Generic;
using Welrovo.Game;
using Welrovo.GameData;
using System;
using Welrovo.Util;

/// <summary>
/// 小助手字段变化的方法容器
/// </summary>
static class AssistActionContainer
{
    /// <summary>
    /// Static, so every caller shares one table for the life of the process.
    /// </summary>
    static Dictionary<int, Action> actions = new Dictionary<int, Action>();

    public static void RegAction(int categoryType, Action act)
    {
        // Dictionary.Add throws ArgumentException if categoryType is already registered, so
        // re-registering a type needs Clear first.
        actions.Add(categoryType, act);
    }

    public static void Excute(int categoryType)
    {
        Action act;
        // An unregistered type or a null action is silently ignored.
        if (actions.TryGetValue(categoryType, out act))
            if (act != null)
                act();
    }

    /// <summary>
    /// Returns null both for an unregistered type and for a null registered action.
    /// </summary>
    public static Action GetAction(int categoryType)
    {
        Action act;
        if (actions.TryGetValue(categoryType, out act))
            if (act != null)
                return act;
        return null;
    }

    public static void Clear()
    {
        actions.Clear();
    }
}


public class LittleAssistantItem : MonoBehaviour {

    ///<summary>
    ///文字
    ///</summary>
    public UILabel lblBtnGoTo;
    ///<summary>
    ///按钮
    ///</summary>
    public UIImageButton btnGoTo;

    Action action;
    /// <summary>
    /// 任务名称
    /// </summary>
    public UILabel lblTaskDesc;
    /// <summary>
    /// 必要等级
    /// </summary>
    public UILabel lbllevelDesc;
    /// <summary>
    /// 奖励名称列表
    /// </summary>
    public List<UILabel> lblAwardDescs;
    /// <summary>
    /// 大星
    /// </summary>
    public List<UISprite> bigStars;
    /// <summary>
    /// 小星
    /// </summary>
    public List<UISprite> smallStar1, smallStar2, smallStar3;

    /// <summary>
    /// 包含灰色星星
    /// </summary>
    public List<GameObject> allDescrib;

    /// <summary>
    /// 备注
    /// </summary>
    public UILabel comment;

    private AssistConfig config_;

    public string bigStarBlackPath = "star2";
    public string bigStarLightPath = "star3";

    /// <summary>
    /// Despite the name, this is white (1,1,1). It is the unlit colour for small stars.
    /// </summary>
    Color black = new Color(1f, 1f, 1f);
    /// <summary>
    /// 亮色
    /// </summary>
    Color light_ = new Color(250 / 255f, 141 / 255f, 6 / 255f);

    void Awake()
    {
        lblBtnGoTo.text = ErrorCodes.GetText(ErrorCodes.COMMON_BUTTON_GO_TO_LABEL);
    }

    /// <summary>
    /// 展示小助手一个小助手子项
    /// </summary>
    /// <param name="config"></param>
    public void SetItem(AssistConfig config)
    {
        // Kept so that Clicked can log the category and AType.
        config_ = config;
        //首先所有的tab隐藏
        foreach (var item in allDescrib)
        {
            // Every row returns to the origin and is hidden. Rows skipped below stay hidden, and
            // offsets applied by an earlier call do not linger.
            item.transform.localPosition = new Vector3(0, 0, 0);
            item.SetActive(false);
        }
        comment.gameObject.SetActive(false);

        lblTaskDesc.text = config.Name;
        lbllevelDesc.text = "LV " + config.Level;
        //如果没有奖励描述的话，隐藏奖励内容，資源不足没有奖励项
        if (config.outputs.Count == 0)
        {
            // The comment text appears only when the entry has no outputs at all.
            comment.text = config.Comment;
            comment.gameObject.SetActive(true);
        }

        int smallIndex = 0;
        // Index i addresses lblAwardDescs and allDescrib directly, so both lists need at least
        // outputs.Count entries. An output whose item reference is not found leaves its row hidden
        // and does not count toward smallIndex.
        for (int i = 0; i < config.outputs.Count; i++)
        {
            ItemReference itemref = Global.item_mgr.GetReference(config.outputs[i].ItemId);
            if (itemref != null)
            {
                lblAwardDescs[i].text = itemref.Name;
            }
            else
            {
                continue;
            }
            allDescrib[i].SetActive(true);
            int stars = config.outputs[i].stars;
            if (i == 0)
            {
                // The first output uses the big stars, switched by sprite name. For example, stars
                // = 2 with five big stars gives star3 on the first two and star2 on the other
                // three.
                for (int j = 0; j < bigStars.Count; j++)
                {
                    if (j < stars)
                    {
                        bigStars[j].spriteName = bigStarLightPath;
                    }
                    else
                    {
                        bigStars[j].spriteName = bigStarBlackPath;
                    }
                }
            }
            else
            {
                // Every small-star list is walked with smallStar1.Count as its bound, so
                // smallStar2 and smallStar3 need at least that many entries. Outputs at index 4 or
                // above hit the default case and colour no stars, but their row is still shown and
                // counted.
                for (int j = 0; j < smallStar1.Count; j++)
                {
                    switch (i)
                    {
                        case 1:
                            if (j < stars)
                            {
                                smallStar1[j].color = light_;
                            }
                            else
                            {
                                smallStar1[j].color = black;
                            }
                            break;
                        case 2:
                            if (j < stars)
                            {
                                smallStar2[j].color = light_;
                            }
                            else
                            {
                                smallStar2[j].color = black;
                            }
                            break;
                        case 3:
                            if (j < stars)
                            {
                                smallStar3[j].color = light_;
                            }
                            else
                            {
                                smallStar3[j].color = black;
                            }
                            break;
                        default:
                            break;
                    }
                }
                // Counts the outputs after the first one that resolved to an item. This count
                // drives the layout below.
                smallIndex++;
            }
        }

        //隐藏显示大小星的方案
        if (smallIndex == 1)
        {
            // With one small row, that row moves down to y = -25. With two rows, both move to y =
            // -13. With zero or three rows, the positions reset above are kept.
            allDescrib[1].transform.localPosition = new Vector3(0, -25, 0);
        }
        else if (smallIndex == 2)
        {
            allDescrib[1].transform.localPosition = new Vector3(0, -13, 0);
            allDescrib[2].transform.localPosition = new Vector3(0, -13, 0);
        }

        // Null when no action was registered for this AType. Clicked then only logs.
        action = AssistActionContainer.GetAction(config.AType);
        // Enabled when the player level is at least config.Level. For example, level 30 against a
        // required 35 disables the button and turns the level text red.
        btnGoTo.isEnabled = MainPlayer.Instance.Level >= config.Level;
        if (btnGoTo.isEnabled)
        {
            lbllevelDesc.color = new Color(229 / 255f, 224 / 255f, 173 / 255f);
            // The button label is set to white in both branches. Only the level text colour
            // depends on the level check.
            lblBtnGoTo.color = new Color(255 / 255f, 255 / 255f, 255 / 255f);
        }
        else
        {
            lbllevelDesc.color = new Color(255 / 255f, 0 / 255f, 0 / 255f);
            lblBtnGoTo.color = new Color(255 / 255f, 255 / 255f, 255 / 255f);
        }

    }


    /// <summary>
    /// Item子项被点击
    /// </summary>
    public void Clicked()
    {
        // Runs the action only if one was registered. The log call below always runs.
        if (action != null)
            action();
        MainPlayer.Instance.OperateAssistant2Log(config_.Categroy, config_.AType);
    }


}
