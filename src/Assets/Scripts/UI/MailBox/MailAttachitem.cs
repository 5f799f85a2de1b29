/*
 * Shows one attachment slot of an opened mail. Setting Item colors the background by quality and
 * sets the icon. The count text is set separately through numbLabel, and assigning null clears the
 * slot.
 */
using UnityEngine;

public class MailAttachitem : MonoBehaviour
{
    public GameObject checkMark_;
    public UISprite background_;
    public UISprite itemIcon_;
    public UILabel numLabel_;
    private ClientItem Item_;

    void Start()
    {
        Item_ = null;
    }

    /// <summary>
    /// The check mark shows only while the slot is held down.
    /// </summary>
    void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            checkMark_.gameObject.SetActive(true);
        }
        else
        {
            checkMark_.gameObject.SetActive(false);
        }
    }

    void OnClick()
    {
        if(Item_ != null)
        {
            MailContent.ShowItemTips(Item_);
        }
    }

    public void Clear()
    {
        itemIcon_.gameObject.SetActive(false);
        numLabel_.gameObject.SetActive(false);
        background_.color = Color.white;
        Item_ = null;
    }

    public void ItemIconShow(bool isShow)
    {
        // Needed after Clear, because the Item setter does not show again the icon that Clear
        // hides.
        itemIcon_.gameObject.SetActive(isShow);
    }

    public ClientItem Item
    {
        get { return Item_; }
        set
        {
            Item_ = value;
            if (value != null)
            {
                background_.color = ItemReference.GetColorByQuality(Item_.reference.Quality);
                IconName = UIManager.GetUISprintname(Item_.reference.IconFile);
                numLabel_.gameObject.SetActive(true);
            }
            else
            {
                Clear();
            }
        }
    }

    public string IconName
    {
        set { itemIcon_.spriteName = value; }
    }

    public string numbLabel
    {
        set { numLabel_.text = value; }
    }
}
