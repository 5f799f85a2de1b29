/*
 * Shows one slot of a carousel of souls, building a 3D model for the soul at its index and sliding
 * the slot to a neighbour's position and scale. Slots are linked through front/back, and
 * SetfrontAndBack relinks them so that slots with no soul are skipped. The slot whose local scale
 * rounds to 150 becomes Current. Only Current loads the quality effect, and that effect is held in
 * a static field shared by every slot. SetChild assigns a soul, and RemoveChild or OnDestroy
 * releases the model and, for Current, the effect.
 */
using System;
using UnityEngine;

public class Dragitem : MonoBehaviour
{
    TweenPosition tp_;
    RoleObject ro_;
    public Dragitem front;
    public Dragitem back;
    /// <summary>
    /// The fixed neighbours, restored into front and back by SetChild and RemoveChild before any
    /// relinking.
    /// </summary>
    public Dragitem oldfront;
    public Dragitem oldback;

    public float duration = 0.5f;
    /// <summary>
    /// False while a move tween runs, so move ignores new calls until Finished resets it.
    /// </summary>
    public bool isFinished = true;
    /// <summary>
    /// 实在是想不出来更好的方法来挑选出正中间的精灵
    /// </summary>
    public static Dragitem Current
    {
        get;
        private set;
    }

    int index_ = -1;
    int Scale;
    SoulBaseUI SoulBaseUI_;
    /// <summary>
    /// Shared by all slots; its name holds the quality string, so an effect of the same quality is
    /// not loaded again.
    /// </summary>
    static GameObject MainSouleffect;
    bool HaveSoul;
    /// <summary>
    /// Lets OnEffectLoad ignore a load that completes after this slot was destroyed.
    /// </summary>
    bool Disposed;

    void OnEnable()
    {

        UpdateSoulRoleboject();
    }

    public void UpdateSoulRoleboject()
    {
        // An empty or unassigned slot drops its model instead of building one.
        if (!HaveSoul || index_ == -1)
        {
            RemoveChild();
            return;
        }

        Soul soul = GetSoul();
        if (soul == null || soul.Prop == null)
            return;
        CreateSoulRoleboject(soul, Current == this);

    }

    void CreateSoulRoleboject(Soul soul, bool addeffect)
    {
        if (soul == null || soul.Prop == null)
            return;
        SoulReference sr = soul.Prop;
        // Rebuild when there is no model, its load is not over, or its appearance id differs from
        // the soul's.
        if (!this.ro_ || this.ro_ && !ro_.IsLoadOver ||  this.ro_ && ro_.cr != null && ro_.cr.Apprid != sr.ApprId )
        {
            if (ro_)
            {
                ro_.Dispose();
                ro_ = null;
            }

            ClientRole cr = new ClientRole(0);
            cr.Apprid = sr.ApprId;
            cr.soul_equip_effect = soul.HasWeaponEffect() ? 1 : 0;
            ro_ = RoleObject.CreateGameObject(cr,true);
            ro_.Setlayer(11);
            ro_.Transform.parent = transform;
            ro_.Transform.localScale = Vector3.one;
            ro_.Transform.localEulerAngles= Vector3.zero;
            ro_.Transform.localPosition = Vector3.zero;
        }
        if (addeffect)
        {
            if (MainSouleffect == null || MainSouleffect.name != sr.Quality.ToString())
                XYSingleAssetLoader.AsyncLoad(SoulUI.GetSoulEffectByQuality(sr.Quality), OnEffectLoad, sr.Quality.ToString(), false);
        }
    }



    void OnEffectLoad(object context, UnityEngine.Object res)
    {
        if (Disposed)
            return;
        // The slot was cleared while the effect loaded, so the loaded object is destroyed rather
        // than attached.
        if (SoulBaseUI_ == null)
        {
            if (res)
                Destroy(res);
            return;
        }
        if (MainSouleffect)
        {
            Destroy(MainSouleffect);
            MainSouleffect = null;
        }
        if (res)
        {
            MainSouleffect = res as GameObject;
            if (context != null)
                MainSouleffect.name = context as string;
            MainSouleffect.transform.parent = SoulBaseUI_.soulfacecolorback.transform;
            MainSouleffect.transform.localPosition = Vector3.zero;
            MainSouleffect.transform.localRotation = Quaternion.identity;
            MainSouleffect.transform.localScale = Vector3.one;
            XYClientCommon.ChangeLayer(MainSouleffect, 11, true);
        }
    }

    /// <summary>
    /// 创建显示子物体。
    /// </summary>
    /// <param name="index">Index.</param>
    public void SetChild(int index, SoulBaseUI souluibase)
    {
        Soul soul = souluibase.GetSoul(index);
        if (soul == null)
            return;
        HaveSoul = true;
        SoulBaseUI_ = souluibase;
        index_ = index;
        front = oldfront;
        back = oldback;


        // Scale 150 marks the centre slot; for example, a localScale.x of 149.6 rounds to 150.
        Scale = Mathf.RoundToInt(transform.localScale.x);
        if (Scale == 150)
        {
            Current = this;
        }
        UpdateSoulRoleboject();
    }

    public Soul GetSoul()
    {
        if (SoulBaseUI_ == null)
            return null;
        return SoulBaseUI_.GetSoul(index_);

    }

    public int Getindex()
    {
        return index_;
    }

    public void SetfrontAndBack()
    {
        if (!HaveSoul)
            return;

        Setfront(front);
        SetBack(back);

    }

    /// <summary>
    /// Follows front links past slots without a soul until it reaches one with a soul or comes back
    /// to itself; with A to B (empty) to C, A.front becomes C.
    /// </summary>
    void Setfront(Dragitem item)
    {
        if (item == this || item.HaveSoul)
        {
            front = item;
            return;
        }
        else
        {
            Setfront(item.front);
        }
    }

    void SetBack(Dragitem item)
    {
        if (item == this || item.HaveSoul)
        {

            back = item;
            return;
        }
        else
        {

            SetBack(item.back);

        }
    }

    public void move(bool isfront)
    {
        // Does nothing for an empty slot, while a tween is running, or when the component is
        // disabled.
        if (!HaveSoul || !isFinished || !enabled)
            return;
        isFinished = false;
        Dragitem item = (isfront ? front : back);
        // Takes the neighbour's scale along with its position, so a slot arriving in the centre
        // reaches scale 150.
        TweenScale.Begin(gameObject, duration, item.transform.localScale);
        tp_ = TweenPosition.Begin(gameObject, duration, item.transform.localPosition);
        tp_.method = UITweener.Method.EaseOut;
        // Names the method the tween invokes on eventReceiver when the position tween ends.
        tp_.callWhenFinished = "Finished";
        tp_.eventReceiver = gameObject;

    }



    public void RemoveChild()
    {
        if (ro_)
        {
            ro_.Dispose();
            ro_ = null;
        }
        // The shared effect belongs to the current slot, so only Current destroys it.
        if (MainSouleffect && Current == this)
        {
            Destroy(MainSouleffect);
            MainSouleffect = null;
        }

        index_ = -1;
        HaveSoul = false;
        front = oldfront;
        back = oldback;
        SoulBaseUI_ = null;
    }

    void OnDestroy()
    {
        Disposed = true;
        RemoveChild();
    }

    void Finished()
    {
        isFinished = true;
        if (!HaveSoul)
            return;
        // Checks the scale again after the move to see whether this slot landed in the centre.
        Scale = Mathf.RoundToInt(transform.localScale.x);
        if (Scale == 150)
        {
            Current = this;
            if (SoulBaseUI_)
                SoulBaseUI_.UpdateSoulFaceDate();
            SoulReference sr = Current.GetSoul().Prop;
            if (MainSouleffect == null || MainSouleffect.name != sr.Quality.ToString())
                XYSingleAssetLoader.AsyncLoad(SoulUI.GetSoulEffectByQuality(sr.Quality), OnEffectLoad, sr.Quality.ToString(), false);
        }
    }

    public void UpdateAnimation()
    {
        if (ro_ && ro_.Animation && ro_.Animation["stand1"])
        {
            // Turning Animation off and on before the CrossFade restarts stand1.
            ro_.Animation.enabled = false;
            ro_.Animation.enabled = true;
            ro_.Animation.CrossFade("stand1");
        }
    }
}
