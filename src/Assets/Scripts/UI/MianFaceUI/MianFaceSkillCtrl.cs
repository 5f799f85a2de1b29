/*
 * A single skill-bar button on the main screen. In combat it shows a skill icon with a cooldown
 * overlay and casts the skill on click; in a city, the four bar slots open other screens instead.
 * index_ chooses the source: slots 0 to 3 follow shortcut changes and -1 follows the player's
 * special skill. Awake subscribes to the matching player event, Start pulls the current skill
 * through UpdateIcon, and Update refreshes the cooldown every frame, setting the cooling_ flag
 * that blocks casting.
 */
using UnityEngine;

public class MianFaceSkillCtrl : MonoBehaviour
{

    public int index_ = 0; // 0 - 3 是下面的技能条, -1 是右边凸起的技能.
    public UISprite skillIcon_;
    public GameObject background_;
    public GameObject background_city_;

    public UIFilledSprite cooldown;
    public UILabel CD_time;
    private ClientSkill clientskill_;
    private bool cooling_;

    public GameObject Effect_;

    void Awake()
    {
        // OnDestroy unsubscribes by the same test, so index_ must not change between Awake and
        // OnDestroy.
        if (index_ != -1)
        {
            MainPlayer.Instance.OnEvent_ShortCutChanged += OnUpdateShutcut;
        }   
        else
        {
            MainPlayer.Instance.AddNewSpecialSkillEvent += OnUpdateSpecialSkill;
        }
    }

    void OnDestroy()
    {
        if (index_ != -1)
        {
            MainPlayer.Instance.OnEvent_ShortCutChanged -= OnUpdateShutcut;
        }
        else
        {
            MainPlayer.Instance.AddNewSpecialSkillEvent -= OnUpdateSpecialSkill;
        }
    }

    void Start()
    {
        // The special-skill slot is hidden in cities.
        if (index_ == -1 && World.IsCity())
        {
            gameObject.SetActive(false);
            return;
        }
        UpdateIcon();
        RefreshFill();
    }


    private void OnUpdateSpecialSkill(ClientSkill cs)
    {
        // The special slot hides in soul state or in a city. Otherwise it shows or hides depending
        // on whether a skill was given, and disabling the component stops its Update.
        if (MainPlayer.Instance.StateSoul || World.IsCity())
        {
            gameObject.SetActive(false);
            return;
        }
        if (cs != null)
        {
            clientskill_ = cs;
            var sr = clientskill_.reference;
            skillIcon_.spriteName = sr.Icon;
            skillIcon_.enabled = true;
            cooldown.spriteName = sr.Icon;
            cooldown.enabled = true;
            cooldown.fillAmount = 1;
            enabled = true;
            gameObject.SetActive(true); 
        }
        else
        {
            cooldown.enabled = false;
            skillIcon_.enabled = false;
            enabled = false;
            gameObject.SetActive(false); 
        }
    }

    private void OnUpdateShutcut(int index, ShortCut sc)
    {
        // Every slot receives every shortcut event, so changes for other slots are ignored.
        if (index != index_)
        {
            return;
        }
        clientskill_ = MainPlayer.Instance.SkillGetByRefid(sc.refid);
        if (clientskill_ != null)
        {
            var sr = clientskill_.reference;
            skillIcon_.spriteName = sr.Icon;
            skillIcon_.enabled = true;
            cooldown.spriteName = sr.Icon;
            cooldown.enabled = true;
            // The overlay reuses the skill icon and starts full until RefreshFill sets the real
            // ratio.
            cooldown.fillAmount = 1;
            enabled = true;
        }
        else
        {
            cooldown.enabled = false;
            skillIcon_.enabled = false;
            enabled = false;
        }
    }

    public void UpdateIcon()
    {
        if (index_ != -1)
        {
            var sc = MainPlayer.Instance.GetShortCut(index_);
            OnUpdateShutcut(index_, sc);
        }
        else
        {
            var cs = MainPlayer.Instance.GetSpecialSkill();
            OnUpdateSpecialSkill(cs);
        }
    }

    void OnDisable()
    {
        // Clears the countdown so stale text is not shown when the button reappears.
        CD_time.text = string.Empty;
    }

    public bool ShortCutSkill()
    {
        return clientskill_ != null;
    }

    public void ChangeBg(bool isCity)
    {
        // Swaps to the background of the wanted kind only when the other kind is currently active.
        // The combat background brings the icon and overlay back with it; the city background
        // hides them.
        bool unActive = false;
        if (Effect_)
        {
            Effect_.SetActive(isCity);
        }
        if (background_.activeInHierarchy && isCity)
        {
            background_.SetActive(false);
            skillIcon_.gameObject.SetActive(false);
            cooldown.gameObject.SetActive(false);
            unActive = true;
        }
        else if (background_city_.gameObject.activeInHierarchy && !isCity)
        {
            background_city_.gameObject.SetActive(false);
            unActive = true;
        }
        if (unActive)
        {
            if (isCity)
            {
                background_city_.gameObject.SetActive(true);
            }
            else
            {
                background_.SetActive(true);
                skillIcon_.gameObject.SetActive(true);
                cooldown.gameObject.SetActive(true);
            }
        }
        // Slot 0 also shows the VIP nimbus in a city and hides it in combat.
        if (index_ == 0)
        {
            VIPIcon tempVipIcon = gameObject.GetComponent<VIPIcon>();
            if (null != tempVipIcon)
            {
                if (isCity)
                {
                    tempVipIcon.ShowNimbus();
                }
                else
                {
                    tempVipIcon.HideNimbus();
                }
            }
        }
        CD_time.enabled = !isCity;
    }

    /// <summary>
    /// 释放
    /// </summary>
    public void FireSkill()
    {
        // Any press clears a pending attack step of the novice guide.
        if (NoviceGuideUI.IsDoNoviceGuideAction(NoviceGuideConst.ATTACK_NOW))
        {
            NoviceGuideUI.SetNoviceAction((int)NoviceGuideConst.NONE);
        }
        if (World.IsCity())
        {
            // In a city, the slot index picks which screen opens; any other index does nothing.
            switch (index_)
            {
                case 0:
                    chartsUI.OpenchartsUI();
                    break;
                case 1:
                    ActivitysUI.OpenActivitysById(-1);
                    break;
                case 2:
                    FuncUI.instance_.OpenShopUI();
                    break;
                case 3:
                    MianFaceUI.OpenAssistant();
                    break;
            }
        }
        else
        {
            if (clientskill_ != null)
            {
                // Presses are ignored while RefreshFill reports the skill cooling.
                if (cooling_)
                {
                    return;
                }
                // Position-cast skills fire from the player. Others use the selected target if the
                // cast check passes, or with no selection the nearest enemy; a self-cast-only
                // answer then falls back to the player.
                if (clientskill_.CastOnPosition)
                {
                    XYRoleBound.ProcessAttack(RoleObject.mainPlayer, clientskill_);
                }
                else if (GameData.curSelected != null)
                {
                    int canCast = MainPlayer.Instance.CanCastSkillOnTarget(clientskill_, GameData.curSelected);
                    if (ErrorCodes.IsOK(canCast))
                    {
                        XYRoleBound.ProcessAttack(GameData.curSelected, clientskill_);
                    }
                }
                else
				{
					RoleObject role = NearRoleList.GetEnemyTarget();
					if(role != null)
					{
						int canCast = MainPlayer.Instance.CanCastSkillOnTarget(clientskill_, role.cr);
						if (ErrorCodes.IsOK(canCast))
                    	{
                        	XYRoleBound.ProcessAttack(role.cr, clientskill_);
                    	}
						else if (canCast == ErrorCodes.SKILL_SELF_CAST_ONLY)
						{
							XYRoleBound.ProcessAttack(RoleObject.mainPlayer, clientskill_);
						}
					}
				}
            }
        }
    }

    void OnClick()
    {
        FireSkill();
    }

    void Update()
    {
        RefreshFill();
    }

    void RefreshFill()
    {
        if (clientskill_ == null)
        {
            CD_time.text = string.Empty;
            return;
        }
        if (clientskill_.cdremain == 0)
        {
            cooldown.fillAmount = 0;
            cooling_ = false;
            CD_time.text = string.Empty;
        }
        else
        {
            // The overlay shows the remaining fraction, e.g. 3000 of 6000 gives 0.5.
            cooldown.fillAmount = (float)clientskill_.cdremain / (float)clientskill_.cooldown;
            cooling_ = true;

            // Remaining time shown as whole seconds plus one: a cdremain of 2500 shows 3, and 800
            // shows 1.
            CD_time.text = (clientskill_.cdremain / 1000 + 1).ToString();
        }
    }
}
