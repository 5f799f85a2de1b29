/*
 * Drives the main screen's action button. In a city it opens the fight values UI. Elsewhere it
 * makes a normal attack on the selected role or, failing that, on a nearby enemy. Awake stores the
 * component in a static Instance. OnTargetChanged and ChangeBg swap between two background
 * sprites, calling ClearState first so that one of them at most is left on.
 */
using UnityEngine;
public class MainFaceFuncBt : MonoBehaviour
{
    void OnClick()
    {
        HandleFuncBt();
    }

    private static MainFaceFuncBt instance_;
    public UISprite dungeonBack_;
    public UISprite selectBack_;

    private int btstate_;
    public static MainFaceFuncBt Instance
    {
        get
        {
            return instance_;
        }
    }

    // Use this for initialization
    void Awake()
    {
        instance_ = this;
    }

    public void HandleFuncBt()
    {
       // The novice hook runs on every press, before the city check and before any cooldown check.
       if (MianFaceUI.instance_)
       {
           MianFaceUI.instance_.NoviceFirstUseSkill();
       }

        if (World.IsCity())
        {
            FightValuesUI.OpenFightValuesUI();
        }
        else
        {
            // A press while the normal attack is still cooling down does nothing.
            if (MainPlayer.Instance.NormalAttack.cdremain > 0)
            {
                return;
            }
            // The selected role takes priority. Without one, the enemy from NearRoleList is used,
            // and if there is none the press has no effect.
            if (GameData.curSelected != null)
            {
                XYRoleBound.OnOperateRole(GameData.curSelected);
            }
            else
            {
                RoleObject role = NearRoleList.GetEnemyTarget();
                if (role != null)
                {
                    XYRoleBound.OnOperateRole(role.cr);
                }
            }
        }
    }

    public int btState
    {
        get { return btstate_; }
        set { btstate_ = value; }
    }

    void OnTargetChanged(ClientRole target)
    {
        if (target != null)
        {
            ClearState();
            // The dungeon background appears when a normal attack can be cast on the target, and
            // the select background appears otherwise.
            int res = MainPlayer.Instance.CanCastSkillOnTarget(MainPlayer.Instance.NormalAttack, target);
            if (ErrorCodes.IsOK(res))
            {
                dungeonBack_.gameObject.SetActive(true);
            }
            else
            {
                selectBack_.gameObject.SetActive(true);
            }
        }
        else
        {
            // A null target leaves both backgrounds hidden.
            selectBack_.gameObject.SetActive(false);
            dungeonBack_.gameObject.SetActive(false);
        }
    }

    //城市和副本切换
    public void ChangeBg(bool isCity)
    {
        ClearState();
        if (isCity)
        {
            selectBack_.gameObject.SetActive(true);
        }
        else
        {
            dungeonBack_.gameObject.SetActive(true);
        }
    }

    private void ClearState()
    {
        if (selectBack_.gameObject.activeInHierarchy)
        {
            selectBack_.gameObject.SetActive(false);
        }
        if (dungeonBack_.gameObject.activeInHierarchy)
        {
            dungeonBack_.gameObject.SetActive(false);
        }
    }
}
