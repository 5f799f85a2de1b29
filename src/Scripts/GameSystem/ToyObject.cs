/*
 * Represents a player's pet in the world. The constructor names it after the owner's object, marks
 * it with the toy mask and registers it in WorldObject.WorldObjectDict. init then adds a floating
 * name label that shows the owner's pet name, and adds a skill controller only for the main
 * player's pet. Dispose destroys that controller again.
 */
using System;
using UnityEngine;
/// <summary>
/// 宠物类
/// </summary>
public class ToyObject : WorldObject
{
    private const float Distance = 1;   //玩家与宠物之间的距离
    public RoleObject owner;
    private BillbordName nameObject;
    private ToySkillController ToySkillController_;
    protected bool Enable_ = true;
    public ToyObject(int appridid, RoleObject owen) : base(appridid)
    {
        // Without a base role config the object gets no owner, name or mask and is never
        // registered, so init would then fail on the null owner.
        if (BaseRoleConfig == null) { return; }

        owner = owen;
        Name = owner.cr.GameObjectName;
        ObjectMask |= (int)WORLD_OBJECT_MASK.WOM_CTLTYPE_TOY;

        WorldObject.WorldObjectDict.Add(this);
    }

    protected override void Dispose(bool isDisposing)
    {
        base.Dispose(isDisposing);
        owner = null;
        if (ToySkillController_)
        {
            GameObject.Destroy(ToySkillController_);
            ToySkillController_ = null;
        }
    }

    public override void init()
    {
        base.init();
        setName();
        if (owner.IsMainPlayer())
        {
            ToySkillController_ = GameObject.AddComponent<ToySkillController>();
        }
    }

    public void setName()
    {
        if (nameObject == null)
        {
            // The label is built once and reused, so repeated calls only refresh the text. It is
            // parented to the pet and raised by the collider height so it floats above it.
            GameObject _go = UnityEngine.Object.Instantiate(UnityEngine.Resources.Load("UI/UIPrefab/BillboardName")) as GameObject;
            nameObject = _go.GetComponent<BillbordName>();
            if (nameObject != null)
            {
                _go.transform.parent = Transform;
                Vector3 csupervson = Transform.position;
                csupervson.y += BoxcolliderSize.y;
                _go.transform.position = csupervson;
                _go.transform.localEulerAngles = Vector3.zero;
                _go.transform.localScale = Vector3.one * 0.003125f * 4.4f;
            }
        }

        nameObject.Name.text = owner.cr.ToyName;
    }

    public bool Enable
    {
        get
        {
            return Enable_;
        }
        set
        {
            // Activation is only toggled when the state really changes, and enabling an object
            // whose assets are not yet loaded starts LoadAsset. Enable_ is stored either way.
            if (GameObject.activeSelf != value)
            {
                GameObject.SetActive(value);
                if (value == true && IsLoadOver == false)
                {
                    LoadAsset();
                }
            }
            Enable_ = value;
        }
    }
}
