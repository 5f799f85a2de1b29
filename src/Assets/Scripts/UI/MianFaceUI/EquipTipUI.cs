/*
 * Builds the equipment tooltip. TipBaseProperty fills two or three labels with quality, grade and
 * required occupation, and turns the occupation red when the player can't use it.
 * EquipTipUI.UpdateEquipInfo first sets the action buttons for the use type, then fills the icon,
 * name, binding, type and quality frame, a rich-text block of effects and description, and the
 * fight score, and finally resets the scroll panel. The use type and index stored there are read
 * later by the button handlers OnEquipItem and OnDisplayEquip. That means UpdateEquipInfo has to
 * run before either button can act on the right item.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

//--------------------基础属性------------------------//
public class TipBaseProperty : MonoBehaviour
{
    public UILabel label0;
    public UILabel label1;
    public UILabel label2;

    /// <summary>
    /// Tells how many labels the last SetEquipInfo call filled, 2 or 3; EquipTipUI moves the
    /// property container down when it is 3.
    /// </summary>
    public int numProperty { get { return _numProperty; } }
    public int _numProperty = 0;
    /// <summary>
    /// 18 units per row: 36 for two rows, 54 for three.
    /// </summary>
    public float height { get { return _height; } }
    private float _height = 0;
	void Start ()
    {
        
	}
    public void SetEquipInfo(ClientItem itemInfo)
    {
        // NGUI colour tags in [RRGGBB] form tint the text that follows them inside the label, and
        // [-] ends the tint.
        string colorRed = "[FF0000]";
        string colorWhite = "[FFFFFF]";
        string colorChoice = string.Empty;
        colorChoice = itemInfo.ItemLevelCanUse() ? colorWhite : colorRed;


        label0.text = ErrorCodes.GetText(ErrorCodes.EQUIP_PINZHI_TIP) + "：";
        label0.text += ItemReference.GetColorStrByQulity(itemInfo.quality) + ItemReference.GetColorDisplayByQuality(itemInfo.quality) + "[-]";
        label0.gameObject.SetActive(true);
        int tempLevel = itemInfo.reference.ItemLevel;
        // With ItemLevel > 0 the rows are quality, grade and occupation. Otherwise the grade row
        // is skipped, occupation moves up to label1, and label2 is hidden.
        if (tempLevel > 0)
        {
            label1.text = string.Format(ErrorCodes.GetText(ErrorCodes.EQUIP_QUALITY_STEP),GlobalFun.getQualityLevelZh(tempLevel));
            label1.gameObject.SetActive(true);

            // The occupation text is red when ItemOccupationCanUse is false and white otherwise.
            colorChoice = itemInfo.ItemOccupationCanUse() ? colorWhite : colorRed;
            label2.text = ErrorCodes.GetText(ErrorCodes.EQUIP_REQUEST_OCCU) + colorChoice + OccupationKindDisplay.GetItemOccupationDisplay(itemInfo.reference.occupation);
            label2.gameObject.SetActive(true);

            _height = 54;
            _numProperty = 3;
        }
        else
        {
            colorChoice = itemInfo.ItemOccupationCanUse() ? colorWhite : colorRed;
            label1.text = ErrorCodes.GetText(ErrorCodes.EQUIP_REQUEST_OCCU) + colorChoice + OccupationKindDisplay.GetItemOccupationDisplay(itemInfo.reference.occupation);
            label1.gameObject.SetActive(true);
            label2.gameObject.SetActive(false);
            _height = 36;
            _numProperty = 2;
        }
    }
}

//--------------------主框体-------------------------//
public class EquipTipUI : MonoBehaviour
{
    public UISprite Icon;               //装备的Icon
    public UILabel Name;                //装备的名称
    public UILabel Type;                //装备的类型
    public UILabel Bind;                //装备的绑定状态
    public UISprite FrameIcon;          //装备的边框
    public UILabel NeedLevel;                //装备的需求等级
    public UILabel NeedOccupation;           //装备的需求职业
    public UILabel Comment;                //装备的描述
    public UILabel Score;

    public UILabel EquipBtnSprite;         //装备按键文字
    public GameObject FuncBtns;     //功能框
    public GameObject qualityEffect;

	private ClientItem clientItem_;
	
    public GameObject DragPanel;
    public GameObject DragContent;
//-----------------基础属性--------------------------//
    public TipBaseProperty tipBaseProperty;
    public GameObject PropertyContainer;

    /// <summary>
    /// Holds whatever index the caller passed: a bag index for "UseInBag", or the IK3 slot when
    /// EquipItemUI opens the tip.
    /// </summary>
    private int CurItemIndex_ = 0;
    private ClientItem CurItemInfo_ = null;

    /// <summary>
    /// Holds the "b" or "e" code returned by SetUseType, which is passed on to chat display.
    /// </summary>
    private string showTypes_ = string.Empty;

    public UILabel EquipTip;

    private void Awake()
    {
        
    }
    /// <summary>
    /// Button handler that acts according to UseType. "UseInEquip" unequips the IK3 slot and
    /// "UseInBag" equips bag index CurItemIndex_ into that slot. Other types make no call, so err
    /// stays 0. The result is always prompted, and the tip closes only when err equals
    /// ErrorCodes.NONE.
    /// </summary>
    public void OnEquipItem()
    {
        int err = 0;
        if (this.UseType == "UseInEquip")
        {
            err = MainPlayer.Instance.UnEquip(CurItemInfo_.reference.IK3);
        }
        else if (this.UseType == "UseInBag")
        {
            err = MainPlayer.Instance.EquipItem(CurItemIndex_, CurItemInfo_.reference.IK3);
        }
        GameMessgeUI.ShowPrompt(err);
        if (err == ErrorCodes.NONE)
        {
            TipControl tc = gameObject.GetComponent<TipControl>();
            tc.Close();
        }
    }

    /// <summary>
    /// Starts as "UseInBag" and is overwritten by SetUseType on every UpdateEquipInfo call.
    /// </summary>
    string UseType = "UseInBag"; //装备, 卸下，查看
    public void UpdateEquipInfo(ClientItem itemInfo, int index, string useType="UseInBag")
    {
        // SetUseType must come first because it can switch FuncBtns on. The next line then ANDs
        // with that state to hide the buttons for soul equipment; in the reverse order the buttons
        // would reappear.
        showTypes_ = SetUseType(useType);
        FuncBtns.SetActive(FuncBtns.activeSelf && !itemInfo.reference.isSoulEquip);
        clientItem_ = itemInfo;
        CurItemIndex_ = index;
        CurItemInfo_ = itemInfo;
		Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(itemInfo.reference.IconFile));
		Icon.spriteName = (UIManager.GetUISprintname(itemInfo.reference.IconFile));
        // The star count is appended to the name, for example 3 stars gives "Name+3".
        if(itemInfo.stars > 0)
            Name.text = itemInfo.reference.Name + "+" + itemInfo.stars;
        else
            Name.text = itemInfo.reference.Name;
		Name.color = ItemReference.GetColorByQuality(itemInfo.quality);
        Bind.text = itemInfo.IsBinded() ? ErrorCodes.GetText(ErrorCodes.EQUIP_BINDED) : ErrorCodes.GetText(ErrorCodes.EQUIP_NOT_BIND);
        Type.text = ItemKindDisplay.GetItemKind3Name(itemInfo.reference.IK3);
        int quality = itemInfo.quality;
        // A negative quality is clamped to 0 for the frame colour and effect only; the name colour
        // above uses the raw value.
        if (quality < 0)
            quality = 0;
        FrameIcon.color = ItemReference.GetColorByQuality(quality);
        QualityIconEffect qualityMan = qualityEffect.GetComponent<QualityIconEffect>();
        qualityMan.SetQuality(quality);

        //--------------基础属性---------------//
        tipBaseProperty.SetEquipInfo(itemInfo);
        // Three base rows push the other properties down by 20 units to make room for the extra
        // row.
        if (tipBaseProperty.numProperty == 3)
        {
        	PropertyContainer.transform.localPosition = new Vector3(0, -20, 0);
        }
        else
        {
        	PropertyContainer.transform.localPosition = Vector3.zero;
        }

        //--------------其他属性---------------//
        string[] holdEffect = itemInfo.GetHoldEffectDisplay();
        string[] qualEffect = itemInfo.GetQualityEffectDisplay();
        string[] rndEffect = itemInfo.GetRandomEffectDisplay();
        List<string> suitEffect = MainPlayer.Instance.GetSuitPropertyDisplay(itemInfo);

        string str = string.Empty;

        // Section captions are tinted B9754B; base effects are white, quality effects grey and
        // random effects pink, and each entry is indented by two spaces.
        str += "[B9754B]" + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_CAPTION_BASE) + "[-]\n";
        str += "[FFFFFF]";
        for (int i = 0; i < holdEffect.Length; i++)
            str += "  " + holdEffect[i] + "\n";
        str += "[-]\n";

        // For isGodWeaponSton items the quality caption and lines are skipped, but the "[-]" line
        // below is still added.
        if (!itemInfo.reference.isGodWeaponSton)
        {
            
            str += "[B9754B]" + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_CAPTION_QUALITY) + "[-]\n";
            str += "[7D7D7D]";
            // Only qualEffect is null-checked here; holdEffect and rndEffect are indexed directly.
            if (qualEffect != null)
            {
                for (int i = 0; i < qualEffect.Length; i++)
                    str += "  " + qualEffect[i]+ "\n";
            }
        }
        str += "[-]\n";

        // The random and suit sections appear only when they have entries; suit lines are written
        // without the indent.
        if (rndEffect.Length > 0)
        {
            str += "[B9754B]" + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_CAPTION_RANDOM) + "[-]\n";
            str += "[DB74C4]";
            for (int i = 0; i < rndEffect.Length; i++)
                str += "  " + rndEffect[i] + "\n";
            str += "[-]\n";
        }

        if (suitEffect.Count > 0)
        {
            str += "[B9754B]" + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_CAPTION_SUIT) + "[-]\n";
            for (int i = 0; i < suitEffect.Count; i++)
                str += suitEffect[i] + "\n";            
        }
        //--------------描述---------------//
        str +="\n";
        str += "[B9754B]" + ErrorCodes.GetText(ErrorCodes.EQUIP_TIP_CAPTION_COMMENT) + "[-]\n";
        str += "  " + itemInfo.reference.Comment;
        Comment.text = str;
        //--------------牌子的装备不显示该值---------------//
        if (!itemInfo.reference.isGodWeaponSton)
        {
            // Items that are not isGodWeaponSton show the localized fight-value caption followed
            // by GetFightValue, and the others get an empty score.
            Score.text = String.Format(ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE) + ":{0}", itemInfo.GetFightValue());
        }
        else
            Score.text = string.Empty;
        LOG.Trace("EquipTipUI: {0} ({1}) {2} [{3}] 按钮 {4}{5}", Name.text, UseType, Score.text, string.Join(", ", holdEffect), EquipBtnSprite.text,
            suitEffect.Count > 0 ? ", 套装: " + string.Join(" ", suitEffect).Replace("\n", " ") : "");

        UIDraggablePanel temp = DragPanel.GetComponent<UIDraggablePanel>();
        // When the draggable panel has its panel, the scroll is reset and the fixed position and
        // clip region are restored, so each new tip opens at the top of its content.
        if (temp.panel)
        {
            temp.ResetPos();
            DragPanel.transform.localPosition = new Vector3(163.75f, -151, 0);
            temp.panel.clipRange = new Vector4(-8, -27.5f, 380, 331.2f);
        }
    }
    /// <summary>
    /// Stores the type and clears EquipTip. "UseInBag" labels the button as equip and returns "b";
    /// "UseInEquip" labels it as take down and returns "e". Chat, quick-sell and storehouse hide
    /// the buttons, and those types, like any unknown type, fall through to "b".
    /// </summary>
    private string SetUseType(string type)
    {
        UseType = type;
        EquipTip.text = string.Empty;
        if (type == "UseInBag")//背包内使用
        {
            if (!FuncBtns.activeSelf)
                FuncBtns.SetActive(true);
            EquipBtnSprite.text = ErrorCodes.GetText(ErrorCodes.EQUIP_TAKE_EQUIP);
            EquipTip.text = ErrorCodes.GetText(ErrorCodes.EQUIP_NOT_TAKE_EQUIP);
            return "b";
        }
        else if (type == "UseInEquip")
        {
            if (!FuncBtns.activeSelf)
                FuncBtns.SetActive(true);
            EquipBtnSprite.text = ErrorCodes.GetText(ErrorCodes.EQUIP_TAKE_DOWN);
            EquipTip.text = ErrorCodes.GetText(ErrorCodes.EQUIP_TOKEN_EQUIP);
            return "e";
        }
        else if (type == "UseInChat")
        {
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
        else if (type == "UseInQuickSell")
        {
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
        else if (type == "UseInStoreHouse")
        {
            if (FuncBtns.activeSelf)
                FuncBtns.SetActive(false);
        }
        return "b";
    }
    /// <summary>
    /// Posts the item to chat with its type code and index when an item is set. The tip closes in
    /// either case.
    /// </summary>
    private void OnDisplayEquip()
    {
        if (clientItem_ != null)
            ChatUI.DisplayItemInChat(clientItem_, showTypes_, CurItemIndex_);
        TipControl tc = gameObject.GetComponent<TipControl>();
        tc.Close();
    }
}
