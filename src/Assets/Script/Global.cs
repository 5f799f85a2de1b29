using System;
using System.Collections.Generic;

// 全局数据：版本、配置表管理器、服务器列表等（各部分的调用者所读写的静态成员）
public class Global
{
    // ---- P1 start: edition, versions, urls, server list ----

    // ---- P3 network and login ----

    // ---- P4 tables and managers ----

    // ---- P5 UI ----

    // ---- P6 player and world ----

    // ---- P7-P10 windows ----
}
