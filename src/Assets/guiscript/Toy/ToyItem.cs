/*
 * A toy list entry that sets its name, "Lv" plus level and quality colour at once, and reveals the
 * head texture once it loads. A click sends OnSelectToy with the toy to ListenObject; unlike
 * ToyCardItem, it keeps no selection state.
 */
using UnityEngine;

public class ToyItem : MonoBehaviour {
	
	public UITexture HeadIcon;
	
	public UILabel NameLabel;
	
	public UILabel LevelLabel;
	
	public UISprite QualityIcon;
	
	public GameObject ListenObject;
	
	private Toy CurrentToy;
	
	public void setInfo(Toy toy)
	{
		if(toy == null){
			return ;
		}
		
		CurrentToy = toy;
		
		HeadIcon.gameObject.SetActive(false);
		
		XYSingleAssetLoader.AsyncLoad("res/gui/" + toy.prop.Icon + ".tex",OnTextureLoaded);
		
		QualityIcon.color = ItemReference.GetColorByQuality(toy.prop.Quality);
		
		NameLabel.text = toy.name;
		
		LevelLabel.text = "Lv" +toy.level;
	}
	
	void OnTextureLoaded(System.Object context, UnityEngine.Object res)
	{
		HeadIcon.mainTexture = (res as Texture);
		
		HeadIcon.gameObject.SetActive(true);
	}
	
	void OnClick()
	{
		if(ListenObject != null){
			ListenObject.SendMessage("OnSelectToy",CurrentToy);
		}
	}
}
