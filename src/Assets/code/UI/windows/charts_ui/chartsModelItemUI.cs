/*
 * Shows one of the top three players as a 3D character model with name, group, one stat chosen by
 * rank type and a camp sprite, and lets the viewer act on that player. Init fills the labels and
 * always rebuilds the model from the entry's occupation and equipment. Clicking opens optionList.
 * Its chat, look and add-friend handlers read the entry saved by Init and do nothing for the
 * player's own entry. Disabling the item closes the list, and destroying it disposes the model.
 */
using System.Collections.Generic;
using UnityEngine;
using static Proto;

public class chartsModelItemUI : MonoBehaviour
{
	public Transform modelParent;
	public UILabel name_;
	public UILabel group;
	public UILabel level;
	public UISprite camp;	
	
	private RoleObject ro_;
	private PlayerRankInfo info_;
	public GameObject optionList;

	public void Init( PlayerRankInfo info ,int type) {
		if(info == null) {
			gameObject.SetActive(false);
			return;
		}
		info_ = info;
		gameObject.SetActive(true);
		
		name_.text = info.name;
		group.text = string.IsNullOrEmpty(info.group) ? ErrorCodes.GetText(ErrorCodes.COMMON_NONE) : info.group;
		// type is the int value of the current rank type. 1, 3 and 7 show level, fight value and
		// achievement points, and any other value shows money.
		switch( type ) {
		case 1:
			level.text = string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_OTHER_LEVEL),info.level);
			break;
		case 3:
			level.text = string.Format("{0}:{1}",ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE),info.fightValue);
			break;
		case 7:
			level.text = string.Format("{0}:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE),info.achievepoint);
			break;
		default:
			level.text = string.Format("{0}:{1}",ErrorCodes.GetText(ErrorCodes.COMMON_MONEY),info.money);
			break;
		}
		camp.enabled = info.camp != 100;//ギルドがない
		camp.spriteName = ClientRole.CampUIname(info.camp);

		// The group label moves to x 20 when the camp sprite shows and to 0 when it is hidden.
		Vector3 v = group.transform.localPosition;
		v.x = camp.enabled ? 20 : 0;
		group.transform.localPosition = v;				

		CreateSoulRoleboject(ClientRole.GetAppridByOcc(info.occupation), info.equip);
	}

    private void CreateSoulRoleboject( int ApprId, List<PlayerRankInfo.Equip> equip)
    {
        // Unlike the cross-battle version, any existing model is disposed and rebuilt on every
        // call.
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
        
        ClientRole cr = new ClientRole();
        for(int i = 0; i < equip.Count; i++) {
            cr.Equip[ equip[i].index ] = ClientItem.CreateEquip( equip[i].refid, (short)equip[i].quality, 0 );
        }
        cr.Apprid = ApprId;
        
        ro_ = RoleObject.CreateGameObject(cr, true);
        ro_.Setlayer(11);
        ro_.Transform.parent = modelParent;
        ro_.Transform.localScale = Vector3.one;
        ro_.Transform.localEulerAngles = Vector3.zero;
        ro_.Transform.localPosition = new Vector3(0, 0, 0);

        ro_.Transform.localEulerAngles = Vector3.zero;            
    }

    void OnEnable()
    {
        // Toggling the component off and on, then stopping and cross-fading, restarts stand1
        // whenever the item becomes visible again.
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            ro_.Animation.enabled = false;
            ro_.Animation.enabled = true;
            ro_.Animation.Stop("stand1");
            ro_.Animation.CrossFade("stand1");
        }
    }

	void OnDisable() {
		optionList.SetActive(false);
	}

	void OnClick() {
		optionList.SetActive(true);
	}

	void OnOptionClick() {
		optionList.SetActive(false);
	}
    void OnDestroy()
    {
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
    }
	void OnChatClick() {
		if(info_.sn == MainPlayer.Instance.Sn)
			return;
		ChatUI.OpenChatMianFace();
		ChatUI.setPrivateChat(name_.text);
	}

	void OnLookClick() {
		if(info_.sn == MainPlayer.Instance.Sn)
			return;
		// Only positive serial numbers are queried.
		if(info_.sn > 0) {
			QueryPlayer.SendQuery(info_.sn);
		}
	}

	void OnAddFriendClick() {
		if(info_.sn == MainPlayer.Instance.Sn)
			return;
		MainPlayer.Instance.SendAddRelationMsg(info_.sn, name_.text, 1);
	}
}
