/*
 * Client role built from an integer role type passed to ClientRole, adding a settable saveTime.
 */
using UnityEngine;
using static Proto;

using JaldeLio.Table;

internal class LoginRole : ClientRole
{
    public LoginRole(int roleType)
        : base(roleType)
    {
    }

	// 上次保存数据时间
	public uint saveTime{get;set;}
}
