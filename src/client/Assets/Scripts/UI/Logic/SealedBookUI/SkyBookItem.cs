/*
 * A slot widget for one sky book in the sealed book UI. SetInfo fills or clears the icon,
 * quality-coloured frame, name, level and lock marker, and keeps the slot data for later clicks.
 * Click and double-click set the trigger field; OperatorType reads it, acts on the current tab and
 * resets it. Drag hooks hide the labels and record the slot type and grid index in the shared
 * DragDropItemInfo.
 */
using System.Collections;
using UnityEngine;

public class SealedBookItem : MonoBehaviour
{
	public int gridIndex;

	public UISprite frameIcon;

	public UISprite icon;

	public UISprite lockBgIcon;

	public UISprite lockFixIcon;

	public UILabel nameLabel;

	public UILabel levelLabel;

	public UILabel openLevelLabel;

	public DragDropItemType itemType;

	public EnchanceItemEffect itemEffect;

	private ClientSkyBookWithIndex _skyBookWith;

	private bool _isLock;

	private TriggerType trigger;

	/// <summary>
	/// A locked slot shows its open-level text and hides the frame. Only lockBgIcon may be missing,
	/// so openLevelLabel and frameIcon must be assigned.
	/// </summary>
	public bool isLock
	{
		get
		{
			return this._isLock;
		}
		set
		{
			this._isLock = value;
			if (null != this.lockBgIcon)
			{
				this.lockBgIcon.gameObject.SetActive(this._isLock);
			}
			this.openLevelLabel.gameObject.SetActive(this._isLock);
			this.frameIcon.gameObject.SetActive(!this._isLock);
		}
	}

	public ClientSkyBookWithIndex clientSkyBookWithIndex
	{
		get
		{
			return this._skyBookWith;
		}
	}

	public int index
	{
		get
		{
			return this._skyBookWith.index;
		}
	}

	private void OnDestroy()
	{
		this._skyBookWith.skybook = null;
	}

	private void OnDoubleClick()
	{
		this.trigger = TriggerType.OnDoubleClick;
		this.OperatorType();
	}

	/// <summary>
	/// In the levelup tab a click only hands the book to the quick level-up panel, and only when
	/// that panel exists.
	/// </summary>
	private void OnClick()
	{
		this.trigger = TriggerType.OnClick;
		if (SealedBookUI.CurrentTab == "skybook")
		{
			this.OperatorType();
		}
		else if (SealedBookUI.CurrentTab == "storehouse")
		{
			base.StartCoroutine("DoClick");
		}
		else if (SealedBookUI.CurrentTab == "levelup" && null != SkyBookQuickLevelup.instance)
		{
			SkyBookQuickLevelup.instance.SetSkybookInfo(this._skyBookWith);
		}
	}

	private IEnumerator DoClick()
	{
		// A double-click runs OperatorType at once and resets the trigger to None. When this
		// delayed call then runs, it does nothing, so a double-click in the storehouse stores or
		// fetches without also opening the tip.
		yield return new WaitForSeconds(0.32f);
		this.OperatorType();
		yield break;
	}

	private void OperatorType()
	{
		// Empty slots ignore clicks. The trigger is then left as set and is overwritten by the
		// next click.
		if (this._skyBookWith.skybook == null)
		{
			return;
		}
		switch (this.trigger)
		{
		case TriggerType.OnClick:
			SealedTip.instance.itemType = this.itemType;
			SealedTip.instance.SetInfo(this._skyBookWith);
			SealedTip.instance.Show(base.transform.position);
			break;
		case TriggerType.OnDoubleClick:
			if (this.itemType == DragDropItemType.BagItem && SealedBookUI.CurrentTab == "storehouse")
			{
				if (this._skyBookWith.skybook == null)
				{
					return;
				}
				// A locked book cannot be stored, so the player gets a prompt instead.
				if (this._skyBookWith.skybook.locked)
				{
					GameMessgeUI.ShowPrompt(ErrorCodes.GetText(ErrorCodes.SKY_BOOK_LOCK_NO_SAVE), false, 0, 40, 1.5f);
				}
				else
				{
					// Store and fetch use the book's own index, not gridIndex, which is only used
					// for drag data.
					MainPlayer.Instance.StoreSkyBook(this._skyBookWith.index);
				}
			}
			else if (this.itemType == DragDropItemType.StoreItem)
			{
				MainPlayer.Instance.FetchSkyBook(this._skyBookWith.index);
			}
			break;
		}
		this.trigger = TriggerType.None;
	}

	private void OnPreDrag()
	{
		if (null != this.nameLabel && null != this.levelLabel)
		{
			this.nameLabel.gameObject.SetActive(false);
			this.levelLabel.gameObject.SetActive(false);
		}
		// The drop target reads this to learn which kind of slot and which grid cell the drag
		// started from.
		DragDropItemInfo instance = DragDropItemInfo.GetInstance();
		instance.drapItemType = this.itemType;
		instance.drapItemIndex = this.gridIndex;
		Debug.Log("SealedBookItem OnPreDrag() gridIndex=" + this.gridIndex);
	}

	private void OnAfterDrag()
	{
		if (null != this.nameLabel && null != this.levelLabel)
		{
			this.nameLabel.gameObject.SetActive(true);
			this.levelLabel.gameObject.SetActive(true);
		}
	}

	public void SetInfoNone()
	{
		if (this.icon.gameObject.activeSelf)
		{
			this.icon.gameObject.SetActive(false);
		}
	}

	public void SetInfo(ClientSkyBookWithIndex skyBookWith)
	{
		if (skyBookWith.skybook != null)
		{
			if (!this.icon.gameObject.activeSelf)
			{
				this.icon.gameObject.SetActive(true);
			}
			// Comparing by Ref reloads the sprite and frame only when a different book lands in
			// the slot. The same book going from level 3 to 4 only changes the label to "Lv4".
			if (this._skyBookWith.skybook == null || this._skyBookWith.skybook.Ref != skyBookWith.skybook.Ref)
			{
				ClientSkyBook skybook = skyBookWith.skybook;
				this.icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(skybook.Prop.IconPath));
				this.icon.spriteName = UIManager.GetUISprintname(skybook.Prop.IconPath);
				this.icon.gameObject.SetActive(true);
				this.frameIcon.color = ItemReference.GetColorByQuality(skybook.Prop.Quality);
				this.frameIcon.gameObject.SetActive(true);
				base.GetComponent<DragDropItem>().enabled = true;
			}
			this.nameLabel.text = skyBookWith.skybook.Prop.Name;
			this.levelLabel.text = "Lv" + skyBookWith.skybook.level;
			this.nameLabel.gameObject.SetActive(true);
			this.levelLabel.gameObject.SetActive(true);
		}
		else
		{
			this.frameIcon.gameObject.SetActive(false);
			this.icon.gameObject.SetActive(false);
			this.nameLabel.gameObject.SetActive(false);
			this.levelLabel.gameObject.SetActive(false);
			base.GetComponent<DragDropItem>().enabled = false;
		}
		if (null != this.lockFixIcon)
		{
			this.lockFixIcon.gameObject.SetActive(skyBookWith.skybook != null && skyBookWith.skybook.locked);
		}
		// This is stored last, because the check above must compare against the previous book.
		this._skyBookWith = skyBookWith;
	}

	/// <summary>
	/// Display only: dragging is turned off and nothing is stored. A null book leaves the old
	/// visuals.
	/// </summary>
	public void SetInfoTip(ClientSkyBookWithIndex skyBookWith)
	{
		if (skyBookWith.skybook != null)
		{
			ClientSkyBook skybook = skyBookWith.skybook;
			this.icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(skybook.Prop.IconPath));
			this.icon.spriteName = UIManager.GetUISprintname(skybook.Prop.IconPath);
			this.icon.gameObject.SetActive(true);
			this.frameIcon.color = ItemReference.GetColorByQuality(skybook.Prop.Quality);
			this.frameIcon.gameObject.SetActive(true);
			base.GetComponent<DragDropItem>().enabled = false;
		}
	}

	public void SetOpenLevel(int level)
	{
		this.openLevelLabel.text = string.Format(ErrorCodes.GetText(ErrorCodes.SKY_BOX_OPEN_LEVEL), level);
	}

	/// <summary>
	/// This reflects the data from the last SetInfo call.
	/// </summary>
	public bool HasSkyBook()
	{
		return null != this._skyBookWith.skybook;
	}
}
