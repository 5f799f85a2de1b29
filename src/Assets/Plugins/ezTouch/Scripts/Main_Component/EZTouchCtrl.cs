/*
 * Hides ezJoy when enabled, and asks MianFaceUI.instance_ to update its joystick when disabled.
 */
using UnityEngine;

public class EZTouchCtrl : MonoBehaviour {
	
	public GameObject ezJoy;
	
	void OnEnable(){
		if(ezJoy)
			ezJoy.SetActive(false);
	}
	
	void OnDisable(){
     
       MianFaceUI.instance_.UpdateJoyStick();
    }
}
