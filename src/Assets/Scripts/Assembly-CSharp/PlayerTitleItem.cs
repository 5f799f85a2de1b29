/*
 * Shows one entry in a scrolling title list. setValues stores the id and name and applies the
 * colours and selection state. OnEnable greys the entry out when the player does not own that
 * title. OnActivate swaps between the normal and checked labels. Selecting an entry reports its id
 * to eventReciever and asks the draggable panel two parents up to scroll to it.
 */
using UnityEngine;

public class PlayerTitleItem : MonoBehaviour
{
	public DisAbleButton itemSelf;
	public UILabel LblName;
	public UILabel LblNameCheck;

	public UISprite spriteBG;
	public GameObject eventReciever;

	public string recieverFunName = "OnChoose";
	public GameObject selectedMask;

    int id_ = -1;
    public int id { 
		private set{ id_ = value;}
		get{return id_;}
		}

	void OnEnable( )
	{
		if(MainPlayer.Instance.HasTitle(id_) == true )
		{
			setCanEquip(true);
		}
		else
		{
			setCanEquip(false);
		}
	}

	public void setCanEquip(bool canEquip)
	{
		if(canEquip){
			spriteBG.color = new Color(1.0f, 1.0f, 1.0f);
			LblName.color = new Color(234.0f/255, 187.0f/255, 125.0f/255);
			LblNameCheck.color = new Color(1, 250.0f/255, 105.0f/255);
		}
		else{
			spriteBG.color = new Color(125.0f/255, 125.0f/255, 125.0f/255);
			LblName.color = new Color(150.0f/255, 150.0f/255, 150.0f/255);
			LblNameCheck.color = new Color(150.0f/255, 150.0f/255, 150.0f/255);
		}
			
	}

	public void setValues(int id, string name, bool canEquip = true, bool selectThis = false, string nameReciever = "OnChoose")
	{
		// A negative id or a null name is stored as id -1 with the literal text "null".
		if(id < 0 || name == null)
		{
			id = -1;
			name = "null";
		}

		id_ = id;
		LblName.text = name;
		LblNameCheck.text = name;
		this.recieverFunName = nameReciever;

		setCanEquip(canEquip);
		
		OnActivate(selectThis);
	}

	public void OnActivate(bool isActive)
	{
		this.gameObject.GetComponent<UICheckbox>().isChecked = isActive;
		if(isActive)
		{	
			selectedMask.SetActive(true);
			LblName.gameObject.SetActive(false);
            LblNameCheck.gameObject.SetActive(true);

			// Fires only on selection. Because setValues calls OnActivate, filling an entry with
			// selectThis true also notifies the receiver.
			if(this.eventReciever != null) eventReciever.SendMessage(recieverFunName, this.id, SendMessageOptions.DontRequireReceiver);

            //先将此scrollItem移动到中间，然后设置scrollview可拖动区域
            GameObject tmpGO = this.transform.parent.parent.gameObject;
            tmpGO.GetComponent<UIDraggablePanel>().RestrictSpecifyObject(
                this.transform, 13.0f);
		}
		else
		{
			selectedMask.SetActive(false);
			LblName.gameObject.SetActive(true);
            LblNameCheck.gameObject.SetActive(false);;
		}
	}
}
