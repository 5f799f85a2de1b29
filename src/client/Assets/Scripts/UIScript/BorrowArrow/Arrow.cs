/*
 * A falling arrow on a parabola. SetProperty stores the start point, target height, speed and
 * acceleration and sets the first pose; Start records the launch time. Each Update ends the arrow
 * with OnReceive when it enters the boat area or OnMiss once it reaches the target height,
 * otherwise recomputes position, tilt and scale from elapsed time. Subclasses override OnReceive
 * and OnMiss.
 */
using UnityEngine;
using System;
using Engine;

public class Arrow : MonoBehaviour {
	//记录初始坐标
	int StartPosX;
	int StartPosY;

	//箭矢下落目标点Y坐标
	int TargetPosY;
	//箭矢水平速度与最大垂直速度
	Vector3 Speed;
	//飞行加速度
	float AccelerationY;

	//记录箭的开始时间
	float StartTime; 
	
	//记录上次的缩小系数
	float LastScale;

	//default OnReceive is ignore
	public virtual void OnReceive()
	{
		UnityEngine.Debug.Log("base OnReceive");
	}

	//default OnMiss is hiteffect
	public virtual void OnMiss()
	{
		BorrowArrowManager.Instance.PlayHitWaterEffect(transform.localPosition);
	}

	/// <summary>
	/// speed.z is a divisor in setTransform; zero is only logged.
	/// </summary>
	public void SetProperty(int startx, int starty, int targety, Vector3 speed, float acc)
	{
		if (speed.z == 0)
		{
			UnityEngine.Debug.Log("error : speedz cannot be zero!!!!");
		}

		StartPosX = startx;
		StartPosY = starty;
		TargetPosY = targety;
		Speed = speed;
		AccelerationY = acc;
		
		//初始位置
		setTransform(StartPosX, StartPosY, Speed.y, Speed.z);

		//初始大小，保证一开始箭矢出现在水面以上
		float scale = 0.01f;
		Vector3 vs = Vector3.one * scale;
		// Starts at scale 0.01 on every axis, with y no larger than the current y scale.
		vs.y = System.Math.Min(vs.y, transform.localScale.y);
		transform.localScale = vs;
		
		scale = System.Math.Min(vs.y, scale);
		
		ActionEventStartEffectOnSelf.EffectScale(transform, scale);
		
		LastScale = scale;
	}

	// Use this for initialization
	void Start () {
		StartTime = GameTimer.time;
	}
	
	// Update is called once per frame
	void Update () {
		//箭命中了船
		float posy = transform.localPosition.y;
		if (BorrowArrows.Instance.IsInBoatArea(transform.localPosition.x, posy))
		{
			OnReceive();
			Destroy(gameObject);
			return;
		}

		//箭miss
		if (posy - TargetPosY < 0.1f)
		{
			OnMiss();
			Destroy(gameObject);
			return;
		}

		//更新位置和大小
		UpdatePosAndScale();
	}

	//更新箭位置和大小
	void UpdatePosAndScale()
	{
		// Position comes from elapsed time, not per-frame steps: Speed.y 10, AccelerationY -20 and
		// 0.5 s give a rise of 5 - 2.5 = 2.5 and vertical speed 0.
		float timePassed = GameTimer.time - StartTime;

		//更新垂直速度
		float speedy = Speed.y + AccelerationY * timePassed;
		//水平位置
		float posx = StartPosX + Speed.x * timePassed;
		//垂直位置
		float posy = StartPosY + Speed.y * timePassed + AccelerationY * timePassed * timePassed * 0.5f;		
		setTransform(posx, posy, speedy, Speed.z);

		// Grows with time, reaching 1 after 1.5 s, capped by the y scale setTransform just set and
		// clamped to 0.01..1; 0.75 s gives 0.5 if the cap allows.
		float scale = System.Math.Min(timePassed / 1.5f, transform.localScale.y);
		if (scale < 0.01f)
		{
			scale = 0.01f;
		}
		else if (scale > 1)
		{
			scale = 1.0f;
		}

		Vector3 vs = Vector3.one * scale;
		transform.localScale = vs;
		
		// Time left until vertical speed reaches zero when acceleration opposes it; within 0.5 s
		// of that point the effect scale drops to 0.01.
		float second = System.Math.Abs(Speed.y / AccelerationY) - timePassed;
		if (second > 0 && second < 0.5f)
		{
			scale = 0.01f;
		}
		//粒子出效果
		ActionEventStartEffectOnSelf.EffectScale(transform, scale / LastScale);
		
		LastScale = scale;
	}

	//设置位置和箭头方向
	void setTransform(float posx, float posy, float speedy, float speedz)
	{
		Vector3 pos = transform.localPosition;
		pos.x = posx;
		pos.y = posy;
		pos.z = 0;			
		transform.localPosition = pos;

		//从直线到直下，箭头是直的。根据速度方向，让箭头转180度方向
		float scalez = System.Math.Abs(speedy / Speed.z);
		if (scalez > 1)
		{
			scalez = 1;
		}
		else if (scalez < 0.01f)
		{
			scalez = 0.01f;
		}
		
		pos = transform.localScale;
		pos.y = scalez;
		transform.localScale = pos;

		if (speedy > 0)
		{
			transform.localEulerAngles = new Vector3(0, 0, 180);
		}
		else
		{
			transform.localEulerAngles = Vector3.zero;
		}
	}
}
