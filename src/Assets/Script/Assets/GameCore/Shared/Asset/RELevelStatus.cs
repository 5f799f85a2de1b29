/// <summary>
/// 游离副本的状态
/// </summary>
public enum RELevelStatus
{
    HOLD = 0,  //stand
    FIGHTING = 1, //fighting
    NOT_OPEN = 2  //not open
}
