/*
 * Shows one top cross-battle entry as a 3D character model, with its name, level, score and camp
 * sprite. Init fills the labels and passes the occupation's appearance id and equipment to
 * CreateSoulRoleboject, which keeps or rebuilds the model under modelParent. OnEnable restarts the
 * stand1 clip if the model has one, and OnDestroy disposes the model.
 */
using System.Collections.Generic;
using UnityEngine;


public class CrossBattleModelItem : MonoBehaviour {
	public Transform modelParent;
	public UILabel name_;
	public UILabel level;
	public UILabel score;
	public UISprite camp;

	private RoleObject ro_;
	private CrossBattleRankInfo info_;
	private List<CrossBattleRankInfo.Equip> equip_;

	public void Init( CrossBattleRankInfo info ) {
		if(info == null) {
			gameObject.SetActive(false);
			return;
		}
		info_ = info;
		gameObject.SetActive(true);
		
		name_.text = info.name;
		level.text = info.level.ToString();
		score.text = info.score.ToString();
		camp.enabled = info.camp != 100;//ギルドがない
		camp.spriteName = ClientRole.CampUIname(info.camp);

		// The level label moves to x 20 when the camp sprite shows and back to 0 when it is
		// hidden, so the label sits beside the sprite.
		Vector3 v = level.transform.localPosition;
		v.x = camp.enabled ? 20 : 0;
		level.transform.localPosition = v;				

		CreateSoulRoleboject(ClientRole.GetAppridByOcc(info.occupation), info.equip);
	}
	 
    private void CreateSoulRoleboject( int ApprId, List<CrossBattleRankInfo.Equip> equip)
	{

		// Rebuilds only when there is no model, it has not finished loading, the equipment list is
		// a different reference, or its appearance id changed. The list is compared by reference,
		// so a new list with equal contents still causes a rebuild.
		if (!ro_ || !ro_.IsLoadOver || equip_ != equip || (ro_.cr != null && ro_.cr.Apprid != ApprId))
        {
            if (ro_)
            {
                ro_.Dispose();
                ro_ = null;
            }
			
			ClientRole cr = new ClientRole();
			for(int i = 0; i < equip.Count; i++) {
				// Each equipment entry goes into the slot given by its own index.
				cr.Equip[ equip[i].index ] = ClientItem.CreateEquip( equip[i].refid, (short)equip[i].quality, 0 );
			}
			cr.Apprid = ApprId;
			equip_ = equip;
			
			ro_ = RoleObject.CreateGameObject(cr);
			ro_.Setlayer(11);
            ro_.Transform.parent = modelParent;
            ro_.Transform.localScale = Vector3.one;
            ro_.Transform.localEulerAngles = Vector3.zero;   
            ro_.Transform.localPosition = new Vector3(0, 0, 0);
        }
        // Set on both paths so that a kept model faces forward again.
        ro_.Transform.localEulerAngles = Vector3.zero;            
    }

    void OnEnable()
    {
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            ro_.Animation.enabled = false;
            ro_.Animation.enabled = true;
            ro_.Animation.Stop("stand1");
            ro_.Animation.CrossFade("stand1");
        }
    }

    void OnDestroy()
    {
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
    }
}
