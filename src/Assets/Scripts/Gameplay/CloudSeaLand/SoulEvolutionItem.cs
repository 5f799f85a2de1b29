/*
 * Shows one evolution candidate: a 3D model of the soul's appearance under the model transform, a
 * quality glow effect, and the soul's name in its quality colour. It also sends the evolution
 * packet for the stored soul id and index. SetInfo reuses the model and effect when they already
 * match, so it can be called again for another soul. The effect loads asynchronously and is
 * attached beside the model in OnEffectLoad.
 */
using System;
using UnityEngine;
using Engine;
using EngineRole;

public class SoulEvolutionItem : MonoBehaviour
{
    private RoleObject ro_;
    public Transform model;
    private int index;
    private int refid;
    private GameObject colorEffect = null;
    public UILabel soulEvolutionSoulName;

    public void SetInfo(SoulReference soul, int currentindex)
    {
        refid = soul.ID;
        index = currentindex;

        // The model is rebuilt when there is none, it has not finished loading, or its appearance
        // id differs; the old one is disposed first.
        if (!ro_ || !ro_.IsLoadOver || ro_.cr.Apprid != soul.ApprId)
        {
            if (ro_)
            {
                ro_.Dispose();
                ro_ = null;
            }
            
            ClientRole role = new ClientRole(0);
            role.Apprid = soul.ApprId;
            ro_ = RoleObject.CreateGameObject(role, true);
            // Layer 11 is also applied to the effect, so both are drawn on the same layer.
            ro_.Setlayer(11);
            ro_.Transform.parent = model;
            ro_.Transform.localScale = Vector3.one;
            ro_.Transform.localEulerAngles = Vector3.zero;
            ro_.Transform.localPosition = new Vector3(0, 0, 0);

        }
        ro_.Transform.localEulerAngles = Vector3.zero;
        // The effect is named after the quality string passed as load context, which is how this
        // check tells whether the current effect already matches.
        if (colorEffect == null || colorEffect.name != soul.Quality.ToString() || colorEffect.transform.parent != model)
        {

            XYSingleAssetLoader.AsyncLoad(GetSoulEffectByQuality(soul.Quality), new AsyncLoadRequest.AsyncLoadCallBack(OnEffectLoad),soul.Quality.ToString(), false);
        }
        
        if (ro_ && ro_.Animation != null && ro_.Animation["stand1"] != null)
        {
            ro_.Animation.enabled = false;//这个动作不知道为什么比较特殊，调用时候偶尔会不起效， 导致splite的调用参数变大，消除的办法初步想是只能关闭了animation然后再激活一次
            ro_.Animation.enabled = true;
            ro_.Animation.Stop("stand1");
            ro_.Animation.CrossFade("stand1");
        }
        soulEvolutionSoulName.text = soul.Name;
        soulEvolutionSoulName.color = ItemReference.GetColorByQuality(soul.Quality);
    }

    public static string GetSoulEffectByQuality(int quality)
    {
        // Qualities outside 1 to 5 fall back to this first effect.
        string effect = "res/effect/go_ui_eff_009_01.go";
        switch(quality)
        {
            case 1://白
              effect = "res/effect/go_ui_eff_009_01.go";
              break;
            case 2://绿
              effect = "res/effect/go_ui_eff_009_02.go";
              break;
            case 3://蓝
              effect = "res/effect/go_ui_eff_009_03.go";
              break;
            case 4://紫
              effect = "res/effect/go_ui_eff_009_04.go";
              break;
            case 5://色
              effect = "res/effect/go_ui_eff_009_05.go";
              break;
            default:
               break;
        }
        return effect;
    }
   
    private void OnEffectLoad(object context, UnityEngine.Object res)
    {
        // The previous effect is destroyed before the new one replaces it, keeping one glow per
        // item.
        if (colorEffect)
        {
            UnityEngine.Object.Destroy(colorEffect);
            colorEffect = null;
        }
        if (res)
        {
            colorEffect = res as GameObject;

            if (context != null)
            {
                colorEffect.name = (context as string);
            }

            // ro_ must exist here; SetInfo creates it before starting the load.
            colorEffect.transform.parent = ro_.Transform.parent;
            colorEffect.transform.localPosition = new Vector3(0, 0, -10);
            colorEffect.transform.localRotation = Quaternion.identity;
            colorEffect.transform.localScale = Vector3.one * 0.5f;
            XYClientCommon.ChangeLayer(colorEffect, 11,true);
        }
    }
    

    private void OnHandleEvolution()
    {
        // The using block disposes the packet after it is sent.
        using (MsgPacket.EvolutionSoul msg = new MsgPacket.EvolutionSoul())
        {
            msg.SetSoul(refid, index);
            msg.Send();
        }
    }
}
