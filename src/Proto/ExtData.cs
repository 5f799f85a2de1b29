public partial class Proto {
    public partial class ExtData {

      /// <summary>
      /// The parameterless constructor only chains to the base constructor and sets no state; every
      /// method in this class is static and takes the object as an IntPtr argument, so no ExtData
      /// instance is needed to call them.
      /// </summary>
      public ExtData():base() {}

      /// <summary>
      /// Turns the int from _has_total_play_time into a bool by testing for exactly 1. A return of
      /// 1 gives true, while 0, -1, 2 or any other value all give false. The obj handle is
      /// forwarded untouched, with no IntPtr.Zero check at this level.
      /// </summary>
      public static bool has_total_play_time(System.IntPtr obj) {
          return _has_total_play_time(obj) == 1;
      }
      /// <summary>
      /// Each has_ method makes its own call on obj and caches nothing. Checking both total and
      /// today play time costs two separate calls, and each call sees obj as it stands at that
      /// moment.
      /// </summary>
      public static bool has_today_play_time(System.IntPtr obj) {
          return _has_today_play_time(obj) == 1;
      }
      public static bool has_last_change_day(System.IntPtr obj) {
          return _has_last_change_day(obj) == 1;
      }
      /// <summary>
      /// This reports only whether disable_chat_time is present and returns nothing of its
      /// contents; presence and value are separate questions here.
      /// </summary>
      public static bool has_disable_chat_time(System.IntPtr obj) {
          return _has_disable_chat_time(obj) == 1;
      }
      /// <summary>
      /// The check returns only a bool, even for story_dungeon_data. It hands back no handle to the
      /// data itself.
      /// </summary>
      public static bool has_story_dungeon_data(System.IntPtr obj) {
          return _has_story_dungeon_data(obj) == 1;
      }
      /// <summary>
      /// Every has_ wrapper follows one shape: the public name is the called name without its
      /// leading underscore, and the result is the == 1 test. A new field needs both names to match
      /// in the same way.
      /// </summary>
      public static bool has_offline_data(System.IntPtr obj) {
          return _has_offline_data(obj) == 1;
      }
      public static bool has_riding_alone_data(System.IntPtr obj) {
          return _has_riding_alone_data(obj) == 1;
      }
      public static bool has_sign_time(System.IntPtr obj) {
          return _has_sign_time(obj) == 1;
      }
      public static bool has_sign_count(System.IntPtr obj) {
          return _has_sign_count(obj) == 1;
      }
      public static bool has_active_data(System.IntPtr obj) {
          return _has_active_data(obj) == 1;
      }
      public static bool has_hp_bottle(System.IntPtr obj) {
          return _has_hp_bottle(obj) == 1;
      }
      public static bool has_online_arena(System.IntPtr obj) {
          return _has_online_arena(obj) == 1;
      }
      public static bool has_offline_arena(System.IntPtr obj) {
          return _has_offline_arena(obj) == 1;
      }
      public static bool has_mazefindgem_data(System.IntPtr obj) {
          return _has_mazefindgem_data(obj) == 1;
      }
      public static bool has_title_data(System.IntPtr obj) {
          return _has_title_data(obj) == 1;
      }
      public static bool has_statistic(System.IntPtr obj) {
          return _has_statistic(obj) == 1;
      }
      public static bool has_vip_gift_cnt(System.IntPtr obj) {
          return _has_vip_gift_cnt(obj) == 1;
      }
      public static bool has_deploy_data(System.IntPtr obj) {
          return _has_deploy_data(obj) == 1;
      }
      public static bool has_sky_book(System.IntPtr obj) {
          return _has_sky_book(obj) == 1;
      }
      public static bool has_sky_book_store(System.IntPtr obj) {
          return _has_sky_book_store(obj) == 1;
      }
      public static bool has_question_data(System.IntPtr obj) {
          return _has_question_data(obj) == 1;
      }
      public static bool has_level_gift_bag(System.IntPtr obj) {
          return _has_level_gift_bag(obj) == 1;
      }
      public static bool has_group_extdata(System.IntPtr obj) {
          return _has_group_extdata(obj) == 1;
      }
      public static bool has_group_pray(System.IntPtr obj) {
          return _has_group_pray(obj) == 1;
      }
      public static bool has_group_fete_data(System.IntPtr obj) {
          return _has_group_fete_data(obj) == 1;
      }
      public static bool has_soul_temple_data(System.IntPtr obj) {
          return _has_soul_temple_data(obj) == 1;
      }
      public static bool has_open_server_gift(System.IntPtr obj) {
          return _has_open_server_gift(obj) == 1;
      }
      public static bool has_limit_time_levelup(System.IntPtr obj) {
          return _has_limit_time_levelup(obj) == 1;
      }
      public static bool has_limit_time_gift(System.IntPtr obj) {
          return _has_limit_time_gift(obj) == 1;
      }
      /// <summary>
      /// Unlike the has_ methods around it, this get_ reads the value through _get_limit_time_gift,
      /// yet it still applies the == 1 test, so a stored 1 reads as true and 0 or any other number
      /// reads as false. To tell an unset field from one set to false, call has_limit_time_gift
      /// first.
      /// </summary>
      public static bool get_limit_time_gift(System.IntPtr obj) {
          return _get_limit_time_gift(obj) == 1;
      }
      public static bool has_provender_data(System.IntPtr obj) {
          return _has_provender_data(obj) == 1;
      }
      public static bool has_group_tree_data(System.IntPtr obj) {
          return _has_group_tree_data(obj) == 1;
      }
      public static bool has_daily_amount(System.IntPtr obj) {
          return _has_daily_amount(obj) == 1;
      }
      public static bool has_group_territory(System.IntPtr obj) {
          return _has_group_territory(obj) == 1;
      }
      public static bool has_compensate_data(System.IntPtr obj) {
          return _has_compensate_data(obj) == 1;
      }
      public static bool has_cost_amount_data(System.IntPtr obj) {
          return _has_cost_amount_data(obj) == 1;
      }
      public static bool has_first_pay_gift(System.IntPtr obj) {
          return _has_first_pay_gift(obj) == 1;
      }
      /// <summary>
      /// This uses the same == 1 mapping as get_limit_time_gift. Even when has_first_pay_gift is
      /// false, this still returns the result of _get_first_pay_gift compared with 1, so read
      /// has_first_pay_gift alongside it when absence matters.
      /// </summary>
      public static bool get_first_pay_gift(System.IntPtr obj) {
          return _get_first_pay_gift(obj) == 1;
      }
      public static bool has_pay_amount_data(System.IntPtr obj) {
          return _has_pay_amount_data(obj) == 1;
      }
      public static bool has_soul_levelup_data(System.IntPtr obj) {
          return _has_soul_levelup_data(obj) == 1;
      }
      public static bool has_online_gift_data(System.IntPtr obj) {
          return _has_online_gift_data(obj) == 1;
      }
      public static bool has_last_levelup_time(System.IntPtr obj) {
          return _has_last_levelup_time(obj) == 1;
      }
      public static bool has_tl_pay_amount_data(System.IntPtr obj) {
          return _has_tl_pay_amount_data(obj) == 1;
      }
      /// <summary>
      /// The name keeps the spelling tl_vip_lvup_falg of the call it wraps. Renaming only one side
      /// would leave the public method and its backing call with different names.
      /// </summary>
      public static bool has_tl_vip_lvup_falg(System.IntPtr obj) {
          return _has_tl_vip_lvup_falg(obj) == 1;
      }
      public static bool has_horse(System.IntPtr obj) {
          // The has_horse, has_horse_train_times, has_horse_ride_state and has_horse_train_data
          // checks each ask about their own field with their own call, and each maps its result
          // through == 1 separately.
          return _has_horse(obj) == 1;
      }
      public static bool has_farm(System.IntPtr obj) {
          return _has_farm(obj) == 1;
      }
      public static bool has_horse_train_times(System.IntPtr obj) {
          return _has_horse_train_times(obj) == 1;
      }
      public static bool has_horse_ride_state(System.IntPtr obj) {
          return _has_horse_ride_state(obj) == 1;
      }
      public static bool has_mars_tower_data(System.IntPtr obj) {
          return _has_mars_tower_data(obj) == 1;
      }
      public static bool has_sky_book_storehouse(System.IntPtr obj) {
          return _has_sky_book_storehouse(obj) == 1;
      }
      public static bool has_free_horse_train_times(System.IntPtr obj) {
          return _has_free_horse_train_times(obj) == 1;
      }
      public static bool has_horse_train_data(System.IntPtr obj) {
          return _has_horse_train_data(obj) == 1;
      }
      /// <summary>
      /// Any integer other than 1 from _has_fight_val_data, for example 255, gives false here, the
      /// same as every other check in the class.
      /// </summary>
      public static bool has_fight_val_data(System.IntPtr obj) {
          return _has_fight_val_data(obj) == 1;
      }
      public static bool has_new_limit_time_levelup(System.IntPtr obj) {
          return _has_new_limit_time_levelup(obj) == 1;
      }
      public static bool has_equipment_val(System.IntPtr obj) {
          return _has_equipment_val(obj) == 1;
      }
      public static bool has_first_soul_temple(System.IntPtr obj) {
          return _has_first_soul_temple(obj) == 1;
      }
      public static bool has_mysteryshop_personal_limit(System.IntPtr obj) {
          return _has_mysteryshop_personal_limit(obj) == 1;
      }
      public static bool has_login_gift(System.IntPtr obj) {
          return _has_login_gift(obj) == 1;
      }
      public static bool has_month_card(System.IntPtr obj) {
          return _has_month_card(obj) == 1;
      }
      public static bool has_level_fund(System.IntPtr obj) {
          return _has_level_fund(obj) == 1;
      }
      public static bool has_limited_pay_one(System.IntPtr obj) {
          return _has_limited_pay_one(obj) == 1;
      }
      public static bool has_wing_data(System.IntPtr obj) {
          return _has_wing_data(obj) == 1;
      }
      public static bool has_death_count(System.IntPtr obj) {
          return _has_death_count(obj) == 1;
      }
      public static bool has_god_weapon(System.IntPtr obj) {
          return _has_god_weapon(obj) == 1;
      }
      public static bool has_country_war_award_count(System.IntPtr obj) {
          return _has_country_war_award_count(obj) == 1;
      }
      public static bool has_sword_pool(System.IntPtr obj) {
          return _has_sword_pool(obj) == 1;
      }
      public static bool has_single_pay(System.IntPtr obj) {
          return _has_single_pay(obj) == 1;
      }
      public static bool has_king_attired(System.IntPtr obj) {
          return _has_king_attired(obj) == 1;
      }
      public static bool has_act_sky_book(System.IntPtr obj) {
          return _has_act_sky_book(obj) == 1;
      }
      public static bool has_star_point_data(System.IntPtr obj) {
          return _has_star_point_data(obj) == 1;
      }
      public static bool has_wing_feed_back_data(System.IntPtr obj) {
          return _has_wing_feed_back_data(obj) == 1;
      }
      public static bool has_act_cost_pay_flag(System.IntPtr obj) {
          return _has_act_cost_pay_flag(obj) == 1;
      }
      public static bool has_month_sign(System.IntPtr obj) {
          return _has_month_sign(obj) == 1;
      }
      public static bool has_month_sign_rewarded(System.IntPtr obj) {
          return _has_month_sign_rewarded(obj) == 1;
      }
      /// <summary>
      /// This is the third get_ in the class and follows the same rule: it returns true only for a
      /// returned 1. has_month_sign_rewarded and this method are separate calls on obj, so their
      /// results reflect obj at two moments.
      /// </summary>
      public static bool get_month_sign_rewarded(System.IntPtr obj) {
          return _get_month_sign_rewarded(obj) == 1;
      }
      public static bool has_tl_pay_amount_n1_data(System.IntPtr obj) {
          return _has_tl_pay_amount_n1_data(obj) == 1;
      }
      public static bool has_got_vip_level_reward(System.IntPtr obj) {
          return _has_got_vip_level_reward(obj) == 1;
      }
      public static bool has_task_market_data(System.IntPtr obj) {
          return _has_task_market_data(obj) == 1;
      }
      public static bool has_achieve_data(System.IntPtr obj) {
          return _has_achieve_data(obj) == 1;
      }
      /// <summary>
      /// cross_1v1_data and cross_3v3_data are checked by separate calls, each mapped through == 1
      /// on its own, so one being present says nothing about the other from this side.
      /// </summary>
      public static bool has_cross_1v1_data(System.IntPtr obj) {
          return _has_cross_1v1_data(obj) == 1;
      }
      public static bool has_cross_3v3_data(System.IntPtr obj) {
          return _has_cross_3v3_data(obj) == 1;
      }
      public static bool has_player_data_version(System.IntPtr obj) {
          return _has_player_data_version(obj) == 1;
      }
      public static bool has_lucky_wheel_data(System.IntPtr obj) {
          return _has_lucky_wheel_data(obj) == 1;
      }
      public static bool has_is_first_camp_member(System.IntPtr obj) {
          return _has_is_first_camp_member(obj) == 1;
      }
      public static bool has_country_melee_award_count(System.IntPtr obj) {
          return _has_country_melee_award_count(obj) == 1;
      }
      public static bool has_week_active_data(System.IntPtr obj) {
          return _has_week_active_data(obj) == 1;
      }
      public static bool has_month_active_data(System.IntPtr obj) {
          return _has_month_active_data(obj) == 1;
      }
      public static bool has_elite_dungeon_data(System.IntPtr obj) {
          return _has_elite_dungeon_data(obj) == 1;
      }
      /// <summary>
      /// has_first_camp is a different check from has_is_first_camp_member above. Both names are
      /// kept exactly as the calls they wrap.
      /// </summary>
      public static bool has_first_camp(System.IntPtr obj) {
          return _has_first_camp(obj) == 1;
      }
      public static bool has_tl_pay_backamount_data(System.IntPtr obj) {
          return _has_tl_pay_backamount_data(obj) == 1;
      }
      public static bool has_luck_red_envelope_data(System.IntPtr obj) {
          return _has_luck_red_envelope_data(obj) == 1;
      }
      public static bool has_spiritual_pulse_data(System.IntPtr obj) {
          return _has_spiritual_pulse_data(obj) == 1;
      }
      public static bool has_tl_payback_integral_data(System.IntPtr obj) {
          return _has_tl_payback_integral_data(obj) == 1;
      }
      /// <summary>
      /// has_toy and has_toy_select below are independent checks, each mapping its own call result
      /// through == 1.
      /// </summary>
      public static bool has_toy(System.IntPtr obj) {
          return _has_toy(obj) == 1;
      }
      public static bool has_toy_select(System.IntPtr obj) {
          return _has_toy_select(obj) == 1;
      }
      public static bool has_room_escape_data(System.IntPtr obj) {
          return _has_room_escape_data(obj) == 1;
      }
      public static bool has_bless_temple_data(System.IntPtr obj) {
          return _has_bless_temple_data(obj) == 1;
      }
      public static bool has_first_bless_temple(System.IntPtr obj) {
          return _has_first_bless_temple(obj) == 1;
      }
      public static bool has_free_treasure_data(System.IntPtr obj) {
          // This is the last of the presence checks. Like all of them, it returns false rather
          // than throwing for any result other than 1, so a caller gets no signal beyond the bool.
          return _has_free_treasure_data(obj) == 1;
      }
    }
}
