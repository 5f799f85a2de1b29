/*
 * Shows floating combat text above one role and briefly tints monsters red when they lose HP.
 * setRoleInfo binds the component once to a RoleObject, subscribes to its ClientRole's
 * PropertyUIChanged event (and, for non-players, a base-property handler), and then hides every
 * pooled text control. Incoming events are routed by type code to heal, damage, critical, miss or
 * buff text. Each of these takes the first inactive control from its pool and passes it a stacking
 * index counted from the active controls of the same display type. LateUpdate keeps every control
 * following the role and ends the hit tint, and Clear undoes the subscriptions and destroys the
 * object.
 */
using common;
using System.Collections.Generic;
using UnityEngine;

public class DamageInfo : MonoBehaviour
{
    /// <summary>
    /// Pool of text controls for HP changes, criticals and misses; an entry that is inactive in the
    /// hierarchy counts as a free slot.
    /// </summary>
    public List<ArtWordCombination> DamageList = new List<ArtWordCombination>();
    /// <summary>
    /// Separate pool for buff messages, so buff text never takes a slot from damage numbers.
    /// </summary>
    public List<ArtWordCombination> BuffPromptList = new List<ArtWordCombination>();
    private RoleObject ro_;
    /// <summary>
    /// Set once setRoleInfo has bound a role; LateUpdate does nothing until then, and Clear resets
    /// it.
    /// </summary>
    private bool isinit = false;
    public enum NumberType
    {
        NumberType_White,
        NumberType_Red,
        NumberType_Green,
        NumberType_Yellow,
        NumberType_Huise
    }

    /// <summary>
    /// Builds the digit string with every character preceded by the type letter, so 125 as White
    /// gives "W1W2W5"; a negative value also tags the minus sign, so -5 gives "W-W5".
    /// </summary>
    public static string getNumberString(int value, NumberType type)
    {
        string sValue = string.Format("{0}", value);
        char cType = '0';
        switch (type)
        {
            case NumberType.NumberType_White: cType = 'W'; break;
            case NumberType.NumberType_Red: cType = 'R'; break;
            case NumberType.NumberType_Green: cType = 'G'; break;
            case NumberType.NumberType_Yellow: cType = 'Y'; break;
            case NumberType.NumberType_Huise: cType = 'H'; break;
            default: break;
        }
        string result = string.Format("");
        for (int i = 0; i < sValue.Length; i++)
        {
            result += string.Format("{0}{1}", cType, sValue[i]);
        }
        return result;
    }

    /// <summary>
    /// The int cast truncates toward zero, so 3.9f prints like 3 and -3.9f like -3.
    /// </summary>
    public static string getNumberString(float value, NumberType type)
    {
        return getNumberString((int)value, type);
    }

    /// <summary>
    /// Puts a tagged sign before the magnitude: 5 as Green gives "G+G5" and -5 as Red gives "R-R5";
    /// zero counts as positive.
    /// </summary>
    public static string getSignedNumberString(int value, NumberType type)
    {
        char cType = '0';
        switch (type)
        {
            case NumberType.NumberType_White: cType = 'W'; break;
            case NumberType.NumberType_Red: cType = 'R'; break;
            case NumberType.NumberType_Green: cType = 'G'; break;
            case NumberType.NumberType_Yellow: cType = 'Y'; break;
            case NumberType.NumberType_Huise: cType = 'H'; break;
            default: break;
        }
        string result = string.Empty;
        if (value >= 0)
        {
            result = string.Format("{0}+", cType);
        }
        else
        {
            result = string.Format("{0}-", cType);
        }
        result = result + getNumberString(Mathf.Abs(value), type);
        return result;
    }

    /// <summary>
    /// Works only once: a second call after binding, or a call with no role or no ClientRole,
    /// returns without changing anything. The role gets its back-reference first, then the
    /// subscriptions are made, and only then does Init hide the pools.
    /// </summary>
    public void setRoleInfo(RoleObject ro)
    {
        if (isinit)
        {
            return;
        }
        if (!ro || null == ro.cr)
        {
            return;
        }
        ro.SetDamageInfo(this);

        isinit = true;
        ro_ = ro;
        ro_.cr.PropertyUIChanged += PropertyUIChanged;
        if (!ro_.cr.IsPlayer)
        {
            // Only non-player roles get the callback for base property 12, which drives
            // EnterWound; Clear must unregister with the same id and the same player check.
            ro_.cr.RegBasePropertyHandler(EnterWound, new int[] { 12 });
        }
        Init();
    }

    /// <summary>
    /// Unsubscribes using the same player check as setRoleInfo, drops both pools and destroys the
    /// whole GameObject.
    /// </summary>
    public void Clear()
    {
        isinit = false;
        if (ro_ && null != ro_.cr)
        {
            if (!ro_.cr.IsPlayer)
            {
                ro_.cr.UnregBasePropertyHandler(EnterWound, new int[] { 12 });
            }
            ro_.cr.PropertyUIChanged -= PropertyUIChanged;
        }
        ro_ = null;

        if (null != DamageList)
        {
            DamageList.Clear();
            DamageList = null;
        }
        if (null != BuffPromptList)
        {
            BuffPromptList.Clear();
            BuffPromptList = null;
        }
        Destroy(gameObject);
    }
    private void OnDestroy()
    {
        LOG.Trace("DamageInfo OnDestroy");
        Clear();
    }

    /// <summary>
    /// Type codes: 0 carries a DamageWaitTime in value1, 1 is a miss with no payload, and 2 carries
    /// a property name in value1 with its change in value2.
    /// </summary>
    void PropertyUIChanged(int Type, object value1, int value2)
    {
        switch (Type)
        {
            case 0: 
                {
                    DamageWaitTime dwt = value1 as DamageWaitTime;
                    OnHpChange(dwt);
                }
                break;
            case 1:
                {
                    OnSkillMiss();
                }
                break;
            case 2:
                {
                    string propetyName = value1 as string;
                    OnBuffMessage(propetyName,value2);
                }
                break;
            default: break;
        }
    }

    /// <summary>
    /// Deactivating every control marks all pool slots as free for getDisplayControl.
    /// </summary>
    private void Init()
    {
        for (int i = 0; i < DamageList.Count; i++)
        {
            DamageList[i].gameObject.SetActive(false);
        }
        for (int i = 0; i < BuffPromptList.Count; i++)
        {
            BuffPromptList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Positive damage shows a green heal. Negative damage shows a yellow critical when the target
    /// is not the main player, and a red number otherwise. Zero damage shows nothing. Afterwards,
    /// if the main player died in a border or battlefield world, a kill prompt naming the player
    /// killer goes to both the screen and the chat.
    /// </summary>
    private void OnHpChange(DamageWaitTime dwt)
    {
        if (null == dwt)
        {
            return;
        }
        if (!ro_ || null == ro_.cr)
        {
            return;
        }
        if (dwt.damage != 0)
        {
            ArtWordCombination control = getDisplayControl(DamageList);
            if (null == control)
            {
                // When every damage slot is busy the number is dropped, and this return also skips
                // the death prompt below.
                return;
            }
            if (dwt.damage > 0)
            {
                control.ArtText.text = getNumberString(Mathf.Abs(dwt.damage), NumberType.NumberType_Green);
                control.SetStrategy(ro_, DamageDisplayType.DamageDisplayType_AddHp, getSameTypeIndex(DamageList, DamageDisplayType.DamageDisplayType_AddHp));
            }
            else if (dwt.is_cr && !ro_.IsMainPlayer())
            {
                // The camera shakes only when the main player landed the critical.
                if (dwt.SkillUser == MainPlayer.Instance.Sn)
                {
                    CameraControll.Instance.CameraShock("res/effect/main_camera06.go");
                }
                control.ArtText.text = getBurstString(Mathf.Abs(dwt.damage));
                control.SetStrategy(ro_, DamageDisplayType.DamageDisplayType_Burst_Miss, getSameTypeIndex(DamageList, DamageDisplayType.DamageDisplayType_Burst_Miss));
            }
            else
            {
                control.ArtText.text = getNumberString(Mathf.Abs(dwt.damage), NumberType.NumberType_Red);
                control.SetStrategy(ro_, DamageDisplayType.DamageDisplayType_Normal, getSameTypeIndex(DamageList, DamageDisplayType.DamageDisplayType_Normal));
            }
        }
        if (ro_.IsMainPlayer() && dwt.is_dead)
        {
            if(World.IsBorder() || World.IsBattleField())
            {
                ClientRole killer = ClientRole.Find(dwt.SkillUser);
                // Deaths to monsters or unknown killers produce no prompt.
                if(null == killer || !killer.IsPlayer)
                {
                    return;
                }

                // Camp-coloured text is used for camps up to 2 outside battlefields; battlefields
                // and higher camps use the plain prompt.
                if(killer.Camp <= 2 &&  !World.IsBattleField())
                {
                    GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_FIGHT_DEAD_PROMPT), CampType.GetCampColorName(killer.Camp), killer.Name));
                    Chat.AddChatSystemMsg(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_FIGHT_DEAD_PROMPT), CampType.GetCampColorName(killer.Camp), killer.Name));
                }else
                {
                    GameMessgeUI.ShowPrompt(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_FIGHT_DEAD_PROMPT_NOCAMP), killer.Name));
                    Chat.AddChatSystemMsg(string.Format(ErrorCodes.GetText(ErrorCodes.COMMON_FIGHT_DEAD_PROMPT_NOCAMP), killer.Name));
                }
            }
        }
    }
    private void OnSkillMiss()
    {
        if (!ro_ || null == ro_.cr)
        {
            return;
        }
        ArtWordCombination control = getDisplayControl(DamageList);
        if (null != control)
        {
            control.ArtText.text = getMissString();
            // Misses share the critical display type, so they stack together with criticals.
            control.SetStrategy(ro_, DamageDisplayType.DamageDisplayType_Burst_Miss, getSameTypeIndex(DamageList, DamageDisplayType.DamageDisplayType_Burst_Miss));
        }
    }

    public void OnBuffMessage(string message,int value)
    {
        if (!ro_ || null == ro_.cr)
        {
            return;
        }
        // A zero change produces no buff text.
        if(value == 0)
        {
            return;
        }
        ArtWordCombination control = getDisplayControl(BuffPromptList);
        if (null != control)
        {
            control.ArtText.text = getBuffString(message,value);
            control.SetStrategy(ro_, DamageDisplayType.DamageDisplayType_Buff, getSameTypeIndex(BuffPromptList, DamageDisplayType.DamageDisplayType_Buff));
        }
    }

    //攻击闪白处理
    private float woundTime;
    private bool wounded = false;
    /// <summary>
    /// Tint applied to every material of a hit monster during the flash.
    /// </summary>
    public Color woundcolor= new Color(1, 0.15f, 0.15f);
    /// <summary>
    /// Starts the hit flash only for a monster whose oldValue is above its current Hp, that is,
    /// whose HP dropped. While a flash is running, further hits are ignored, so the 0.15 s timer is
    /// not restarted.
    /// </summary>
    public void EnterWound(ClientRole cr, int type, object oldValue)
    {
        if (wounded)
        {
            return;
        }
        if (!ro_ || null == ro_.cr)
        {
            return;
        }
        if ((int)oldValue <= ro_.cr.Hp)
        {
            return;
        }
        if(!cr.IsMonster)
        {
            return;
        }
        wounded = true;
        woundTime = 0.15f;
        for (int i = 0; i < ro_.Materials.Count; i++)
        {
            ro_.Materials[i].shader = Shader.Find("FX/Player_Nomal");
            ro_.Materials[i].SetColor("_Color", woundcolor);
        }
    }
    /// <summary>
    /// Called from every LateUpdate. Counts the flash down by frame time and, at zero, resets each
    /// material: through SetPlayerMat at quality level 2, and otherwise to the same shader with a
    /// black colour.
    /// </summary>
    void WoundOver()
    {
        if (!wounded)
        {
            return;
        }

        if (!ro_ || null == ro_.cr)
        {
            return;
        }

        if(!ro_.cr.IsMonster)
        {
            return;
        }
        woundTime -= Time.deltaTime;

        if (woundTime <= 0)
        {
            wounded = false;
            for (int i = 0; i < ro_.Materials.Count; i++)
            {
                if (Setting.QualityLevel == 2)
                {
                    XYClientCommon.SetPlayerMat(ro_.Materials[i]);
                }
                else
                {
                    ro_.Materials[i].shader = Shader.Find("FX/Player_Nomal");
                    ro_.Materials[i].SetColor("_Color", Color.black);
                }
            }
        }
    }

    /// <summary>
    /// Runs after all Update calls, so text follows the role's position for this frame. A role that
    /// has gone away removes only this component, not its GameObject.
    /// </summary>
    void LateUpdate()
    {
        if(!isinit)
        {
            return;
        }
        if(!ro_ || null == ro_.cr)
        {
            Destroy(this);
            return;
        }
        Vector3 position = ro_.Transform.position;
        for (int i = 0; i < DamageList.Count; i++)
        {
            DamageList[i].UpdatePositon(position);
        }
        for (int i = 0; i < BuffPromptList.Count; i++)
        {
            BuffPromptList[i].UpdatePositon(position);
        }
        WoundOver();
    }

    /// <summary>
    /// Returns the first live control that is inactive in the hierarchy, skipping destroyed
    /// entries; null means the pool is exhausted.
    /// </summary>
    private ArtWordCombination getDisplayControl(List<ArtWordCombination> controlList)
    {
        for (int i = 0; i < controlList.Count; i++)
        {
            if (!controlList[i])
            {
                continue;
            }
            if (!controlList[i].gameObject.activeInHierarchy)
            {
                return controlList[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Counts active controls of the given type. The control just chosen is still inactive when
    /// this runs, so the first text of a type gets index 0, the next gets 1, and so on.
    /// </summary>
    private int getSameTypeIndex(List<ArtWordCombination> controlList, DamageDisplayType type)
    {
        int result = 0;
        for (int i = 0; i < controlList.Count; i++)
        {
            if (controlList[i].gameObject.activeInHierarchy && controlList[i].mDamageType == type)
            {
                result++;
            }
        }
        return result;
    }

    /// <summary>
    /// Localised critical label followed by yellow digits.
    /// </summary>
    public string getBurstString(int value)
    {
        string result = getNumberString(value, NumberType.NumberType_Yellow);
        return result.Insert(0, ErrorCodes.GetText(ErrorCodes.DAMAGE_INFO_BAO_JI));
    }

    public string getMissString()
    {
        return ErrorCodes.GetText(ErrorCodes.DAMAGE_INFO_SHAN_BI);
    }

    /// <summary>
    /// Builds a coloured buff line from a property name and a signed change; for example, "Atk"
    /// with 50 gives "GAtkG+G5G0". For a name ending in '%', the value is divided by 100 with
    /// truncation and the % is re-added after the digits, so "Atk%" with 1500 gives "GAtkG+G1G5G%"
    /// and "Def%" with -250 gives "RDefR-R2R%".
    /// </summary>
    public string getBuffString(string propetyname,int value)
    {
        string result = null;
        if(value > 0)
        {
            result = propetyname.Insert(0, "G");
            bool isper = false;
            if(result[result.Length-1] == '%')
            {
                isper = true;
                value /= 100;
                result = result.Substring(0,result.Length-1);
            }
            string tmp = getNumberString(value, NumberType.NumberType_Green);
            tmp = tmp.Insert(0, "G+");
            result = tmp.Insert(0, result);
            if(isper)
            {
                result += "G%";
            }
        }
        else
        {
            result = propetyname.Insert(0, "R");
            bool isper = false;
            if (result[result.Length - 1] == '%')
            {
                isper = true;
                value /= 100;
                result = result.Substring(0, result.Length - 1);
            }
            string tmp = getNumberString(value * -1, NumberType.NumberType_Red);
            tmp = tmp.Insert(0, "R-");
            result = tmp.Insert(0, result);
            if (isper)
            {
                result += "R%";
            }
        }
        return result;
    }
}
