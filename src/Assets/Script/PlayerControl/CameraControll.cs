/*
 * Keeps the latest instance in a static field. Every LateUpdate it places the camera above and
 * behind the main player at a fixed distance and pitch. ResetPos runs the same placement on
 * demand, and CameraShock loads an effect asynchronously and parents it to the camera.
 */
using UnityEngine;

/// <summary>
/// 主摄像机跟随主角：保持距离与俯角；震屏特效
/// </summary>
public class CameraControll : MonoBehaviour
{
    public static CameraControll Instance;

    public float distance_ = 10f;   //与主角的距离
    public float angle_ = 45f;      //俯角

    void Awake()
    {
        Instance = this;
    }

    void OnDestroy()
    {
        // Clears the static only if it still points to this instance, so a newer camera that has
        // already registered is kept.
        if (Instance == this)
            Instance = null;
    }

    /// <summary>
    /// LateUpdate runs after this frame's movement updates, so the camera uses the player's final
    /// position for the frame.
    /// </summary>
    void LateUpdate()
    {
        Follow();
    }

    void Follow()
    {
        RoleObject player = RoleObject.mainPlayer;
        if (player == null || !player.Transform)
            return;
        Vector3 target = player.Transform.position;
        Quaternion rot = Quaternion.Euler(angle_, 0f, 0f);
        // Example: an angle of 45 and a distance of 10 put the camera about 7.07 above and 7.07
        // behind the player along -z, looking down at it.
        transform.position = target - rot * Vector3.forward * distance_;
        transform.rotation = rot;
    }

    // 主角换坐骑、传送后立即回到跟随位置
    public static void ResetPos()
    {
        if (Instance)
            Instance.Follow();
    }

    // 在摄像机上播放震屏特效
    public void CameraShock(string effectPath)
    {
        XYSingleAssetLoader.AsyncLoad(effectPath, (context, res) =>
        {
            GameObject effect = res as GameObject;
            // A failed load, or a result that is not a GameObject, is ignored.
            if (!effect)
                return;
            effect.transform.parent = transform;
            effect.transform.localPosition = Vector3.zero;
        });
    }
}
