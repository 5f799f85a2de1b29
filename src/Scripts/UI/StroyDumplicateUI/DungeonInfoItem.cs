/*
 * Fills the detail panel for one story dungeon: its name, recommended level, military-order count,
 * wipe-cost prompt, background and a grid of drop icons. setDungeonInfo builds all of this and
 * stores the id, which refresh and OnMilitaryChanged reuse. The order label is kept current by a
 * base-property handler that is registered while the component is enabled and removed when it is
 * disabled.
 */
using UnityEngine;
using System.Collections.Generic;


public class DungeonInfoItem : MonoBehaviour
{
	public UITexture ChapterBackGround;
	public UILabel DungeonName;
	public UILabel RecommendedLevel;
	public GameObject PayPromptContainter;
	public UILabel CurMilitaryLabel;
	public UILabel Prompt;
	public GameObject HighLevelPrompt;
	public GameObject DungeonDropItemTemplate;

	private List<GameObject> DropItemObjects; 
	private int dungeonId;
	private void Awake()
	{
		DropItemObjects = new List<GameObject>();
	}
	
	void OnEnable()
	{
		MainPlayer.Instance.RegBasePropertyHandler(OnMilitaryChanged, new int[] { 42 });
	}

	void OnDisable()
	{
		MainPlayer.Instance.UnregBasePropertyHandler(OnMilitaryChanged, new int[] { 42 });
	}

	public void OnMilitaryChanged(ClientRole cr, int type, object oldValue)
	{
		// Other property types are ignored; the label shows current orders against the configured
		// maximum.
		if (type == 42)
		{
			int needMilitaryOrders;
			int curMilitaryOrders;
			// If the lookup fails the label keeps its previous text.
			if (!MainPlayer.Instance.GetDungonMilitrayOrders(dungeonId, out needMilitaryOrders, out curMilitaryOrders)) 
			{
				// invalid
				return;
			}
			CurMilitaryLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.CUR_MILITARY_ORDER)+":{0}/{1}", curMilitaryOrders, Global.config.military_order_config.MaxOrders);
		}
	}
	
	public void setDraggableCamera(UIDraggableCamera camera)
	{
		if (camera == null)
			return;
		UIDragCamera com = gameObject.GetComponent<UIDragCamera>();
		if (com!= null)
		{
			com.draggableCamera = camera;
		}
	}

	public void setChapterBg(string name)
	{
		if (string.IsNullOrEmpty(name))
			return;
		ChapterBackGround.gameObject.SetActive(false);
		XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", name), new AsyncLoadRequest.AsyncLoadCallBack(OnBgLoaded),null,false);
		
	}
	
	public void OnBgLoaded(System.Object context, Object res)
	{
		// Applies the texture whenever StoryDumplicate exists and the load returned an asset,
		// without checking whether any view is active.
		if (StoryDumplicate.Instance != null && res)
		{
			ChapterBackGround.mainTexture = res as Texture;
			ChapterBackGround.gameObject.SetActive(true);
		}
	}
	public void refresh()
	{
		setDungeonInfo(dungeonId);
	}
	
	public void setDungeonInfo(int mapId)
	{
		// Stored before the map check, so refresh and OnMilitaryChanged use this id even when the
		// map is missing.
		dungeonId = mapId;
		MapReference map = Global.mapr_mgr.GetReference(mapId);
		if (map == null)
		{
			return;
		}
		DungeonName.text = map.Name;
		RecommendedLevel.text = string.Format(ErrorCodes.GetText(ErrorCodes.LEVEL), map.RecommendLevel);
		
		HighLevelPrompt.SetActive(false);
		
		int needMilitaryOrders;
		int curMilitaryOrders;
		// A failed lookup is only logged; the label below is written either way.
		if (!MainPlayer.Instance.GetDungonMilitrayOrders(mapId, out needMilitaryOrders, out curMilitaryOrders)) 
		{
			// invalid
			LOG.Trace("剧情副本军令配置有误");
		}
		CurMilitaryLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.CUR_MILITARY_ORDER)+":{0}/{1}", curMilitaryOrders, Global.config.military_order_config.MaxOrders);
		

		int WipeCost = MiscStoryProxy.GetWipeCost(dungeonId);
		Prompt.text = string.Format(ErrorCodes.GetText(ErrorCodes.DUNGEON_VIP_MORE_REWARD), WipeCost);
		
		// del old
		for (int i = 0; i < DropItemObjects.Count; i++)
		{
			NGUITools.Destroy(DropItemObjects[i]);
		}
		DropItemObjects.Clear();
		
		// 配置
		const int itemSize = 87;
		DropTableConfig[] arr = map.DropItem;
		if (arr == null || arr.Length == 0)
		{
			return;
		}
		
		// Icons run five per row, 87 units apart horizontally and 90 vertically, starting at
		// (-355, -30). For example, i = 7 lands in row 1, column 2, at x = -181, y = -120.
		int y = 0, x = 0;
		for (int i=0; i<arr.Length; i++)
		{
			GameObject sprite = NGUITools.AddChild(gameObject, DungeonDropItemTemplate);
			sprite.transform.parent = gameObject.transform;
			y = i / 5;
			x = i % 5;
			Vector3 vCur = new Vector3(-355,-30,-1);
			vCur.x += x  * itemSize;
			vCur.y -= y * (itemSize+3);
			sprite.transform.localPosition = vCur;
			DungeonGoodsItem item = sprite.GetComponent<DungeonGoodsItem>();
			if (item)
			{
				// Passing count 0 leaves the icon's number label blank.
				item.setIcon(arr[i].item_ref, 0);
			}
			DropItemObjects.Add(sprite);
		}
	}
	
	private void OnSupplyMilitrayOrders()
	{
		StoryDumplicate.Instance.military.SetActive(true);
	}
}
