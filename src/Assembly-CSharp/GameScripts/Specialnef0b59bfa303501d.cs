/*
 * Shows a panel of king privilege buttons. When the component starts, it requests six textures
 * asynchronously: one for the paper background and one for each of five buttons. Each load
 * callback assigns its texture to the matching UITexture and only then activates that widget's
 * GameObject. The click handlers share one dialog reference and open it in the mode named by their
 * KingSpecialEnum value.
 */
using System;
using UnityEngine;

public class SpecialUI : MonoBehaviour
{
	public PanelKingSpecialDialog panelKingSpecial;
	public UITexture bgPaper;
	public UITexture giftBtn;
	public UITexture taskBtn;
	public UITexture alertBtn;
	public UITexture forbidSpeakBtn;
	public UITexture changeBtn;
			private void Start()
	{
		// Loads are only requested here, and each widget stays as it was in the scene until its
		// callback runs. Nothing in this class ties the callbacks to a completion order.
		XYSingleAssetLoader.AsyncLoad("res/gui/guojia_1.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnGuoWangTeQuanPaperBg));
		XYSingleAssetLoader.AsyncLoad("res/gui/guowangte_001.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnGuoWangTeQuanBtnGift));
		XYSingleAssetLoader.AsyncLoad("res/gui/guowangte_002.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnGuoWangTeQuanBtnTask));
		XYSingleAssetLoader.AsyncLoad("res/gui/guowangte_003.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnGuoWangTeQuanBtnAlert));
		XYSingleAssetLoader.AsyncLoad("res/gui/guowangte_004.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnGuoWangTeQuanBtnForbidSpeak));
		XYSingleAssetLoader.AsyncLoad("res/gui/guowangte_005.tex", new AsyncLoadRequest.AsyncLoadCallBack(OnGuoWangTeQuanBtnChange));
	}

		private void OnGuoWangTeQuanPaperBg(object context, UnityEngine.Object res)
	{
		// The `as` cast yields null when the loaded object is not a Texture2D, and the widget is
		// still activated, with no texture.
		bgPaper.mainTexture = (res as Texture2D);
		bgPaper.gameObject.SetActive(true);
	}

		private void OnGuoWangTeQuanBtnGift(object context, UnityEngine.Object res)
	{
		giftBtn.mainTexture = (res as Texture2D);
		giftBtn.gameObject.SetActive(true);
	}

		private void OnGuoWangTeQuanBtnTask(object context, UnityEngine.Object res)
	{
		taskBtn.mainTexture = (res as Texture2D);
		taskBtn.gameObject.SetActive(true);
	}

		private void OnGuoWangTeQuanBtnAlert(object context, UnityEngine.Object res)
	{
		alertBtn.mainTexture = (res as Texture2D);
		alertBtn.gameObject.SetActive(true);
	}

		private void OnGuoWangTeQuanBtnForbidSpeak(object context, UnityEngine.Object res)
	{
		forbidSpeakBtn.mainTexture = (res as Texture2D);
		forbidSpeakBtn.gameObject.SetActive(true);
	}

		private void OnGuoWangTeQuanBtnChange(object context, UnityEngine.Object res)
	{
		changeBtn.mainTexture = (res as Texture2D);
		changeBtn.gameObject.SetActive(true);
	}

		private void SendGiftClick()
	{
		// Every click handler calls Show on the same panelKingSpecial, so that field must be
		// assigned before any button is pressed.
		panelKingSpecial.Show(KingSpecialEnum.SendGift);
	}

		private void PublishTaskClick()
	{
		panelKingSpecial.Show(KingSpecialEnum.PublishTask);
	}

		private void UseKingAppridClick()
	{
		panelKingSpecial.Show(KingSpecialEnum.KingApprid);
	}

		private void BorderAlertClick()
	{
		panelKingSpecial.Show(KingSpecialEnum.BorderAlert);
	}

		private void ForbidSpeakClick()
	{
		panelKingSpecial.Show(KingSpecialEnum.ForbidSpeak);
	}
}
