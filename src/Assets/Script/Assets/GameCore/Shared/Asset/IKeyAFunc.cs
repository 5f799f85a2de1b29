/// <summary>
/// KeyA按键 监听接口
/// </summary>
internal interface IKeyAFunc
{
    void HandleKeyAPress();
}
