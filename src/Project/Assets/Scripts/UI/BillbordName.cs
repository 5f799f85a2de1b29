/*
 * Holds the object's world rotation at 30 degrees about X and resets it every frame, so the
 * parent's rotation never shows.
 */
using UnityEngine;

public class BillbordName : MonoBehaviour
{
    public UILabel Name;
    Transform tf;

    private Vector3 rotate = new Vector3(30, 0, 0);
    void Start()
    {
        tf = transform;
        tf.eulerAngles = rotate;
    }

    void Update()
    {
        tf.eulerAngles = rotate;
    }
}
