/*
 * An empty MonoBehaviour with only a parameterless constructor.
 */
using UnityEngine;

public class Notification_IOS : MonoBehaviour {
 
	public Notification_IOS(){
	}
}
