/*
 * ArrowsFactory spawns arrows on a timer. It is configured through SetType, SetMoveProperty,
 * SetLaunchProperty and the ArrowPrefab setter, started with start, and driven by calls to Update
 * from outside, since it is not a MonoBehaviour. Each Update turns elapsed time into a count of
 * launches, at most five, and each launch passes a Rate percent roll, picks random start, end and
 * horizontal speed, and configures the arrow under the manager's container. Subclasses override
 * CreateArrow to clone the prefab and attach an arrow component carrying their score or buff
 * values.
 */
using UnityEngine;
using System;
using Engine;
using Engine.Utility;


public class ArrowType
{
	public const int INTERGRAL = 0;
	public const int BUFF_INTERGRAL = 1;
	public const int BUFF_COUNT = 2;
}

public class ArrowsFactory : PListNode  
{

	// MUST BE CONSISTANT WITH HGAME
	public const int ArrowsFactoryType_Integraltion = 1;
	public const int ArrowsFactoryType_Integraltion_Buff = 2;
	public const int ArrowsFactoryType_Count_Buff = 3;

	//工厂类型 buff/integralsum
	private int Type;
	//箭矢初始生成坐标
	//底
	private int StartPosYBottom;
	//顶
	private int StartPosYTop;
	private int EndPosYBottom;
	private int EndPosYTop;

	//箭矢下落生成坐标	
	//右
	private int PosXRight;
	//左
	private int PosXLeft;

	
	//箭矢水平速度与最大垂直速度
	private Vector3 Speed;
	//箭矢飞行加速度
	private float AccelerationY;

	
	//1 normal 2 double
	public float TimeMultiple;
	//箭矢发射间隔
	public int Interval;
	//箭矢发射频率
	public int Rate;

	//工厂是否继续生成箭矢
	private bool IsLoop;
	//上次箭矢发射时间
	private int LastCreateTime;

	protected GameObject ArrowPrefab_;
	/// <summary>
	/// Each assignment also moves the prefab to z 1000.
	/// </summary>
	public GameObject ArrowPrefab
	{
		set
		{
			ArrowPrefab_ = value;
			ArrowPrefab_.transform.localPosition = new Vector3(0, 0, 1000);
		}
	}

	//基础函数部分set/start/update/create
	//MUST BE CONSISTANT WITH HGAME
	public void SetType(int type)
	{
		Type = type;
	}

	/// <summary>
	/// Also resets TimeMultiple to 1, so set it again after this call.
	/// </summary>
	public void SetMoveProperty(int startYBottom, int startYTop, int endYBottom,int endYTop,int xLeft, int xRight, Vector3 speed, int accY)
	{
		StartPosYBottom = startYBottom;
		StartPosYTop = startYTop;
		EndPosYBottom = endYBottom;
		EndPosYTop = endYTop;

		PosXRight = xRight;
		PosXLeft = xLeft;
		Speed = speed;
		AccelerationY = accY;

		TimeMultiple = 1;
	}

	public void SetLaunchProperty(int interval, int rate)
	{
		Interval = interval;
		Rate = rate;
	}

	/// <summary>
	/// A positive time pushes LastCreateTime ahead, so Update produces no launches until that delay
	/// has passed.
	/// </summary>
	public void start(int time = 0)
	{
		LastCreateTime = GameTimer.mtime + time;//从开始游戏时算起
		IsLoop = true;
	}

	public void Stop()
	{
		UnityEngine.Debug.Log("arrowfactry Stop");
		IsLoop = false;
	}
	

	public void Update()
	{
		if (!IsLoop)
		{
			return;
		}
		
		int timediff = GameTimer.mtime - LastCreateTime;
		// The stepped interval shrinks with TimeMultiple: Interval 1000 with TimeMultiple 2 gives
		// 500.
		int interval = (int)(Interval * (1 - 0.5 * (TimeMultiple - 1)));
		int count = timediff / Interval;
		LastCreateTime += count * interval;
		
		// At most five arrows per Update; LastCreateTime has already advanced for the full count,
		// so the extra launches are dropped.
		if (count > 5)
		{
			count = 5;
		}
		if (count > 0)
		{
			Create(count);
		}
	}
	//虚函数部分基础父类不需要实现
	protected virtual Arrow CreateArrow()
	{
		UnityEngine.Debug.Log("base CreateArrow");
		return null;
	}

	
	private void Create(int count)
	{
		for (int i = 0; i < count;++i)
		{
			// rd runs 0..99 and the arrow is kept when rd <= Rate, so Rate 30 keeps 31 of 100
			// rolls and Rate 100 or more keeps all.
			int rd = UnityEngine.Random.Range(0, 100);
			if (rd > Rate)
			{
				continue;
			}

			// Integer Random.Range excludes the upper bound, so StartPosYTop and PosXRight are
			// never picked.
			int startY = UnityEngine.Random.Range(StartPosYBottom, StartPosYTop);
			int startX = UnityEngine.Random.Range(PosXLeft, PosXRight);
			

			int endY = UnityEngine.Random.Range(EndPosYBottom, EndPosYTop);

			//速度需要有随机性
			float speedx = UnityEngine.Random.Range(-Speed.x, Speed.x);

			Arrow a = CreateArrow();

			// The arrow is parented and configured only when both the arrow and the container
			// exist.
			if (a!= null && BorrowArrowManager.Instance.ArrowContainter != null)
			{
				a.transform.parent = BorrowArrowManager.Instance.ArrowContainter.transform;

				Vector3 speed = Speed;
				speed.x = speedx;
				// TimeMultiple 2 raises vertical speed by 1.5 times and doubles acceleration.
				speed.y *= (1 + (TimeMultiple - 1) / 2);
				a.SetProperty(startX, startY, endY, speed, AccelerationY * TimeMultiple);
			}
		}
	}
	
	public bool IsIntegralFactory()
	{
		return Type == ArrowsFactoryType_Integraltion;
	}
}

public class IntegralArrowFactory : ArrowsFactory {
	
	public int Integral;
	/// <summary>
	/// Clones the prefab and attaches an IntegralArrow with this factory's Integral; null without a
	/// prefab.
	/// </summary>
	protected override Arrow CreateArrow()
	{
		if (ArrowPrefab_ != null)
		{
			GameObject obj = UnityEngine.Object.Instantiate(ArrowPrefab_) as GameObject;
			IntegralArrow script = obj.AddComponent<IntegralArrow>();
			script.Integral = Integral;
			return script;
		}
		
		return null;
	}
	
}

public class IntegralBuffArrowFactory : ArrowsFactory {
	
	public int Duration;
	public int Multiple;
	/// <summary>
	/// Clones the prefab and attaches an IntegralBuffArrow with Duration and Multiple; null without
	/// a prefab.
	/// </summary>
	protected override Arrow CreateArrow()
	{
		if (ArrowPrefab_ != null)
		{
			GameObject obj = UnityEngine.Object.Instantiate(ArrowPrefab_) as GameObject;
			IntegralBuffArrow script = obj.AddComponent<IntegralBuffArrow>();
			script.Duration = Duration;
			script.Multiple = Multiple;
			return script;
		}
		
		return null;
	}
	
}


public class CountBuffArrowFactory : ArrowsFactory {
	
	public int Duration;
	public int Multiple;
	/// <summary>
	/// Clones the prefab and attaches a CountBuffArrow with Duration and Multiple; null without a
	/// prefab.
	/// </summary>
	protected override Arrow CreateArrow()
	{
		if (ArrowPrefab_ != null)
		{
			GameObject obj = UnityEngine.Object.Instantiate(ArrowPrefab_) as GameObject;
			CountBuffArrow script = obj.AddComponent<CountBuffArrow>();
			script.Duration = Duration;
			script.Multiple = Multiple;
			return script;
		}
		
		return null;
	}

}
