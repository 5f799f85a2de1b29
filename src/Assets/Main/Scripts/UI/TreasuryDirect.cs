/*
 * Shows a direction hint. displayDirect rotates and moves a pin sprite toward one of eight compass
 * directions, sets the text and makes the sprites fully opaque. After DELAY_SECOND seconds, Update
 * fades the pin and both background sprites and then deactivates the object. Calling displayDirect
 * again restarts both the timer and the alpha.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobalDefine;

public class TreasuryDirect : MonoBehaviour
{
    private const float DELAY_SECOND = 3.0f;

    public UISprite treasuryPin_;
    public UISprite treasuryBg_;
    public UISprite backgroup_;
    public UILabel label_;

    /// <summary>
    /// Time.time of the last displayDirect call. The fade starts DELAY_SECOND after it.
    /// </summary>
    private float startTime_;

    private float alpha_ = 1.0f;

    // Use this for initialization
    void Start()
    {

    }

    public void displayDirect(DirectOfRoleType type, string text)
    {
        startTime_ = Time.time;
        this.gameObject.SetActive(true);

        alpha_ = 1.0f;
        OverDisappoint(alpha_);
        
        // Each direction sets a Z rotation and an offset for the pin. A value not listed leaves
        // the pin as it was.
        switch (type)
        {
            case DirectOfRoleType.East:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, -90);
                treasuryPin_.transform.localPosition = new Vector3(20, 0, 0);
                break;
            case DirectOfRoleType.North:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, 0);
                treasuryPin_.transform.localPosition = new Vector3(2, 20, 0);
                break;
            case DirectOfRoleType.South:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, -180);
                treasuryPin_.transform.localPosition = new Vector3(2, -20, 0);
                break;
            case DirectOfRoleType.West:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, 90);
                treasuryPin_.transform.localPosition = new Vector3(-15, 2, 0);
                break;
            case DirectOfRoleType.NorthEast:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, -45);
                treasuryPin_.transform.localPosition = new Vector3(15, 15, 0);
                break;
            case DirectOfRoleType.NorthWest:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, 45);
                treasuryPin_.transform.localPosition = new Vector3(-10, 15, 0);
                break;
            case DirectOfRoleType.SouthEast:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, -140);
                treasuryPin_.transform.localPosition = new Vector3(12, -12, 0);
                break;
            case DirectOfRoleType.SouthWest:
                treasuryPin_.transform.localEulerAngles = new Vector3(0, 0, 135);
                treasuryPin_.transform.localPosition = new Vector3(-12, -12, 0);
                break;
        }

        SetDescript(text);
    }

    public void SetDescript(string text)
    {
        label_.text = text;
    }

    private void OverDisappoint(float alph)
    {
        // Only alpha changes; each sprite keeps its RGB, and the label is not faded.
        treasuryPin_.color = new Color(treasuryPin_.color.r, treasuryPin_.color.g, treasuryPin_.color.b, alph);
        treasuryBg_.color = new Color(treasuryBg_.color.r, treasuryBg_.color.g, treasuryBg_.color.b, alph);
        backgroup_.color = new Color(backgroup_.color.r, backgroup_.color.g, backgroup_.color.b, alph);
    }

    // Update is called once per frame
    void Update()
    {
        if (this.gameObject.activeInHierarchy && (Time.time - startTime_) >= DELAY_SECOND)
        {
            // Alpha drops by 0.02 per frame, so it reaches zero after about 50 frames. The fade
            // therefore lasts longer or shorter in seconds depending on the frame rate.
            alpha_ -= (float)0.02;
            OverDisappoint(alpha_);
            // A tiny threshold is used because repeated float subtraction may not land exactly on
            // zero.
            if (alpha_ <= (float)0.000001)
            {
                this.gameObject.SetActive(false);
            }
        }
    }
}
