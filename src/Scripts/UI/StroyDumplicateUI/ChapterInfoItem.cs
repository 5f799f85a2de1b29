/*
 * Shows one chapter: it loads the chapter background asynchronously and passes up to four dungeon
 * ids to its DungeonItem slots. On the A key it forwards the press to a single slot, preferring
 * one that can be challenged over one that can be raided.
 */
using UnityEngine;

public class ChapterInfoItem : MonoBehaviour , IKeyAFunc
{
	public DungeonItem DungeonItemTemplate;
	public UITexture ChapterBackGround;
	public DungeonItem[] DungeonItems = new DungeonItem[4];
	
	public void HandleKeyAPress()
	{
		Debug.Log("=======ChapterInfoItem HandleKeyAPress");
		Debug.Log("=======ChapterInfoItem HandleKeyAPress DungeonItems.Length = " + DungeonItems.Length);
		// Scans from the last slot down, so the highest-indexed challengeable slot wins. For
		// example, if slots 0 and 1 can be challenged and slot 3 can be raided, slot 1 gets the
		// press, and the return keeps the raid scan from running.
		for (int index = DungeonItems.Length-1; index >= 0; --index)
		{
			DungeonItem dungeonInfo = DungeonItems[index];
			Debug.Log("=======ChapterInfoItem HandleKeyAPress dungeonItem = " + dungeonInfo.ToString() + "=== i ==" + index );
			if (dungeonInfo.CanChallenged())
			{
				Debug.Log("=======ChapterInfoItem HandleKeyAPress to dungeonItem CanChallenged" );
				dungeonInfo.HandleKeyAPress();
				return;
			}
		}
		// Reached only when no slot can be challenged; if none can be raided either, the press
		// does nothing.
		for (int index = DungeonItems.Length-1; index >= 0; --index)
		{
			DungeonItem dungeonInfo = DungeonItems[index];
			Debug.Log("=======ChapterInfoItem HandleKeyAPress dungeonItem = " + dungeonInfo.ToString() + "=== i ==" + index );
			if (dungeonInfo.CanBeRaided())
			{
				Debug.Log("=======ChapterInfoItem HandleKeyAPress to dungeonItem CanBeRaids" );
				dungeonInfo.HandleKeyAPress();
				break;
			}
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
	
	void setChapterBg(string name)
	{
		if (string.IsNullOrEmpty(name))
			return;
		// Hidden until OnBgLoaded applies the new texture, so the old texture is not shown in the
		// meantime.
		ChapterBackGround.gameObject.SetActive(false);
		XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", name), new AsyncLoadRequest.AsyncLoadCallBack(OnBgLoaded), null,false);
	}
	
	public void OnBgLoaded(System.Object context, Object res)
	{
		// The texture is applied only while the chapter view is active in the hierarchy and the
		// load returned an asset; otherwise the background stays hidden.
		if (StoryDumplicate.Instance != null && StoryDumplicate.Instance.ChapterView.activeInHierarchy && res)
		{
			ChapterBackGround.mainTexture = res as Texture;
			ChapterBackGround.gameObject.SetActive(true);
		}
	}
	
	public void setChapterInfo(DungeonSection sectionInfo)
	{
		if (sectionInfo == null)
			return;
		setChapterBg(sectionInfo.res);
		// Fills the smaller of the section's dungeon count and the slot count; slots past the
		// section's dungeons keep whatever they showed before.
		for (int i = 0; i < sectionInfo.dungeons.Length && i < DungeonItems.Length; i++)
		{
			DungeonItems[i].setItemInfo(sectionInfo.dungeons[i]);
		}
	}
	

}
