/*
 * Shows the equipment that QueryPlayer holds in slot ik3 as an icon with a frame colored by
 * quality. On click it opens a tip at this icon's screen point, found through uiCamera. When
 * MainPlayer also has an item in that slot, a comparison tip is used instead of the single-item
 * tip. The slot is read again on every enable.
 */
using UnityEngine;

public class LookEquipItemUI : MonoBehaviour
{
    /// <summary>
    /// Slot index used for both QueryPlayer.Equip and MainPlayer's equipment lookup.
    /// </summary>
    public int ik3;
    /// <summary>
    /// Null when the slot is empty; OnClick then returns at once.
    /// </summary>
    ClientItem item;
    public Camera uiCamera;
    public UISprite Icon;
    public UISprite FrameIcon;
    public UISprite paleIcon;

    private void OnEnable()
    {
        InitEquipInfo();
    }

    private void OnDestroy()
    {
        this.item = null;
    }
    private void OnClick()
    {
        if (this.item == null) {
            return;
        }
        ClientItem srcEquip = MainPlayer.Instance.GetEquipByIK3FromEquips(ik3);
        GameObject findEquipTip;
        if (srcEquip != null)
        {
            findEquipTip = MianFaceUI.ShowCompareEquipTip();
            CompareEquipTipUI compareEquipTipCtrl = findEquipTip.GetComponent<CompareEquipTipUI>();
            // Both calls get the same item pair, slot and "UseInChat" mode. The first call also
            // receives QueryPlayer's full equipment array.
            compareEquipTipCtrl.UpdateEquipsInfoLookPlayer(item, srcEquip, ik3, QueryPlayer.GetInstance().Equip, "UseInChat");
            compareEquipTipCtrl.UpdateEquipsInfo(item, srcEquip, ik3, "UseInChat");
        }
        else
        {
            findEquipTip = MianFaceUI.ShowEquipTip();
            EquipTipUI equipTipCtrl = findEquipTip.GetComponent<EquipTipUI>();
            equipTipCtrl.UpdateEquipInfo(item, item.reference.IK3, "UseInChat");
        }
        TipControl tipControl = findEquipTip.GetComponent<TipControl>();
        tipControl.SetTipScreenPos(uiCamera.WorldToScreenPoint(this.transform.position));
    }
    private void Clear()
    {
        item = null;
        if (Icon.enabled)
            Icon.enabled = false;

        if (FrameIcon.enabled)
            FrameIcon.enabled = false;

        // Quality 0 resets the effect for an empty slot.
        QualityIconEffect effect = this.GetComponent<QualityIconEffect>();
        effect.SetQuality(0);
    }

    private void InitEquipInfo()
    {
        QueryPlayer player = QueryPlayer.GetInstance();
        // A missing equipment array or an empty slot clears the icon and shows the pale
        // placeholder.
        if (player.Equip == null || player.Equip[ik3] == null) {
            Clear();
            paleIcon.gameObject.SetActive(true);
            return;
        }
        item = player.Equip[ik3];

        if (!Icon.enabled)
            Icon.enabled = true;
        if (!FrameIcon.enabled)
            FrameIcon.enabled = true;

        Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(item.reference.IconFile));
        Icon.spriteName = UIManager.GetUISprintname(item.reference.IconFile);
        int quality = item.quality;
        // Negative quality is clamped before the frame color and the effect are chosen, so -1 is
        // treated as 0.
        if (quality < 0)
        {
            quality = 0;
        }
        FrameIcon.color = ItemReference.GetColorByQuality(quality);
        paleIcon.gameObject.SetActive(false);

        QualityIconEffect effect = this.GetComponent<QualityIconEffect>();
        effect.SetQuality(quality);
    }
}
