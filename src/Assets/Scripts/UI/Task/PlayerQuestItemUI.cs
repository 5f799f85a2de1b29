/*
 * Configures one clickable row in a list and reports its selection. SetQuest sets the label, the
 * marker sprite and the normal and selected colors by row kind. For quest rows, the marker is the
 * scroll icon, or the expanded icon when the quest is in the player's current list: yellow if
 * completed, gray if not. It is also gray when the player's level is too low. OnActivate recolors
 * the label and, on selection, sends the row's index by SendMessage to the configured receiver.
 */
using ClientService;
using GamePlay;
using UnityEngine;

/// <summary>
/// “人物”面板显示的任务栏
/// </summary>
public class PlayerQuestItemUI : MonoBehaviour
{
    public enum ItemType
    {
        None = 0,
        Quest = 1,
        WarpPoint = 2,
        Soul = 3,
        Normal = 4,     // 战魂预览：未拥有
        HAVE = 5,       // 战魂预览：已拥有
    };
    private QuestReference quest;
    /// <summary>
    /// NPC选项右侧的任务名
    /// </summary>
    public UILabel questname;
    /// <summary>
    /// 图标提示
    /// </summary>
    public UISprite mark;
    public GameObject eventReceiver;
    public UICheckbox check;
    public string functionName = string.Empty;
    /// <summary>
    /// -1 until SetQuest assigns the row's index.
    /// </summary>
    private int index = -1;
    public bool active_ = true;

    private Color oldcolor = new Color(0.92f,0.73f,0.5f);
    private Color selectcolor = Color.yellow;
    private ItemType type = ItemType.Quest;

    /// <summary>
    /// 设置人物界面右侧任务名
    /// </summary>
    public void SetQuest(QuestReference q, int i,  GameObject obj, string funcname, string Name, ItemType t)
    {
        eventReceiver = obj;
        functionName = funcname;
        quest = q;
        index = i;
        questname.text = Name;
        type = t;
        // Rows are reused, so any earlier rotation on the marker is cleared first.
        mark.transform.localEulerAngles= Vector3.zero;
        // Normal and HAVE have no case here, so the marker and both colors keep their earlier
        // values for those kinds.
        switch (type)
        {
            case ItemType.None:
                mark.enabled = false;
                oldcolor = new Color(0.92f, 0.73f, 0.5f);
                selectcolor = Color.yellow;
                break;
            case ItemType.Quest:
                oldcolor = new Color(0.92f, 0.73f, 0.5f);
                selectcolor = Color.yellow;
                if (quest != null)
                {
                    mark.enabled = true;
                    mark.spriteName = "juanzhouxiaotubiao";
                    mark.color = Color.white;
                    foreach (var pcq in MainPlayer.Instance.CurrentQuestList)
                    {
                        if (pcq.Ref == q)
                        {
                            mark.spriteName = "renwuzhankaitubiao";
                            mark.color = MainPlayer.Instance.IsQuestCompleted(quest.ID) ?
                                Color.yellow : Color.gray;

                            break;
                        }
                    }
                    //任务等级不足
                    mark.color = MainPlayer.Instance.Level < quest.MinPlayerLevel ? Color.gray : mark.color;
                    mark.MakePixelPerfect();
                }
                else
                {
                    mark.enabled = false;
                }
                break;
            case ItemType.WarpPoint:
                mark.enabled = true;
                oldcolor = ItemReference.GetColorByQuality(2);
                selectcolor = oldcolor;
                mark.spriteName = "icon_chuansongmen";
                mark.MakePixelPerfect();
                // Warp and soul markers are shrunk to 70% of their pixel-perfect scale.
                Vector3 scaleB = mark.transform.localScale;
                scaleB *= 0.7f;
                mark.transform.localScale = scaleB;
                break;
            case ItemType.Soul:
                oldcolor = new Color(0.92f, 0.73f, 0.5f);
                selectcolor = Color.yellow;
                mark.enabled = true;
                mark.spriteName = "icon_bianshen2";
                mark.MakePixelPerfect();
                Vector3 scaleC = mark.transform.localScale;
                scaleC *= 0.7f;
                mark.transform.localScale = scaleC;
                break;

        }
        questname.color = oldcolor;
    }

    public void OnActivate(bool isActive)
    {
        if (isActive)
        {
            questname.color = selectcolor;
            if (eventReceiver != null && !string.IsNullOrEmpty(functionName))
            {
                // DontRequireReceiver keeps Unity from logging an error when the receiver lacks
                // the named method.
                eventReceiver.SendMessage(functionName, index, SendMessageOptions.DontRequireReceiver);
            }
        }
        else
        {
            questname.color = oldcolor;
        }

    }
    /// <summary>
    /// Click only ever activates the row; deactivation comes through OnActivate(false).
    /// </summary>
    private void Click()
    {
        OnActivate(true);
    }
}
