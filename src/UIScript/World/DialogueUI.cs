/*
 * Plays a scripted story dialogue as a sequence of portrait-and-text lines, moving through stages
 * kept in TalkSate as world and player events arrive. Awake subscribes to events and starts
 * loading the dialogue JSON. Each event either resumes talking after one second, when TalkSate is
 * the stage that expects it, or destroys the UI. Each line loads the speaker's half-head texture,
 * tweens the portrait out, shows the text for 1.5 seconds, tweens back and moves on. When a group
 * runs out, the stage's action runs and TalkSate advances; OnDestroy then reports completion or
 * failure.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using LitJson;

using UnityEngine;

public class DialogueUI : MonoBehaviour
{
	private Dialogue Dialogue_;

	private SingleDialogue currentSD_;
	public GameObject Parent;
	public GameObject UI_Parent;
	public UITexture LeftTex;
	public UITexture RightTex;
	public UILabel text;
	/// <summary>
	/// Holds one of the stage constants above; StartTalk increments it after each group, so the
	/// n-th dialogue group plays during stage n.
	/// </summary>
	private int TalkSate;
	private static DialogueUI instance_;
	public const int NomalAtt = 0;
	public const int SOULSTATE = 1;
	public const int SOULAtt = 2;
	public const int BossDead = 3;
	public const int NomalSTATE = 4;
	public const int Over = 5;
	public const int JUMP = 6;
	public TweenPosition Left_tp;
	public TweenPosition Right_tp;
	private TweenPosition TempHead_tp;
	public GameObject Bg_;
	
	void Awake()
	{
		instance_ = this;
		MainPlayer.Instance.DeathStateChanged += OnDeathStateChanged;
		World.MapStateChanged += OnMapStateChanged;
		World.DungeonFinished += DungeonFinished;
		MainPlayer.Instance.RegBasePropertyHandler(OnRolePropertyChanged, new int[] { 1 });
		StartCoroutine(loadDialogue());
	}
	
	IEnumerator loadDialogue ()
	{
		yield return null;
		
		AsyncLoadRequest ar = XYSingleAssetLoader.AsyncLoad("res/TXT/DialogueRespath.txt", null, null, false);

	        while (!ar.isDone) {
	            yield return null;
	        }
	        string text = GlobalFun.Decrypto(ar.text);
		Dialogue_ = JsonMapper.ToObject<Dialogue>(text);
			
		// If map state 2 is already set and 29 is not when loading ends, the first group starts at
		// once instead of waiting for the change event.
		if (World.GetMapState(2) > 0 && World.GetMapState(29) == 0) {
			OnMapStateChanged();
		}
	}

	public static void OpenDialogueUI()
    {
        UIManager.GetUIprefab("DialogueUI",true,false,false,false);
    }
	
	public static bool IsDoDialogueUI()
    {
       return instance_ != null;
    }
	
	private SingleDialogue GetCurrentSingleDialogue()
	{
		if(Dialogue_ == null)
		{
			this.gameObject.SetActive(false);
			Destroy(this.gameObject);
			return null;
		}
		// Groups are taken from the front of the list and removed, so each plays once.
		currentSD_ = Dialogue_.AllItems[0];
		Dialogue_.AllItems.Remove(currentSD_);
		return currentSD_;
	}
	
	private SingleDialogueItem GetNextSingleItem()
	{
		if (currentSD_ == null) {
			return null;
		}
		SingleDialogueItem ret = currentSD_.SingItems[0];
		currentSD_.SingItems.Remove(ret);
		// Clearing currentSD_ after its last line makes the next StartTalk take the end-of-group
		// branch.
		if (currentSD_.SingItems.Count == 0) {
			currentSD_ = null;
		}
		return ret;
	}
	
	private void OnDestroy()
    {
		MainPlayer.Instance.UnregBasePropertyHandler(OnRolePropertyChanged, new int[] { 1 });
		MainPlayer.Instance.DeathStateChanged -= OnDeathStateChanged;
		World.MapStateChanged -= OnMapStateChanged;
		World.DungeonFinished -= DungeonFinished;
		
		UIManager.ClearAllUIWidget(this.gameObject);
		UIManager.OpenSpecielUIFace(true);
		// Reaching Over (5) sets guide flag 24 and opens the dungeon result after 0.33 s; any
		// other stage except JUMP shows the failure prompt.
		if (TalkSate == 5) {
			MainPlayer.Instance.SetGuideFlag(24, true);
			World.DungeonResultUIOpener.InvokeOpen(0.33f);
		} else if (TalkSate != JUMP) {
			GameMessgeUI.ShowPrompt(ErrorCodes.STORYDUMPLICATE_ERRO, false, 0, 40, 1.5f);
		}
		CancelInvoke("TalkInvoke");
		CancelInvoke("TalkOver");
		instance_ = null;
		Dialogue_ = null;
		if ( NoviceGuideUI.IsDoNoviceGuideAction(24) ) {
			NoviceGuideUI.SetNoviceAction(-1);
		}
    }
	
	void Start()
	{
		LeftTex.enabled = false;
		RightTex.enabled = false;
	}
	
	private void JumpFirstDungeon()
	{
		using (MsgPacket.JumpFirstDungeon packet = new MsgPacket.JumpFirstDungeon()) {
			packet.Send();
		}
		NoviceGuideUI.SetNoviceAction(-1);
		TalkSate = JUMP;
		Destroy(this.gameObject);
	}
	
	private void OnDeathStateChanged(ClientRole cr, bool dead)
    {
		if (!dead) {
			// On revival only SOULSTATE continues the dialogue; revival at any other stage ends
			// it.
			if (TalkSate != SOULSTATE) {
				Destroy(this.gameObject);
			} else {
				CancelInvoke("TalkInvoke");
				Invoke("TalkInvoke",1f);
			}
		}
	}
    
	private static void OnMapStateChanged(int index, int state)
    {
		if (instance_ != null) {
			// Map state 2 triggers the first stage on the live instance; state 29 becoming 1
			// starts novice guide action 24.
			if (index == 2 ) {
				instance_.OnMapStateChanged();
			} else if (index == 29 && state == 1) {
				NoviceGuideUI.SetNoviceAction(24);
			}
		}
	}
	
	private void OnMapStateChanged()
	{
		// Only stage NomalAtt waits for this event; controls are reset, the special UI face closed
		// and the first group started after one second.
		if (TalkSate != NomalAtt) {
			Destroy (this.gameObject);
		} else {
			ControlState.Reset();
			UIManager.CloseSpecielUIFace(true);
			Parent.SetActive(true);
			CancelInvoke("TalkInvoke");
			Invoke("TalkInvoke", 1f);
		}
	}
	
    private void DungeonFinished()
    {
		if (TalkSate != BossDead) {
			Destroy (this.gameObject);
		} else {
			CancelInvoke("TalkInvoke");
			Invoke("TalkInvoke", 1f);
		}
	}
	private void OnRolePropertyChanged(ClientRole sender, int type, object oldValue)
    {
		if (type == 1) {
			// Talking resumes only when the role's appid equals its default or the stage is
			// SOULAtt; in soul mode the scene effect plays on the rebuilt role first.
			if (sender.GetDefaultAppid() != sender.Apprid && TalkSate != SOULAtt) {
				Destroy (this.gameObject);
			} else {
				RoleObject ro = RoleObject.CreateGameObject(sender, false);
				if (MainPlayer.Instance.IsSoulMode() && ro != null && ro.mActionPerformer != null) {
					ro.mActionPerformer.StartAction("act_scene_eff_001", 0, Vector3.zero, EventPart.Skill, null);
				}
				CancelInvoke("TalkInvoke");
				Invoke("TalkInvoke", 1f);
			}
		}
	}
	
	private void TalkInvoke()
	{
		CancelInvoke("TalkInvoke");
        GetCurrentSingleDialogue();
		StartTalk();
	}
	
	private void StartTalk()
	{
		SingleDialogueItem sd = GetNextSingleItem();
		if (sd != null) {
			ControlState.Reset();

			string iconStr = sd.Icon;
			if (String.IsNullOrEmpty(iconStr)) {
				// An empty icon marks the player as speaker, so the portrait comes from the
				// occupation and OnhalfheadLoad prefixes the player's name.
				iconStr = GetHalfheadIcon(MainPlayer.Instance.Occupation);
			}
			string fileName = string.Format("res/gui/{0}.tex", iconStr);
			XYSingleAssetLoader.AsyncLoad(fileName, OnhalfheadLoad, sd, false);
		} else {
			Bg_.SetActive(false);
			text.text = string.Empty;
			// Attack stages start auto-fighting at the player's position and SOULSTATE requests
			// the soul turn; the stage advances whether or not an action ran.
			if (TalkSate == NomalAtt || TalkSate == SOULAtt) {
					AutoMove.Goto_AutoKillMonster(MainPlayControl.Instance.Position.x, MainPlayControl.Instance.Position.z, World.currentMap.ID, -1);
			} else if (TalkSate == SOULSTATE) {
				MainPlayer.Instance.SendTurnSoul();
			}
			// Destroy takes effect at frame end, after the increment below, so OnDestroy sees the
			// advanced stage.
			if (Dialogue_ != null && Dialogue_.AllItems.Count == 0) {
				Destroy (this.gameObject);
				Dialogue_ = null;
			}
			TalkSate ++;
		}
	}
	
	private void TalkOver()
	{
		text.text = String.Empty;
		CancelInvoke("TalkOver");
		// Plays the same tween, whose ends OutFinished swapped, to slide the portrait back;
		// InFinished then starts the next line.
		TempHead_tp.callWhenFinished = "InFinished";
		TempHead_tp.enabled = true;
		Bg_.SetActive(false);
	}
	
	private void OnhalfheadLoad(object context, UnityEngine.Object res)
	{
		if (context == null || instance_ == null) return;
		UI_Parent.SetActive(true);
		SingleDialogueItem sd = context as SingleDialogueItem;
		RightTex.enabled = !sd.Left;
		LeftTex.enabled = sd.Left;
		// A uv height of 0.98 crops the top 2% of the portrait texture.
		LeftTex.uvRect = new Rect(0f, 0f, 1f, 1f-0.02f);
		RightTex.uvRect = LeftTex.uvRect;
		if (sd.Left) {
			TempHead_tp = Left_tp;
			LeftTex.mainTexture = res as Texture;
		} else {
			TempHead_tp = Right_tp;
			RightTex.mainTexture = res as Texture;
		}
		text.enabled = false;
		text.text = sd.text;
		if (String.IsNullOrEmpty(sd.Icon)) {
			string color_string = "f0ff00";
			text.text = String.Format("[{0}]{1}：[-]{2}", color_string, MainPlayer.Instance.Name, text.text);
			
		}
		TempHead_tp.enabled = true;
		TempHead_tp.callWhenFinished = "OutFinished";
		
		Bg_.gameObject.SetActive(true);
	}
	private void OutFinished()
	{
		// Snaps to the end point and swaps from and to, so the next play of this tween runs in
		// reverse.
		TempHead_tp.transform.localPosition = TempHead_tp.to;
		Vector3 temp = TempHead_tp.from;
		TempHead_tp.from = TempHead_tp.to;
		TempHead_tp.to = temp;
		TempHead_tp.Reset();
		TempHead_tp.callWhenFinished = String.Empty;
		TempHead_tp.enabled = false;
		text.enabled = true;
		
		CancelInvoke("TalkOver");
		Invoke("TalkOver", 1.5f);
	}
	
	private void InFinished()
	{
		TempHead_tp.transform.localPosition = TempHead_tp.to;
		Vector3 temp = TempHead_tp.from;
		TempHead_tp.from = TempHead_tp.to;
		TempHead_tp.to = temp;
		TempHead_tp.Reset();
		TempHead_tp.callWhenFinished = String.Empty;
		TempHead_tp.enabled = false;
		
		StartTalk();
	}
	
	static public string GetHalfheadIcon( int occupation ) {
		// Occupations 0, 1 and 2 each map to a portrait; any other value shares the portrait of 2.
		switch(occupation) {
		case 0: 
			return "half_npc_035";
		case 1: 
			return "half_npc_037";
		case 2: 
			return "half_npc_036";
		default:
			return "half_npc_036";
		}
	}
}
