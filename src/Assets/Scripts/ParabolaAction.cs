/*
 * SetTargetPosition applies the configured strengths to both SpringPosition children, then aims
 * the parent child along x and the sub child along y; z goes unused.
 */
using UnityEngine;

public class ParabolaAction : MonoBehaviour {
	public SpringPosition ParentChild_;
	public SpringPosition SubChild_;
	public int ParentStrength_;
	public int SubStrength_;
	public ParabolaAction() {

	}
	void Start () {
		
	}
	public void SetTargetPosition(float x, float y, float z) {
		ParentChild_.strength = ParentStrength_;
		SubChild_.strength = SubStrength_;
		ParentChild_.target = new Vector3(x, 0, 0);
		SubChild_.target = new Vector3(0, y, 0);
	}
}
