/*
 * A grid card that shows either a toy, with a head texture loaded asynchronously, or a bag item,
 * with an atlas sprite and a stack count. Each setInfo overload clears the selection and hides
 * parts until they are filled. A click toggles the card's own selection and sends a select or
 * unselect message, carrying the toy or the bag index, to ListenObject. It then deselects every
 * other card under the same parent, so at most one stays selected.
 */
using UnityEngine;

public class ToyCardItem : MonoBehaviour {
	
	public UISprite FrameIcon;
	
	public UITexture HeadIcon;
	
	public UISprite QualityIcon;
	
	public UILabel Count;
	
	public GameObject SelectObject;
	
	public GameObject ListenObject;
	
	private bool IsSelected;
	
	private int CurrentItemIndex;
	
	private Toy CurrentToy;
	
	public void setInfo(Toy refe)
	{
		if(refe == null){
			return ;
		}
		
		CurrentToy = refe;
		
		IsSelected = false;
		
		SelectObject.SetActive(false);
		
		FrameIcon.gameObject.SetActive(false);
		
		HeadIcon.gameObject.SetActive(false);
		
		Count.gameObject.SetActive(false);

		// The head icon stays hidden until OnTextureLoaded assigns the texture and shows it.
		XYSingleAssetLoader.AsyncLoad("res/gui/" + refe.prop.Icon + ".tex",OnTextureLoaded);
		
		QualityIcon.color = ItemReference.GetColorByQuality(refe.prop.Quality);
	}
	
	void OnTextureLoaded(System.Object context, UnityEngine.Object res)
	{
		HeadIcon.mainTexture = (res as Texture);
		
		HeadIcon.gameObject.SetActive(true);
	}
	
	public void setInfo(int itemindex)
	{
		ClientItem item = MainPlayer.Instance.BagGetByIndex(itemindex);
		
		if(item == null){
			return ;
		}
		
		CurrentItemIndex = itemindex;
		
		IsSelected = false;
		
		SelectObject.SetActive(false);
		
		FrameIcon.gameObject.SetActive(true);
		
		HeadIcon.gameObject.SetActive(false);
		
		// The count shows only for stacks of 2 or more; a single item shows no number.
		Count.gameObject.SetActive(item.count > 1);
		
		Count.text = item.count.ToString();
		
		FrameIcon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
		
		FrameIcon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
		
		QualityIcon.color = ItemReference.GetColorByQuality(item.quality);
	}
	
	void OnClick()
	{
		SetSelect(!IsSelected);
		
		if(ListenObject == null){
			return ;
		}
		
		// A non-null CurrentToy selects the toy messages; otherwise the bag index is sent.
		if(CurrentToy != null){
			
			if(IsSelected){
				ListenObject.SendMessage("OnSelectToy",CurrentToy);	
			}else{
				ListenObject.SendMessage("OnUnselectToy",CurrentToy);
			}
			
		}else{
			
			if(IsSelected){
				ListenObject.SendMessage("OnSelectItem",CurrentItemIndex);	
			}else{
				ListenObject.SendMessage("OnUnselectItem",CurrentItemIndex);
			}
			
		}
		
		ToyCardItem[] items = transform.parent.GetComponentsInChildren<ToyCardItem>(true);
		
		foreach(ToyCardItem item in items){
			
			if(item != this){
				item.SetSelect(false);
			}
			
		}
	}
	
	public void SetSelect(bool ret)
	{
		IsSelected = ret;
		
		SelectObject.SetActive(IsSelected);
	}
	
}
