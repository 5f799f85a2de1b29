/*
 * Plays the start-up camera animation once per player, tracked by a guide flag, and ends it when
 * the camera is disabled or the gamepad A key is pressed. While it runs, Update pauses the audio
 * on the object tagged music and keeps a special UI face closed. Clear undoes both, destroys
 * Parent and shows a pending achievement tip. The static instance marks a running intro, so an
 * audio load that finishes after Clear is ignored.
 */
using UnityEngine;

// function:AnimationControl is for Camera Animation play for players when run game every start up
using XY3Data;
public class AnimationCameraControll : MonoBehaviour ,IKeyAFunc{
	public static AnimationCameraControll instance = null;
	public GameObject Parent;
	public float anispeed = 0;
	private AudioSource as_;
	private AudioSource source;
	
	void Awake ()
	{
		// A set flag means the intro already played, so it is torn down at once and instance stays
		// null.
		if(MainPlayer.Instance.IsGuideFlagSet((int)GuideFlagDefine.PlayOpenAnimation))
		{
			Clear();
			return;
		}
		
		if (Global.edition_type == 0 || Global.edition_type == 1 || Global.edition_type == 3)
		{
			XYSingleAssetLoader.AsyncLoad("res/audio/openscene.audio", AudioLoad);
		}
		
		// Setting the flag here sends the next start-up down the early Clear path.
		MainPlayer.Instance.SetGuideFlag((int)GuideFlagDefine.PlayOpenAnimation, true);
		instance = this;
		animation[animation.clip.name].speed = anispeed;
	}
	
	public static void OpenFirstLoginAnimation()
	{
		Object obj = Resources.Load("UI/UIPrefab/FirstLoginUI");
		if(obj)
		{
			Instantiate(obj);
		}
	}
	
	private void AudioLoad (object context, Object res)
	{
		if (!instance) return;
		if (res)
		{
			source = gameObject.AddComponent<AudioSource>();
			source.clip = res as AudioClip;
			// panLevel 0 plays the clip as 2D sound, so camera distance does not change its
			// volume.
			source.panLevel = 0;
			source.maxDistance = 1000000.0f;
			source.volume = 1;
			source.Play();
		}
	}
	
	void Update ()
	{
		if (!as_)
		{
			GameObject go = GameObject.FindGameObjectWithTag("music");
			if (go)
			{
				as_ = go.audio;
			}
		}
		
		if (as_ && as_.isPlaying)
		{
			as_.Pause();
		}
		
		if (MianFaceUI.IsShow())
		{
            UIManager.CloseSpecielUIFace();
		}
		
		// Without the intro audio the ending check waits, except for edition 2, which never loads
		// it.
		if (!source && Global.edition_type != 2)
		{
			return;
		}
		
		if (!camera.enabled)
		{
			Clear();
		}
	}
	
	void OnEnable()
	{
		NewGamePadKeyAHandle.GetInstance().AddKeyAFuncHandle(this);
	}
	
	void OnDisable()
	{
		NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
	}
	
	public void HandleKeyAPress()
	{
		Debug.Log("=======AnimationCameraControll HandleKeyAPress Clear");
		Clear();
		NewGamePadKeyAHandle.GetInstance().RemoveKeyAFuncHandle(this);
	}
	private void Clear ()
	{
        UIManager.OpenSpecielUIFace();
		Destroy(Parent);
		if (as_ && !Setting.Pause)
		{
			as_.Play();
		}
		instance = null;
		
		// Only index 0 is acted on; a nonzero id there opens its achievement tip.
		for(int i = 0; i < MainPlayer.Instance.last_achieve.Length; ++i)
		{
			if(i == 0 && MainPlayer.Instance.last_achieve[0] != 0)
			{
				AchieveCompleteTip.OpenAchieveCompleteTip(Global.achieve_mgr.GetReference(MainPlayer.Instance.last_achieve[0]));
			}
		}
	}
}
