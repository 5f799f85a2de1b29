// Stands in for NGUI's UICamera: the event camera of the UI. It remembers the selected/hovered objects and the last touch;
// events themselves reach the widgets as SendMessage from the host's input (nothing is ray-cast).
using UnityEngine;

public class UICamera : MonoBehaviour
{
    public enum ClickNotification
    {
        None,
        Always,
        BasedOnDelta,
    }

    static public UICamera current = null;
    static public Camera currentCamera = null;
    static public int currentTouchID = -1;
    static public Vector2 lastTouchPosition = Vector2.zero;
    static public RaycastHit lastHit;
    static public GameObject hoveredObject;
    static public GameObject fallThrough;
    static public GameObject genericEventHandler;
    static public bool inputHasFocus = false;

    static GameObject mSel = null;

    public bool useMouse = true;
    public bool useTouch = true;
    public bool useKeyboard = true;
    public LayerMask eventReceiverMask = -1;

    public new Camera camera { get { return GetComponent<Camera>(); } }

    static public GameObject selectedObject
    {
        get { return mSel; }
        set
        {
            if (mSel != value)
            {
                if (mSel != null) mSel.SendMessage("OnSelect", false, SendMessageOptions.DontRequireReceiver);
                mSel = value;
                if (mSel != null) mSel.SendMessage("OnSelect", true, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    static public bool IsHighlighted(GameObject go) { return hoveredObject == go; }

    void Awake()
    {
        if (current == null) current = this;
        if (currentCamera == null) currentCamera = camera;
    }

    void OnDestroy()
    {
        if (current == this) current = null;
    }
}
