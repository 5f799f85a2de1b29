/*
 * Destroys the GameObject it is attached to once GameTimer.mtime has advanced by Duration since
 * Start ran.
 */
using UnityEngine;

public class AutoDelete : MonoBehaviour {

	public int Duration;
	int StartTime;
	
	void Start() {
		StartTime = GameTimer.mtime;
	}

	void Update() {
		if (GameTimer.mtime - StartTime >= Duration) {
			GameObject.Destroy (gameObject);
		}
	}
}
