/*
 * Data holder for server zones, starting as an empty list.
 */
using System.Collections.Generic;

// serverlist.txt：服务器大区列表
public class ServerList
{
    public List<ServerPart> parts = new List<ServerPart>();
}
