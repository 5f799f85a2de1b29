using UnityEngine;

public enum ActiveDegreeType
{
	Day = 0,			// 每日活动度进度
	Week = 1,			// 本周活动度进度
	Month = 2,				// 本月活动度进度

}
