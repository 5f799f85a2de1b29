/*
 * Drives the player's boat and the manager's per-frame loop. The component registers itself as the
 * static Instance, starts a manager session when the activity event fires, and forwards Update to
 * the manager. In LateUpdate it moves the boat along x using touch drag, tilt or mouse drag,
 * keeping it within a fixed band, and IsInBoatArea tests whether a point lies in the catch
 * rectangle above the boat.
 */
using UnityEngine;


public class BorrowArrows : MonoBehaviour{

	private	const int SCREEN_WIDTH = 960;
	private const int BOAT_RECEIVE_WIDTH = 70;
	private const int BOAT_RECEIVE_HEIGH = 20;
	private const float BOAT_SPEED = 4f;
	private const float MAX_SPEED = 12f;
    static BorrowArrows instance_;

    public static BorrowArrows Instance { get { return instance_; } }

    #region messageHandle

    private void Awake()
    {
        // OnDestroy clears this again, so Instance is null once the boat is destroyed.
        instance_ = this;
    }

    private void OnDestroy()
    {
        instance_ = null;
    }

    void OnEnable()
    {
        // The handler is removed in OnDisable, so a disabled boat does not start sessions.
        ActivityData.OnStartBorrowArrowEvent += StartGame;
    }

    void OnDisable()
    {
        ActivityData.OnStartBorrowArrowEvent -= StartGame;
    }

    void StartGame()
    {
        BorrowArrowManager.Instance.Start();
    }

	void Update()
    {
        // The manager has no loop of its own; it is ticked only while this component is enabled.
        BorrowArrowManager.Instance.Update();
	}


	bool isDragging = false;

	void LateUpdate()
	{
        // The boat does not move while a UI element is pressed or when no session is running.
        if (UIManager.isUIPressed() || BorrowArrowManager.Instance.StartTime == 0)
        {
            return;
        }

        var moveDis = 0f;
        var hasMove = false;
        var isVelocity = false;
        if (Application.platform == RuntimePlatform.IPhonePlayer
            || Application.platform == RuntimePlatform.Android)
        {
            if (Input.touchCount > 0)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Began)
                {
                    isDragging = true;
                }
                else if (Input.GetTouch(0).phase == TouchPhase.Ended)
                {
                    isDragging = false;
                }

                if (isDragging)
                {
                    // Dragging steers the boat toward the finger using the horizontal screen gap
                    // between the finger and the boat, divided by 3 on mobile or halved with a
                    // mouse. The result is then capped at 12 per frame, so a gap of 90 gives 30,
                    // which is cut to 12.
                    var pos = Camera.main.WorldToScreenPoint(this.transform.localPosition);
                    var mouDis = Input.GetTouch(0).position - new Vector2(pos.x, pos.y);
                    hasMove = true;
                    moveDis = mouDis.x / 3;
                }
            }
            else if (SystemInfo.supportsGyroscope)
            {
                // Tilt is used only when no touch is down. It gives a fixed step of 4 in the
                // direction of the tilt, and that step skips the speed cap.
                if(Input.acceleration.x != 0)
                {
                    var a = BOAT_SPEED;
                    if(Input.acceleration.x < 0){
                        a = -a;
                    }
                    hasMove = true;
                    moveDis = a;
                    isVelocity = true;
                }
            }
        }
        else
        {
            if (Input.GetMouseButtonDown(0))
            {
                isDragging = true;
            }
            if (isDragging)
            {
                var pos = Camera.main.WorldToScreenPoint(this.transform.localPosition);
                var mouDis = Input.mousePosition - pos;
                hasMove = true;
                moveDis = mouDis.x * 0.5f;
            }

            if (Input.GetMouseButtonUp(0))
            {
                isDragging = false;
            }
        }

        if (hasMove)
        {
            if (!isVelocity)
            {
                if (moveDis < -MAX_SPEED)
                {
                    moveDis = -MAX_SPEED;
                }
                else if (moveDis > MAX_SPEED)
                {
                    moveDis = MAX_SPEED;
                }
            }

            // The boat's x is kept within ±120 (960/8). For example, at x 115 a move of 12 is cut
            // to 5.
            if (this.transform.localPosition.x + moveDis < -SCREEN_WIDTH / 8)
            {
                moveDis = -SCREEN_WIDTH / 8 - this.transform.localPosition.x;
            }
            else if (this.transform.localPosition.x + moveDis > SCREEN_WIDTH / 8)
            {
                moveDis = SCREEN_WIDTH / 8 - this.transform.localPosition.x;
            }

            this.transform.Translate(moveDis, 0, 0);
        }
	}

	public bool IsInBoatArea(float posx, float posy)
	{		
		float dx = System.Math.Abs (posx - this.transform.localPosition.x);
		// This works out to posy minus the boat's y. The point counts as caught when it is no more
		// than 35 from the boat horizontally and 0 to 20 above it.
		float dy = posy - (this.transform.localPosition.y + BOAT_RECEIVE_HEIGH) + BOAT_RECEIVE_HEIGH;
		return (dx <= BOAT_RECEIVE_WIDTH / 2 && dy >= 0 && dy <= BOAT_RECEIVE_HEIGH);
	}
    #endregion
}
