/*
 * Fills a wheel of Dragitem slots with souls and shows the name, fight value and stars of the soul
 * at its center. Data comes from QueryPlayer by default, and subclasses may override the count,
 * the main soul and the per-index lookup. UpdateDragSoulData empties each slot, refills each one
 * by index, sets front and back links, and then refreshes the center display. Init copies every
 * slot's front and back into oldfront and oldback.
 */
using UnityEngine;

/// <summary>
/// 神魂界面的公共部分: 7个位置的神魂转盘, 中间神魂的名字、星级、战斗力.
/// 默认显示被查看玩家(QueryPlayer)的神魂, 主角的神魂界面(SoulUI)重写数量和出战神魂.
/// </summary>
public class SoulBaseUI : MonoBehaviour
{
    public GameObject soulfacecolorback;        //转盘中间神魂的特效挂点
    public UILabel soulfacemainsoulFight;       //神魂总战斗力
    public UILabel soulfaceName;
    public UILabel soulfaceFight;
    public UISprite[] soulstars;                //中间神魂的星级
    public Dragitem[] Dragmodels = new Dragitem[7];

    protected void Init()
    {
        for (int i = 0; i < Dragmodels.Length; i++)
        {
            Dragmodels[i].oldfront = Dragmodels[i].front;
            Dragmodels[i].oldback = Dragmodels[i].back;
        }
    }

    public virtual int GetSoulCount()
    {
        int count = 0;
        // Counts only non-null entries, so empty places in Souls aren't counted.
        foreach (Soul soul in QueryPlayer.GetInstance().Souls)
        {
            if (soul != null)
                count++;
        }
        return count;
    }

    protected virtual Soul GetMainSoul()
    {
        return QueryPlayer.GetInstance().MainSoul;
    }

    public virtual Soul GetSoul(int index)
    {
        return QueryPlayer.GetInstance().GetSoul(index);
    }

    /// <summary>
    /// 把神魂放到转盘上
    /// </summary>
    protected void UpdateDragSoulData()
    {
        for (int i = 0; i < Dragmodels.Length; i++)
        {
            Dragmodels[i].RemoveChild();
        }
        for (int i = 0; i < Dragmodels.Length; i++)
        {
            Dragmodels[i].SetChild(i, this);
        }
        for (int i = 0; i < Dragmodels.Length; i++)
        {
            Dragmodels[i].SetfrontAndBack();
        }
        UpdateAllSoulFaceDates();
    }

    protected virtual void UpdateAllSoulFaceDates()
    {
        UpdateMainSoulDate();
        UpdateSoulFaceDate();
    }

    /// <summary>
    /// Does nothing here; UpdateAllSoulFaceDates still calls it first.
    /// </summary>
    protected virtual void UpdateMainSoulDate()
    {
    }

    /// <summary>
    /// 显示转盘中间神魂的信息
    /// </summary>
    public virtual void UpdateSoulFaceDate()
    {
        // With no current slot, or a soul lacking Prop, the labels keep their previous text.
        Soul soul = Dragitem.Current ? Dragitem.Current.GetSoul() : null;
        if (soul == null || soul.Prop == null)
            return;
        soulfaceName.text = soul.Prop.Name;
        soulfaceFight.text = soul.FightValue.ToString();
        UpdateSoulStep(soulstars, soul.Step);
    }

    /// <summary>
    /// 星级: 点亮前step颗星
    /// </summary>
    protected void UpdateSoulStep(UISprite[] stars, int step)
    {
        // Example: step 3 with five stars enables stars 0 to 2 and hides 3 and 4; a step above the
        // array length lights all of them.
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].enabled = i < step;
        }
    }

    public virtual void Close()
    {
        gameObject.SetActive(false);
    }

    public virtual void Clear()
    {
        for (int i = 0; i < Dragmodels.Length; i++)
        {
            Dragmodels[i].RemoveChild();
        }
    }
}
