/*
 * Shows the icon of the hidden attribute that applies to the worn equipment of either the main
 * player or the player being inspected. Main-player icons subscribe to EquipPropertyChanged while
 * enabled and redraw on every equipment change. Inspected-player icons draw once per enable from
 * QueryPlayer's equipment. With no hidden attribute, the "icon_hui" sprite from the main-face
 * atlas is shown. In the shenguan stage-1 edition the icon switches itself off.
 */
using UnityEngine;

// 隐藏属性（涂装显隐属性图标，目前仅在主界面和查看角色界面（装备选项卡）有）

public class HiddenPropertyIcon : MonoBehaviour {
		
	public enum IconType 
	{
		MainPlayer,		// 绑定主玩家
		LookPlayer,		// 绑定查看角色
	}
	public IconType type;
	public GameObject suitTipPanel;


	// Use this for initialization
	void Start () 
	{
	}
	
	void OnEnable ()
	{	
        if (Global.edition_type == (int)EMClientEdition.EM_Edition_Stage1_shenguan)
        {
            // Deactivating here triggers OnDisable, which removes a handler that was never added.
            // Removing an absent handler from a C# event has no effect.
            gameObject.SetActive(false);
            return;
        }

		if (type == IconType.MainPlayer)
		{
			MainPlayer.EquipPropertyChanged += OnEquipChanged;
		}

		ShowIcon ();
	}
	
	void OnDisable ()
	{
		if (type == IconType.MainPlayer)
		{
			MainPlayer.EquipPropertyChanged -= OnEquipChanged;
		}
	}

	void ShowHiddenPropertyTip()
	{
		// Opens the suit tip panel only if one is assigned.
		if (suitTipPanel)
		{
			suitTipPanel.SetActive ( true );
			LOG.Trace("HiddenPropertyIcon: 套装提示 {0}", gameObject.GetComponent<UISprite>().spriteName);
		}
	}

	void ShowIcon()
	{	
		UISprite sprite = gameObject.GetComponent<UISprite>();
		HiddenAttr hiddens = null;
		switch (type)
		{
		case IconType.MainPlayer:
			hiddens = MainPlayer.Instance.GetHiddenProperty();
			break;
		case IconType.LookPlayer:
			hiddens = MainPlayer.Instance.GetHiddenProperty(QueryPlayer.GetInstance().Equip);
			break;
		}
		if (hiddens != null)
		{
			// The atlas and the sprite name are both derived from the attribute's Icon through
			// UIManager.
			sprite.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(hiddens.Icon));
			sprite.spriteName = UIManager.GetUISprintname(hiddens.Icon);
		}
		else
		{
			sprite.atlas = UIManager.GetMainFaceAtlas();
			sprite.spriteName = "icon_hui";
		}
	}

	void OnEquipChanged(int index, ClientItem equip)
	{
		ShowIcon();
	}
}
