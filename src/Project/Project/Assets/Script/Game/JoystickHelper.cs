/*
 * Rotates the direction by the main camera's yaw only. Without a main camera the input comes back
 * unchanged.
 */
using UnityEngine;

// 摇杆方向换算成世界方向：按主摄像机的朝向旋转
public static class JoystickHelper
{
    public static Vector3 Adjust(Vector3 dir)
    {
        Camera cam = Camera.main;
        if (!cam)
            return dir;
        return Quaternion.Euler(0f, cam.transform.eulerAngles.y, 0f) * dir;
    }
}
