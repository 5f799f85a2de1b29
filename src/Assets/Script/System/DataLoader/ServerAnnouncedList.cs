// serverannounced.txt：服务器公告列表（启动时读入 Global.server_announced）
public class ServerAnnouncedList
{
}
