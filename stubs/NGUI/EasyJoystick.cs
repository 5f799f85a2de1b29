// Stands in for EasyTouch's EasyJoystick (the plugin's on-screen joystick used on the HUD beside NGUI):
// it only keeps the stick's axis; the host may set it to move the player. Nothing is drawn.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
    public Vector2 JoystickAxis = Vector2.zero;

    // the host's `send Mianface/joyCtrl2 Hold X Y`: the player holds the stick at (X, Y); "0 0" lets it go
    public void Hold(string axis)
    {
        string[] xy = axis.Split(' ');
        JoystickAxis = new Vector2(float.Parse(xy[0]), float.Parse(xy[1]));
    }
}
