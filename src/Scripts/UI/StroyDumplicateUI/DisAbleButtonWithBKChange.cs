/*
 * Swaps a button's background to a given disabled sprite while remembering the previous one,
 * restores it on enable, and toggles the collider so clicks match the look.
 */
using UnityEngine;

public class DisAbleButtonWithBKChange : MonoBehaviour
{
	public UISprite bk;
	public BoxCollider bc;
	private string normalSpriteName = string.Empty;
	
	public void SetEnabled(bool enable, string tempSpriteName = "")
	{
		if (!bk || !bc) {
			return;
		}
		if (!enable) {
			if ( bk.spriteName == tempSpriteName) {
				return;
			}
			normalSpriteName = bk.spriteName;
			bk.spriteName = tempSpriteName;
		} else {
			if ( normalSpriteName != string.Empty) {
				bk.spriteName = normalSpriteName;
			}
		}
		bc.enabled = enable;
	}
}
