/*
 * A clickable NPC dialogue option that works in one of two modes: a quest, or a chat entry of the
 * NPC's chat list. SetQuest and SetChat each clear the other mode's state, so only the last call
 * applies. Click sends a quest to the NPC quest panel; otherwise OpenTalk picks a window by the
 * chat entry's process id, or sends a chat request to the server for any other id.
 */
using ClientService;
using ClientServiceEx;
using GamePlay;
using UnityEngine;

/// <summary>
/// NPC选项
/// </summary>
public class NpcTalkItemUI : MonoBehaviour
{
    public UILabel info_;
    public UISprite sprite;
    private QuestReference quest;
    private ClientRole cr_;
    /// <summary>
    /// -1 means no chat entry is set; OpenTalk then does nothing.
    /// </summary>
    private int chat_index = -1;
    public bool active_ = true;

    void setSprite(string sn, Color color)
    {
        sprite.gameObject.SetActive(true);         //设置quest图标
        sprite.spriteName = UIManager.GetUISprintname(sn);
        sprite.color = color;
        sprite.MakePixelPerfect();
    }

    void setInfo(string info)
    {
        info_.text = info;
    }

    public void SetChat(int chat_index,ClientRole cr,string label)
    {
        this.chat_index = chat_index;
        setInfo(label);
        // Clearing the quest makes Click take the chat path.
        quest = null;
        cr_ = cr;
        sprite.gameObject.SetActive(false);
    }

    public void SetQuest(QuestReference qf, string icon, Color color)
    {
        quest = qf;
        // Resetting to -1 keeps a stale chat entry from firing if the quest is later cleared.
        chat_index = -1;
        setInfo(string.Format("【{0}】{1}", Quest.QuestGroupToString.Execute(quest), quest.Name));

        setSprite(icon, color);
    }

    public QuestReference GetQuest()
    {
        return quest;
    }

    public void Click()
    {
        // A quest takes priority over the chat index.
        if (quest != null)
        {
            NpcQuestUI.SetQuest(quest);
        }
        else
        {
            OpenTalk();
        }
    }

    private void OpenTalk()
    {
        if (-1 == chat_index)
        {
            return;
        }
        // chat_index indexes the npc_chat list of the role given to SetChat, so cr_ must already
        // be set.
        int chat_proc_id = cr_.RoleRef.npc_chat[chat_index].chat_proc_id;
        switch (chat_proc_id)
        {
            case 2://SelectCamp
                SelectCampUI.OpenSelectCampUI();
                break;
            case 1://story
                StoryDumplicate.OpenStoryDumplicate(cr_.Sn);
                break;
            case 3:
                StoreHouseWndUI.OpenWindow();
                break;
            case 6:
                OnlineHookUI.OpenOnlineHookUI();
                break;
            case 7:
                CompoundUI.OpenCompoundWnd();
                break;
            case 8:
                EmperorTaskUI.OpenEmperorTaskUI();
                break;
            case 9:
                EquipComposeUI.OpenEquipComposeUI();
                break;
            // Any id not matched above, such as 4 or 5, goes to the server as an NPC chat request
            // carrying the NPC serial and entry index; the using block disposes the packet after
            // Send.
            default:
                using (var request = new MsgPacket.NPCChat_Chat())
                {
                    request.SetNpcSn(cr_.Sn);
                    request.SetIndex(chat_index);
                    request.Send();
                }
                break;
        }

    }

    

}
