public class RoomEscapeConfig
{
}
