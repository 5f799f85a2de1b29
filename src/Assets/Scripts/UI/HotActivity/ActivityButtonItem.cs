/*
 * Represents one button in the activity list. A static currentItem keeps a single selection:
 * selecting a button deselects the previous one, records itself and raises selectedItemEvent with
 * its activity reference. Deselection raises nothing.
 */
using UnityEngine;

public class ActivityButtonItem : MonoBehaviour
{
	public UILabel nameLabel;
	//the red point icon
	public UISprite awardIcon;
	public UISprite downSprite;
	public UISprite upSprite;

	private bool _select;
	//the data ref
	private ActivityReference Ref;

	static private ActivityButtonItem currentItem = null;
	static public ActivityButtonItem CurrentItem
	{
		get { return currentItem; }
	}

	static public event System.Action<ActivityReference> selectedItemEvent;

	public void Awake()
	{
		Select(false);
	}

	void OnDestroy()
	{
		Ref = null;
	}

	public void Init(ActivityReference ar)
	{
		Ref = ar;
		nameLabel.text = ar.Name;
		UpdateAwardIcon();
	}

	//return the activity id
	public int ID
	{
		get { return Ref.ID; }
	}

	/// <summary>
	/// Clones the template at the parent's world position and rotation, reparents it and resets its
	/// local scale to 1. Returns null if the clone lacks this component.
	/// </summary>
	static public ActivityButtonItem Create(GameObject parent, GameObject template)
	{
		GameObject obj = Instantiate(template, parent.transform.position, parent.transform.rotation) as GameObject;
		obj.transform.parent = parent.transform;
		obj.transform.localScale = new Vector3(1f, 1f, 1f);
		ActivityButtonItem ai = obj.GetComponent<ActivityButtonItem>();
		return ai;
	}

	public void Select(bool b)
	{
		if (_select != b)
		{
			_select = b;
			downSprite.gameObject.SetActive(b);
			upSprite.gameObject.SetActive(!b);
			if (_select)
			{
				if (null != currentItem)
				{
					currentItem.Select(false);
				}
				currentItem = this;
			}
			if (null != selectedItemEvent && _select)
			{
				selectedItemEvent(Ref);
			}
		}
	}

	/// <summary>
	/// The red point shows only when GetCanEnterCount returns more than zero; the out count is not
	/// used.
	/// </summary>
	public void UpdateAwardIcon()
	{
		int count;
		int result = Global.activity_mgr.GetCanEnterCount(Ref, out count);

		awardIcon.gameObject.SetActive(result > 0);
	}

	private void OnClick()
	{
		Select(true);
	}
}
