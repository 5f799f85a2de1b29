/*
 * Confirm dialog for resetting skill points. On enable, if SkillPoint differs from Level it shows
 * a white warning and the cost; if they are equal it shows a red notice instead. The cost comes
 * from the first misc_conf entry of SKILL_REPOINT, with p1 as the item id and p2 as the count.
 */
using UnityEngine;

public class SkillRepointwindow : MonoBehaviour {
	public UILabel textLabel_;
	public UILabel thingLabel_;
    void OnEnable()
    {
        if (MainPlayer.Instance != null)
        {
            if (MainPlayer.Instance.SkillPoint != MainPlayer.Instance.Level)
            {
                isCheckThingMoney();
                textLabel_.color = Color.white;
                textLabel_.text = string.Format(ErrorCodes.GetText(ErrorCodes.SKILL_REPOINT_SKILL_WARNNING));
            }
            else
            {
                textLabel_.text = ErrorCodes.GetText(ErrorCodes.SKILL_REPOINT_NOTHING_SKILL);
                textLabel_.color = Color.red;
            }
        }
    }
	void OnClose()
	{
		// Toggles active state, so calling it on the open dialog hides it.
		gameObject.SetActive(!gameObject.activeInHierarchy);
	}
	void OnCancelButton()
	{
		gameObject.SetActive(!gameObject.activeInHierarchy);
	}
	void OnOkButton()
	{
		MiscReference reference = Global.misc_mgr.GetMiscReference(MiscConfig.SKILL_REPOINT);
		if( reference == null)
			return;
		// The dialog closes before the item check, so it closes even when the repoint does not
		// happen.
		OnClose();
		if(MainPlayer.Instance.CheckItemEnough(reference.misc_conf[0].p1,reference.misc_conf[0].p2))
			MainPlayer.Instance.SkillRepoint();
	}
	private void isCheckThingMoney()
	{
		int num1 = 0,num2 = 0;
		MiscReference reference = Global.misc_mgr.GetMiscReference(MiscConfig.SKILL_REPOINT);
		if(reference == null)
		{
			return;
		}
		num2 = reference.misc_conf[0].p3;
		num1 = reference.misc_conf[0].p1;

        // The cost label turns red when the player lacks p2 of item p1.
        if (!MainPlayer.Instance.CheckItemEnoughNormal(num1, reference.misc_conf[0].p2))
        {
            thingLabel_.color = Color.red;
        }
        else
        {
            thingLabel_.color = Color.white;
        }
		// With a count of 3 the label reads the item name followed by "x3".
		thingLabel_.text = Global.item_mgr.GetReference(num1).Name + "x" + reference.misc_conf[0].p2.ToString();
	}
}
