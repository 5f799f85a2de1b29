/*
 * Shows the item in one main-player equipment slot, the slot chosen by ik3, and lets the player
 * act on it. Start draws the slot from MainPlayer.Instance.Equip and subscribes to equip-change
 * events, so the slot redraws whenever its own index changes. A click opens an equipment tip for
 * the item, and a double click unequips it. LateUpdate clears the selection highlight when the
 * pointer's ray hits a different collider on layer 11.
 */
using UnityEngine;
using System;

public class EquipItemUI : MonoBehaviour
{
    /// <summary>
    /// ik3 indexes MainPlayer.Instance.Equip, is cast to short for UnEquip and IsIKEquipEmpty, and
    /// filters which change events this slot reacts to.
    /// </summary>
    public int ik3;                                     // 装备所属位置
    /// <summary>
    /// Only InitEquipInfo sets this field and Clear nulls it; OnClick and Select do nothing while
    /// it is null.
    /// </summary>
    private ClientItem item;                            // 装备信息，空代表无装备
    public Camera uiCamera;                             // 相机对象
    public UISprite Icon;                               // 装备图标
    public UISprite FrameIcon;                          // 装备框图标
    public UISprite BKIcon;                             // 背景图标
    public UISprite SelectedIcon;                       // 被选择时的图标
    public BoxCollider boxCollider;                     // 盒子碰撞器
    public Action<int> OnEquipClick;                    // 装备击击
    public UISprite bindIcon;
    public RoleModel rolemodel;
    
    /// <summary>
    /// Holds the tip opened by the latest click, so it can be closed before a new one opens or when
    /// the item is unequipped.
    /// </summary>
    private TipControl CurTip_;

    private void Start()
    {
        InitEquipInfo();
        // The event is static, so the handler must be removed in OnDestroy or a destroyed slot
        // would keep receiving changes.
        MainPlayer.EquipPropertyChanged += OnEquipChanged;
    }
    private void OnDestroy()
    {
        MainPlayer.EquipPropertyChanged -= OnEquipChanged;
    }
    private void OnDoubleClick()
    {
        int res = MainPlayer.Instance.UnEquip((short)ik3);
        // The prompt appears only when the slot still holds an item after UnEquip, that is when
        // unequipping did not take effect; a successful unequip shows nothing.
        if (!(MainPlayer.Instance.IsIKEquipEmpty((short)ik3)))
            GameMessgeUI.ShowPrompt(res);
        // Unity's bool conversion is false for both a null and a destroyed tip, so a tip that has
        // already closed is skipped.
        if (CurTip_)
            CurTip_.BreakOffTipShow();
    }
    private void OnClick()
    {
        if (item == null)
            return;
        if (CurTip_)
            CurTip_.BreakOffTipShow();
        GameObject go = MianFaceUI.ShowEquipTip();

        EquipTipUI temp = go.GetComponent<EquipTipUI>();
        // Passing IK3 and "UseInEquip" makes the tip's button a take-down button, and OnEquipItem
        // then unequips by that IK3.
        temp.UpdateEquipInfo(item, item.reference.IK3, "UseInEquip");

        TipControl tc = go.GetComponent<TipControl>();
        // The slot's world position is converted to screen space with uiCamera so the tip opens
        // next to the slot.
        tc.SetTipPos(uiCamera.WorldToScreenPoint(transform.position));
        CurTip_ = tc;
        if (OnEquipClick != null)
            OnEquipClick(ik3);
    }
    void LateUpdate()
    {
        Vector3 pos = GlobalFun.GetInputPos();
        // A zero vector from GetInputPos is treated as no input this frame.
        if (pos == Vector3.zero)
            return;

        Ray ray = uiCamera.ScreenPointToRay(pos);
        RaycastHit hitInfo;
        // The ray reaches 1000 units and only layer 11 (mask 1 << 11 = 2048). A hit on any other
        // collider on that layer deselects this slot, and a miss leaves the selection as it is.
        if (Physics.Raycast(ray, out hitInfo, 1000, 1 << 11))
        {
            if (hitInfo.collider != boxCollider)
            {
                UnSelect();
            }
        }
    }
    #region 私有成员

    private void Clear()
    {
        item = null;
        if (Icon.enabled)
            Icon.enabled = false;
        if (FrameIcon.enabled)
            FrameIcon.enabled = false;
        if (!BKIcon.enabled)
            BKIcon.enabled = true;
        if (SelectedIcon.enabled)
            SelectedIcon.enabled = false;
        if (bindIcon)
            bindIcon.gameObject.SetActive(false);

        // This needs a QualityIconEffect on the same GameObject; quality 0 resets the effect for
        // the empty slot.
        QualityIconEffect qualityMan = GetComponent<QualityIconEffect>();
        qualityMan.SetQuality(0);
    }
    private void InitEquipInfo()
    {
        // Both a missing equipment array and an empty slot fall back to the empty-slot look.
        if (MainPlayer.Instance.Equip == null||MainPlayer.Instance.Equip[ik3]==null)
        { 
            Clear();
            LOG.Trace("EquipItemUI: 装备位 {0}: 空", ik3);
            return;
        }

        item = MainPlayer.Instance.Equip[ik3];
        LOG.Trace("EquipItemUI: 装备位 {0}: {1}", ik3, item.reference.Name);

        if (!Icon.enabled)
            Icon.enabled = true;
        if (!FrameIcon.enabled)
            FrameIcon.enabled = true;
        if (BKIcon.enabled)
            BKIcon.enabled = false;
        if (SelectedIcon.enabled)
            SelectedIcon.enabled = false;

        Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        Icon.spriteName = (UIManager.GetUISprintname(item.reference.IconFile));
        int quality = item.quality;
        // A negative quality is clamped, so -1 becomes 0 before it sets the frame colour and the
        // effect.
        if (quality < 0)
            quality = 0;
        FrameIcon.color = ItemReference.GetColorByQuality(quality);

        if (null != bindIcon)
        {
            LOG.Trace("Equip bind={0},ik={1}", item.IsBinded(), ik3);
            // The bind icon is hidden whatever IsBinded returns; the bind state only reaches the
            // log.
            bindIcon.gameObject.SetActive(false);
        }
        QualityIconEffect qualityMan = GetComponent<QualityIconEffect>();
        qualityMan.SetQuality(quality);
    }

    /// <summary>
    /// Events for other slots are ignored. The role model gets the new equip first, then
    /// InitEquipInfo redraws by rereading MainPlayer rather than using the equip argument.
    /// </summary>
    private void OnEquipChanged(int index, ClientItem equip)
    {
        if (index == ik3)
        {
            if (rolemodel)
            {
                rolemodel.UpdateEquip(this.ik3, equip);
            }
            InitEquipInfo();
        }
    }
    public void Select()
    {
        // Highlighting is refused for an empty slot.
        if (!SelectedIcon.enabled && item != null)
            SelectedIcon.enabled = true;
    }
    public void UnSelect()
    {
        if (SelectedIcon.enabled)
            SelectedIcon.enabled = false;
    }
    #endregion
}
