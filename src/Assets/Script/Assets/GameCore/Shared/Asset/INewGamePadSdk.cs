/// <summary>
/// Receives gamepad input as strings: key down and up, key pressure, both sticks and pad state.
/// </summary>
interface INewGamePadSdk
{
    void OnKeyDown(string keyEvent);
    void OnKeyUp(string keyEvent);
    void OnKeyPressure(string keyPressureEvent);
    void OnLeftStick(string padMotionEvent);
    void OnRightStick(string padMotionEvent);
    void OnStateEvent(string padStateEvent);
}
