/*
 * Drives the elite dungeon window. Enabling it subscribes to two player events and fills a
 * scrollable list of dungeon items from config, and disabling it unsubscribes and destroys those
 * items. The one-key wipe cost label and button are refreshed on enable and whenever either event
 * fires.
 */
using UnityEngine;


public class EliteDumplicate : MonoBehaviour, IUIEntry
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so Instance is null whenever no window object exists.
	/// </summary>
	private static EliteDumplicate instance_;
	private int MaxMemberCount;
	public DisAbleButtonWithBKChange OneRaidsButton;
	public UILabel OneRaidsLabel;
	private int OneRaidsCost;
	
	public UIDraggablePanel ScorePannel;
	public GameObject DungeonContainer;
	public GameObject DungeonItemTemplate;
	
    public static EliteDumplicate Instance
    {
        get
        {
            return instance_;
        }
    }

    public int GetDefineID()
	{
        return 0;
	}
	
	public static void Initialize()
	{
		ActivityUIOpener.RegOpener(ACT_TYPE.ACT_ELITE, OpenEliteDumplicate);
	}
	
	void Awake()
	{
		instance_ = this;
	}
	
	void OnDestroy()
	{
		instance_ = null;	
	}
	
	void OnEnable()
	{
		MainPlayer.OnEvent_EliteChallege += SetRaidsInfo;
		MainPlayer.OnEvent_DungeonEnterCount += this.Dungeoncount;
		SetEliteDumplicate(0);
	}
	void Dungeoncount(int count)
	{
		SetRaidsInfo();
	}
	
	public static GameObject OpenEliteDumplicate()
	{
		return WindowControl.ShowWindowWithCheckCoExist(WindowID.WT_EliteDumplicate, true, true, true);
	}
	
	public void OnClose()
	{
		MainPlayer.OnEvent_EliteChallege -= SetRaidsInfo;
		MainPlayer.OnEvent_DungeonEnterCount -= this.Dungeoncount;
		// Every item is destroyed so that updateDungeon, which only builds into an empty
		// container, rebuilds the list on the next enable.
		while(DungeonContainer.transform.GetChildCount() > 0 )
			NGUITools.Destroy(DungeonContainer.transform.GetChild(0).gameObject);
			
		instance_.gameObject.SetActive(false);
	}
	private void OnDisable()
    {
		OnClose();
    }
	
	private void SetEliteDumplicate(int index)
	{
		SetRaidsInfo();
		EliteDungeonConfig config = Global.config.elite_dungeon;

		if (config.elite == null || config.elite.Length == 0)
		{
		    return;
		}
		
		int eliteDungeonCount = config.elite.Length;
		// Keeps a window of four items in range: with 10 dungeons and index 8, index becomes 6;
		// with fewer than four dungeons, index is 0.
		int tempItemsCount = 4;
		if ( eliteDungeonCount < tempItemsCount) {
			index = 0;
		} else {
			if ( (eliteDungeonCount - index) < tempItemsCount) {
				index = eliteDungeonCount - tempItemsCount;
			}
		}
		updateDungeon(index);
	}
	
	public void SetRaidsInfo()
	{
		OneRaidsCost = MainPlayer.Instance.GetEliteOneKeyWipeCost();
		OneRaidsLabel.text = OneRaidsCost.ToString();
		// A cost of zero or less greys the button with the named sprite; any positive cost enables
		// it.
		if ( OneRaidsCost > 0) {
			OneRaidsButton.SetEnabled(true);
		} else {
			OneRaidsButton.SetEnabled(false, "btn1_unable");
		}
	}
	
	public void updateDungeon(int startIndex)
	{
		// Items are built only into an empty container, so repeated calls leave an existing list
		// alone; each item gets drag contents so dragging it scrolls ScorePannel.
		if (DungeonContainer.transform.GetChildCount() == 0)
		{
			EliteDungeonConfig config = Global.config.elite_dungeon;

			if (config.elite == null || config.elite.Length == 0)
			{
			    return;
			}
			for(int i = 0; i < config.elite.Length; i++)
			{
				GameObject obj = NGUITools.AddChild(DungeonContainer, DungeonItemTemplate);
				DungeonItem item = obj.GetComponent<DungeonItem>();
				if (item) {
					item.setEliteItemInfo( config.elite[i]);
				}
				
				
				UIDragPanelContents ct = obj.AddComponent<UIDragPanelContents>();
            	ct.draggablePanel = ScorePannel;
			}
			
			UIGrid grid = DungeonContainer.GetComponent<UIGrid>();
			grid.Reposition();
		}
	}

	
	private void OnHandleOneKeyWipe()
	{
		// With enough currency the wipe request is sent; otherwise the recharge prompt opens.
		if (MainPlayer.Instance.AmountIsEnough(OneRaidsCost)) {
			MainPlayer.Instance.ELiteOneKeyWipe();
		} else {
			GameMessgeUI.ShowAskRecharge();
		}
	}
}
