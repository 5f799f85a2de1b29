/*
 * Preloads every asset a role needs, spread over frames, through Unity coroutines run on this
 * MonoBehaviour. LoadAsset starts LoadRole. LoadRole loads the bone asset when ResourceManager has
 * no role object, fires BoneLoaded, then gathers equipment resource paths from the role's base
 * look, the given items and any king or magic-weapon extras. AsyncUpdateEquip loads those paths
 * one after another: each Equip goes to LoadEquip for its models, and each model goes to
 * AsyncLoadModel for its bone, mesh, textures and active effects. The UpdateEquip callback runs
 * only after that whole chain ends, and UpdateEquip(ClientRole, Action) enters the same chain from
 * a path list built by RoleObject.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using G9ZModel;

public class AssetLoader : MonoBehaviour {

    public AssetLoader() : base(){}

    /// <summary>
    /// When roleConfig is null it returns without starting anything and without calling either
    /// callback; otherwise the work runs as a coroutine, so the caller returns at once.
    /// </summary>
    public void LoadAsset(G9ZModel.Role roleConfig,System.Action BoneLoaded,System.Action UpdateEquip, ClientItem[] Equip = null, ClientRole cr = null)
    {
        if (roleConfig == null)
        {
            return;
        }
        StartCoroutine(LoadRole(roleConfig, BoneLoaded, UpdateEquip, Equip, cr));
    }

    IEnumerator LoadRole(G9ZModel.Role roleConfig, System.Action BoneLoaded, System.Action UpdateEquip, ClientItem[] Equip = null, ClientRole cr = null)
    {
        // Waits one frame first, so none of the loading runs synchronously inside LoadAsset.
        yield return 0;
        if (roleConfig != null)
        {
            AsyncLoadRequest req = null;         
            GameObject bone = ResourceManager.GetRoleObject(roleConfig.ApprId);
            // Unity's bool conversion treats a missing or destroyed GameObject as false, so the
            // bone file is loaded only when no role object exists for ApprId, and only when Bone
            // is not empty.
            if (!bone)
            {
                if (!string.IsNullOrEmpty(roleConfig.Bone))
                {
                    req = XYSingleAssetLoader.AsyncLoad(roleConfig.Bone, null);
                    // Polls once per frame until the request reports done; the result is not
                    // checked, so BoneLoaded fires whether or not an asset was produced.
                    while (!req.isDone)
                    {
                        yield return 0;
                    }
                }
            }
            if (BoneLoaded != null)
            {
                BoneLoaded();
            }
            // Paths are collected with empty strings and repeats rejected, e.g. base look
            // {"a","","a","b"} becomes {"a","b"}; equipped item resources are merged with the same
            // checks.
            List<string> EquipPath = new List<string>();
            for (int i = 0; i < roleConfig.BaseLook.Length; i++)
            {
                if (string.IsNullOrEmpty(roleConfig.BaseLook[i]) || EquipPath.Contains(roleConfig.BaseLook[i]))
                {
                    continue;
                }
                EquipPath.Add(roleConfig.BaseLook[i]);
            }
            if (Equip != null)
            {
                for (int i = 0; i < Equip.Length; i++)
                {
                    ClientItem ci = Equip[i];
                    if (ci != null && ci.reference != null)
                    {
                        if (!string.IsNullOrEmpty(ci.reference.Resource) && !EquipPath.Contains(ci.reference.Resource))
                        {
                            EquipPath.Add(ci.reference.Resource);
                        }
                    }
                }
            }
            if (cr != null)
            {
                // King avatar and magic weapon resources are appended without the Contains check;
                // -1 from GetKingAvatar or a MagicWeaponAppridID of 0 means there is nothing to
                // add.
                if (cr.IsKing)
                {
                    int _avatarId = MiscCountryConfig.GetKingAvatar(cr.Camp, cr.Occupation);
                    if (_avatarId != -1)
                    {
                        ItemReference avatarReference = Global.item_mgr.GetReference(_avatarId);
                        if (avatarReference != null && !string.IsNullOrEmpty(avatarReference.Resource))
                        {
                            EquipPath.Add(avatarReference.Resource);
                        }
                    }
                }
                if (cr.MagicWeaponAppridID != 0)
                {
                    GodWeaponReference refe = Global.godweapon_mgr.GetReference(cr.MagicWeaponAppridID);
                    if (refe != null && !string.IsNullOrEmpty(refe.Resource))
                    {
                        EquipPath.Add(refe.Resource);
                    }
                }
            }
            // With no collected path AsyncUpdateEquip is not started, so UpdateEquip is never
            // called on this route; yielding the nested coroutine keeps LoadRole running until it
            // ends.
            if (EquipPath.Count > 0)
            {
                yield return StartCoroutine(AsyncUpdateEquip(EquipPath,UpdateEquip));
            }
        }
    }

    //更新装备
    public void UpdateEquip(ClientRole cr, System.Action UpdateEquip)
    {
        // With a null or empty list the callback runs immediately inside this call; otherwise it
        // runs frames later, after the last asset has loaded.
        List<string> mlist = RoleObject.GetAssetEquip(cr);
        if (mlist != null && mlist.Count > 0)
        {
            StartCoroutine(AsyncUpdateEquip(mlist, UpdateEquip));
        }
        else
        {
            if (UpdateEquip != null)
            {
                UpdateEquip();
            }
        }
    }

    IEnumerator AsyncUpdateEquip(List<string> EquipPaths, System.Action UpdateEquip)
    {
        yield return 0;
        // Loads one path at a time and waits for each Equip's models before moving on, so assets
        // load strictly in list order.
        for (int i = 0; i < EquipPaths.Count; i++)
        {
            AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad(EquipPaths[i], null);
            while (!req.isDone)
            {
                yield return 0;
            }
            if (req.asset)
            {
                // An asset that is not an Equip becomes null through as, and LoadEquip then does
                // nothing with it.
                yield return StartCoroutine(LoadEquip((req.asset as G9ZModel.Equip)));
            }
        }
        // Clear also empties the caller's list, since it is the same object; the null assignment
        // only drops the local reference.
        EquipPaths.Clear();
        EquipPaths = null;
        if (UpdateEquip != null)
        {
            UpdateEquip();
        }
    }

    IEnumerator LoadEquip(G9ZModel.Equip config)
    {
        yield return 0;
        if (config != null)
        {
            for (int i = 0; i < config.Models.Length; i++)
            {
                // Models with an empty ModelPath are skipped; each loaded asset is cast to Model
                // and fully walked by AsyncLoadModel before the next model starts.
                if (string.IsNullOrEmpty(config.Models[i].ModelPath))
                    continue;
                AsyncLoadRequest req = XYSingleAssetLoader.AsyncLoad(config.Models[i].ModelPath, null);
                while (!req.isDone)
                {
                    yield return 0;
                }
                if (req.asset)
                {
                    yield return StartCoroutine(AsyncLoadModel((req.asset as G9ZModel.Model)));
                }
            }
        }
    }

    IEnumerator AsyncLoadModel(G9ZModel.Model mi)
    {
        yield return 0;
        if (mi != null)
        {
            AsyncLoadRequest request;
            // Steps run in a fixed order of bone, mesh, textures, then effects, each awaited
            // before the next; null texture or effect entries, empty paths and effects whose
            // Active is false are skipped.
            if (!string.IsNullOrEmpty(mi.SkinnedMeshBonePath))
            {
                request = XYSingleAssetLoader.AsyncLoad(mi.SkinnedMeshBonePath, null);
                while (!request.isDone)
                {
                    yield return 0;
                }
            }
            if (!string.IsNullOrEmpty(mi.MeshPath))
            {
                request = XYSingleAssetLoader.AsyncLoad(mi.MeshPath, null);
                while (!request.isDone)
                {
                    yield return 0;
                }
            }
            foreach(var info in mi.Textures)
            {
                if (info == null || string.IsNullOrEmpty(info.TexturePath))
                    continue;
                request = XYSingleAssetLoader.AsyncLoad(info.TexturePath, null);
                while (!request.isDone)
                {
                    yield return 0;
                }
            }
            foreach (var effectInfo in mi.Effects)
            {
                if (effectInfo == null || string.IsNullOrEmpty(effectInfo.EffectAssetPath) || !effectInfo.Active)
                    continue;
                request = XYSingleAssetLoader.AsyncLoad(effectInfo.EffectAssetPath, null);
                while (!request.isDone)
                {
                    yield return 0;
                }
            }           
        }      
    }
}
