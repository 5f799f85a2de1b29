/// <summary>
/// Gamepad connection states: disconnected is 0, connected 1 and connecting 2.
/// </summary>
public enum PadStateEvent
{
    ACTION_DISCONNECTED = 0,
    ACTION_CONNECTED = 1,
    ACTION_CONNECTING = 2
}
