/*
 * Applies a per-region local position, rotation and scale to this transform once at Start, using
 * values set in the inspector. Southeast Asia takes precedence: when Global.IsSoutheastAsia is
 * true, only the sea_ values can apply, and only if SEAsia is ticked. Otherwise the Korean,
 * Vietnamese or Taiwanese set applies when its edition matches and its flag is ticked; other
 * editions leave the transform unchanged. The enabled_ flags let each of the three components be
 * skipped on its own.
 */
using UnityEngine;

public class SkinTransform : MonoBehaviour {
	
	public bool korea;                 //韩国皮肤
	public bool vietnam;               //越南皮肤
	public bool taiwan;                //台湾皮肤
	public bool SEAsia;                     //东南亚皮肤
	
	public Vector3 kr_localPosition;   //韩国皮肤坐标,朝向,尺度
	public Quaternion kr_localRotation;
	public Vector3 kr_localScale;
	
	public Vector3 vn_localPosition;   //越南皮肤坐标,朝向,尺度
	public Quaternion vn_localRotation;
	public Vector3 vn_localScale;
	
	public Vector3 tw_localPosition;   //台湾皮肤坐标,朝向,尺度
	public Quaternion tw_localRotation;
	public Vector3 tw_localScale;
	
	public Vector3 sea_localPosition;   //东南亚皮肤坐标,朝向,尺度
	public Quaternion sea_localRotation;
	public Vector3 sea_localScale;
	
	public bool enabled_localPosition = true;	//是否变位置
	public bool enabled_localRotation = true;	//是否变方向
	public bool enabled_localScale = true;		//是否变大小
	
	void Start () {
		// This branch is checked first, so a Southeast Asia build with SEAsia unticked keeps the
		// authored transform even if its edition matches a case below.
		if(Global.IsSoutheastAsia){
			if(SEAsia){
				if(enabled_localPosition)
					this.transform.localPosition = sea_localPosition;
				if(enabled_localRotation)
					this.transform.localRotation = sea_localRotation;
				if(enabled_localScale)
					this.transform.localScale = sea_localScale;
			}
		}else{
			// Each case needs both the matching edition and its region flag; a ticked flag for
			// another edition has no effect.
			switch(Global.edition_type){
			case Common.NETWORKEDITION.TYPE_HANGUO:	if(korea){
														if(enabled_localPosition)
															this.transform.localPosition = kr_localPosition;
														if(enabled_localRotation)
															this.transform.localRotation = kr_localRotation;
														if(enabled_localScale)
															this.transform.localScale = kr_localScale;
													}
												break;
			case Common.NETWORKEDITION.TYPE_XINBAWEI:	if(vietnam){
															if(enabled_localPosition)
																this.transform.localPosition = vn_localPosition;
															if(enabled_localRotation)
																this.transform.localRotation = vn_localRotation;
															if(enabled_localScale)
																this.transform.localScale = vn_localScale;
														}
												break;
			case Common.NETWORKEDITION.TYPE_TAIWAN:		if(taiwan){
															if(enabled_localPosition)
																this.transform.localPosition = tw_localPosition;
															if(enabled_localRotation)
																this.transform.localRotation = tw_localRotation;
															if(enabled_localScale)
																this.transform.localScale = tw_localScale;
														}
													break;
			}
		}
	}	
}
