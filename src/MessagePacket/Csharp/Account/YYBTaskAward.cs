/*
 * Builds the C_YYB_TASK_AWARD packet. The constructor takes its task_award part, and Set writes
 * account, openid, openkey and userip into that part's get_task_award sub-message.
 */
using System;
using UnityEngine;
using static Protocol;

namespace MsgPacket
{
    class YYBTaskAward : Base
    {
        /// <summary>
        /// Taken once in the constructor; Set depends on it.
        /// </summary>
        IntPtr taskAwardPtr = IntPtr.Zero;      
        public YYBTaskAward():base((int)SPACKET.C_YYB_TASK_AWARD)
        {
            taskAwardPtr = Proto.Account.get_task_award(Ptr);
        }

        public void Set(string account, string openid, string openkey, string userip)
        {
            var subtaskPtr = Proto.Account.TaskAward.get_get_task_award(taskAwardPtr);
            Proto.Account.TaskAward.GetTaskAward.set_account(subtaskPtr, account);
            Proto.Account.TaskAward.GetTaskAward.set_openid(subtaskPtr, openid);
            Proto.Account.TaskAward.GetTaskAward.set_openkey(subtaskPtr, openkey);
            Proto.Account.TaskAward.GetTaskAward.set_userip(subtaskPtr, userip);
        }

    }
}
