/*
 * Shows one refinable entry's icon and name and remembers its list index. Clicking it walks the
 * sibling entries under the same parent, highlights only itself and passes its index to the
 * SpiritualPulseView singleton. The icon loads asynchronously, and its texture object is switched
 * on only in the load callback.
 */
using System;
using UnityEngine;

class SpiritualPulseRefinedItem : MonoBehaviour {
	public UITexture ItemTexture;
	public UILabel NameLabel;
	public GameObject HighlightObject;

	private int Index;
	
	public void SetInfo(PreciousMedicinesMake cfg, int index)
	{
		Index = index;
		XYSingleAssetLoader.AsyncLoad(string.Format("res/gui/{0}.tex", cfg.icon), OnIconLoaded);
		NameLabel.text = cfg.name;
	}
	
	public void OnIconLoaded(object context, UnityEngine.Object res)
	{
		ItemTexture.mainTexture = res as Texture;
		ItemTexture.gameObject.SetActive(true);
	}

	public void SetSelected(bool ret)
	{
		HighlightObject.SetActive(ret);
	}

	private void OnClick(){
		// A sibling that is missing or lacks this component ends the loop early, so entries after
		// it keep their old highlight.
		for(int i=0; i<gameObject.transform.parent.GetChildCount(); i++){
			Transform itemTransform = gameObject.transform.parent.GetChild(i);
			if(itemTransform == null) return;
			
			SpiritualPulseRefinedItem item = itemTransform.gameObject.GetComponent<SpiritualPulseRefinedItem>();
			if(item == null) return;
			
			item.SetSelected(item == this);
			if(item == this && SpiritualPulseView.Instance != null){
				SpiritualPulseView.Instance.SetMakeCfg(Index);
			}
		}
	}
}
