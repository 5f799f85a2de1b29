/// <summary>
/// 充值途径
/// </summary>
public enum ChargeChannel
{
    no      = 0,
    ts      = 1,
    na      = 2,			// na账号充值通道
    gp      = 3,          // googleplay账号充值通道
    kt      = 4,			// ktcredit(韩国)账号充值通道
	mycard 	= 5,			// mycard(台湾)账号充值通道
	gashtw	= 6,			// gash(台湾)账号充值通道
	gashhk	= 7,			// gash(hk)账号充值通道
    lb      = 8,
}
