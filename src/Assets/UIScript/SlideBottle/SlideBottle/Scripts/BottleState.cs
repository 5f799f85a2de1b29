/*
 * Any trigger entry sets SlideBottleUI.PlayerState and passes the collider's local position to
 * SlideBottleOper.SetStartPos.
 */
using UnityEngine;

public class BottleState : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	private void OnTriggerEnter(Collider other)
	{
		if(!SlideBottleUI.PlayerState)
		{
			SlideBottleUI.PlayerState = true;
		}
		SlideBottleOper.SetStartPos(other.transform.localPosition);
	}
}
