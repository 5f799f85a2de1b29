/*
 * Data holder for a zone name and its server entries.
 */
using System.Collections.Generic;

// 服务器大区：名称与区内服务器
public class ServerPart
{
    public string Name;
    public List<ServerItem> ServerList = new List<ServerItem>();
}
