/*
 * Shows a pop-up that suggests one pushed item at a time and lets the player equip or use it with
 * one click. SetClientItem queues items whose reference IK1 is 0 or 1 and opens the pop-up on the
 * first of them. The displayed entry is kept in current, and whenever it leaves the queue the last
 * queued entry replaces it and time_ is reset. Bag removals, item use and equipment changes all
 * prune the queue against the bag, and the pop-up hides itself once the queue is empty.
 */
using UnityEngine;
using System.Collections.Generic;

public class PushClientItemUI : MonoBehaviour {
    public UISprite icon;
    public UILabel  itemname;
    /// <summary>
    /// Moment the current entry was shown; the timeout in Update is measured from it.
    /// </summary>
    float time_;
    ClientItem current;
    /// <summary>
    /// Pending entries; the last element is the one shown next whenever current leaves the queue.
    /// </summary>
    public List<ClientItem> items = new List<ClientItem>();
    public Camera Camera_;
    /// <summary>
    /// Seconds a non-equipment entry stays on screen before Update drops it.
    /// </summary>
    public float delaytime = 20.0f;

    void OnEnable()
    {
        // Starts guide step 19 on this pop-up only when no other guide or function opening is
        // running and the player has not completed that step yet.
        if (!NoviceGuideUI.IsDoNoviceGuideOrFuncOpen() && !MainPlayer.Instance.IsGuideFlagSet(19))
        {
            NoviceGuideUI.SetNoviceAction(19);
            NoviceGuideUI.SetGuideUI_static(Camera_, gameObject, "UseItem", gameObject, NoviceGuideUI.ArrowDir.DOWN, false, ErrorCodes.GetText(ErrorCodes.ClickPushEquipStr), true);
        }
    }

    void Awake()
    {
        // Handlers stay attached for the object's whole lifetime, not just while it is enabled, so
        // the queue is pruned even while the pop-up is hidden.
        MainPlayer.Instance.OnEventCastUseItem += OnEventCastUseItem;
        MainPlayer.EquipPropertyChanged += OnEquipChanged;
        MainPlayer.OnRemoveItemAction += OnRemoveItem;
    }
    void OnDestroy()
    {
        MainPlayer.Instance.OnEventCastUseItem -= OnEventCastUseItem;
        MainPlayer.EquipPropertyChanged -= OnEquipChanged;
        MainPlayer.OnRemoveItemAction -= OnRemoveItem;
    }
    /// <summary>
    /// Drops the matching entry only once no stack with its refid is left in the bag, then shows
    /// the new last entry or closes; null entries met on the way are pruned, with i stepped back so
    /// none is skipped.
    /// </summary>
    void OnRemoveItem( ClientItem item, int count,int logtype )
    {
        for( int i=0; i<items.Count;i ++ )
        {
            if( items[i] == null )
            {
                items.RemoveAt( i );
                i--;
            }
            else if ( items[i] == item  ) 
            {
                if (MainPlayer.Instance.BagGetItemCountsByRef(item.refid) <= 0)
                {
                    items.RemoveAt(i);
                    if (items.Count > 0)
                    {
                        time_  = Time.time;
                        current = items[items.Count-1];
                        NestClientItem(current);
                    }
                    else
                    {
                        Close();
                    }
                    return;
                }                
            }  
        }
    }
    void OnEventCastUseItem(bool begin, bool success, int refid)
    {
        ClientItemChang( );
    }
    void OnEquipChanged(int index, ClientItem equip)
    {
        ClientItemChang( );

    }


    /// <summary>
    /// Removes every entry that no longer has a bag slot and re-selects the last entry after each
    /// removal, e.g. queue [A,B,C] with B gone leaves [A,C] showing C.
    /// </summary>
    void ClientItemChang()
    {
        for( int i = 0 ; i< items.Count; i++ )
        {
            if( items[i] == null )
            {
                items.RemoveAt( i );
                i--;
            }
            else
            {
                if (MainPlayer.Instance.BagGetIndexByItem(items[i]) == -1)
                {
                    items.RemoveAt(i);
                    i--;
                    if (items.Count > 0)
                    {
                        time_ = Time.time;
                        current = items[items.Count - 1];
                        NestClientItem(current);
                    }
                    else
                    {
                        Close();
                    }
                }
            }
        }
    }
	void Update () 
    {
	    if( current == null )
        {
            return ;
        }
        // An IK1 of 0 marks equipment, which never times out; only the other kinds expire.
        if (current.reference.IK1 == 0)
        {
            return;
        } 
        if( !GameTimer.Within( time_,delaytime ) )
        {
            items.Remove( current );
            if (items.Count > 0)
            {
                time_ = GameTimer.time;
                current = items[items.Count - 1];
                NestClientItem(current);
            }
            else
            {
                Close();
            }
        }
	}

    /// <summary>
    /// If the pop-up is already visible the new entry just waits, e.g. while A is shown, adding B
    /// keeps A on screen until A leaves, after which B is shown.
    /// </summary>
    public void SetClientItem( ClientItem cm )
    {
        if (cm.reference.IK1 == 0 || cm.reference.IK1 == 1)
        {
            items.Add(cm);
            if (!gameObject.activeInHierarchy)
            {
                gameObject.SetActive(true);
                time_ = GameTimer.time;
                current = cm;
                NestClientItem(current);
            }
        }
    }
    void NestClientItem(ClientItem cm)
    {
        icon.atlas     = UIManager.GetUIAtlas(  UIManager.Getatlaname( cm.reference.IconFile));
        icon.spriteName = UIManager.GetUISprintname(cm.reference.IconFile);
        itemname.text = cm.reference.Name;
    }
    void UseItem()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(19))
        {
            NoviceGuideUI.SetNoviceAction(-1);
        }
        if( current == null )
        {
            return ;
        }
        int result = ErrorCodes.NONE;
        if( current.reference.IK1 == 0 )
        {
            // Equipment is equipped from its bag slot; anything else is used by refid.
            result = MainPlayer.Instance.EquipItem( MainPlayer.Instance.BagGetIndexByRefid(current.refid) , -1);
        }
        else
        {
            result = MainPlayer.Instance.BagUseItemByRefid( current.refid );
        }


        if( result != ErrorCodes.NONE )
        {
            GameMessgeUI.ShowItemUseFailPrompt(result,current);
     
        }
        // The entry leaves the queue even when equipping or using it failed.
        items.Remove( current );
        if (items.Count > 0)
        {
            time_ = GameTimer.time;
            current = items[items.Count - 1];
            NestClientItem(current);
        }
        else
        {
            Close();
        }
    }
    
    public void Close()
    {
        // Clearing current also stops Update's timeout check.
        current = null;
        gameObject.SetActive( false );
    }

}
