/*
 * Lets the player arrange four skill hotkey slots. A left list shows the player's skills with
 * TriggerType 1 and Type 0, and drag-drop assigns a listed skill to a slot, swaps two slots or
 * clears one. Slot state lives in shortcut_, copied from MainPlayer's shortcuts in Init and
 * OnEnable. Each edit changes shortcut_ and the slot icons, redraws through UpdateData, then
 * OnSendOK writes all four slots back through MainPlayer.ShortcutSet. The static Instance_ set in
 * Awake lets the static helpers reach the live window, and Awake must run Init before UpdateData
 * because UpdateData reads the skill array Init caches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class SkillHotKeywindow:MonoBehaviour
{
    public UILabel setingLabel;
    public GameObject skillList;
    public GameObject ctrlboard;
	/// <summary>
	/// Set in Awake and cleared in OnDestroy; most static members check it and do nothing or return
	/// null when no window exists.
	/// </summary>
	private static SkillHotKeywindow Instance_;
	/// <summary>
	/// Left-list entries; entry i shows SkillIndex_[i].
	/// </summary>
	public HotkeyListItem[] hotKeyList_;
    /// <summary>
    /// Slot widgets; SetData matches them by their Pos field, the other methods by array index.
    /// </summary>
    public hotKeyItem[] hotkeyitem_;
	/// <summary>
	/// Skills shown in the left list, in display order, rebuilt from scratch by UpdateData.
	/// </summary>
	private List<ShortCutItem> SkillIndex_;
	private ClientSkill[] skill_;
	/// <summary>
	/// Four slots; a refid of -1 marks an empty slot, and UpdateHotkeys treats any refid of 0 or
	/// less as empty.
	/// </summary>
	private ShortCut[] shortcut_;
	private bool isSendok_;
    private UIAtlas atlas_;
	void Awake()
	{
        this.setingLabel.text = ErrorCodes.GetText(ErrorCodes.SKILL_SETTING_LABEL);
		Instance_ = this;
		SkillIndex_ = new List<ShortCutItem>();
		shortcut_ = new ShortCut[4];
        atlas_ = UIManager.GetUIAtlas("IconAtlas");
		Init ();
		UpdateData ();
	}
	void OnDestroy()
	{
		Instance_ = null;
	}
	//----------------------初始化界面ICON-------------------------------
	private void Init()
	{
		// Cached for UpdateData, which scans this array.
		skill_ = MainPlayer.Instance.GetSkillArray ();
		foreach(var i in hotKeyList_)
		{
			// All list entries start hidden; SetIcon re-shows only those that get a skill.
			i.gameObject.SetActive (false);
		}
        ShortCut[] shortcuts = MainPlayer.Instance.GetshortCuts();
        for (int i = 0; i < shortcuts.Length; i++) {
            shortcut_[i].refid = shortcuts[i].refid;
            // Pos is set to the array index, which GetShortCutByPos later searches for.
            shortcut_[i].Pos = i;
        }
        for (int i = 0; i < hotkeyitem_.Length; i++)
        {
            // Slot icons stay hidden until SetShortKey finds a skill for the slot.
            hotkeyitem_[i].Icon.enabled = false;
        }
	}//-------------------------------------------------------------------------
	//---------------------更新数据---------------------------------------------
	private void UpdateData()
	{
		// Clearing restarts list indexes at 0, so list positions always match hotKeyList_ indexes.
		SkillIndex_.Clear ();
		foreach(var i in skill_)
		{
            // A null skill or a null reference ends the scan, so skills after it are never listed.
            if (i == null)
                break;
			if(i.IsNormalAttack)
				continue;
			SkillReference reference = i.reference;
			if(reference==null)
				break;
			// Only skills with TriggerType 1 and Type 0 can go in a slot.
			if(reference.TriggerType == 1 && reference.Type == 0)
			{
				ShortCutItem si= new ShortCutItem();
				si.refid=i.refid;
				si.level = i.level;
				
				// SetIcon runs before Add, so Count is the new item's index: with two skills
				// already listed, the third is drawn into hotKeyList_[2].
				SetIcon(si,SkillIndex_.Count);
				SkillIndex_.Add(si);
			}
		}
		// Slot icons are redrawn from the local shortcut_, so edits not yet sent still show.
		for(int i = 0;i < shortcut_.Length;i++)
		{
			SetShortKey(shortcut_[i].refid,i);
		}
	}//-----------------------------------------------------------------------
	//------------------界面显示时重新响应数据------------------------------
	void OnEnable()
	{
		if(Instance_!=null)
		{
            ShortCut[] shortcuts = MainPlayer.Instance.GetshortCuts();
            // Copies exactly four refids, the size of shortcut_, then draws from the player's data
            // and redraws from the local copy.
            for (int i = 0; i < 4; i++)
            {
                shortcut_[i].refid = shortcuts[i].refid;
            }
            UpdateCtrlList();
			UpdateData();
		}
	}
	void OnDisable()
	{
		if(Instance_!=null)
		{
			// Unless isSendok is set, the slot icons are redrawn from the player's stored
			// shortcuts when the window closes.
			if(!isSendok)
			{
				UpdateCtrlList ();
				isSendok = false;
			}
		}

	}//------------------------------------------------------------------------
	//-------------------更新快捷列表------------------------------------------
	private void UpdateCtrlList()
	{
        // Reads MainPlayer's shortcuts, not shortcut_, so only the icons change and the local slot
        // data is left as it is.
        ShortCut[] Shortcuts = MainPlayer.Instance.GetshortCuts();
        for (int i = 0; i < Shortcuts.Length; i++)
        {
            SetShortKey(Shortcuts[i].refid, i);
        }
	}//-------------------------------------------------------------------------
	//---------------------设置左侧技能列表ICON------------------------------------
	private void SetIcon(ShortCutItem data,int index)
	{
		// If no skill matches the refid, the list entry stays hidden as Init left it.
		ClientSkill skill = MainPlayer.Instance.SkillGetByRefid(data.refid, false);
        if (skill == null)
            return;
		SkillReference reference = skill.reference;
        hotKeyList_[index].gameObject.SetActive(true);
        // Both sprites share the atlas and sprite name, so they always show the same icon.
        hotKeyList_[index].FixIcon.enabled = hotKeyList_[index].Icon_.enabled = true;
        hotKeyList_[index].Icon_.atlas = hotKeyList_[index].FixIcon.atlas = atlas_;
		hotKeyList_[index].FixIcon.spriteName = hotKeyList_[index].Icon_.spriteName =reference.Icon;
		hotKeyList_[index].levelLabel_.text = data.level.ToString ();
	}//-------------------------------------------------------------------------

	//--------------------设置快捷键列表ICON---------------------------
	private  void SetShortKey(int refid,int pos)
	{
		// A refid with no skill, such as -1 after a clear, hides the slot icon; a skill with a
		// null reference leaves the icon untouched.
		ClientSkill skill = MainPlayer.Instance.SkillGetByRefid(refid, true);
        if (skill == null)
        {
            hotkeyitem_[pos].Icon.enabled = false;
            return;
        }
		SkillReference reference = skill.reference;
		if(reference!=null)
		{
            hotkeyitem_[pos].Icon.enabled = true;
			hotkeyitem_[pos].Icon.spriteName  =  reference.Icon;
		}
	}//--------------------------------------------------------------------------
	//--------------------交换快捷键---------------------------------
	private void SwapShortKey(int pos1, int pos2)
    {
        // Refids and sprite names are swapped together so each slot's data and picture stay
        // paired; enabled states are not swapped, and callers run UpdateHotKey afterwards to
        // redraw them.
        int x = shortcut_[pos1].refid;
        shortcut_[pos1].refid = shortcut_[pos2].refid;
        shortcut_[pos2].refid = x;
		
		var text = hotkeyitem_[pos1].Icon.spriteName;
        hotkeyitem_[pos1].Icon.spriteName = hotkeyitem_[pos2].Icon.spriteName;
        hotkeyitem_[pos2].Icon.spriteName = text;
    }//------------------------------------------------------
	//---------------------接收一键设置接口--------------------------------
	public static void SetData(SkillReference skillref,int pos)
	{
		if(Instance_ == null)
			return;
		// A null skill empties the slot with -1.
		Instance_.shortcut_[pos].refid = skillref == null ? -1 : skillref.ID;
		Instance_.shortcut_[pos].Pos = pos;
		for(int i = 0;  i < Instance.hotkeyitem_.Length; i++)
		{
            // The icon goes to the widget whose Pos equals pos, which need not be
            // hotkeyitem_[pos].
            if (Instance.hotkeyitem_[i].Pos == pos)
            {
                Instance.hotkeyitem_[i].Icon.spriteName = skillref == null ? string.Empty : skillref.Icon;
            }
		}
	}//---------------------------------------------------------------
	//--------------------一键设置热键ICON-------------------------------------------
	public static void UpdateHotkeys()
	{
        if (Instance_ != null)
        {
            for (int i = 0; i < Instance_.hotkeyitem_.Length; i++)
            {
                // Only the enabled state changes; sprite names are left as they are.
                if (Instance_.shortcut_[i].refid <= 0)
                {
                    Instance_.hotkeyitem_[i].Icon.enabled = false;
                }
                else
                {
                    Instance_.hotkeyitem_[i].Icon.enabled = true;
                }
            }
        }
	}//-------------------------------------------------------------------------
    public static void ClearHotkey(int refid)
    {
        if (Instance_ != null)
        {
            for (int i = 0; i < Instance_.shortcut_.Length; i++)
            {
                // Only the first slot holding the refid is emptied; callers use this so a skill
                // moved to a new slot leaves its old one.
                if (Instance_.shortcut_[i].refid == refid)
                {
                    Instance_.shortcut_[i].refid = -1;
                    Instance_.hotkeyitem_[i].Icon.enabled = false;
                    return;
                }
            }
        }
    }
    public  static ShortCut GetShortCutByPos(int pos)
    {
        // With no window or no slot at that Pos, a freshly constructed ShortCut is returned.
        ShortCut ret=new ShortCut();
        if (Instance_ != null)
        {
            for (int i = 0; i < Instance_.shortcut_.Length; i++)
            {
                if (Instance_.shortcut_[i].Pos == pos)
                {
                    ret = Instance_.shortcut_[i];
                    break;
                }
            }
        }
        return ret;
    }
    public static ShortCut[] getShortCut()
    {
        return Instance_.shortcut_;
    }
    public static SkillHotKeywindow Instance
    {
        get { return Instance_; }
    }
    public static bool IsHotKeyWindowShow()
    {
        if (Instance_ != null && Instance_.gameObject.activeInHierarchy)
            return true;
        return false;
    }
    public static bool isSendok
    {
        get { return Instance_.isSendok_; }
        set { Instance_.isSendok_ = value; }
    }
    public static SkillReference getListSkillReference(int index)
    {
        // The !Instance_ test uses Unity's object truth check, so it also fails once the window's
        // object is destroyed.
        if (!Instance_ || index < 0 || index >= Instance_.SkillIndex_.Count)
            return null;
        ClientSkill skill = MainPlayer.Instance.SkillGetByRefid(Instance_.SkillIndex_[index].refid, false);
        if (skill != null)
            return skill.reference;
        return null;
    }
    public static SkillReference getShortSkillReference(int index)
    {
        if (!Instance_ || index < 0 || index >= Instance_.shortcut_.Length)
            return null;
        ClientSkill skill = MainPlayer.Instance.SkillGetByRefid(Instance_.shortcut_[index].refid, false);
        if (skill != null)
            return skill.reference;
        return null;
    }
    public static void UpdateCtrlLists()
    {
        if (Instance_ != null)
        {
            Instance_.UpdateCtrlList();
        }
    }
    void OnSendOK()
    {
        // Every slot is sent, including empty ones as -1, all with 0 as the second argument.
        for (int i = 0; i < 4; i++)
        {
            MainPlayer.Instance.ShortcutSet(i, 0, shortcut_[i].refid);
        }
    }

    void OnAutoSetShortcut()
    {
        // Fills slots 0 to 3 with the first four listed skills in order; with two listed skills
        // only slots 0 and 1 change and slots 2 and 3 keep their skills.
        for (int i = 0; i < 4; i++)
        {
            SkillReference r = getListSkillReference(i);
            if (r != null)
            {
                ClearHotkey(r.ID);
                SetData(r, i);
                UpdateHotKey();
            }
        }
        OnSendOK();
    }
    public static void UpdateHotKey()
    {
        if (Instance_ != null)
        {
            Instance_.UpdateData();
        }
    }
	public static void clearSkill()
	{
        if (Instance_ != null)
        {
            Instance_.Init();
        }
	}
    void OnDrop(NDragDropItemInfo info)
    {
		UnityEngine.Debug.Log ("DragItem type=" + info.drapItemType + ", index=" + info.drapItemIndex + " -> DropItem type="+info.dropItemType+", index="+info.dropItemIndex);
        // Dragging a listed skill onto a slot first clears any slot already holding that skill, so
        // it appears in one slot only.
        if (info.drapItemType == NDragDropItemType.SkillListItem && info.dropItemType == NDragDropItemType.HotkeyItem)
        {
            SkillReference sr = getListSkillReference(info.drapItemIndex);
            if (sr != null)
            {
                ClearHotkey(sr.ID);
                SetData(sr, info.dropItemIndex);
                UpdateHotKey();
                OnSendOK();
            }
        }
        else if (info.drapItemType == NDragDropItemType.HotkeyItem && info.dropItemType == NDragDropItemType.HotkeyItem)
        {
            SwapShortKey(info.drapItemIndex, info.dropItemIndex);
            UpdateHotKey();
            OnSendOK();
        }
        else if (info.drapItemType == NDragDropItemType.HotkeyItem && info.dropItemType == NDragDropItemType.NONE)
        {
            SetData(null, info.drapItemIndex);
            UpdateHotKey();
            OnSendOK();
        }
    }
}

/// <summary>
/// Holds one left-list skill's refid and level.
/// </summary>
class ShortCutItem
{
	private int refid_;
	private int level_ ; 
	public ShortCutItem()
	{
		
	}
	public int refid
	{
		get { return refid_; }
		set { this.refid_ = value; }
	}
	
	public int level
	{
		get { return level_; }
		set { this.level_ = value; }
	}
};
