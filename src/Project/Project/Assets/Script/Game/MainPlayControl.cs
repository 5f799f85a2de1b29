/*
 * Moves the local player from taps, a joystick and server teleports. Update reads the joystick
 * each frame and walks it speed times frame time. LateUpdate turns a new tap into a command on
 * touch_stack and runs only the newest once the motion animator allows interruption. Start adds a
 * NavMeshAgent whose walkable mask follows map events. Clear removes every handler the constructor
 * and Start added, and Disposed makes it run once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using XY3;

public class MainPlayControl : MonoBehaviour, IRoleController
{
	/// <summary>
	/// Queued input actions: UpdateTouch pushes them and LateUpdate runs one when the animator
	/// permits.
	/// </summary>
	private interface TouchCmd{
		void Execute();
	}
	
	private struct TouchRole : TouchCmd{
		private XYSelectableBound bound;
		
		public TouchRole(XYSelectableBound bound){
			this.bound = bound;
		}
		
		public void Execute(){
			if(bound != null){
				bound.LeftClick();				
			}
		}
	}
	
	private struct TouchPoint : TouchCmd{
		private Vector3 point;
		
		public TouchPoint(Vector3 point){
			this.point = point;
		}
		
		public void Execute(){
			AutoMove.GotoGround(point.x, point.z);
		}
	}
	
	private struct TouchJoy : TouchCmd{
		private Vector3 dir;
		private float dis;
		
		public TouchJoy(Vector3 dir, float dis){
			this.dir = dir;
			this.dis = dis;
		}
		
		public void Execute(){			
			AutoMove.GotoGround(dir, dis);
		}
	}
	
	#region IRoleController Members
	
	private static MainPlayControl instance_ = null;
	
	private float moveSpeed_ = 0.0f;
	
	private float moveX_ = 0.0f;
	private float moveZ_ = 0.0f;
	
	private NavMeshAgent nav_ = null;
	private Transform playerTransform_;
	
	private ClientRole cr_ = null;
	private RoleObject ro_ = null;
	
	/// <summary>
	/// While the animator blocks, taps pile up here and only the latest runs; the rest are dropped.
	/// </summary>
	private Stack<TouchCmd> touch_stack = new Stack<TouchCmd>();
	
	public XYSelectableBound bound;
	public Vector3 point;
	
	private Animation touchani = null;
	private Transform touchobjtf = null;
	
	private bool Disposed = false;
	
	/// <summary>
	/// Subscribing here means Clear must unsubscribe, which OnDestroy ensures.
	/// </summary>
	public MainPlayControl()
	{
		MainPlayer.OnEvent_MainPlayerDeadStateChanged += OnPlayerDeadStateChanged;
		GameData.SelectedTargetChanged += OnSelectedTargetChanged;
	}
	
	public static MainPlayControl Instance
	{
		get
		{
			return instance_;
		}
	}
	
	/// <summary>
	/// Also updates the agent's speed once Start has created it; before that only the field
	/// changes.
	/// </summary>
	public float MoveSpeed
	{
		get
		{
			return moveSpeed_;
		}
		set
		{
			moveSpeed_ = value;
			if(nav_)
			{
				nav_.speed = value;
			}
		}
	}
	
	public float MoveX
	{
		get
		{
			return moveX_;
		}
	}
	
	public float MoveZ
	{
		get
		{
			return moveZ_;
		}
	}
	
	public NavMeshAgent nav
	{
		get
		{
			return nav_;
		}
	}
	
	public Transform PlayerTransform
	{
		get
		{
			return playerTransform_;
		}
	}
	
	public ClientRole cr
	{
		get
		{
			return cr_;
		}
	}
	
	private float Speed
	{
		get
		{
			return ro_.GetCurrentSpeed();
		}
	}
	
	/// <summary>
	/// Before Awake stores the transform, the position comes from the role's x and z with height 0.
	/// </summary>
	public Vector3 Position
    {
        get
        {
			if(playerTransform_ == null)
			{
	            return new Vector3(cr.X, 0, cr.Z);
			}
			else
			{
				return playerTransform_.position;
			}
        }
    }
	
	void Awake()
	{
		instance_ = this;
		Physics.IgnoreLayerCollision(8, 8, true);
		
		ro_ = RoleObject.GetRO(gameObject.GetInstanceID());
		if(ro_ == null)
		{
			LOG.Debug("XYRoleObject {0} is null", gameObject.GetInstanceID().ToString());
		}
		cr_ = ro_.cr;
		
		float bheight = 0;
		bheight = ro_.BoxcolliderSize.y;
		if (bheight <= 0.6f)
		{
			bheight = 0.61f;
		}
		
		
		// Restores the stored position only on the same map with non-negative x; the static -100
		// default fails this test.
		if(World.currentMapRefid == lastMap_ && lastPosition_.x >= 0)
		{
			transform.position = lastPosition_;
		}
		
		lastMap_ = World.currentMapRefid;
		
		playerTransform_ = transform;
		
		
		Vector3 forward = new Vector3(cr_.frontage_x, 0, cr_.frontage_z);
		// A zero server facing cannot be normalized, so world forward is used instead.
		if(forward.x == 0 && forward.z == 0)
		{
			forward = Vector3.forward;
		}
		else
		{
			forward.Normalize();
		}
			
		playerTransform_.forward = forward;
		
        XYSingleAssetLoader.AsyncLoad("res/effect/go_jiantou_001.go", OnToucheffectloaded);        
	}
	
	void OnToucheffectloaded(object context, Object res)
	{
        if (Disposed)
        {
            return;
        }
		GameObject obj = res as GameObject;
		if (obj)
		{
			if (touchobjtf)
			{
				Destroy(touchobjtf.gameObject);
			}
			touchobjtf = obj.transform;
			// Parks the tap marker far below the map until a ground tap moves it.
			touchobjtf.position = new Vector3(0, -100, 0);
			touchani = obj.GetComponent<Animation>();
			if(touchani)
			{
				touchani["E3_jiantou01"].wrapMode = WrapMode.Once;
				touchani.Stop();
			}
		
			XYClientCommon.ChangeLayer(obj, 20, true);
		}
	}
	
	public void Start()
	{		
		nav_ = gameObject.AddComponent<NavMeshAgent>();
		// High acceleration and 360 degree turning make starts, stops and turns near instant;
		// avoidance is off.
		nav_.acceleration = 5000;
		nav_.radius = 0.1f;
		nav_.speed = cr.WalkSpeed;
		nav_.angularSpeed = 360;
		nav_.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
		nav_.walkableMask = EventObjectManager.instance.mapNavLayerMask;	
		if(EventObjectManager.instance)
		EventObjectManager.instance.OnEventMapNavMaskChanged += ChangeWalkAbleMask;
	}
	
    private void ChangeWalkAbleMask(int mask)
    {
        nav_.walkableMask = mask;
    }
    
	void OnDestroy()
	{
		LOG.Trace("MainPlayControl OnDestroy");
		Clear();
	}
	
	public void Clear()
	{	
        // Repeat calls do nothing, so OnDestroy after an explicit Clear is harmless.
        if (Disposed)
        {
            return;
        }
        cr_ = null;
        ro_ = null;
		MainPlayer.OnEvent_MainPlayerDeadStateChanged -= OnPlayerDeadStateChanged;
		GameData.SelectedTargetChanged -= OnSelectedTargetChanged;
		
		if (touchobjtf)
		{
			Destroy(touchobjtf.gameObject);
		}
		
		if(EventObjectManager.instance)
			EventObjectManager.instance.OnEventMapNavMaskChanged -= ChangeWalkAbleMask;
        Disposed = true;
	}
	
	void Update()
	{
		if(!NetworkManager.IsConnected())
		{
			return;
		}
		if(XYRoleMotionAnimator.PlaySlowAni)
		{
			return;
		}
		
		ControlState.UpdateState();
		MainPlayer.Instance.CheckQuestTimeout(Time.time);
		CDScheduleManager.CheckCD();
		
		UpdateJoy();
	}
	
	void LateUpdate()
	{
		if(!NetworkManager.IsConnected())
		{
			return;
		}
		
		if(UIManager.isUIPressed())
		{
			return;
		}
		
		if(XYRoleMotionAnimator.PlaySlowAni)
		{
			return;
		}
		
		UpdateTouch();
		
		XYRoleMotionAnimator animator = RoleObject.mainPlayer.xyRoleMotionAnimator;
		// The newest command runs and older ones are dropped, so only the last tap counts.
		if(animator && !animator.InMotionAndUnBreak() && touch_stack.Count > 0)
		{
			TouchCmd cmd = touch_stack.Pop();
			cmd.Execute();
			touch_stack.Clear();
		}
	}
	
	public void LookAt(Vector3 target)
	{
		target.y = playerTransform_.position.y;
		playerTransform_.LookAt(target);		
	}
		
	private void UpdateTouch()
	{		
		Vector3 pos = Vector3.zero;
		// On phones only a single-finger Began touch counts; elsewhere a left mouse press.
		if(Application.platform == RuntimePlatform.IPhonePlayer 
		|| Application.platform == RuntimePlatform.Android)
		{						
			if(Input.touchCount == 1)
			{
				if(Input.GetTouch(0).phase == TouchPhase.Began)
				{
					pos.x = Input.GetTouch(0).position.x;
					pos.y = Input.GetTouch(0).position.y;
				}
			}
		}
		else
		{
			if(Input.GetMouseButtonDown(0))
			{
				pos = Input.mousePosition;
			}
		}
		
		// Zero means no new tap, so a tap at exactly the screen origin is also ignored.
		if(pos == Vector3.zero)
		{
			return;
		}
		
		//   非摇杆点击， 摇杆输入时不响应鼠标点击，避免冲突
		if(joyDir_ != Vector3.zero)
		{
			return;
		}
		
		XYRoleMotionAnimator motion = RoleObject.mainPlayer.xyRoleMotionAnimator;
		if(motion == null)
		{
			return;
		}

		Ray ray = Camera.mainCamera.ScreenPointToRay(pos);
				
		RaycastHit[] raylist = Physics.RaycastAll(ray, 1000, (1 << 8) | (1 << 13));
		
		int index = -1;
		float minDistance = 1000;
		// A hit tagged Npc wins regardless of distance; otherwise the nearest is kept. Hits at 12
		// and 5 pick 5, unless the one at 12 is tagged Npc.
		for(int i = 0; i < raylist.Length; ++i)
		{
			if(raylist[i].collider.gameObject.CompareTag("Npc"))
			{	
				index = i;
				break;
			}
			else if(raylist[i].distance < minDistance)
			{
				index = i;
				minDistance = raylist[i].distance;
			}
		}
		
		if(index != -1)
		{
			XYSelectableBound bound = raylist[index].collider.gameObject.GetComponent<XYSelectableBound>();
			if(bound)
			{
				touch_stack.Push(new TouchRole(bound));
			}
			else
			{
				Vector3 point = raylist[index].point;
				
				// Only layer 13 hits show the arrow, lifted 0.1 above the hit; stopping first
				// replays it on each tap.
				if(raylist[index].collider.gameObject.layer == 13)
				{
					if(touchani)
					{
						if(touchobjtf)
						{
							point.y += 0.1f;
							touchani.Stop("E3_jiantou01");
							touchobjtf.position = point;
							touchani.Play("E3_jiantou01");
						}
					}
				}
				touch_stack.Push(new TouchPoint(point));
			}
		}
	}
	
	/// <summary>
	/// Single-finger drag: Began stores the screen position in x and z, Moved marks it active,
	/// Ended normalizes the difference and then resets both fields.
	/// </summary>
	private void UpdateTouchDir()
	{
		//   摇杆输入时不响应手势方向输入， 避免冲突
		if(joyDir_ != Vector3.zero)
		{
			return;
		}
		
		if(Input.touchCount == 1)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Began)
			{
				touchDir_ = new Vector3(Input.GetTouch(0).position.x, 0, Input.GetTouch(0).position.y);
			}
			else if(Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				if(touchDir_ != Vector3.zero)
				{
					touchDirActive_ = true;
				}
			}
			else if(Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				if(touchDirActive_)
				{
					touchDir_ = new Vector3(Input.GetTouch(0).position.x - touchDir_.x, 0, Input.GetTouch(0).position.y - touchDir_.z);
					
					touchDir_.Normalize();
					touchDir_ = Vector3.zero;
					touchDirActive_ = false;
				}
			}		
		}
	}
	
    private Vector3 touchDir_ = Vector3.zero;
	private bool touchDirActive_ = false;
	
	public float axisX = 0.0f;
	public float axisY = 0.0f;
	
	/// <summary>
	/// These axes override the on-screen joystick in UpdateJoy until set back to zero.
	/// </summary>
	public void UpdateJoyStick(float x, float y)
	{
		axisX = x;
		axisY = y;
	}
	
	public void HandleJoyStick(float x, float y)
	{
		// Without the agent from Start or the main face UI, input is ignored and joyDir_ keeps its
		// old value.
		if(nav_ == null)
		{
			return;
		}
		if(MianFaceUI.instance_)
		{
			if((x != 0.0f) || (y != 0.0f))
			{
				joyDir_.x = x;
				joyDir_.z = y;
				joyDir_.y = 0;
				// Normalizing makes speed independent of stick tilt; speed 5 at 0.02 s moves 0.1
				// per frame.
				joyDir_.Normalize();
				
				float disPerFrame = Time.deltaTime * moveSpeed_;
				joyDir_ = JoystickHelper.Adjust(joyDir_);
				
				XYRoleMotionAnimator animator = RoleObject.mainPlayer.xyRoleMotionAnimator;
				if(animator && !animator.InMotionAndUnBreak())
				{
					AutoMove.GotoGround(joyDir_, disPerFrame);
				}
			}
			else
			{
				// Clearing joyDir_ on release lets UpdateTouch accept taps again.
				joyDir_ = Vector3.zero;
			}
		}
		
	}
	
	private Vector3 joyDir_ = Vector3.zero;

	private void UpdateJoy()
	{
		if(axisX != 0.0f || axisY != 0.0f)
		{
			HandleJoyStick(axisX, axisY);
		}
		else if(MianFaceUI.instance_)
		{
			HandleJoyStick(MianFaceUI.instance_.joyCtrl2.JoystickAxis.x, MianFaceUI.instance_.joyCtrl2.JoystickAxis.y);
		}
	}
	
	public void SetMove(Vector3 dir, Vector3 dis)
	{
		if(dir == Vector3.zero)
		{
			moveX_ = 0;
			moveZ_ = 0;
			if(nav != null)
			{
				nav.ResetPath();
			}
		}
		else
		{
			// Turns by a lerp factor of 20 times frame time; at 0.05 s the factor reaches 1 and
			// facing snaps to dir. The vertical part of forward is kept.
			Vector3 forward = nav.transform.forward;
			forward.y = 0.0f;
			if(forward != dir)
			{
				forward = Vector3.Lerp(nav.transform.forward, dir, Time.deltaTime * 20);
				forward.y = nav.transform.forward.y;
				nav.transform.forward = forward;
			}
			moveX_ = dis.x;
			moveZ_ = dis.z;
		}
	}
	
	/// <summary>
	/// Feeds dir's x and z as joystick axes; does nothing before any Awake.
	/// </summary>
	public static void SetMove(Vector3 dir)
	{
		if(instance_ == null)
		{
			return;
		}
		
		instance_.UpdateJoyStick(dir.x, dir.z);
	}
	
    public void OnEventMove(float currentMoveSpeed)
    {
    }

    public void OnEventMoveDone(float x, float z)
    {
    }
	
	public void OnEventMovedataChange(){}
	
	public void OnTeleport(float x, float z, Proto.SyncEvent.Position.TeleportType type)
	{
		Vector3 position = new Vector3(x, 0, z);
		Vector3 forward = new Vector3(cr_.frontage_x, 0, cr_.frontage_z);
		
		switch(type)
		{
		case Proto.SyncEvent.Position.TeleportType.Normal:
			ControlState.OnTeleport(position, forward);
			break;
		case Proto.SyncEvent.Position.TeleportType.BreakTrap:
			ControlState.OnTeleport(position, forward);
			break;
		case Proto.SyncEvent.Position.TeleportType.Assault:
			ControlState.OnCharging(position, forward);
			break;
		case Proto.SyncEvent.Position.TeleportType.SkillTeleport:
			// Skill teleports apply after 0.1 seconds via a coroutine; other listed types apply at
			// once and unlisted types are ignored.
			XYCoroutineEngine.Execute(SkillTeleport(position, forward));
			break;
		case Proto.SyncEvent.Position.TeleportType.Retreat:
			ControlState.OnRetreat(position, forward);
			break;
		}
	}
	
	IEnumerator OnRetreat(Vector3 pos, Vector3 forward)
	{
		yield return new WaitForSeconds(0.1f);
		
		ControlState.OnRetreat(pos, forward);
	}
	
	IEnumerator SkillTeleport(Vector3 pos, Vector3 forward)
	{
		yield return new WaitForSeconds(0.1f);
		
		ControlState.OnTeleport(pos, forward);
	}
	
	void OnPlayerDeadStateChanged(bool dead)
	{
		ControlState.OnPlayerDead(dead);
	}
	
	void OnSelectedTargetChanged(ClientRole target)
	{
	}
	
	public void addWalkableLayer(int mask)
	{
		// OR adds the mask's layers; delWalkableLayyer clears them with AND NOT, so mask 0110 on
		// 1111 leaves 1001.
		nav_.walkableMask |= mask;
	}
	
	public void delWalkableLayyer(int mask)
	{
		nav_.walkableMask = nav_.walkableMask & (~mask);
	}
	
	#endregion
	
	private static Vector3 lastPosition_ = new Vector3(-100,-100,-100);
	
	private static int lastMap_ = -1;
}
