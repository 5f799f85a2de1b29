/*
 * Shared enums for the playback direction of tweens and animations, their enable and disable
 * rules, and the client's network connection states.
 */
namespace AnimationOrTween
{
    public enum Direction
    {
        /// <summary>
        /// A negative, zero or positive value means reverse, toggle or forward, the same sign
        /// convention DisableCondition uses.
        /// </summary>
        Reverse = -1,
        Toggle = 0,
        Forward = 1,
    }
    public enum DisableCondition
    {
        DisableAfterReverse = -1,
        DoNotDisable = 0,
        DisableAfterForward = 1,
    }
    public enum EnableCondition
    {
        DoNothing = 0,
        EnableThenPlay = 1,
    }
} 
namespace BrisaNia
{
    public enum ENetworkState
    {
        E_NWS_UNAVAILABLE = 0,
        E_NWS_CONNECTING,
        E_NWS_RECONNECTING,
        E_NWS_CONNECTED,
        E_NWS_CONNECTED_FAILED,
        E_NWS_DISCONNECT_INITIATIVE,
        E_NWS_DISCONNECT_RECV_0,
        E_NWS_DISCONNECT_RECV_1,
        E_NWS_DISCONNECT_SEND_0,
        E_NWS_DISCONNECT_SEND_1,
        E_NWS_DISCONNECT_TIMEOUT
    };
}
