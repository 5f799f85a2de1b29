/*
 * Each reward item thrown out of the bottle is one instance of this component, cloned by
 * SlideBottleOper and filled in through SetItemIcon. SetItemIcon sets the icon, a random size,
 * tilt and landing point, and keeps the collider off so the item can't be clicked yet. Later
 * SlideBottleOper turns the colliders on. A click during the select phase adds the item's data to
 * the result list in SlideBottleUI, sends its index to the server and removes the item.
 */
using UnityEngine;

public class SlideBottleItem : MonoBehaviour 
{
    public UISprite Icon_;
    private int item_refid = 0;
    /// <summary>
    /// Filled by SetItemIcon. OnClick passes it to the result list, and its Index goes to the
    /// server.
    /// </summary>
    SlideBottleUI.SelectData SelectData;

	// Use this for initialization
	void Start () {
	
	}

    void OnClick()
    {
        // Clicks count only after the select guide has ended and before the select timer runs out.
        if (SlideBottleUI.GetSelectCd() == true)
        {
            SlideBottleUI.AddRewardItem(SelectData);
            SendRewardMsgToServer(SelectData.Index);
            GameObject.Destroy(gameObject);
        }
    }

    /// <summary>
    /// vec2 stays (0,0) if the item reference is not found. In that case the icon and collider are
    /// left untouched.
    /// </summary>
    public void SetItemIcon(int index, int refid, int count , out Vector2 vec2)
    {
        ItemReference refer = Global.item_mgr.GetReference(refid);
        vec2.x = 0;
        vec2.y = 0;
        if (refer != null)
        {
            SelectData.itemRef = refer;
            SelectData.Index = index;
            SelectData.count = count;
            Icon_.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(refer.IconFile));
            Icon_.spriteName = UIManager.GetUISprintname(refer.IconFile);
            RandomSize();
            RandomAngle();
            vec2 = RandomPosition();
            SetBoxCollider(false);
        }
    }

    void RandomAngle()
    {
        // The int overload is used, so the tilt is a whole number from -60 to 59 degrees.
        float angle = Random.Range(-60,60);

        Icon_.transform.localEulerAngles = new Vector3(Icon_.transform.localRotation.x, Icon_.transform.localRotation.y, angle);
    }

    Vector2 RandomPosition()
    {
        Vector2 vec2;
        vec2 = new Vector2();
        // Values 51 to 99 out of 0 to 99 send the item to the left side (negative x), so that is a
        // little under half the time. Otherwise it goes right.
        int x = Random.Range(0, 100) > 50 ? Random.Range(-100, -220) : Random.Range(100, 220);
        int y = Random.Range(-40, -130);
        vec2.x = x;
        vec2.y = y;
        GetComponent<ParabolaAction>().SetTargetPosition(x, y, 0);
        // The collider is moved down to the landing height so the click area sits where the
        // parabola ends, not at the start point.
        GetComponent<BoxCollider>().center = new Vector3(0, y, 0);

        return vec2;
    }

    void RandomSize()
    {
        TweenScale ts = Icon_.gameObject.AddComponent<TweenScale>();
        ts.duration = 0.3f;
        ts.from = new Vector3(0, 30, 30);
        // The final scale is the icon's current scale shrunk by a random factor from 0.7 to 1.
        float size = Random.Range(0.7f, 1);
        ts.to = new Vector3(Icon_.transform.localScale.x * size, Icon_.transform.localScale.y * size, Icon_.transform.localScale.z * size);
    }

    public void SetBoxCollider(bool enable)
    {
        GetComponent<BoxCollider>().enabled = enable;
    }

    void SendRewardMsgToServer(int index)
    {
        // The using block disposes the packet once Send returns.
        using (var msg = new MsgPacket.PalaceTreasureMsg())
        {
            msg.SetIndex(index);
            msg.Send();
        }
    }
}
