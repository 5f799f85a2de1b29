/*
 * Greys out or hides a button's widgets and toggles its collider with them, so clicks follow the
 * visual state; both methods do nothing when the widgets or collider are missing or the collider
 * already matches.
 */
using UnityEngine;

public class DisAbleButton : MonoBehaviour
{
	public UIWidget[] Widgets;
	public BoxCollider bc;
	
	public void SetEnabled(bool enable)
	{
		if ( Widgets == null || Widgets.Length == 0 || !bc || bc.enabled == enable) {
			return;
		}
		for ( int i = 0; i < Widgets.Length; ++i) {
			if (Widgets[i] is UILabel) {
				continue;
			}
			Widgets[i].color = enable? Color.white: Color.gray;
		}
		bc.enabled = enable;
	}
	
	public void SetActive(bool enable)
	{
		if ( Widgets == null || Widgets.Length == 0 || !bc || bc.enabled == enable) {
			return;
		}
		for ( int i = 0; i < Widgets.Length; ++i) {
			Widgets[i].enabled = enable;
		}
		bc.enabled = enable;
	}
}
