/*
 * Drives the ranking window. Tab handlers pick a rank type, and LoadRankInfoIfNeeded either shows
 * that type's cached list or asks MainPlayer for it; the answer arrives through events that are
 * subscribed only while the window is enabled. A loaded list is split so its first three entries
 * go to the model items on page 0, and the rest are shown seven per page on later pages. Player
 * types and the group type keep separate caches, lists and item arrays but share page, chartstype
 * and the paging buttons. A day change empties every cache, so the next view queries again.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using static Proto;
using UnityEngine;


public class chartsUI : MonoBehaviour {
	public UILabel type;
	public UILabel chart;	
	
	/// <summary>
	/// The selected rank type. Results for other types are cached but not drawn.
	/// </summary>
	private RankInfo.Type chartstype;
	
	public UIImageButton UppageBtn;
	public UIImageButton DownpageBtn;
	
	public UICheckbox DefualtTab;
	public UICheckbox DefualtcampTab;
	public UICheckbox DefualtoccTab;
	
	public const int Maxcharts = 7 ;
	
	public chartsUIItem[] items = new chartsUIItem[Maxcharts];
	public GameObject NomalchartFace;
	public GameObject SpeciaChartFace;

	public chartsModelItemUI[] modelitems = new chartsModelItemUI[3];
	
	/// <summary>
	/// Page 0 is the top-three model page. Each page n of 1 or more shows entries (n-1)*7 to n*7-1
	/// of the list that excludes the top three.
	/// </summary>
	private int page = 0;
	
	private List< PlayerRankInfo > rank_list = new List<PlayerRankInfo>();
	private List< PlayerRankInfo > Speciarank_list = new List<PlayerRankInfo>();	
	
		
	/// <summary>
	/// A null rank_list means the list is not loaded yet. self_rank is zero-based, and -1 means the
	/// player is not on the board.
	/// </summary>
	private class RankInfoWrap {
		public PlayerRankInfo[] rank_list = null;
		public int self_rank = -1;
	}
	
	private RankInfoWrap level_rank = new RankInfoWrap();
	private RankInfoWrap money_rank = new RankInfoWrap();
	private RankInfoWrap equip_rank = new RankInfoWrap();
	private RankInfoWrap achieve_rank = new RankInfoWrap();
	
	//charts Group
	private GroupRankWrap group_rank = new GroupRankWrap();

	private class GroupRankWrap {
		public GroupRankInfo[] rank_list = null;
		public int self_rank = -1;
	}
	
	public GameObject GroupNomalchartFace;
	public GameObject GroupSpeciaChartFace;

	public GameObject PlayChartsParent;
	public GameObject GroupChartsParent;
	
	public chartsGroupItem[] Groupitems = new chartsGroupItem[Maxcharts];

	public chartsGroupModelItem[] Groupmodelitems = new chartsGroupModelItem[3];
	
	private List< GroupRankInfo > Grouprank_list = new List<GroupRankInfo>();
	private List< GroupRankInfo > GroupSpeciarank_list = new List<GroupRankInfo>();	
	
	void Awake() {
		for(int i=0; i<items.Length; i++)
			items[i].gameObject.SetActive(false);
		UppageBtn.isEnabled = false;
		DownpageBtn.isEnabled = false;
		SpeciaChartFace.SetActive(false);
		NomalchartFace.SetActive(false);

		GroupSpeciaChartFace.SetActive(false);
		GroupNomalchartFace.SetActive(false);
		
		// Day changes are watched for the whole life of the object, but rank events only while it
		// is enabled.
		MainPlayer.OnDayChangeEvent += OnDayChanged;
	}

	void OnDestroy() {
		MainPlayer.OnDayChangeEvent -= OnDayChanged;
	}

	void OnEnable() {
		DefualtTab.isChecked = true;
		DefualtcampTab.isChecked = true;
		DefualtoccTab.isChecked = true;
		MainPlayer.OnUpdateRankEvent +=OnLoadRankInfo;
		MainPlayer.OnUpdateGroupRankEvent +=OnLoadGroupRank;
	}

	void OnDisable() {
		MainPlayer.OnUpdateRankEvent -=OnLoadRankInfo;
		MainPlayer.OnUpdateGroupRankEvent -=OnLoadGroupRank;
	}
	
	public static void OpenchartsUI()
	{
		WindowControl.ShowWindowWithCheckCoExist( WindowManager.WindowName.RANKING_UI );
	}

	void CloseLoading() {
		// Cancels any pending Invoke of this same method.
		CancelInvoke("CloseLoading");
	}
	
	
	private void LoadRankInfoIfNeeded() {
		// GetRankInfoByType returns null for the group type, which sends it to the group branch. A
		// type that has no cache and is not Group does nothing.
		RankInfoWrap rank_info = GetRankInfoByType( chartstype );
		Debug.Log("LoadRankInfo");
		if( rank_info != null ) {
			if( rank_info.rank_list != null) {
				OnLoadRankInfo( chartstype, rank_info.rank_list, rank_info.self_rank);
			}
			else {
				MainPlayer.Instance.QueryRankInfo( chartstype );
			}
		}
		else if(chartstype == RankInfo.Type.Group) {
			if( group_rank != null && group_rank.rank_list != null ) {
				OnLoadGroupRank( group_rank.rank_list, group_rank.self_rank );
			}
			else {
				MainPlayer.Instance.QueryRankInfo( chartstype );
			}
		}
	}

	private void OnDayChanged() {
		// Clears the caches without redrawing, so the next LoadRankInfoIfNeeded queries the server
		// again.
		level_rank.rank_list = null;
		level_rank.self_rank = -1;
		
		money_rank.rank_list  = null;
		money_rank.self_rank = -1;
		
		equip_rank.rank_list  = null;
		equip_rank.self_rank = -1;

		group_rank.rank_list = null;
		group_rank.self_rank = -1;
		
		achieve_rank.rank_list = null;
		achieve_rank.self_rank = -1;
	}

	void Close() {
		gameObject.SetActive(false);
		// Resetting after hiding makes the window open on page 0 next time.
		GotoFirstPage();
	}
	
	void UpPage() {
		// There is no bound check here. The limits come only from the enabled state of the paging
		// buttons, which the update methods set.
		page ++;
		if(chartstype == RankInfo.Type.Group) {
			UpdateGroupchartsType();
		}
		else {
			UpdatechartsType();
		}
	}
	
	void DownPage() {
		page --;
		if(chartstype == RankInfo.Type.Group) {
			UpdateGroupchartsType();
		}
		else {
			UpdatechartsType();
		}
	}
	
	private void GotoFirstPage() {
		if(page == 0) return;
		page = 0;
		if(chartstype == RankInfo.Type.Group) {
			UpdateGroupchartsType();
		}
		else {
			UpdatechartsType();
		}
	}
	
	private RankInfoWrap GetRankInfoByType(RankInfo.Type type) {
		RankInfoWrap wrap = null;
		switch( type ) {
		case RankInfo.Type.Level:
			wrap = level_rank;
			break;
		case RankInfo.Type.Money:
			wrap = money_rank;
			break;
		case RankInfo.Type.Equip:
			wrap = equip_rank;
			break;
		case RankInfo.Type.Achieve:
			wrap = achieve_rank;
			break;
		default:
			break;
		}
		return wrap;
	}
	
	private void OnLoadRankInfo( RankInfo.Type type, PlayerRankInfo[] rank_arr, int self_rank) {
		RankInfoWrap wrap = GetRankInfoByType( type );
		if( wrap == null || rank_arr == null) {
			return;
		}		
		wrap.rank_list = rank_arr;
		wrap.self_rank = self_rank;
		// The result is cached before this check, so switching to that tab later shows it without
		// a new query.
		if( type != chartstype ) {
			return;
		}

		// self_rank is zero-based, so a value of 0 is displayed as 1.
		chart.text = self_rank!=-1 ? (self_rank+1).ToString() : ErrorCodes.GetText(ErrorCodes.CHARTS_NO_PASTE_TO_BOARD);

		rank_list.Clear();
		Speciarank_list.Clear();
		// Example: 20 entries put indexes 0 to 2 in Speciarank_list and the other 17 in rank_list.
		for(int i = 0; i < rank_arr.Length; i ++) {
			if( i <= 2)
				Speciarank_list.Add( rank_arr[ i ] );
			else
				rank_list.Add( rank_arr[ i ] );
		}
		
		UpdatechartsType();
	}
    void UpdatechartsType()
	{
		// With 17 normal entries, pages 0, 1 and 2 allow paging up (0, 7 and 14 are below 17), but
		// page 3 does not (21).
		UppageBtn.isEnabled = page*Maxcharts < rank_list.Count;
		DownpageBtn.isEnabled = page > 0;
		if(page == 0)
		{
			SpeciaChartFace.SetActive(true);
			NomalchartFace.SetActive(false);
			for(int i = 0; i < 3; i++)
			{
				PlayerRankInfo info = (Speciarank_list.Count <= i) ? null : Speciarank_list[i];
				// With fewer than three entries, null is passed for the missing ones, which hides
				// the extra model items.
				modelitems[i].Init(info,(int)chartstype);
			}
		}
		else
		{
			SpeciaChartFace.SetActive(false);
			NomalchartFace.SetActive(true);
			// All rows are marked inactive first, then up to seven are filled, and only then are
			// the flags applied. This hides rows left over from a longer earlier page.
			for(int i = 0; i < items.Length; i++)
				items[i].active_ = false;

			for(int i = 0; i < Maxcharts; i++)
			{
				// Example: page 3 with 17 entries fills indexes 14 to 16 into rows 0 to 2 and then
				// stops.
				int index = (page - 1) * Maxcharts + i;
				if(index >= rank_list.Count) {
					break;
				}
				items[i].active_ = true;
				items[i].SetChart(rank_list[index],index,(int)chartstype);
			}
			for(int i = 0; i < items.Length; i++)
				items[i].gameObject.SetActive(items[i].active_);

		}
		
	}
	
	void LevelClick(bool active) {
		// The type check stops a re-check of the current tab from resetting the page or reloading.
		if(active && chartstype != RankInfo.Type.Level) {
			PlayChartsParent.SetActive(true);
			GroupChartsParent.SetActive(false);
			page = 0 ;
			chartstype = RankInfo.Type.Level;

			type.text = ErrorCodes.GetText(ErrorCodes.COMMON_LEVEL1);
			
			LoadRankInfoIfNeeded();
		}
	}
	
	void AttClick(bool active) {
		if(active && chartstype != RankInfo.Type.Equip) {
			PlayChartsParent.SetActive(true);
			GroupChartsParent.SetActive(false);
			page = 0 ;
			chartstype = RankInfo.Type.Equip;

			type.text = ErrorCodes.GetText(ErrorCodes.ACTIVE_FIGHT_VALUE);
			
			LoadRankInfoIfNeeded();
		}
	}
	
	void MoneyClick(bool active) {
		if(active && chartstype != RankInfo.Type.Money) {
			PlayChartsParent.SetActive(true);
			GroupChartsParent.SetActive(false);
			page = 0 ;
			chartstype = RankInfo.Type.Money;

			type.text = ErrorCodes.GetText(ErrorCodes.COMMON_MONEY);
			
			LoadRankInfoIfNeeded();
		}
	}

	void GroupClick(bool active) {
		if(active && chartstype != RankInfo.Type.Group) {
			PlayChartsParent.SetActive(false);
			GroupChartsParent.SetActive(true);
			page = 0 ;
			chartstype = RankInfo.Type.Group;
			
			LoadRankInfoIfNeeded();
		}		
	}
		
	void AchieveClick(bool active) {
		Debug.Log ("click achieve rank");
		if(active && chartstype != RankInfo.Type.Achieve) {
			PlayChartsParent.SetActive(true);
			GroupChartsParent.SetActive(false);
			page = 0 ;
			chartstype = RankInfo.Type.Achieve;

			type.text = ErrorCodes.GetText(ErrorCodes.COMMON_ACHIEVE);
			
			LoadRankInfoIfNeeded();
		}
	}
	//charts Group
	private void OnLoadGroupRank( GroupRankInfo[] group_arr,int self_rank) {
		if( group_rank == null || group_arr == null) {
			return;
		}		
		group_rank.rank_list = group_arr;
		group_rank.self_rank = self_rank;
		// As on the player path, the group list is cached before this check.
		if( chartstype != RankInfo.Type.Group ) {
			return;
		}
		chart.text = self_rank != -1 ? (self_rank+1).ToString() : ErrorCodes.GetText(ErrorCodes.CHARTS_NO_PASTE_TO_BOARD);
		
		Grouprank_list.Clear();
		GroupSpeciarank_list.Clear();
		for(int i = 0; i < group_arr.Length; i ++) {
			if( i <= 2)
				GroupSpeciarank_list.Add( group_arr[ i ] );
			else
				Grouprank_list.Add( group_arr[ i ] );
		}
		
		UpdateGroupchartsType();
	}
    void UpdateGroupchartsType()
	{
		// Uses the same paging rules as UpdatechartsType, applied to the group lists and item
		// arrays.
		UppageBtn.isEnabled = page*Maxcharts < Grouprank_list.Count;
		DownpageBtn.isEnabled = page > 0;
		if(page == 0)
		{
			GroupSpeciaChartFace.SetActive(true);
			GroupNomalchartFace.SetActive(false);
			for(int i = 0; i < 3; i++)
			{
				GroupRankInfo info = (GroupSpeciarank_list.Count <= i) ? null : GroupSpeciarank_list[i];
				Groupmodelitems[i].SetChart(info,i);
			}
		}
		else
		{
			GroupSpeciaChartFace.SetActive(false);
			GroupNomalchartFace.SetActive(true);
			for(int i = 0; i < Groupitems.Length; i++)
				Groupitems[i].active_ = false;

			for(int i = 0; i < Maxcharts; i++)
			{
				int index = (page - 1) * Maxcharts + i;
				if(index >= Grouprank_list.Count) {
					break;
				}
				Groupitems[i].active_ = true;
				Groupitems[i].SetChart(Grouprank_list[index],index);
			}
			for(int i = 0; i < Groupitems.Length; i++)
				Groupitems[i].gameObject.SetActive(Groupitems[i].active_);
			
		}
		
	}
}
