/*
 * Lays out a vertical list of property labels cloned from the propertyLabel template. Clones are
 * kept in propertyList and reused on each call. SetPropertys fills one label per string, stepping
 * down by gapProperty from the template's y, hides any extras, and records the total height for
 * GetHeight. GetHeight is 0 until SetPropertys has run.
 */
using UnityEngine;
using System.Collections.Generic;

public class EquipPropertyList : MonoBehaviour {
	
	public UILabel typeLabel;
	public UILabel propertyLabel;
	public int gapTypeAndProperty = 5;
	public int gapProperty = 20;
	
	private int _height;
	public List<UILabel> propertyList = new List<UILabel>();
	
	
	// Use this for initialization
	void Start () {
	}
	
	UILabel createItem()
	{
		// Clones the template under this object and copies its local scale, since reparenting
		// alone keeps the world transform.
		GameObject newObj = Instantiate( propertyLabel.gameObject ,transform.position,transform.rotation) as GameObject;
		newObj.transform.parent = this.transform;
		newObj.transform.localScale = propertyLabel.transform.localScale;
		UILabel newLabel = newObj.GetComponent<UILabel>();
		propertyList.Add(newLabel);
		return newLabel;
	}
	
	public void SetPropertys(List<string> plist)
	{
		// Height starts at the type-to-property gap and grows by gapProperty per line. For
		// example, three strings with the defaults give 5 + 3×20 = 65, at y0, y0-20 and y0-40.
		_height = gapTypeAndProperty;
		
		UILabel label = null;
		int current = propertyList.Count;
		int need = plist.Count;
		
		float y = propertyLabel.transform.localPosition.y;
		for(int i=0;i<need;i++)
		{
			if(i<current)
			{
				label = propertyList[i];
			}else
			{
				label = createItem();
			}
			
			string str = plist[i];
			label.text = str;
			label.transform.localPosition = new Vector3( propertyLabel.transform.localPosition.x,y,propertyLabel.transform.localPosition.z);
			y -= gapProperty;
			_height += gapProperty;
			label.gameObject.SetActive(true);
		}
		// Surplus labels from a longer earlier list are hidden, not destroyed, so they can be
		// reused later.
		int setFalse = current - need;
		if(setFalse>0)
		{
			for(int i=need;i<current;i++)
			{
				label = propertyList[i];
				label.gameObject.SetActive(false);
			}
		}		
	}
	
	public int GetHeight()
	{
		return _height;
	}
	
	public float GetPropertyHeight()
	{
		// Measures the bounds of the template's parent contents relative to the template and
		// returns their height.
		Bounds byb = NGUIMath.CalculateRelativeWidgetBounds(propertyLabel.transform.parent,propertyLabel.transform);
		
		return byb.size.y;
	}
}
