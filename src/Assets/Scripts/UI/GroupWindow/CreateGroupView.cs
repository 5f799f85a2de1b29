/*
 * Drives the group-creation panel. Each time it is enabled, it checks the player's level and money
 * against the group config. If both are met it shows the name and notice inputs; otherwise it
 * shows a label listing both requirements. OnConfirm checks the inputs, sends
 * MainPlayer.CreateGroup and hides the panel. The static Instance is set in Awake and cleared in
 * OnDestroy, and OnClose hides the panel through it before reopening the group window.
 */
using UnityEngine;

public class CreateGroupView : MonoBehaviour
{
    public static CreateGroupView Instance
    {
        get
        {
            return instance_;
        }
    }

    private static CreateGroupView instance_;

	// Use this for initialization
	void Awake () 
    {
        instance_ = this;
	}
	void OnDestroy()
    {
        // Clearing the static reference means Instance returns null once this view is destroyed.
        instance_ = null;
    }
	
    public static void OpenCreateGroupView()
    {
        WindowControl.ShowWindowWithCheckCoExist(49, true, true, true);
    }

    public UILabel MissingConditionLabel = null;    
    public GameObject CreateInputView = null;
    public UILabel CreatePromptLabel = null;
    public UIInput GroupName = null;
    public UIInput GroupNoice = null;
    public void OnClose()
    {
        // This hides the panel through the static instance, and the next line hands control back
        // to the group window.
        instance_.gameObject.SetActive(false);

        GroupView.OpenGroupWindow();
    }

    void OnEnable()
    {
        // Both panels are hidden first, so each branch below turns on exactly one of them.
        MissingConditionLabel.gameObject.SetActive(false);
        CreateInputView.SetActive(false);

        // Both requirements must hold. For example, if the required level is 20 and the player is
        // level 25 but short of money, the else branch runs.
        if (MainPlayer.Instance.Level >= Global.config.groupConfig.Level && 
            MainPlayer.Instance.Money >= Global.config.groupConfig.NeedMoney)
        {
            CreatePromptLabel.text = string.Format(
                ErrorCodes.GetText(ErrorCodes.GROUP_CREATE_PROMPT), 
                "[ffffff]" + Global.config.groupConfig.Level,
                "[ffffff]" + Global.config.groupConfig.NeedMoney);
            CreateInputView.SetActive(true);

            // Text is reset on every open so earlier input does not carry over, and the
            // placeholders come from the localized prompts.
            GroupName.text = string.Empty;
            GroupNoice.text = string.Empty;
            GroupName.defaultText = ErrorCodes.GetText(ErrorCodes.GROUP_CREATE_NAME_PROMPT);
            GroupNoice.defaultText = ErrorCodes.GetText(ErrorCodes.GROUP_CREATE_NOICE_PROMPT);
        }
        else
        {
            // Each requirement gets its own prefix tag depending on whether that requirement is
            // met, so the text marks the missing one.
            string lv = (MainPlayer.Instance.Level >= Global.config.groupConfig.Level) ? "[ffffff]" : "[ff0000]";
            lv += Global.config.groupConfig.Level.ToString();
            string money = (MainPlayer.Instance.Money >= Global.config.groupConfig.NeedMoney) ? "[ffffff]" : "[ff0000]";
            money += Global.config.groupConfig.NeedMoney.ToString();

            MissingConditionLabel.text =
                string.Format(
                ErrorCodes.GetText(ErrorCodes.GROUP_CREATE_PROMPT) + ErrorCodes.GetText(ErrorCodes.GROUP_CREATE_PROMPT_1), 
                lv, money);
            MissingConditionLabel.gameObject.SetActive(true);
        }
    }
    void OnConfirm()
    {
        if (GroupName.text.Length == 0)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.GROUP_NAME_ERROR, false, 0, 40, 1.5f);
            return;
        }
        string noice = GroupNoice.text;
        // An empty notice falls back to the placeholder prompt, which then becomes the group's
        // notice and is filtered like user text.
        if(noice == null || noice.Length == 0)
        {
            noice = GroupNoice.defaultText;
        }
        // The name is checked first and then the notice, and the first one that fails the bad-word
        // filter shows a prompt and aborts.
        if(Global.chatBadWord_.Match(GroupName.text))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.CREATE_GROUP_BAD_NAME, false, 0, 40, 1.5f);
            return;
        }
        if(Global.chatBadWord_.Match(noice))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.CREATE_GROUP_BAD_NOTICE, false, 0, 40, 1.5f);
            return;
        }

        MainPlayer.Instance.CreateGroup(GroupName.text, noice);
        instance_.gameObject.SetActive(false);
    }
}
