/// <summary>
/// ui Entry接口
/// </summary>
internal interface IUIEntry
{
	/// <summary>
	/// 对于使用状态机的usemethod类型的UIEntry，没有参数的UIEntry可以继承该方法提供了UI ID的功能
	/// </summary>
	/// <returns></returns>
	int GetDefineID();
}
