/*
 * Maps a mail ErrorCode to the Chinese message shown to the player.
 */
namespace Mail
{
    // 邮件错误码的提示文字
    internal static class ErrorCodeToString
    {
        public static string Execute(ErrorCode ec)
        {
            // Each listed code returns its own message, and any code not listed falls out of the
            // switch to the fallback below.
            switch (ec)
            {
                case ErrorCode.Ok: return "成功";
                case ErrorCode.InvalidReceiver: return "收件人不存在";
                case ErrorCode.InvalidAttachment: return "附件无效";
                case ErrorCode.InvalidAttachMoney: return "附带金钱无效";
                case ErrorCode.RequestMailNotExists: return "邮件不存在";
                case ErrorCode.ReceiverMailBoxFull: return "对方邮箱已满";
                case ErrorCode.SaveFail: return "保存失败";
                case ErrorCode.IncorrectArguments: return "参数错误";
                case ErrorCode.NoAttachment: return "没有附件";
                case ErrorCode.BagFull: return "背包已满";
                case ErrorCode.SenderLevelNotEnough: return "等级不足，不能发送邮件";
                case ErrorCode.InvalidContent: return "邮件内容无效";
                case ErrorCode.PeriodTooSmall: return "发送太频繁";
                case ErrorCode.OverflowPerDay: return "今日发送邮件已达上限";
                case ErrorCode.Cannot: return "现在不能操作";
                case ErrorCode.MoneyOverflow: return "金钱超出上限";
                case ErrorCode.SenderIsNotVIP: return "VIP 才能发送";
                case ErrorCode.RoleDead: return "死亡状态不能操作";
                case ErrorCode.InBlackList: return "你在对方的黑名单中";
                case ErrorCode.InAntiAddiction: return "防沉迷中不能操作";
            }
            // Codes without a message show their enum member name rather than an empty prompt. A
            // value with no named member comes out as its number, for example "42".
            return ec.ToString();
        }
    }
}
