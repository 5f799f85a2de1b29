using UnityEngine;

public class BottlePlayer : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	private void OnTriggerEnter(Collider other)
	{
		Debug.Log("碰撞到了，我草"+other.name);
	}
}
