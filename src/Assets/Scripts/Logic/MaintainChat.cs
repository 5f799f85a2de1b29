/*
 * Holds one chat message's fields as a PListNode. The sender and receiver serial numbers and the
 * team id default to -1, and the channel type defaults to 1.
 */
using UnityEngine;

using static Proto;
using JaldeLio;

    public class MaintainChat : PListNode
    {
        public int channelType = 1;         //聊天類型
        public string content;              //正文
        public bool isGM;                       //用來顯示gm身份
        public int senderSN = -1;
        public string senderName;               //發送者名稱
        public int senderCamp;                  //发送者阵营
        public string receiverName;             //接收者名稱
        public int receiverSn = -1;             ////当聊道类型为1, 对其他人私聊 or 且能查看该条聊天的人为收听者能看到的;当聊道类型为5，GM发送者，对应玩家的Sn
        public bool isVip;
        public int vipLevel;

        public int groupSN = -1;         //当队伍聊天的时候的队伍id
        public string officerTitle = string.Empty;//帮派官职信息
    }
