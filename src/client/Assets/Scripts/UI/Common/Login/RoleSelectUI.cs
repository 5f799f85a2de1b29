/*
 * Runs the role screen as three faces, chosen by state_: pick a role, create a role, or pick three
 * roles to keep when the account has more than three. Update puts the face objects in line with
 * state_ every frame. Start sets instance_, subscribes to GameLogin role-list and create-result
 * events and to disconnects (OnDestroy removes all three), and writes the login record to disk. It
 * then opens the create face if there are no roles, or runs the role list. One preview model, ro_,
 * is rebuilt for the shown role and disposed when the face changes and on destroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Engine.Utility;
using Engine;

public class RoleSelectUI : MonoBehaviour {

	public enum Status
	{
		InvalidRoleName, 
		RoleNameEmpty,
		SexEmpty,
		OccupationEmpty,
		TooManyRoles,
		RoleNameInvalid,
		NoSelectedRole,
		CreateRoleFailed,
		SameRoleName,
		CannotDelCorpsLeaderRole,
		DelRoleFailed,
		CreateRoleFirst,
	}
	/// <summary>
	/// Appearance ids for the placeholder roles built in GotoCreateRoleFace. Slots 0, 1 and 2 match
	/// occupation 0, 1 and 2.
	/// </summary>
	public const int HAOJIE_APPRID = 10004;
    public const int YUELING_APPRID = 10006;
    public const int TIANJI_APPRID = 10005;
    public UILabel create_returnLabel;
    public UILabel create_enterLabel;
    public UILabel randomnameLabel;
    public GameObject randomBtn;
    public UILabel returnLabel;
    public UILabel enterLabel;
    public UILabel inputTipLabel;
    public UILabel haojieOccLabel;
    public UILabel yuelingOccLabel;
    public UILabel tianjiOccLabel;
	private RoleSelectState state_;
    public UILabel createRolename;
    public GameObject select;
    public GameObject create;
    /// <summary>
    /// Role slots on the select face. UpdateRoleitem fills them in order and passes null to slots
    /// beyond the role count.
    /// </summary>
    public SelectRoleItemUI[] selectRole = new SelectRoleItemUI[3];
    public GameObject SaveRoleFace;
    public GameObject SureSaveRoleFace;
	public UISprite occ;
    public UISprite occ1;
    public SaveRoleItemUI SaveRoleItem;
    public SaveRoleItemUI SureSaveRoleItem;
    /// <summary>
    /// Row pools for the keep face and the confirm face. Each starts with the inspector template,
    /// and CreateSaveRoleItems clones more as needed.
    /// </summary>
    private List<SaveRoleItemUI> Saveroles = new List<SaveRoleItemUI>();
    private List<SaveRoleItemUI> SureSaveroles = new List<SaveRoleItemUI>();
    public UIGrid SaveRoleGrid;
    public UIGrid SureSaveRoleGrid;
    /// <summary>
    /// Static, so the chosen role index and class (0 to 2) outlive this component. Currentroleindex
    /// indexes GameLogin.GetRoles().
    /// </summary>
    public static int Currentroleindex;
    public static int occupation;
    private RoleObject ro_;
    public Transform modelParent;
	/// <summary>
	/// Set in Start. The static handlers and SetSelectRoleindex return early while it is null.
	/// </summary>
	public static RoleSelectUI instance_ = null;
	public UIImageButton StartBtn;
    public UIImageButton CreateRoleBtn;
    /// <summary>
    /// Three placeholder roles, one per class, built once and reused for the create previews.
    /// </summary>
    List<ClientRole> Create_cr;
    bool IsCreateFemale;

	enum RoleSelectState
	{
		Select,
		Create,
        Save,
	}

	void Start () 
	{
		haojieOccLabel.text = ErrorCodes.GetText(ErrorCodes.WARRIOR);
        yuelingOccLabel.text = ErrorCodes.GetText(ErrorCodes.MAGE);
        tianjiOccLabel.text = ErrorCodes.GetText(ErrorCodes.WARLOCK);
        returnLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_RETURN_BUTTON);
        enterLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_ENTER_GAME_BUTTON);
        inputTipLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_INPUT_ROLE_NAME_TEXT);
        create_returnLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_RETURN_BUTTON);
        create_enterLabel.text = ErrorCodes.GetText(ErrorCodes.LABEL_ENTER_GAME_BUTTON);
        randomnameLabel.text = ErrorCodes.GetText(ErrorCodes.BUTTON_RANDOM_NAME_LABEL);
        // With edition_type 2 the random-name button is hidden, and GotoCreateRoleFace skips
        // RandomName.
        if (Global.edition_type == 2) randomBtn.SetActive(false);

		instance_ = this;
		GameLogin.RoleList += UpdateRoleList;
		GameLogin.CreateResult += OnCreateRoleResult;
		NetworkManager.OnDisconnected += OnDisconnected;
        createRolename.text = string.Empty;
        
        SureSaveroles.Add (SureSaveRoleItem);
        Saveroles.Add(SaveRoleItem);
        // Saves the login record before any role data is handled, so the account and server are
        // stored even if the player leaves from here.
        SaveLoginDate();
        LoginRole[] ro = GameLogin.GetRoles();
        if (ro == null || ro.Length == 0)
        {
            GotoCreateRoleFace();
        }
        else
        {
            UpdateRoleList(ro);
        }
		
	}

	/// <summary>
	/// SureSaveRoleFace is not handled here. SaveRoleBtnClick, RemoveRoleBtnClick and
	/// GotoSaveRoleFace toggle it directly.
	/// </summary>
	void Update()
	{
        UpdateFaceactive(select, RoleSelectState.Select);
        UpdateFaceactive(create, RoleSelectState.Create);
        UpdateFaceactive(SaveRoleFace, RoleSelectState.Save);
	}

	private void UpdateFaceactive(GameObject face, RoleSelectState targetstate)
	{
		bool needActive = (state_ == targetstate);
		// Calls SetActive only on a change, so the per-frame check does not re-trigger enable or
		// disable handlers.
		if (needActive != face.activeInHierarchy)
			face.SetActive(needActive);
	}

	void OnDestroy()
	{
		// The events are static. Leaving handlers attached would call into this destroyed object
		// on the next role list or disconnect.
		GameLogin.RoleList -= UpdateRoleList;
		GameLogin.CreateResult -= OnCreateRoleResult;
        NetworkManager.OnDisconnected -= OnDisconnected;
        UIManager.ClearAllUIWidget(gameObject);
        if (ro_) { ro_.Dispose(); ro_ = null; }
    }
    void OnDisconnected()
    {
        if (GameMessgeUI.isDoLoading())
            GameMessgeUI.DoLoading(false, false, 0);
    }
    /// <summary>
    /// Finds the record for GameLogin.Account. If there are duplicates, the last match wins and
    /// lastIndex_ points to it. With no match, a new record is appended as the last index. The
    /// password is stored only when RecordPassword is set, and the whole list is then written as
    /// JSON to Login.txt.
    /// </summary>
    void SaveLoginDate()
    {
        LoginItem Login = null;
        if (GameLogin.Loginlist_ == null)
            GameLogin.Loginlist_ = new LoginList();
        for (int i=0; i < GameLogin.Loginlist_.Items.Count;i++)
        {
            if(GameLogin.Account == GameLogin.Loginlist_.Items[i].Account)
            {
                Login = GameLogin.Loginlist_.Items[i];
                GameLogin.Loginlist_.lastIndex_ = i;
            } 
        }
        if (Login == null)
        {
            Login = new LoginItem();
            GameLogin.Loginlist_.Items.Add(Login);
            GameLogin.Loginlist_.lastIndex_ = GameLogin.Loginlist_.Items.Count -1;
        }

        Login.Account = GameLogin.Account;
        if (GameLogin.RecordPassword)
        {
            Login.Password = GameLogin.Password;
        }
        else
        {
            Login.Password = string.Empty;
        }
        Login.RegionIndex = GameLogin.SeverRegion;
        Login.SeverName = GameLogin.SeverName;
        Login.RecordPassword = GameLogin.RecordPassword;
        LoadtextInMobile.JsonWriter(Application.persistentDataPath + "//Login.txt", GameLogin.Loginlist_);
    }
	private void CreateRoleboject(ClientRole cr, float scale = 1.0f)
	{
		if(cr == null) return;
        // Keeps the current model only when it has finished loading and shows the same role.
        // Otherwise the model is disposed and rebuilt.
        if (!ro_ || !ro_.IsLoadOver || ro_.cr != cr)
        {
            if (ro_) { ro_.Dispose(); ro_ = null; }
            ro_ = RoleObject.CreateGameObject(cr, false);
            ro_.Setlayer(8);
            ro_.Transform.parent = modelParent;
            ro_.Transform.localScale = Vector3.one * scale;
            ro_.Transform.localEulerAngles = Vector3.zero;
            ro_.Transform.localPosition = new Vector3(0, 0, 0);
        }
        // Resets the rotation even when the model is reused, so each selection faces forward.
        ro_.Transform.localEulerAngles = Vector3.zero;
	}
    private void GotoCreateRoleFace()
    {
        // Set first because the class handlers below return unless the state is Create.
        state_ = RoleSelectState.Create;
        GamePL.StatisticsCreateRoleUI();
        if (ro_) { ro_.Dispose(); ro_ = null; }
        if (Create_cr == null)
        {
            Create_cr = new List<ClientRole>(3);
            for (int i = 0; i < 3; i++)
            {
                ClientRole cr = new ClientRole(0);
                if (i == 0)
                    cr.Apprid = HAOJIE_APPRID;
                else if (i == 1)
                    cr.Apprid = YUELING_APPRID;
                else
                    cr.Apprid = TIANJI_APPRID;
                Create_cr.Add(cr);
            }
        }
        // The static occupation keeps the last chosen class. 0 picks Haojie, 1 picks Yueling, and
        // any other value picks Tianji.
        if (occupation == 0)
            CreateHaojieClick(true);
        else if (occupation == 1)
            CreateYuelingClick(true);
        else
            CreateTianjiClick(true);
        CreateRoleBtn.isEnabled = true;
        if (GameMessgeUI.isDoLoading())
            GameMessgeUI.DoLoading(false, false, 0);
        // Runs after a class is picked, so the name follows the IsCreateFemale value just set.
        if (Global.edition_type != 2)
            RandomName();
    }
    //退出返回登陆界面
	private void returnToLogin()
	{
        // When OnLogOut returns true, this method makes no UI changes and does not return to
        // login.
        if (GamePL.OnLogOut()) 
            return;
        StartBtn.isEnabled = true;
        if (GameMessgeUI.isDoLoading())
            GameMessgeUI.DoLoading(false, false, 0);
        GameManager.Instance.ReturnToLogin();
	}
	private void UpdateRoleList(LoginRole[] ro)
	{
        // More than three roles forces the keep face. Once the count is back to three or fewer,
        // the keep face drops to select. For example, 5 roles gives Save; after removals leave 3,
        // it gives Select.
        if (ro.Length > 3)
        {
            state_ = RoleSelectState.Save;
        }
        else if (state_ == RoleSelectState.Save)
        {
            state_ = RoleSelectState.Select;
        }
        if (GameMessgeUI.isDoLoading())
            GameMessgeUI.DoLoading(false, false, 0);
		switch (state_) {
		case RoleSelectState.Select:
            SetCurrentroleindex();
			UpdateRoleitem();
			break;
		// A role list that arrives in Create state starts the game right away with the newest
		// role.
		case RoleSelectState.Create:
            SetCurrentroleindex();
            StartGame();
            break;
        case RoleSelectState.Save:
            CreateSaveRoleItems(ro, Saveroles, SaveRoleItem);
            SaveRoleGrid.Reposition();
            break;
		}
	}
	private void UpdateRoleitem()
	{
        LoginRole[] ro = GameLogin.GetRoles();
		for (int i = 0; i < selectRole.Length; i++)
		{
			ClientRole r = null;
			// Slots past the role count get null. With 2 roles, slot 2 is cleared.
			if(ro != null && ro.Length >= (i + 1))
			{
				r = ro[i];
			}
            selectRole[i].setRoleItem(r, i);
		}
	}
    private void StartGame()
	{
        // On success, disables Start and shows loading until the server answers. On failure, the
        // UI stays as it is.
        if (GameLogin.StartGame(Currentroleindex))
        {
            StartBtn.isEnabled = false;
            GameMessgeUI.DoLoading(true, false, 0);
        }
	}
    public void StartGame(int roleindex)
    {
        if (GameLogin.StartGame(roleindex))
        {
            StartBtn.isEnabled = false;
            GameMessgeUI.DoLoading(true, false, 0);
        } 
    }
    private void SetCurrentroleindex()
    {
        uint lastwindindex = 0;
        LoginRole[] ro = GameLogin.GetRoles();
        // Picks the role with the largest saveTime. The strict comparison keeps the earliest index
        // on ties, so saveTimes [5, 9, 9] give index 1. If every saveTime is 0, the index is left
        // unchanged.
        for (int i = 0; i < ro.Length; i++ )
        {
            if(ro[i].saveTime > lastwindindex)
            {
                Currentroleindex = i;
                lastwindindex = ro[i].saveTime;
            }
        }
    }
    public static void SetSelectRoleindex(int index)
    {
        LoginRole[] ro = GameLogin.GetRoles();
        if (instance_ == null || ro == null || ro.Length == 0)
            return;
        // An index past the end falls back to 0. Asking for index 2 with two roles gives 0.
        if (ro.Length <= index)
            index = 0;
        Currentroleindex = index;
        instance_.CreateRoleboject(ro[index]);
    }
    /// <summary>
    /// Occupations 0 to 2 map to sprite names. Any other value returns a placeholder string.
    /// </summary>
    public static string GetOccInfo(int occupation)
    {
        switch(occupation)
        {
            case 0:
                return "job_haojie";
            case 1:
                return "job_yueling";
            case 2:
                return "job_tianji";
            default:
                return "(无)";
        }
    }
    public static string GetOcc(int occupation)
    {
        switch (occupation)
        {
            case 0:
                return "T_haojie";
            case 1:
                return "T_yueling";
            case 2:
                return "T_tianji";
            default:
                return "(无)";
        }
    }

	public static string GetOcc1(int occupation)
	{
		switch(occupation)
		{
		case 0:
			return "T_liba";
		case 1:
			return "T_pianrou";
		case 2:
			return "T_daofa";
		default:
			return "(无)";
		}
	}
	public void GotoRoleSelectFace()
	{
		state_ = RoleSelectState.Select;
        // Disposes the create preview so SetSelectRoleindex builds the model of the selected role
        // instead.
        if (ro_) { ro_.Dispose(); ro_ = null; }
        CreateRoleBtn.isEnabled = true;
        if (GameMessgeUI.isDoLoading())
            GameMessgeUI.DoLoading(false, false, 0);
        LoginRole[] r = GameLogin.GetRoles();
        if (r != null && r.Length > 0)
            SetSelectRoleindex(Currentroleindex);
        else
		    UpdateRoleitem();
        createRolename.text = string.Empty;
        SetSelectRoleindex(Currentroleindex);
	}

	private void CreateHaojieClick(bool isactive)
	{
        // Ignores checkbox deactivation and any event outside Create state. IsCreateFemale picks
        // the name pool used by RandomName.
        if (!isactive || state_ != RoleSelectState.Create) return;
        IsCreateFemale = false;
        occ.spriteName = GetOcc(0);
        occ1.spriteName = GetOcc1(0);
        occupation = 0;
        CreateRoleboject(Create_cr[0]);
        if (ro_) StartCoroutine(StartAction("act_hj_show_001"));
	}

	private void CreateYuelingClick(bool isactive)
	{
        if (!isactive || state_ != RoleSelectState.Create) return;
        IsCreateFemale = true;
        occ.spriteName = GetOcc(1);
        occ1.spriteName = GetOcc1(1);
        occupation = 1;
        // Yueling and Tianji previews are scaled by 1.1, Haojie by 1.
        CreateRoleboject(Create_cr[1], 1.1f);
        if (ro_) StartCoroutine(StartAction("act_yl_show_001"));
	}

	private void CreateTianjiClick(bool isactive)
	{
        if (!isactive || state_ != RoleSelectState.Create) return;
        IsCreateFemale = false;
        occ.spriteName = GetOcc(2);
        occ1.spriteName = GetOcc1(2);
        occupation = 2;
        CreateRoleboject(Create_cr[2], 1.1f);
        if (ro_) StartCoroutine(StartAction("act_tj_show_001"));
	}
	
    /// <summary>
    /// Holds the model that was current at the start and waits frame by frame until it has loaded.
    /// If ro_ is replaced in the meantime, the show action is dropped, so it plays only on the
    /// model still on screen.
    /// </summary>
    private IEnumerator StartAction(string name)
    {
        RoleObject ro = ro_;
        if (ro)
        {
            while (ro == ro_ && !ro.IsLoadOver)
            {
                yield return null;
            }
            if (ro == ro_)
                ro.StartAction(name);
        }
        yield return null;
    }
    private void RandomName()
    {
        // Random.Range with int bounds excludes the maximum, so each index stays inside its list.
        int first = UnityEngine.Random.Range(0, Global.Name.Count);
        createRolename.text = Global.Name[first];
        if (IsCreateFemale)
        {
            int last = UnityEngine.Random.Range(0, Global.Female.Count);
            createRolename.text += Global.Female[last];
        }
        else
        {
            int last = UnityEngine.Random.Range(0, Global.Male.Count);
            createRolename.text += Global.Male[last];
        }
        // Removes every U+FEFF character from the joined name.
        createRolename.text = createRolename.text.Replace("\uFEFF", string.Empty);
    }
    private void CreateRole()
    {
        // On acceptance, disables the button and shows loading. OnCreateRoleResult hides the
        // loading, and Open turns the button back on after a failure.
        if (GameLogin.CreateRole(createRolename.text, occupation))
        {
            CreateRoleBtn.isEnabled = false;
            GameMessgeUI.DoLoading(true, false, 0);
        }
    }

    /// <summary>
    /// Static, so it does nothing without a live instance. Each failure result maps to a Status
    /// message. Success shows nothing here, because the role list that follows in Create state
    /// starts the game.
    /// </summary>
    private static void OnCreateRoleResult(int result)
    {
        if (instance_ == null)
            return;
        if (GameMessgeUI.isDoLoading())
            GameMessgeUI.DoLoading(false, false, 0);
        switch ((RoleCreateResult)result)
        {
            case RoleCreateResult.Failed:
                RoleSelectUI.Open(RoleSelectUI.Status.CreateRoleFailed);
                break;
            case RoleCreateResult.SameName:
                RoleSelectUI.Open(RoleSelectUI.Status.SameRoleName);
                break;
            case RoleCreateResult.NameWrong:
                RoleSelectUI.Open(RoleSelectUI.Status.InvalidRoleName);
                break;
            case RoleCreateResult.CorpsLeaderNotDel:
                RoleSelectUI.Open(RoleSelectUI.Status.CannotDelCorpsLeaderRole);
                break;
            case RoleCreateResult.RoleFull:
                RoleSelectUI.Open(RoleSelectUI.Status.TooManyRoles);
                break;
			case RoleCreateResult.RoleSuccess:
				break;
        }

        
    }

    public static void Open(RoleSelectUI.Status status)
    {
        // Turns Create back on even for statuses that show no box.
        if (instance_ != null)
           instance_.CreateRoleBtn.isEnabled = true;
        string content = string.Empty;
        switch (status)
        {
            case RoleSelectUI.Status.InvalidRoleName: content = ErrorCodes.GetText(ErrorCodes.STATUS_INVALID_ROLE_NAME); break;
            case RoleSelectUI.Status.RoleNameEmpty: content = ErrorCodes.GetText(ErrorCodes.STATUS_ROLE_NAME_EMPTY); break;
            case RoleSelectUI.Status.TooManyRoles: content = ErrorCodes.GetText(ErrorCodes.STATUS_TOO_MANY_ROLES); break;
            case RoleSelectUI.Status.NoSelectedRole: content = ErrorCodes.GetText(ErrorCodes.STATUS_NO_SELECTED_ROLE); break;
            case RoleSelectUI.Status.CreateRoleFailed: content = ErrorCodes.GetText(ErrorCodes.STATUS_CREATE_ROLE_FAILED); break;
            case RoleSelectUI.Status.SameRoleName: content = ErrorCodes.GetText(ErrorCodes.STATUS_SAME_ROLE_NAME); break;
            case RoleSelectUI.Status.CannotDelCorpsLeaderRole: content = ErrorCodes.GetText(ErrorCodes.STATUS_CANNOT_DEL_CORPS_LEADER_ROLE); break;
            case RoleSelectUI.Status.DelRoleFailed: content = ErrorCodes.GetText(ErrorCodes.STATUS_DEL_ROLE_FAILED); break;
            case RoleSelectUI.Status.CreateRoleFirst: content = ErrorCodes.GetText(ErrorCodes.STATUS_CREATE_ROLE_FIRST); break;
            // SexEmpty, OccupationEmpty and RoleNameInvalid have no text and return here with no
            // message box.
            default: return;
        }
		CommonMsgBoxUI.CreateCommonMsgBox(null, ErrorCodes.GetText(ErrorCodes.LOGIN_SYSTEM_PROMPT), content, ErrorCodes.GetText(ErrorCodes.COMMON_OK), string.Empty, 0, UIWidget.Pivot.Center);
    }
    /// <summary>
    /// Marks every pooled row unused, reuses rows by index and clones the template under its parent
    /// for extra roles. Each used row is unchecked, and the rows left unused are hidden. For
    /// example, 5 pooled rows and 4 roles show rows 0 to 3 and hide row 4. Callers reposition the
    /// grid afterwards.
    /// </summary>
    private void CreateSaveRoleItems(ClientRole[] ro, List<SaveRoleItemUI> RoleItems, SaveRoleItemUI roleitem)
    {
        for (int i = 0; i < RoleItems.Count;i ++ )
        {
            RoleItems[i].Active_ = false;
        }
        for (int i = 0; i < ro.Length; i++)
        {
            SaveRoleItemUI r = null;
            if (RoleItems.Count >= (i + 1))
            {
                r = RoleItems[i];
            }
            else
            {
                GameObject child = NGUITools.AddChild(roleitem.transform.parent.gameObject, roleitem.gameObject);
                r = child.GetComponent<SaveRoleItemUI>();
                r.transform.localScale = roleitem.transform.localScale;
                RoleItems.Add(r);
            }
            r.setRoleItem(ro[i]);
            r.Active_ = true;
            if (r.check)
            {
                r.check.isChecked = false;
            }
            
            
        }
        for (int i = 0; i < RoleItems.Count; i++)
        {
            RoleItems[i].gameObject.SetActive(RoleItems[i].Active_);
        }
    }

    private void SaveRoleBtnClick()
    {
        List<ClientRole> SaveRoles = new List<ClientRole>();
        for (int i = 0; i < Saveroles.Count; i++)
        {
            if( Saveroles[i].Active_ && Saveroles[i].check.isChecked)
            {
                SaveRoles.Add(Saveroles[i].cr_);
            }
        }
        // Fewer than three checked roles is rejected. The row checkbox handler already blocks more
        // than three.
        if (SaveRoles.Count < 3)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.MUST_SELECT_THREE_ROLE, false);
            return;
        }
        SureSaveRoleFace.SetActive(true);
        // Fills the confirm face with the three chosen roles.
        CreateSaveRoleItems(SaveRoles.ToArray(),SureSaveroles,SureSaveRoleItem);
        SureSaveRoleGrid.Reposition();
        return;
    }
    private void RemoveRoleBtnClick()
    {
        // Gathers the Sn of every in-use row left unchecked, meaning the roles the player did not
        // keep. The server's new role list then comes back through UpdateRoleList.
        List<int> Roles = new List<int>();
        for (int i = 0; i < Saveroles.Count; i++)
        {
            if (Saveroles[i].Active_ && !Saveroles[i].check.isChecked)
            {
                Roles.Add(Saveroles[i].cr_.Sn);
            }
        }
        GameMessgeUI.DoLoading(true, false, 0);
        SureSaveRoleFace.SetActive(false);
        GameLogin.SendRemoveRole(Roles);
    }
    /// <summary>
    /// Only closes the confirm panel and returns to picking on the keep face.
    /// </summary>
    private void GotoSaveRoleFace()
    {
        SureSaveRoleFace.SetActive(false);
    }
    /// <summary>
    /// Counts rows that are in use and checked. SaveRoleItemUI calls this to cap the selection at
    /// three.
    /// </summary>
    public int GetSaveRoleCount()
    {
        int Count = 0;
        for (int i = 0; i < Saveroles.Count; i++)
        {
            if (Saveroles[i].Active_ && Saveroles[i].check.isChecked)
            {
                Count ++;
            }
        }
        return Count;
    }
}
