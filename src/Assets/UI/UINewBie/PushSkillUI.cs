/*
 * Pops up a notice when the player learns a new skill once guide flag 4 is set, and hides it after
 * five seconds or when clicked.
 */
using UnityEngine;

public class PushSkillUI : MonoBehaviour {
    public UISprite icon;
    public UILabel skillname;


    private SkillReference current;

    public GameObject child;
    void OnEnable() 
    {
        MainPlayer.Instance.AddNewSkillEvent += AddNewSkill ;
    }
    void OnDisable()
    {
        MainPlayer.Instance.AddNewSkillEvent -= AddNewSkill;
    }
    void AddNewSkill( SkillReference sf )
	{
        if (sf == null)
        {
            return;
        }
        if( !MainPlayer.Instance.IsGuideFlagSet( 4 ) )
        {
            return ;
        }
        // Only the first skill is shown while the panel is hidden; a later skill arriving while it
        // is shown just restarts the five-second close timer.
        if (!child.activeInHierarchy )
        {
            child.SetActive(true);
            current = sf;   
            UpdateSkillinfo(current);
        }
        CancelInvoke("Close");
        Invoke("Close", 5.0f);
    }
    void UpdateSkillinfo( SkillReference sf )
    {
        if( sf == null )
        {
            return ;
        }
        icon.spriteName = sf.Icon;
        skillname.text = sf.Name;
    }
    void OnClick()
    {
        Close();
        // The skill window is opened only when no novice guide or function opening is in progress.
        if (!NoviceGuideUI.IsDoNoviceGuideOrFuncOpen())
        {
            SkillUI.OpenSkillMianFace();
        }
    } 
    public void Close()
    {
        CancelInvoke("Close");
        current = null;
        child.SetActive(false);
    }
}
