public enum CDScheduleType
{
	MazeFindGem = 0,//迷宫找宝
	CountryWar,	//国战
}
