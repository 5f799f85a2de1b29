/*
 * Every member answers synchronously with a fixed result or a trace log: OnInit calls its callback
 * inline with true, the setup and logout queries return false, lookups return null or empty
 * strings, and the four NeedOpen flags are always true. AccountType is the only mutable state.
 */
using System;

/// <summary>
/// 平台 SDK 接口（渠道登录、支付、统计、补丁安装）。
/// 这里代替各渠道 SDK：没有 SDK 登录（游戏用自己的账号登录），没有支付（下单不成功），统计只写日志
/// </summary>
static class GamePL
{
    public static AccountType AccountType = AccountType.no_type;

    public static bool NeedOpenPrestige { get { return true; } }
    public static bool NeedOpenTeam { get { return true; } }
    public static bool NeedOpenWar { get { return true; } }
    public static bool NeedOpenFamily { get { return true; } }

    /// <summary>
    /// SDK 初始化，完成后回调（无 SDK：立即成功）
    /// </summary>
    public static void OnInit(Action<bool> callback)
    {
        LOG.Trace("GamePL.OnInit: no platform SDK");
        // Runs before OnInit returns, so callers must be ready for the callback to fire
        // synchronously.
        callback(true);
    }

    /// <summary>
    /// 由 SDK 登录时返回 true（无 SDK：使用游戏自己的登录界面）
    /// </summary>
    public static bool OnSetupLogin()
    {
        return false;
    }

    public static bool OnLogOut()
    {
        return false;
    }

    /// <summary>
    /// 渠道的登录方式（无 SDK：null，使用 LoginStrategy_Normal）
    /// </summary>
    public static LoginStrategy OnCreateLoginStrategy(string serverAddr, ushort serverPort, string account, string password)
    {
        // Arguments are ignored; every call returns null.
        return null;
    }

    /// <summary>
    /// SDK 登录得到的参数（uuid、sign ...），未登录 SDK 时为空
    /// </summary>
    public static string GetParamString(string key)
    {
        // Every key, known or not, yields an empty string rather than null.
        return string.Empty;
    }

    /// <summary>
    /// 下单支付：没有支付渠道，不会付款
    /// </summary>
    public static void RequestOrderId(int amount, string productId)
    {
        // No order is created and no result is ever reported back.
        LOG.Trace("GamePL.RequestOrderId({0}, {1}): no payment channel, not paid", amount, productId);
    }

    public static ChargeChannel GetPayChannel()
    {
        // Always the no member of ChargeChannel.
        return ChargeChannel.no;
    }

    /// <summary>
    /// App and device identifiers all come back as empty strings.
    /// </summary>
    public static string GetAppKey() { return string.Empty; }
    public static string GetIMEI() { return string.Empty; }
    public static string GetIMSI() { return string.Empty; }
    public static string GetCarriar() { return string.Empty; }
    public static string GetNetwork() { return string.Empty; }
    public static string GetAdId() { return string.Empty; }

    public static void PatchClient(string patch_file)
    {
        // The patch path is only logged; nothing is installed.
        LOG.Trace("GamePL.PatchClient({0}): no installer", patch_file);
    }

    public static void SetStatisticsPlatform()
    {
        LOG.Trace("GamePL.SetStatisticsPlatform");
    }

    public static void StatisticsClickLogin() { LOG.Trace("GamePL.StatisticsClickLogin"); }
    public static void StatisticsSelectServer(string server) { LOG.Trace("GamePL.StatisticsSelectServer: {0}", server); }
    public static void StatisticsCreateRoleUI() { LOG.Trace("GamePL.StatisticsCreateRoleUI"); }
    public static void StatisticsLevelUp(string name, int level) { LOG.Trace("GamePL.StatisticsLevelUp: {0} {1}", name, level); }
}
