/*
 * On Start, activates ChinaList objects and deactivates OEList objects for the two AZHENGSHI
 * editions, and does the reverse for every other edition; null entries are skipped.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkinStripper : MonoBehaviour {
	
	public List<GameObject> ChinaList = new List<GameObject>();
	public List<GameObject> OEList = new List<GameObject>();
	
	void Start () {
		if(Global.edition_type == Common.NETWORKEDITION.TYPE_AZHENGSHI 
			|| Global.edition_type == Common.NETWORKEDITION.TYPE_AZHENGSHIWORLD){
			Display(ChinaList,true);
			Display(OEList,false);
		}else{
			Display(ChinaList,false);
			Display(OEList,true);
		}
	}
	
	void Display(List<GameObject> list,bool isShow){
		int count = list.Count;
		for(int i=0; i<count; i++){
			if(null != list[i]){
				list[i].SetActive(isShow);
			}
		}
	}
}
