/*
 * Immediate-relive window with a paid country-melee revival and a timed fallback to town. OpenUI
 * shows the window and creates both countdowns; in country melee it takes the paid cooldown from
 * the player. Update refreshes the labels, blocks the relive button while the paid cooldown runs,
 * and revives in town once the relive countdown expires. The window hides itself when the main
 * player's dead-state event reports the player alive; Awake subscribes to that event and OnDestroy
 * removes it.
 */
using UnityEngine;

public class ReliveDialogImmediate : MonoBehaviour {

	public UILabel lblReliveTime;
	public UILabel lblYuanBaoCD;
	public UILabel lblYuanBaoCost;
	public UIImageButton btnRelive;

	private CDObject yuanBaoCD;
	private CDObject reliveCD;
	private int yuanbaoCost;

	void Awake() {
		MainPlayer.OnEvent_MainPlayerDeadStateChanged += OnDieLive;
	}

	void OnDestroy() {
		MainPlayer.OnEvent_MainPlayerDeadStateChanged -= OnDieLive;
	}

	public static void OpenUI() {
		GameObject go = WindowControl.ShowWindowWithCheckCoExist(WindowType.ReliveImmediate, true);
		ReliveDialogImmediate script = go.GetComponent<ReliveDialogImmediate>();
		// In country melee SetUI runs again, which replaces both countdown objects with the
		// player's remaining cooldown.
		script.SetUI(0, World.currentMap.ReliveCost);
		if (World.IsCountryMelee()) {
			script.SetUI(MainPlayer.Instance.countryMeleeYuanBaoCD.remainSecond, World.currentMap.ReliveCost);
		}
    }
	
	public void SetUI(int yuanBaoUseCD, int yuanBaoCost) {
		yuanbaoCost = yuanBaoCost;
		lblYuanBaoCost.text = yuanBaoCost.ToString();
		// Without a current map, the countdowns keep their earlier values. Update treats a null
		// countdown as finished.
		if (World.currentMap != null) {
			reliveCD = new CDObject(World.currentMap.ReliveCountDown);
			yuanBaoCD = new CDObject(yuanBaoUseCD);
		}
	}

	void Update() {
		// The rest of Update runs only on frames where OperateCD.IsOperate approves the
		// ReliveImmediCD key.
		if (!OperateCD.IsOperate("ReliveImmediCD", 1000))
			return;
		if (yuanBaoCD != null && yuanBaoCD.remainSecond > 0) {
			lblYuanBaoCD.text = ErrorCodes.GetTextFormat(ErrorCodes.COMMON_REMAIN_TIME , yuanBaoCD.remainSecond.ToString());
			btnRelive.isEnabled = false;
			lblYuanBaoCD.gameObject.SetActive(true);
		}
		else {
			btnRelive.isEnabled = true;
			lblYuanBaoCD.gameObject.SetActive(false);
		}

		if (reliveCD != null && reliveCD.remainSecond > 0) {
			lblReliveTime.text = ErrorCodes.GetTextFormat(ErrorCodes.RELIVE_DIALOG_IMMEDIATE_TIME,reliveCD.remainSecond);
		}
		else {
			// This repeats on each approved tick until the window is hidden.
			ReliveNormal();
		}
	}

	void OnRelive() {
		// The method acts only once the paid cooldown is over. Outside country melee, nothing is
		// sent after the amount check.
		if (yuanBaoCD != null && yuanBaoCD.remainSecond <= 0) {
			if (MainPlayer.Instance.amount < yuanbaoCost) {
				GameMessgeUI.ShowPrompt(ErrorCodes.COMMON_NOT_ENOUGH_AMOUNT, false);
				return;
			}
			if (World.IsCountryMelee()) {
				if (Global.edition_type == 2) {
					MainPlayer.Instance.CostAmountReconfirm (yuanbaoCost, 
					(CommonMsgBoxUI.CommonMsg om) =>
					{
							
							if (om.ct_ == CommonMsgBoxUI.ClickType.First)
							{
								MainPlayer.Instance.ReqCountryMeleeRelive();
							}
					});
				}
				else {
					MainPlayer.Instance.ReqCountryMeleeRelive();
				}
			}
			
		}
	}

	void ReliveNormal() {
		MainPlayer.Instance.ReliveOnTown();
	}

  public void OnDieLive(bool die)
  {
    if (!GameManager.isInGame)
      return;
    // Death events and events outside the game are ignored; only a revival closes the window.
    if (die)
      return;

    this.gameObject.SetActive(false);
  }
}
