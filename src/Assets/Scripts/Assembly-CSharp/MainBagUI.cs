/*
 * Shows the bag window and, while novice guide action 2 is active in a city, points the guide
 * arrow at the close button whenever the player's equipment changes. Closing the window ends that
 * guide action. The equipment handler is attached in Awake and detached in OnDestroy.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

class MainBagUI : MonoBehaviour
{
    public GameObject CloseBtn;
    public UICamera GuiCamera;

    void Awake()
    {
        MainPlayer.EquipPropertyChanged += OnEquipChanged;
    }

    void OnDestroy()
    {
        MainPlayer.EquipPropertyChanged -= OnEquipChanged;
    }

    private void OnEquipChanged(int index, ClientItem equip)
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(2) && World.IsCity())
        {
            NoviceGuideUI.SetGuideUI_static(GuiCamera.camera, CloseBtn, "Close", gameObject, NoviceGuideUI.ArrowDir.RIGHT, false, ErrorCodes.GetText(ErrorCodes.ClickCloseBtnStr));            
        }
    }

    public void Close()
    {
        if (NoviceGuideUI.IsDoNoviceGuideAction(2))
        {
            NoviceGuideUI.SetNoviceAction(-1);
        }
		gameObject.SetActive(false); 
    }
}
