/// <summary>
/// 灵兽密境（活动72）配置代理：登记其地图为活动副本
/// </summary>
public class MiscRoomEscapeProxy : MiscProxyT<RoomEscapeConfig>
{
    public MiscRoomEscapeProxy() { }

    public static RoomEscapeConfig config { get; private set; }

    public override void SetConfig(object cfg)
    {
        config = (RoomEscapeConfig)cfg;
        // Registers the configured map with script type 72 in MiscDungeon each time a config
        // arrives.
        SetDungeon(config.MapID, 72);
    }

    public static int MapID()
    {
        // Returns -1 before any config has arrived.
        return config == null ? -1 : config.MapID;
    }

    public static bool IsRoomEscapeDungeon(int mapId)
    {
        // Checks MiscDungeon's registry, not this config.
        return MiscDungeon.IsRoomEscape(mapId);
    }
}
