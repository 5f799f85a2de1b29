/*
 * One model part of a character. The constructor looks up the model by ModelPath, and only if the
 * model exists and the owner has a live GameObject does it create a child object under the owner.
 * Otherwise IsDelete is set and GameObject stays null. Destroy removes the object and marks the
 * part deleted, and the bool conversion is true only while its GameObject is alive.
 */
using System.Collections.Generic;
using UnityEngine;
using ModelConfig = G9ZModel.Equip.ModelConfig;

/// <summary>
/// 角色身上一个部位的模型（身体、武器……）：由装备的模型配置载入，挂在角色下
/// </summary>
public class ObjectModel
{
    public ModelConfig ModelCfg { get; private set; }
    public G9ZModel.Model ModelInfo { get; private set; }
    public GameObject GameObject { get; private set; }
    public List<Material> Materiallist = new List<Material>();

    // 模型资源不存在时为 true，调用者丢弃它
    public bool IsDelete { get; private set; }

    public ObjectModel(ModelConfig config, BaseObject owner)
    {
        ModelCfg = config;
        // An empty ModelPath skips the lookup, and a resource of another type becomes null through
        // the as cast.
        ModelInfo = string.IsNullOrEmpty(config.ModelPath) ? null : ResourceManager.Get(config.ModelPath) as G9ZModel.Model;
        if (ModelInfo == null || owner == null || !owner.GameObject)
        {
            IsDelete = true;
            return;
        }

        // The child is named after ModelPath, and its local transform is reset so that it sits
        // exactly on the owner's origin.
        GameObject = new GameObject(config.ModelPath);
        GameObject.transform.parent = owner.GameObject.transform;
        GameObject.transform.localPosition = Vector3.zero;
        GameObject.transform.localRotation = Quaternion.identity;
        GameObject.transform.localScale = Vector3.one;
    }

    public Transform Transform
    {
        get { return GameObject ? GameObject.transform : null; }
    }

    public void Destroy()
    {
        if (GameObject)
            Object.Destroy(GameObject);
        GameObject = null;
        Materiallist.Clear();
        IsDelete = true;
    }

    public static implicit operator bool(ObjectModel om)
    {
        // Uses Unity's object truth test, so a destroyed GameObject also makes this false.
        return om != null && om.GameObject;
    }
}
