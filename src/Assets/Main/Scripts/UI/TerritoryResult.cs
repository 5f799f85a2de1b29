/*
 * Result window for the territory activity. It registers an opener with the dungeon result UI, and
 * when the window is created it fills in the base rewards, the rank reward and the group member
 * and group leader rewards. The values come from the MiscGroupTerritoryPorxy award tables and from
 * ActivityData at the moment Awake runs, and are not refreshed later. Confirming hides the window
 * and leaves the dungeon.
 */
using UnityEngine;
using Games.LogicObj;
using Games.GlobalDefine;
using Games.GobalActivity;


public class TerritoryResult : MonoBehaviour,IUIEntry
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null while no window exists.
    /// </summary>
    private static TerritoryResult instance_=null;
    public static TerritoryResult Instance
    {
        get
        {
            return instance_;
        }
    }
    public UILabel DungeonAwardExp;
    public UILabel DungeonAwardMoney;

    public UILabel DungeonAwardHonor;

    public TerritoryResultItem RankAward;

    public TerritoryResultItem GroupAward;

    public TerritoryResultItem GroupLeaderAward;

    public int GetDefineID()
    {
        return 0;
    }

    public static void Initialize()
    {
        // Must run before the dungeon result UI looks up opener 33. The opener ignores its type
        // argument and shows window 82.
        World.DungeonResultUIOpener.RegisterOpener(33, OpenTerritoryResult);
    }

    private static void OpenTerritoryResult(int type)
    { 
        WindowControl.ShowWindowWithCheckCoExist(82);
    }

    void Awake()
    {
        instance_ = this;
        setDisPlay();
    }

    void OnDestroy()
    {
        instance_ = null;
    }

    //点击确认按钮
    public void OnHandleConfirm()
    {
        gameObject.SetActive(false);
        MainPlayer.Instance.ExitDungeon();
    }

    public void setDisPlay()
    {

        int money, exp, honor;
        ItemsConfig[] items;
        // Rank 0 supplies the base exp, money and honor. The same out variables are reused for the
        // rank reward below.
        MiscGroupTerritoryPorxy.GetAwardByRank(0, MainPlayer.Instance.Level, out money, out exp, out honor, out items);
        DungeonAwardExp.text = exp.ToString();
        DungeonAwardMoney.text = money.ToString();
        DungeonAwardHonor.text = honor.ToString();

        // A TerritoryRank of 0 shows only a prompt, and SetAwardInfo then hides the award block.
        if (ActivityData.Instance.TerritoryRank == 0)
        {
            RankAward.SetAwardInfo(ErrorCodes.GetText(ErrorCodes.GROUP_TERRITORY_RESULT_NO_RANK));
        }
        else
        {
            MiscGroupTerritoryPorxy.GetAwardByRank(ActivityData.Instance.TerritoryRank, MainPlayer.Instance.Level, out money, out exp, out honor, out items);
            RankAward.SetAwardInfo(null,money,exp,items);
        }

        // Only the first entry of each group award list is used, whatever the rank or level.
        GroupTerritoryPerDayAwardConfig gmconfig = MiscGroupTerritoryPorxy.config.GroupMemberAward[0];
        string prompt = null;
        if (!string.IsNullOrEmpty(ActivityData.Instance.OccupyGroupName))
        {
            prompt = "(" + ActivityData.Instance.OccupyGroupName + ")";
        }
        GroupAward.SetAwardInfo(prompt, gmconfig.Money, gmconfig.Exp, gmconfig.Items);
        prompt = null;
        // The leader prompt needs both the group name and the leader name. Otherwise it stays null
        // and the prompt label is hidden.
        if (!string.IsNullOrEmpty(ActivityData.Instance.OccupyGroupName) && !string.IsNullOrEmpty(ActivityData.Instance.OccupyGroupLeaderName))
        {
            prompt = string.Format(ErrorCodes.GetText(ErrorCodes.GROUP_TERRITORY_RESULT_LEADER), ActivityData.Instance.OccupyGroupName, ActivityData.Instance.OccupyGroupLeaderName);
        }


        gmconfig = MiscGroupTerritoryPorxy.config.GroupLeaderAward[0];
        GroupLeaderAward.SetAwardInfo(prompt, gmconfig.Money, gmconfig.Exp, gmconfig.Items);

        


    }
}
