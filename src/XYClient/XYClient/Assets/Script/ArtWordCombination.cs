/*
 * Positions and times one floating text. SetStrategy records the type, stack index and start time
 * and shows it. UpdatePositon places it above a role position, and Update hides it once ShowTime
 * has passed.
 */
using UnityEngine;

/// <summary>
/// 角色头顶的一条飘字（艺术字伤害、加血、暴击、闪避、buff）：显示后上飘，到时隐藏等待复用
/// </summary>
public class ArtWordCombination : MonoBehaviour
{
    public UILabel ArtText;
    public DamageDisplayType mDamageType = DamageDisplayType.DamageDisplayType_Normal;
    public float ShowTime = 1.0f;       //显示时长
    public float StartHeight = 2.5f;    //起始高度
    public float RiseSpeed = 1.0f;      //上飘速度
    public float LineSpace = 0.5f;      //同类飘字间隔

    private float startTime_;
    private int index_;

    public void SetStrategy(RoleObject ro, DamageDisplayType type, int sameTypeIndex)
    {
        mDamageType = type;
        index_ = sameTypeIndex;
        startTime_ = Time.time;
        gameObject.SetActive(true);
        if (ro != null && ro.GameObject != null)
        {
            UpdatePositon(ro.GameObject.transform.position);
        }
    }

    public void UpdatePositon(Vector3 rolePos)
    {
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        float pass = Time.time - startTime_;
        // Height = StartHeight + index × LineSpace + elapsed × RiseSpeed; with defaults, index 2
        // after 0.5 s sits 2.5 + 1.0 + 0.5 = 4.0 above the role.
        transform.position = rolePos + new Vector3(0, StartHeight + index_ * LineSpace + pass * RiseSpeed, 0);
    }

    void Update()
    {
        if (Time.time - startTime_ >= ShowTime)
        {
            gameObject.SetActive(false);
        }
    }
}
