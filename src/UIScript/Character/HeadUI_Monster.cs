/*
 * Drives one monster's overhead widget by binding it to a RoleObject and its ClientRole. A health
 * bar is shown only for monsters the main player treats as definite enemies, and the name is
 * coloured by boss, elite or enemy status. The role's chat lines are forwarded to the boss chat
 * panel. HP changes reach the bar through a property handler registered in Init and removed in
 * Clear, and Clear also destroys the widget's GameObject.
 */
using UnityEngine;
public class HeadUI_Monster : HeadUI
{
    public float bloodlength;
    public UILabel RoleName_UI;
    public UILabel RoleMesh_;
    public UISprite Blood_;
    public UISprite Blood_bg;

    /// <summary>
    /// Runs once per widget because the isinit flag blocks repeat binding. The chat and HP
    /// subscriptions made here must be matched by the removals in Clear.
    /// </summary>
    void Init(RoleObject ro)
    {
        if (isinit || !ro || ro.cr == null) return;

        ro.SetHeadUI(this);
        isinit = true;
        ro_ = ro;
        cr_ = ro.cr;

        UpdatePos();

        cr_.OnEventChat += OnHandleChatBubble;   // 注册角色的聊天事件
		cr_.RegBasePropertyHandler (BasePropertyChanged, (int)CrBasePropType.CurHP, (int)CrBasePropType.MaxHP);

        RefreshHeadUI();
    }

    protected override void Update()
    {
        base.Update();

        if (!isinit) return;

        if (!ro_ || cr_ == null)
        {
            // Destroying the component triggers OnDestroy, which runs Clear to unsubscribe and
            // remove the whole widget.
            Destroy(this);
            return;
        }

        // The mesh label stays visible while the role's model is still loading or the role is
        // optimized, and is hidden otherwise.
        RoleMesh_.enabled = (ro_ && (!ro_.IsLoadOver || ro_.optimized));
    }

    protected override void Clear()
    {
        isinit = false;

        if (cr_ != null)
        {
            cr_.OnEventChat -= OnHandleChatBubble; // 取消引用
            cr_.UnregBasePropertyHandler(BasePropertyChanged, (int)CrBasePropType.CurHP, (int)CrBasePropType.MaxHP);
        }

        ro_ = null;
        cr_ = null;

        Destroy(this.gameObject);
    }

	void OnDestroy()
	{
		LOG.Trace("HeadUI_Monster OnDestroy");
		Clear();
	}

	void BasePropertyChanged(ClientRole cr, int stateType, object oldValue)
	{
		switch ((CrBasePropType)stateType) {
		case CrBasePropType.CurHP:
		case CrBasePropType.MaxHP:
			UpdateBlood ();
			break;
		}
	}

    public void OnHandleChatBubble(string context) 
    {
        if (string.IsNullOrEmpty(context)) return;

        // The speaker's name is wrapped in NGUI colour markup ([rrggbb] … [-]) ahead of the
        // message text.
        GameMessgeUI.OpenBossChat(string.Format("[f0ff00]{0}：[-]{1}", cr_.Name, context));
    }

    public override void RefreshHeadUI()
    {
        gameObject.SetActive(true);

        UpdateBlood();
        UpdateName();
    }

    void UpdateBlood()
    {
        if (cr_.IsMonster && MainPlayer.Instance.IsDefinitelyEnemy(cr_))
        {
            Vector3 localScale = Blood_.transform.localScale;
            // Bar width is bloodlength scaled by the HP fraction. For example, bloodlength 100
            // with Hp 30 and MaxHp 120 gives 25. A zero MaxHp skips the division and uses 0.01.
            localScale.x = cr_.MaxHp == 0 ? 0.01f : bloodlength * cr_.Hp / cr_.MaxHp;
            // A zero width (Hp 0) is also raised to 0.01, so the bar's scale never becomes exactly
            // zero.
            localScale.x = localScale.x == 0 ? 0.01f : localScale.x;
            Blood_.transform.localScale = localScale;

            if (Blood_.transform.parent) Blood_.transform.parent.gameObject.SetActive(true);

            Blood_.enabled = true;
            Blood_bg.enabled = true;
        }
        else
        {
            Blood_.enabled = false;
            Blood_bg.enabled = false;

            // The bar's parent is hidden along with the sprites, so neutral or friendly roles show
            // no bar frame either.
            if (Blood_.transform.parent) Blood_.transform.parent.gameObject.SetActive(false);
        }
    }

    void UpdateName()
    {
        RoleName_UI.text = cr_.Name;

        // Boss is tested first, so a boss always gets the orange, enlarged name whether or not it
        // is hostile.
        if (MonsterType.IsBoss(cr_.RoleRef.monster_type))
        {
            RoleName_UI.color = ItemReference.GetColorByQuality(QualityType.ART_ORANGE);
            RoleName_UI.transform.localScale = new Vector3(20, 20, 1);
        }
        else if (MainPlayer.Instance.IsDefinitelyEnemy(cr_))
        {
            if (MonsterType.IsElite(cr_.RoleRef.monster_type))
            {
                RoleName_UI.color = ItemReference.GetColorByQuality(QualityType.ART_PURPLE);
            }
            else
            {
                RoleName_UI.color = UIManager.color_Name;
            }
        }
        else
        {
            RoleName_UI.color = Color.white;
        }
    }
}
