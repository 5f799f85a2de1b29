// Stands in for EasyTouch's EasyJoystick (the ezTouch plugin's on-screen joystick used on the HUD beside NGUI):
// it only keeps the stick's axis; the host may set it to move the player. Nothing is drawn.
using UnityEngine;

public class EasyJoystick : MonoBehaviour
{
    public Vector2 JoystickAxis = Vector2.zero;
}
