using System;

namespace MsgPacket
{
    // 登录包的基类: Proto.Login 消息, subPtr_ 为各请求的子消息
    class LoginBase : Base
    {
        protected IntPtr subPtr_;

        public LoginBase()
            : base(ProtoID.Login)
        {
        }
    }
}
