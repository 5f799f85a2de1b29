/*
 * Keeps the client-side picture of one game role, either a player or an NPC, and tells listeners
 * about changes through C# events. A full snapshot comes in through ReadAppear, ReadBase and
 * ReadEquip. Later updates come through Sync and SyncProperty, which hand property, equipment,
 * buff, position and cast entries to OnPropertySync, OnSyncEquip, OnSyncBuff, OnSyncPosition and
 * OnSyncCast. Several setters raise events of their own; for example, the State setter sends each
 * changed bit to OnStateChanged. Buffs are stored twice: once in a dictionary keyed by refid and
 * once in one of two linked lists, split into buffs and debuffs. A static registry keyed by Sn
 * holds every live role; AddRole, Destroy and Clear manage it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Security.Cryptography;
using System.IO;

/// <summary>
/// Instance members hold one role's data and events; the static members further down keep the
/// registry of every role that is currently known.
/// </summary>
public class ClientRole {
    #region Static Member
    /// <summary>
    /// Passed as an int in the first argument of PropertyUIChanged; AddBuffEffect sends BUFF
    /// together with the tooltip text of the buff.
    /// </summary>
    public enum PropertyUIType {
        HP,
        SKILL,
        BUFF,
        EXP,
    }
    public event Action<bool>       OnEnterFight;
    public event Action<bool>       OnEnterSoul;
    public event Action<ClientRole,bool> DeathStateChanged;
    public event Action<bool>       UpdateList;
    /// <summary>
    /// Arguments are a PropertyUIType cast to int, a payload object and an int. For buffs these are
    /// the text from Tips.GetBuff and its state output.
    /// </summary>
    public event Action<int, object, int> PropertyUIChanged;
    public event Action<bool>       OnHorseEvent;
    public event Action<bool>       OnWingEvent;
    public event Action         	OnToyAppridEvent;
    public event Action             OnToyNameEvent;

    public event Action<ClientRole, ClientBuff> BuffAdded;
    public event Action<ClientRole, ClientBuff> BuffRemoved;
    public event Action<ClientRole, ClientBuff> BuffStackChanged;

    public event Action<float>      OnEventMove;
    public event Action<float, float>      OnEventMoveDone;
    public event Action<float, float, Proto.SyncEvent.Position.TeleportType>      OnEventTeleport;
    public event Action<string>             OnEventChat;
    public event Action OnEventGroup;
    public event Action OnEventPlayerName;
    public event Action<IntPtr> OnEventCastSkill;
    public event Action<IntPtr> OnEventOpenBox;
    public event Action<IntPtr> OnEventBreakTrap;
    public event Action<bool> OnEventAIShowRole;
    public event Action<bool, bool, int> OnEventCastUseItem;
    public event Action<IntPtr> OnEventToyCastSkill;
    public event Action<int>   OnSyncEquipEvent;
    public event Action<int>   EquipQulityChangeEvent;
    public event Action OnSelectChanged_;

    public ClientRole(int type) {
        // There is one handler slot for each property type number, and Reg, Unreg and Raise all
        // index the array directly. Any type outside 0..80 throws IndexOutOfRangeException.
        // OnPropertySync raises for every type it receives, so this applies to server property
        // numbers too.
        BasePropertyChanged = new Action<ClientRole, int, object>[81];
        // A new role counts as online until something writes Online.
        Online = true;
        ObjectType = type;
    }
    public ClientRole() : this(0) { }   // 界面展示用的玩家模型

    public void RaisePropertyUIChanged(int Type, object value1, int value2) {
        if(PropertyUIChanged != null) {
            PropertyUIChanged(Type, value1, value2);
        }
    }

    protected Action<ClientRole, int, object>[] BasePropertyChanged;
    // 基础属性编号（即 Proto.PropertyType，RegBasePropertyHandler 按它登记）
    public enum property_index {
        level = Proto.PropertyType.PROP_LEVEL,
        accumulate_pay = Proto.PropertyType.PROP_ACCUMULATE_PAY,
        TLAccumulateCost = Proto.PropertyType.PROP_TL_ACCUMULATE_CONSUME,
    }
    /// <summary>
    /// Combines the handler into the slot of every listed type. Registering the same delegate twice
    /// makes it run twice, and removal needs an equal delegate instance.
    /// </summary>
    public void RegBasePropertyHandler(Action<ClientRole, int, object> handler, params int[] property_types) {
        foreach(var stateType in property_types) {
            BasePropertyChanged[stateType] += handler;
        }
    }
    public void UnregBasePropertyHandler(Action<ClientRole, int, object> handler, params int[] property_types) {
        foreach(var stateType in property_types) {
            BasePropertyChanged[stateType] -= handler;
        }
    }
    /// <summary>
    /// This overload passes null as the old value; the two-argument overload passes the value
    /// captured before the change.
    /// </summary>
    protected void RaiseBasePropertyChanged(int stateType) {
        if(BasePropertyChanged[stateType] != null) {
            BasePropertyChanged[stateType](this, stateType, null);
        }
    }
    protected void RaiseBasePropertyChanged(int stateType, object oldValue) {
        if(BasePropertyChanged[stateType] != null) {
            BasePropertyChanged[stateType](this, stateType, oldValue);
        }
    }
    public void RaiseEnterFightEvent(bool infight) {
        if(OnEnterFight != null) { OnEnterFight(infight); }
    }
    public void RaiseEnterSoulEvent(bool insoul) {
        if (OnEnterSoul != null) { OnEnterSoul(insoul); }
    }
    /// <summary>
    /// Only OnStateChanged calls this, when the STATE_DEAD bit flips.
    /// </summary>
    private void RaseDeathStateChangedEvent(bool dead) {
        if(DeathStateChanged != null) { DeathStateChanged(this, dead); }
    }
    public void RaiseUpdateList(bool update) {
        if(UpdateList != null) { UpdateList(update); }
    }
    public void RaiseOnHorseEvent(bool onhorse) {
        if(OnHorseEvent != null) { OnHorseEvent(onhorse); }
    }
    public void RaiseOnWingEvent(bool onwing) {
        if(OnWingEvent != null) {
            OnWingEvent(onwing);
        }
    }

    public void RaiseOnToyAppridEvent() {
        if(OnToyAppridEvent != null) {
            OnToyAppridEvent();
        }
    }
        public void RaiseOnToyNameEvent() {
                if(OnToyNameEvent != null) {
                        OnToyNameEvent();
                }
        }
    #endregion

    // Basic data
    public int Sn { get; set; }
    public bool IsGm { get; set; }
    public int ObjectType { get; set; }

    /// <summary>
    /// Speed and WalkSpeed are one value, so writing either one changes both.
    /// </summary>
    public float Speed {
        get { return WalkSpeed; }
        set { WalkSpeed = value; }
    }
    public int Movedata { get; set; }
    public string Name { get; set; }
    public virtual int    Occupation { get; set; }
    public int Apprid { get; set; }
    private int money_;
    public virtual int    Money {
        get { return money_; }
        set {
            money_ = value;
        }
    }
    /// <summary>
    /// A negative balance always reports not enough, even when needMoney is negative. For example,
    /// Money -5 with needMoney -10 returns false. Otherwise it compares directly: Money 100 with
    /// need 100 returns true.
    /// </summary>
    public bool MoneyIsEnough(int needMoney) {
        if(Money < 0) {
            return false;
        }
        return Money >= needMoney;
    }
    public virtual int    Camp { get; set; } //阵营
    public int TempCamp { get; private set; } //打BATTLEFILD的时候打拥有旗子的阵营

    public virtual int    Exp { get; set; }

    private int level_;
    /// <summary>
    /// Only a real change calls OnLevelUp. Setting the same level again does not rebuild RoleRef.
    /// </summary>
    public virtual int    Level {
        get { return level_; }
        set {
            var old_level = level_;
            if(old_level != value) {
                level_ = value;
                OnLevelUp(level_);
            }
        }
    }
    private int skillpoint_append_;
    public virtual int    SkillPoint_Append {
        get { return skillpoint_append_; }
        set { skillpoint_append_ = value; }
    }
    private int skillpoint_;
    public virtual int    SkillPoint {
        get { return skillpoint_; }
        set { skillpoint_ = value; }
    }
    private int hp_;
    /// <summary>
    /// Negative values are stored as 0. For example, Hp = -20 stores 0, so the getter never returns
    /// less than zero.
    /// </summary>
    public virtual int Hp {
        get { return hp_; }
        set {
            if(hp_ != value) {
                hp_ = value >= 0 ? value : 0;
            }
        }
    }
    private int _maxHp;
    /// <summary>
    /// Clamped the same way as Hp, so MaxHp is never negative.
    /// </summary>
    public virtual int MaxHp {
        get { return _maxHp; }
        set {
            if(_maxHp != value) {
                _maxHp = value >= 0 ? value : 0;
            }
        }
    }
    public virtual int HpRet { get; set; }
    public virtual int BindMoney { get; set; }
    public virtual int NormalAtk { get; set; }
    public virtual int NormalDef { get; set; }
    /// <summary>
    /// 移动速度:服务器砍掉最后2位数储存
    /// </summary>
    public virtual float WalkSpeed { get; set; }
    /// <summary>
    /// 攻击速度:服务器砍掉最后2位数储存
    /// </summary>
    public virtual int AtkSpeed { get; set; }
    public virtual int Hit { get; set; }
    public virtual int Dodge { get; set; }
    public virtual int Crit { get; set; }
    public virtual int CritAvoid { get; set; }
    public virtual int CritMulti { get; set; }
    public virtual int WindAtk { get; set; }
    public virtual int FireAtk { get; set; }
    public virtual int ThunderAtk { get; set; }
    public virtual int WindDef { get; set; }
    public virtual int FireDef { get; set; }
    public virtual int ThunderDef { get; set; }

    public virtual int FightValue { get; set; }

    /// <summary>
    /// 互斥状态
    /// </summary>
    public int MutexState { get; set; }
    public int MapRefid { get; private set; }
    public long MapSn { get; private set; }
    /// <summary>
    /// MapRefid and MapSn have private setters and change together only here.
    /// </summary>
    public void SetRoleMap(int refid, long sn) {
        MapRefid = refid;
        MapSn = sn;
    }
    private int state_;
    /// <summary>
    /// 状态
    /// </summary>
    public virtual int State {
        get { return state_; }
        // state_ is written before any callback runs, so handlers that read State already see the
        // new value.
        set {
            var oldState = state_;
            state_ = value;
            // Checks all 32 bits and calls OnStateChanged once for each bit that differs. For
            // example, old 0b0101 and new 0b0110 give mask 1 with false, then mask 2 with true;
            // bit 2 is the same in both, so it raises nothing. Bit 31 works as well, because only
            // & and equality are used.
            for (int bit = 0; bit < 32; ++bit) {
                int stateValue = 1 << bit;
                bool isSet = ((oldState & stateValue) != (value & stateValue));
                if(isSet) {
                    OnStateChanged(stateValue, ((value & stateValue) == stateValue));
                }
            }
        }
    }
    public bool ImmuDamage { get { return (State & (int)StateFlag.STATE_IMMU_NORMALDAMAGE) != 0; } }

    /// <summary>
    /// Players rebuild RoleRef from occupation and level. NPC levels do not touch RoleRef here.
    /// </summary>
    public virtual void OnLevelUp(int level) {
		if(IsPlayer)
			UpdateRoleDefine();
    }

    /// <summary>
    /// Only the fight, soul, dead and ride bits react; every other bit that changes is ignored.
    /// Each handler gets true when the bit became set and false when it was cleared.
    /// </summary>
    protected virtual void OnStateChanged(int stateValue, bool isSet) {
        switch(stateValue) {
            case (int)StateFlag.STATE_FIGHT:
                RaiseEnterFightEvent(isSet);
                break;
            case (int)StateFlag.STATE_SOUL:
                RaiseEnterSoulEvent(isSet);
                break;
            case (int)StateFlag.STATE_DEAD:
                RaseDeathStateChangedEvent(isSet);
                // NPCs whose Camp equals 3 are pre-removed from World.RemainNpcList by Sn when the
                // dead bit flips, whether it was set or cleared.
                if (IsNpc && Camp == 3) {
                    World.RemainNpcList.PreRemove(Sn);
                }
                // When the role that changed dead state is the current selection, the selection is
                // cleared. If the main player is in a fight, the nearest enemy is then picked
                // automatically.
                if (GameData.curSelected == this) {
                    GameData.curSelected = null;
                    var player = MainPlayer.Instance;
                    if (player.StateInFight) {
                        player.SelectNearestEnemy();
                    }
                }
                break;
            case (int)StateFlag.STATE_RIDE:
                RaiseOnHorseEvent(isSet);
                break;
        }
    }

    /// <summary>
    /// Reads the backing field directly, so it gives the same result as testing State.
    /// </summary>
    public bool PvpProtectMode() {
        return ((state_ & (int)StateFlag.STATE_PROTECT_MODE) != 0);
    }
    /// <summary>
    /// 在线/脱机
    /// </summary>
    public bool Online { get; set; }
    /// <summary>
    /// ObjectType 0 counts as a player and 1 as an NPC. Any other value is neither, and GetRoleType
    /// then reports Unknown.
    /// </summary>
    public bool IsPlayer { get { return ObjectType == 0; } }
    public bool IsNpc { get { return ObjectType == 1; } }
    /// <summary>
    /// 瓶子数量
    /// </summary>
    public int HpBottle { get; set; }
    /// <summary>
    /// 荣誉
    /// </summary>
    public int Honor { get; set; }

    /// <summary>
    /// 称号
    /// </summary>
    public int title { get; set; }

    /// <summary>
    /// Any vipLevel above zero counts as VIP.
    /// </summary>
    public bool IsVip() {
        return vipLevel > 0;
    }
    private int vipLevel_;
    /// <summary>
    /// OnPropertySync writes vipLevel_ directly, so an override of this setter in a subclass is not
    /// run for server updates.
    /// </summary>
    public virtual int vipLevel {
        get {
            return vipLevel_;
        }
        set {
            if(vipLevel_ != value) {
                vipLevel_ = value;
            }
        }
    }
    private int vipValue_;
    public int vipValue {
        get {
            return vipValue_;
        }
        set {
            if(vipValue_ != value) {
                vipValue_ = value;
            }
        }
    }

    private int vipAboutToExpired_;
    public int vipAboutToExpired {
        get {
            return vipAboutToExpired_;
        }
    }
    /// <summary>
    /// -1 means the role is in no group; IsInGroup tests for exactly that value.
    /// </summary>
    private int groupSn_ = -1;
    public virtual int GroupSn {
        get {
            return groupSn_;
        }
        set {
            groupSn_ = value;
        }
    }
    public virtual string GroupName { get; set; }
    public virtual int GroupType { get; set; }
    public bool IsInGroup() {
        return groupSn_ != -1;
    }

    private int military_orders_;
    /// <summary>
    /// 军令
    /// </summary>
    public int military_orders
    {
        get
        {
            return military_orders_;
        }
        set
        {
            if (military_orders_ != value)
            {
                military_orders_ = value;
            }
        }
    }
    private int military_orders_buy_count_;
    /// <summary>
    /// 军令_兑换次数
    /// </summary>
    public int military_orders_buy_count
    {
        get
        {
            return military_orders_buy_count_;
        }
        set
        {
            if (military_orders_buy_count_ != value)
            {
                military_orders_buy_count_ = value;
            }
        }
    }

    /// <summary>
    /// 官职
    /// </summary>
    public int official_position { get; set; }
    public bool IsKing { get { return official_position == 1; } }
    public bool IsCivy { get { return official_position == 0; } }

    /// <summary>
    /// 国家贡献
    /// </summary>
    public int reputation { get; set; }
    private int curEmperorlevel_;
    public int curEmperorlevel
    {
        get
        {
            return curEmperorlevel_;
        }
        set
        {
            if(curEmperorlevel_!= value)
            {
                curEmperorlevel_ = value;
            }
        }
    }
    private int curEmperorTimes_;
    public int curEmperorTimes
    {
        get
        {
            return curEmperorTimes_;
        }
        set
        {
            if(curEmperorTimes_ != value)
            {
                curEmperorTimes_ = value;
            }
        }
    }
    private int curEmperorQuestID_;
    public int curEmperorQuestID
    {
        get
        {
            return curEmperorQuestID_;
        }
        set
        {
            if(curEmperorQuestID_ != value)
            {
                curEmperorQuestID_ = value;
            }
        }
    }
    private int curRefreshEmperorQuestTimes_;
    public int curRefreshEmperorQuestTimes
    {
        get
        {
            return curRefreshEmperorQuestTimes_;
        }
        set
        {
            if(curRefreshEmperorQuestTimes_ != value)
            {
                curRefreshEmperorQuestTimes_ = value;
            }
        }
    }
    //坐骑
    public int RideApprid;

    /// <summary>
    /// A RideApprid of 0 means no mount appearance.
    /// </summary>
    public bool HaveRide() {
        return RideApprid != 0;
    }

    //翅膀外形建言
    public int wing_apprid;
    /// <summary>
    /// Stores 1 when the wing is shown. IsWingState treats any other value as not shown.
    /// </summary>
    public int wing_equiped_;
    public int soul_equip_effect;
    public int AccumulatePay { get; set; }
    public int TLAccumulatePay { get; set; }
    public int TLAccumulatePayN1 { get; set; }
    public int AccumulateConsume { get; set; }
    public int TLAccumulateCost { get; set; }
    public uint roleCreateTime {
        get; set;
    }

    /// <summary>
    /// 死亡总数
    /// </summary>
    public int DeathCount { get; set; }
    public int KillCombo { get; set; }
    public int FirstSoulTemplate { get; set; }
    public int monthCardBuyDay { get; set; }

    /// <summary>
    /// 30 minus the server-day span since monthCardBuyDay. For example, a span of 12 gives 18. A
    /// span above 30 gives a negative result.
    /// </summary>
    public int monthCardRemainDay {
        get {
            int remainDay = 30 - XYTime.CalcServerDaySpan(monthCardBuyDay);
            return remainDay;
        }
    }

    public int levelFundType { get; set; }
    //国战进度
    public int country_war_award_count { get; set; }
    public int country_melee_award_count { get; set; }
	public int king_attired {get; set;}

    public bool IsKingAttired { get { return king_attired == 1; } }
    /// <summary>
    /// Assigning the current state does nothing. A real change stores 1 or 0 and raises OnWingEvent
    /// with the new state.
    /// </summary>
    public bool IsWingState {
        get { return wing_equiped_ == 1; }
        set {
            if(IsWingState == value) {
                return;
            }
            wing_equiped_ = value ? 1 : 0;
            RaiseOnWingEvent(IsWingState);
        }
    }
    public bool SoulEquipEffect {
        get { return soul_equip_effect == 1; }
    }

    /// <summary>
    /// Returns -1 when no god-weapon reference exists for MagicWeaponAppridID; otherwise returns
    /// the reference's Level.
    /// </summary>
    public int GetMagicWeaponAppridLevel() {
        var reference = Global.godweapon_mgr.GetReference(MagicWeaponAppridID);
        if(reference == null) {
            return -1; 
        }
        return reference.Level;
    }

    private bool HasWeaponApprid() {
        return MagicWeaponAppridID != 0;
    }

    public virtual int achieve_point {
        get; set;
    }

    public int  MonthCardScore { get; set; }
    public int IsFirstCamp { get; set; }
    public int TLAccumulatePayBack {get;set;}
    public int TLPayBackIntegral { get; set; }
        public uint ChangePlayerNameTime { get; set; }
        public uint ChangeGroupNameTime { get; set; }

	public int ToyAppridid_ = -1;
        /// <summary>
        /// Raises OnToyAppridEvent only when the id really changes.
        /// </summary>
        public int ToyAppridid {
                get { return ToyAppridid_; }
                set {
                if(ToyAppridid_ == value) {
                        return;
                }
                ToyAppridid_ = value;
                RaiseOnToyAppridEvent();
                }
        }

        public string ToyName_ = null;
        /// <summary>
        /// Unlike ToyAppridid, this raises OnToyNameEvent on every assignment, including the same
        /// name.
        /// </summary>
        public string ToyName {
                get { return ToyName_; }
                set {
                        ToyName_ = value;
                        RaiseOnToyNameEvent();
                }
        }
        public int FirstBlessTemplate { get; set; }

    protected void RaiseBuffAddedEvent(ClientBuff cb) {
        if(this.BuffAdded != null) {
            this.BuffAdded(this, cb);
        }
    }
    protected void RaiseBuffRemovedEvent(ClientBuff cb) {
        if(this.BuffRemoved != null) {
            this.BuffRemoved(this, cb);
        }
    }
    protected void RaiseBuffStackChangedEvent(ClientBuff cb) {
        if(this.BuffStackChanged != null) {
            this.BuffStackChanged(this, cb);
        }
    }

    /// <summary>
    /// Throws away the whole buff state: the dictionary is cleared and both lists are replaced with
    /// new instances before the rebuild. No visual effects start here, and only one BuffAdded event
    /// fires, carrying the first buff read. If ClientBuff.Create returns null, the method returns
    /// with only the buffs read so far and raises no event. A duplicate refid makes Dictionary.Add
    /// throw.
    /// </summary>
    protected void BuffReadAll(IntPtr obj) 
    {
        buff_.Clear();
        buff_list_ = new PList();
        debuff_list_ = new PList();
        int size = Proto.BuffArray.buff_size(obj);
        ClientBuff cb = null;
        for(int i = 0; i < size; ++i) 
        {
            var b_obj = Proto.BuffArray.get_buff(obj, i);
            var tempcb = ClientBuff.Create(b_obj);
            if(tempcb == null) {
                return;
            }
            if(tempcb.reference.IsBuff) {
                buff_list_.Add(tempcb);
            }
            else {
                debuff_list_.Add(tempcb);
            }
            buff_.Add(tempcb.refid, tempcb);
            if(cb == null) {
                cb = tempcb;
            }
        }
        if(size > 0) {
            RaiseBuffAddedEvent(cb);
        }
    }

    /// <summary>
    /// When a buff is added, any existing entry with the same refid is removed first. This fires
    /// BuffRemoved and stops its effect, then the new buff is added. The order keeps Dictionary.Add
    /// in AddBuff from throwing. Removing a refid that is not present does nothing.
    /// </summary>
    void OnSyncBuff(IntPtr obj) {
        var add = Proto.SyncEvent.Buff.get_add(obj);
        if(add) {
            var buf = Proto.SyncEvent.Buff.get_buff(obj);
            var cb = ClientBuff.Create(buf);
            if(cb == null) {
                return;
            }
            RemoveBuff(cb.refid);
            AddBuff(cb);
        }
        else  {
            var refid = Proto.SyncEvent.Buff.get_ref_id(obj);
            RemoveBuff(refid);
        }
    }

    /// <summary>
    /// Visits buffs first and then debuffs. A predicate that returns false stops the whole walk,
    /// including the debuff list. The next node is saved before each callback, so the callback may
    /// remove the current buff.
    /// </summary>
    public void ForeachBuff(Predicate<ClientBuff> predicate) {
        for(var crt = buff_list_.next; crt != buff_list_;) {
            var next = crt.next;
            var cb = (ClientBuff)crt;
            if(!predicate(cb)) {
                return;
            }
            crt = next;
        }
        for(var crt = debuff_list_.next; crt != debuff_list_;) {
            var next = crt.next;
            var cb = (ClientBuff)crt;
            if(!predicate(cb)) {
                return;
            }
            crt = next;
        }
    }

    /// <summary>
    /// Restarts visual effects only for buffs with more than 5 seconds left. For example, endTime
    /// 100 at time 96 leaves 4 seconds, so that buff is skipped. The isreset flag keeps the buff
    /// text from being sent to the UI again.
    /// </summary>
    public void resetBuffEffect() {
        ForeachBuff((buf) => {
            if(buf.endTime - GameTimer.time > 5.0f) { AddBuffEffect(buf, true); }
            return true;
        });
    }

    /// <summary>
    /// Fully removes every buff whose reference is IsDeleteWhenDie from the lists and the
    /// dictionary, stopping its effect and raising BuffRemoved. Buffs without that flag are kept.
    /// The saved next pointer lets a node be unlinked during the walk.
    /// </summary>
    public void RemoveAllBuffEffect() {
        for(var crt = buff_list_.next; crt != buff_list_;) {
            var next = crt.next;
            var cb = (ClientBuff)crt;
            if(cb.reference.IsDeleteWhenDie) {
                RemoveBuff(cb);
            }
            crt = next;
        }
        for(var crt = debuff_list_.next; crt != debuff_list_;) {
            var next = crt.next;
            var cb = (ClientBuff)crt;
            if(cb.reference.IsDeleteWhenDie) {
                RemoveBuff(cb);
            }
            crt = next;
        }
    }

    /// <summary>
    /// Which list a buff goes into depends on reference.IsBuff. RemoveBuff uses the same test, so
    /// the buff is found in the same list again.
    /// </summary>
    void AddBuff(ClientBuff cb) {
        if(cb.reference.IsBuff) {
            buff_list_.Add(cb);
        }
        else {
            debuff_list_.Add(cb);
        }
        buff_.Add(cb.refid, cb);
        AddBuffEffect(cb);
        RaiseBuffAddedEvent(cb);
    }

    /// <summary>
    /// Undoes AddBuff step by step: dictionary entry, list node, visual effect, then the
    /// BuffRemoved event.
    /// </summary>
    void RemoveBuff(ClientBuff cb) {
        buff_.Remove(cb.refid);
        if(cb.reference.IsBuff) {
            buff_list_.Remove(cb);
        }
        else {
            debuff_list_.Remove(cb);
        }
        RemoveBuffEffect(cb);
        RaiseBuffRemovedEvent(cb);
    }

    public bool HasBuff(int refid) {
        ClientBuff cb;
        if(buff_.TryGetValue(refid, out cb)) { return true; }
        return false;
    }

    /// <summary>
    /// A refid that is not present is ignored without an error.
    /// </summary>
    void RemoveBuff(int refid) {
        ClientBuff cb;
        if(buff_.TryGetValue(refid, out cb)) {
            RemoveBuff(cb);
        }
    }

    /// <summary>
    /// The lists are circular with the list object as sentinel. Walks start at next and stop when
    /// they reach the list again. Each buff is in buff_ and in exactly one of the two lists.
    /// </summary>
    private PList buff_list_ = new PList();
    private PList debuff_list_ = new PList();
    private Dictionary<int, ClientBuff> buff_ = new Dictionary<int, ClientBuff>();

    /// <summary>
    /// For the main player, and not during a reset, the buff text goes to the UI through
    /// PropertyUIChanged. The visual part needs a non-empty ClientEffect and a live role object
    /// with an action performer, tested through Unity's object truthiness.
    /// </summary>
    void AddBuffEffect(ClientBuff cb, bool isreset = false) {
        var roleObj = RoleObject.Getrole(this);
        if(roleObj != null && roleObj.cr.IsMainPlayer() && !isreset) {
            int state;
            string buffval = Tips.GetBuff(cb.reference, cb.level, true, out state);
            RaisePropertyUIChanged((int)PropertyUIType.BUFF, buffval, state);
        }
        string effectName = cb.reference.ClientEffect;
        if(!string.IsNullOrEmpty(effectName) && roleObj && roleObj.mActionPerformer) {
            // Works out to: play unless the role is dead and the buff is one that is deleted on
            // death.
            if((StateDead && !cb.reference.IsDeleteWhenDie) || (!StateDead)) {
                // First plays the bottom-to-body transition. The looping body action starts only
                // if one is not already running, so no duplicate is created.
                roleObj.mActionPerformer.StartAction("buff/" + cb.reference.ClientEffect, -1, Vector3.zero, EventPart.EVENT_BUTTOM_TO_BODY);
                if(!roleObj.mActionPerformer.IsHaveAction("buff/" + cb.reference.ClientEffect, EventPart.EVENT_BODY)) {
                    Debug.Log("add buff : " + cb.refid + " " + cb.reference.ClientEffect);
                    roleObj.mActionPerformer.StartAction("buff/" + cb.reference.ClientEffect, -1, Vector3.zero, EventPart.EVENT_BODY);
                }
            }
        }
    }

    /// <summary>
    /// Plays the top-to-body transition and then stops the body loop that AddBuffEffect started.
    /// </summary>
    void RemoveBuffEffect(ClientBuff cb) {
        var roleObj = RoleObject.Getrole(this);
        string effectName = cb.reference.ClientEffect;
        if(!string.IsNullOrEmpty(effectName) && roleObj && roleObj.mActionPerformer) {
            roleObj.mActionPerformer.StartAction("buff/" + effectName, -1, Vector3.zero, EventPart.EVENT_TOP_TO_BODY);
            roleObj.mActionPerformer.StopAction("buff/" + effectName, EventPart.EVENT_BODY);
            Debug.Log("remove buff : " + cb.refid + " " + cb.reference.ClientEffect);
        }
    }

    /// <summary>
    /// Fills the role from an appearance message. Several assignments go through setters with side
    /// effects, so the order of the reads matters.
    /// </summary>
    public void ReadAppear(IntPtr ptr) {
        IsGm = false;
        refid = Proto.RoleAppear.get_refid(ptr);
        Sn = Proto.RoleAppear.get_sn(ptr);
        Name = Proto.RoleAppear.get_name(ptr);
        Apprid = Proto.RoleAppear.get_apprid(ptr);
        // ObjectType and Occupation are read before Level because the Level setter calls
        // UpdateRoleDefine. That method decides between player and NPC lookup and uses Occupation.
        ObjectType = Proto.RoleAppear.get_type(ptr);
        Occupation = Proto.RoleAppear.get_occupation(ptr);

        Level = Proto.RoleAppear.get_level(ptr);
        Camp = Proto.RoleAppear.get_camp(ptr);
        Movedata = Proto.RoleAppear.get_movedata(ptr);
        MaxHp = Proto.RoleAppear.get_maxhp(ptr);//属性要先读
        official_position = Proto.RoleAppear.get_official_position(ptr);

        Hp = Proto.RoleAppear.get_hp(ptr);
        Speed = Proto.RoleAppear.get_speed(ptr);
        // Runs OnStateChanged for every bit that differs from the previous state. On a fresh role
        // whose state is 0, each bit that is set fires its event, for example the death event for
        // a corpse.
        State = Proto.RoleAppear.get_state(ptr);
        X = Proto.RoleAppear.get_x(ptr);
        Z = Proto.RoleAppear.get_y(ptr);
        move = Proto.RoleAppear.get_moving(ptr);
        title = Proto.RoleAppear.get_title(ptr);

        ReadHorse(ptr);//坐骑外形
        if (Proto.RoleAppear.has_vip(ptr)) {
            var vip = Proto.RoleAppear.get_vip(ptr);
                vipLevel = Proto.VipAppear.get_vip_level(vip);
        }

        if (Proto.RoleAppear.has_group(ptr)) {
            SyncGroupInfo(Proto.RoleAppear.get_group(ptr));
        }
        // The destination is read only while moving; otherwise dest_x and dest_z keep their
        // earlier values.
        if (move) {
            dest_x = Proto.RoleAppear.get_dest_x(ptr);
            dest_z = Proto.RoleAppear.get_dest_y(ptr);
        }
        ReadAppearEquip(ptr);

        var buff = Proto.RoleAppear.get_buff(ptr);
        // Replaces all buffs with the snapshot; no effects start and only one BuffAdded event
        // fires.
        BuffReadAll(buff);

        if(Proto.RoleAppear.has_temp_camp(ptr)) {
            TempCamp = Proto.RoleAppear.get_temp_camp(ptr);
        }


        wing_apprid = Proto.RoleAppear.get_wing(ptr);
        // Raises OnWingEvent only when the equipped state differs from the stored one.
        IsWingState = Proto.RoleAppear.get_wing_equiped(ptr);

        MagicWeaponAppridID = Proto.RoleAppear.get_godweapon(ptr);

        king_attired = Proto.RoleAppear.get_king_attired(ptr);
        IsFirstCamp = Proto.RoleAppear.get_first_camp(ptr);

        if(Proto.RoleAppear.has_toy(ptr)) {
                var toy_appear = Proto.RoleAppear.get_toy(ptr);
                if(Proto.Toy.has_apprid(toy_appear)) {
                        ToyAppridid = Proto.Toy.get_apprid(toy_appear);
                }
                if(Proto.Toy.has_name(toy_appear)) {
                        ToyName = Proto.Toy.get_name(toy_appear);
                }
        }
    }

    private void ReadHorse(IntPtr ptr) {
        IntPtr horseObj = Proto.RoleAppear.get_horse(ptr);
        RideApprid = Proto.HorseAppear.get_horse_avatar(horseObj);
    }

    /// <summary>
    /// Writes each listed equipment entry into Equip at its index, which must be within the 11
    /// slots. A missing star or quality value becomes 0. An item with no reference stops the loop,
    /// so slots written earlier stay and later entries are not read. Slots that are not listed keep
    /// their previous item.
    /// </summary>
    private void ReadAppearEquip(IntPtr ptr) {
        for(int size = Proto.RoleAppear.equip_size(ptr), i = 0; i < size; ++i) {
            var e = Proto.RoleAppear.get_equip(ptr, i);
            int refid = Proto.EquipAppear.get_refid(e);
            int index = Proto.EquipAppear.get_index(e);
            int stars = 0;
            int quality = 0;
            if(Proto.EquipAppear.has_star(e)) {
                stars = Proto.EquipAppear.get_star(e);
            }
            if(Proto.EquipAppear.has_quality(e)) {
                quality = Proto.EquipAppear.get_quality(e);
            }
            ClientItem item = new ClientItem();
            item.refid = refid;
            item.stars = stars;
            item.quality = (short)quality;
            item.reference = Global.item_mgr.GetReference(item.refid);
            if (item.reference == null) {
                LOG.Debug("Exception: reference not found:{0} at ReadAppearEquip", item.refid);
                return;
            }
            Equip[index] = item;
        }
    }

    /// <summary>
    /// Occupation is read before Level, so the lookup that the Level setter triggers uses the new
    /// occupation.
    /// </summary>
    public virtual void ReadBase(IntPtr ptr) {
        Occupation = Proto.PlayerBase.get_occupation(ptr);
        Level      = Proto.PlayerBase.get_level(ptr);
        Exp        = Proto.PlayerBase.get_exp(ptr);
        Camp       = Proto.PlayerBase.get_camp(ptr);
        LastLoginTime = Proto.PlayerBase.get_last_login_time(ptr);
        IsWingState = Proto.PlayerBase.get_wing_equiped(ptr);
        wing_apprid = Proto.PlayerBase.get_wing_apprid(ptr);
        MagicWeaponAppridID = Proto.PlayerBase.get_godweapon_apprid(ptr);
    }

    public void ReadEquip(IntPtr obj) {
        ClientItem.ReadItemArray(obj, Equip);
    }

    /// <summary>
    /// Applies one sync message in a fixed order: properties, equipment, buffs, positions, casts,
    /// AI action, chat, group, rename and toy. Properties come first, so state bits such as soul or
    /// dead are already current when SyncEquipEvent and AddBuffEffect read them.
    /// </summary>
    public void Sync(IntPtr ptr) {
        if(Proto.SyncEvent.has_ai_show_role(ptr) && OnEventAIShowRole != null) {
            OnEventAIShowRole(Proto.SyncEvent.get_ai_show_role(ptr));
        }
        int size = Proto.SyncEvent.value_type_size(ptr);
        for(int i = 0; i < size; ++i) {
            int type  = Proto.SyncEvent.get_value_type(ptr, i);
            int value = Proto.SyncEvent.get_value(ptr,      i);
            OnPropertySync(type, value);
        }
        size = Proto.SyncEvent.equip_size(ptr);
        for(int i = 0; i < size; ++i) {
            var equip_ptr = Proto.SyncEvent.get_equip(ptr, i);
            OnSyncEquip(equip_ptr);
        }
        size = Proto.SyncEvent.buff_size(ptr);
        for(int i = 0; i < size; ++i) {
            OnSyncBuff(Proto.SyncEvent.get_buff(ptr, i));
        }
        size = Proto.SyncEvent.pos_size(ptr);
        for(int i = 0; i < size; ++i) {
            OnSyncPosition(Proto.SyncEvent.get_pos(ptr, i));
        }

        // Cast lists are applied only to other roles; the main player's own casts are skipped
        // here.
        if(!IsMainPlayer() && Proto.SyncEvent.has_cast_list(ptr)) {
            var cast_list = Proto.SyncEvent.get_cast_list(ptr);
            for(int i = 0, sizei = Proto.SyncEvent.CastList.cast_size(cast_list); i < sizei; ++i) {
                SyncCast(Proto.SyncEvent.CastList.get_cast(cast_list, i));
            }
        }
        if(Proto.SyncEvent.has_action(ptr)) {
            var cast = Proto.SyncEvent.get_action(ptr);
            OnSyncAiAction(cast);
        }
        if(Proto.SyncEvent.has_chat(ptr)) {
            string chat = Proto.SyncEvent.get_chat(ptr);
            if(OnEventChat != null) {
                OnEventChat(chat);
            }
        }
        if(Proto.SyncEvent.has_official_position(ptr)) {
        }
        if (Proto.SyncEvent.has_group(ptr)) {
            SyncGroupInfo( Proto.SyncEvent.get_group(ptr));
        }
        if (Proto.SyncEvent.has_changename(ptr)) {
            var ptrChangeName = Proto.SyncEvent.get_changename(ptr);
            SyncPlayerName(Proto.SyncEvent.ChangeName.get_name(ptrChangeName));
        }
        if(Proto.SyncEvent.has_toy(ptr)) {
            var toy_appear = Proto.SyncEvent.get_toy(ptr);
            if(Proto.Toy.has_apprid(toy_appear)) {
                ToyAppridid = Proto.Toy.get_apprid(toy_appear);
            }
            if(Proto.Toy.has_name(toy_appear)) {
                ToyName = Proto.Toy.get_name(toy_appear);
            }
        }
    }

    /// <summary>
    /// Property-only messages take the same OnPropertySync path as the property entries inside
    /// Sync.
    /// </summary>
    public void SyncProperty(IntPtr obj) {
        int size = Proto.Property.type_size(obj);
        for (int i = 0; i < size; ++i) {
            var type = Proto.Property.get_type(obj, i);
            int val = Proto.Property.get_value(obj, i);
            OnPropertySync(type, val);
        }
    }
    /// <summary>
    /// Writes the field that matches the property type, and for some types records the old value
    /// first. At the end, the handler registered for that type number is always raised, with
    /// oldValue left null for types that do not capture one. Types not listed in the switch are not
    /// stored but still reach that raise.
    /// </summary>
    protected virtual void OnPropertySync(int type, int value) {
        object oldValue = null;
        switch(type) {
            case (int)Proto.PropertyType.PROP_APPRID:
                LOG.Debug("外观ID改变,{0},{1},{2}", Name, Apprid, value);
                oldValue = Apprid;
                Apprid = value;
                break;
            case (int)Proto.PropertyType.PROP_RIDE_APPRID:
                LOG.Debug("坐骑外观ID改变,{0},{1},{2}", Name, RideApprid, value);
                oldValue = RideApprid;
                RideApprid = value;
                break;
            case (int)Proto.PropertyType.PROP_WING_APPRID://翅膀外观
                oldValue = wing_apprid;
                wing_apprid = value;
                break;
            case (int)Proto.PropertyType.PROP_PLAYER_WING_STATE://翅膀状态
                // The old value here is the bool wing state, not the raw int that arrives.
                oldValue = IsWingState;
                IsWingState = (value == 1);
                break;
            case (int)Proto.PropertyType.PROP_LEVEL:
                oldValue = Level; 
                // Goes through the Level setter, so a real change rebuilds RoleRef for players
                // before the handler is raised.
                Level = value;
                break;
            case (int)Proto.PropertyType.PROP_EXP:
                oldValue = Exp;
                Exp = value;
                break;
            case (int)Proto.PropertyType.PROP_BINDMONEY:
                oldValue = value;
                break;
            case (int)Proto.PropertyType.PROP_MONEY:
                oldValue = Money;
                Money = value;
                break;
            case (int)Proto.PropertyType.PROP_CAMP:
                oldValue = Camp; Camp = value;
                break;
            case (int)Proto.PropertyType.PROP_TEMP_CAMP:
                TempCamp = value;
                Debug.Log("TempCamp : " + TempCamp);
                break;
            case (int)Proto.PropertyType.PROP_SKILL_POINT:
                SkillPoint = value;
                break;
            case (int)Proto.PropertyType.PROP_SKILL_POINT_APPEND:
                SkillPoint_Append = value;
                break;
            case (int)Proto.PropertyType.PROP_STATE:
                oldValue = State;
                // Goes through the State setter, so per-bit events fire before the base-property
                // handler sees the old state.
                State = value;
                break;
            case (int)Proto.PropertyType.PROP_MUTEX_STATE:
                MutexState = value;
                break;
            case (int)Proto.PropertyType.PROP_MOVEDATA:  //主角在跑的时候速度会恶心到回头, 原来2 4 休闲动作时服务器会发过来会打断跑步动作
                Movedata = value;
                break;
            case (int)Proto.PropertyType.PROP_HP:
                oldValue = Hp;
                Hp = value;
                break;
            case (int)Proto.PropertyType.PROP_MAXHP:
                MaxHp = value;
                break;
            case (int)Proto.PropertyType.PROP_HP_RET:
                HpRet = value;
                break;
            case (int)Proto.PropertyType.PROP_NORMAL_ATK:
                NormalAtk = value;
                break;
            case (int)Proto.PropertyType.PROP_NORMAL_DEF:
                NormalDef = value;
                break;
            case (int)Proto.PropertyType.PROP_WALK_SPEED:
                // The server sends hundredths. For example, 350 becomes a WalkSpeed of 3.5.
                WalkSpeed = (float)value / 100;
                break;
            case (int)Proto.PropertyType.PROP_ATK_SPEED:
                AtkSpeed = value;
                break;
            case (int)Proto.PropertyType.PROP_HIT:
                Hit = value;
                break;
            case (int)Proto.PropertyType.PROP_DODGE:
                Dodge = value;
                break;
            case (int)Proto.PropertyType.PROP_CRIT:
                Crit = value;
                break;
            case (int)Proto.PropertyType.PROP_CRIT_AVOID:
                CritAvoid = value;
                break;
            case (int)Proto.PropertyType.PROP_CRIT_MULTI:
                // The cast to short wraps values above 32767. For example, 70000 becomes 4464.
                CritMulti = (short)value;
                break;
            case (int)Proto.PropertyType.PROP_WIND_ATK:
                WindAtk = value;
                break;
            case (int)Proto.PropertyType.PROP_FIRE_ATK:
                FireAtk = value;
                break;
            case (int)Proto.PropertyType.PROP_THUNDER_ATK:
                ThunderAtk = value;
                break;
            case (int)Proto.PropertyType.PROP_WIND_DEF:
                WindDef = value;
                break;
            case (int)Proto.PropertyType.PROP_FIRE_DEF:
                FireDef = value;
                break;
            case (int)Proto.PropertyType.PROP_THUNDER_DEF:
                ThunderDef = value;
                break;
            case (int)Proto.PropertyType.PROP_FIGHT_VALUE:
                oldValue = FightValue;
                FightValue = value;
                break;
            case (int)Proto.PropertyType.PROP_ACCUMULATE_PAY:
                AccumulatePay = value;
                break;
            case (int)Proto.PropertyType.PROP_ACCUMULATE_CONSUME:
                AccumulateConsume = value;
                break;
            case (int)Proto.PropertyType.PROP_TL_ACCUMULATE_CONSUME:
                TLAccumulateCost = value;
                break;
            case (int)Proto.PropertyType.PROP_TL_ACCUMULATE_PAY:
                TLAccumulatePay = value;
                break;
            case (int)Proto.PropertyType.PROP_TL_ACCUMULATE_PAY_N1:
                TLAccumulatePayN1 = value;
                break;
            case (int)Proto.PropertyType.PROP_HP_BOTTLE:
                oldValue = HpBottle;
                HpBottle = value;
                break;
            case (int)Proto.PropertyType.PROP_HONOR:
                oldValue = Honor;
                Honor = value;
                break;
            case (int)Proto.PropertyType.PROP_TITLE:
                title = value;
                break;
            // Writes the backing fields directly, so the property setters do not run.
            case (int)Proto.PropertyType.PROP_VIP_LEVEL:
                vipLevel_ = value;
                LOG.Trace("{0},vip level:{1}",Name,value);
                break;
            case (int)Proto.PropertyType.PROP_VIP_VALUE:
                vipValue_ = value;
                LOG.Trace("{0},vip value:{1}",Name, value);
                break;
            case (int)Proto.PropertyType.PROP_VIP_ABOUT_TO_EXPIRED:
                vipAboutToExpired_ = value;
                LOG.Trace("{0},vipAboutToExpired_:{1}",Name, vipAboutToExpired_);
                break;
            case (int)Proto.PropertyType.PROP_MILITARY_ORDERS:
                oldValue  = military_orders;
                military_orders = value;
                break;
            case (int)Proto.PropertyType.PROP_MILITARY_ORDERS_BUY_COUNT:
                military_orders_buy_count = value;
                break;
            case (int)Proto.PropertyType.PROP_OFFICIAL_POSITION:
                official_position = value;
                break;
            case (int)Proto.PropertyType.PROP_EMPEROR_CUREMPERORLEVEL:
                oldValue = curEmperorlevel;
                curEmperorlevel = value;
                break;
            case (int)Proto.PropertyType.PROP_EMPEROR_CURQUESTID:
                curEmperorQuestID = value;
                break;
            case (int)Proto.PropertyType.PROP_EMPEROR_CURTIMES:
                curEmperorTimes = value;
                break;
            case (int)Proto.PropertyType.PROP_EMPEROR_REFRESHTIMES:
                curRefreshEmperorQuestTimes = value;
                break;
            case (int)Proto.PropertyType.PROP_REPUTATION:
                oldValue = reputation;
                reputation = value;
                break;
            case (int)Proto.PropertyType.PROP_DEATH_COUNT:
                DeathCount = value;
                break;
            case (int)Proto.PropertyType.PROP_KILL_COMBO:
                KillCombo = value;
                break;
            case (int)Proto.PropertyType.PROP_FIRST_SOUL_TEMPLATE:
                FirstSoulTemplate = value;
                break;
            case (int)Proto.PropertyType.PROP_MONTHCARD_BUY_DAY:
                monthCardBuyDay = value;
                // Posts the month-card success message to system chat every time this property
                // arrives.
                Chat.AddChatSystemMsg(ErrorCodes.GetText(ErrorCodes.ACTIVE_BUY_MONTH_CARD_SUCCESS));
                break;
            case (int)Proto.PropertyType.PROP_LEVEL_FUND_TYPE:
                levelFundType = value;
                break;
            case (int)Proto.PropertyType.PROP_ACCUMULATE_PAYONLYONE:
                // Forwards to MainPlayer.Instance whichever role received the property.
                MainPlayer.Instance.AddRechargeOnlyonePay(value);
                break;
            case (int)Proto.PropertyType.PROP_MAGIC_WEAPON_APPRID:
                MagicWeaponAppridID = value;
                break;
            case (int)Proto.PropertyType.PROP_COUNTRY_WAR_AWARD_COUNT:
                country_war_award_count = value;
                break;
            case (int)Proto.PropertyType.PROP_COUNTRY_MELEE_AWARD_COUNT:
                country_melee_award_count = value;
                break;
            case (int)Proto.PropertyType.PROP_KING_ATTIRED:
                king_attired = value;
                break;
            case (int)Proto.PropertyType.PROP_ACHIEVE_POINT:
                achieve_point = value;
                break;
            case (int)Proto.PropertyType.PROP_MONTH_CARD_SCORE:
                oldValue = MonthCardScore;
                MonthCardScore = value;
                break;
            case (int)Proto.PropertyType.PROP_FIRST_CAMP:
                IsFirstCamp = value;
                break;
            case (int)Proto.PropertyType.PROP_TL_ACCUMULATE_PAYBACK:
                TLAccumulatePayBack = value;
                break;
            case (int)Proto.PropertyType.PROP_TL_PAYBACK_INTEGRAL:
                TLPayBackIntegral = value;
                break;
            case (int)Proto.PropertyType.PROP_CHANGE_PLAYERNAME_TIME:
                        ChangePlayerNameTime = (uint)value;
                break;
            case (int)Proto.PropertyType.PROP_FIRST_BLESS_TEMPLATE:
                FirstBlessTemplate = value;
                break;
            case (int)Proto.PropertyType.PROP_SOUL_EQUIP_EFFECT:
                soul_equip_effect = value;
                break;
        }
        RaiseBasePropertyChanged(type, oldValue);
    }

    private void OnSyncAiAction(IntPtr obj) {
    }

    /// <summary>
    /// Move updates the destination, current position and movedata, and sets move to true. Only
    /// non-main roles raise OnEventMove with the speed. MoveDone moves both the current and
    /// destination points to the reported position, clears move and raises for every role.
    /// MoveFailed is ignored. Teleport changes the current position and movedata but leaves the
    /// destination and the move flag as they were.
    /// </summary>
    protected virtual void OnSyncPosition(IntPtr ptr) {
        var e = Proto.SyncEvent.Position.get_type(ptr);
        switch(e) {
        case Proto.SyncEvent.Position.Type.Move:
            dest_x = Proto.SyncEvent.Position.get_new_x(ptr);
            dest_z = Proto.SyncEvent.Position.get_new_y(ptr);
            Movedata = Proto.SyncEvent.Position.get_data(ptr);
            X = Proto.SyncEvent.Position.get_cur_x(ptr);
            Z = Proto.SyncEvent.Position.get_cur_y(ptr);
            var speed = Proto.SyncEvent.Position.get_speed(ptr);
            move = true;
            if(!IsMainPlayer()) {
                if(OnEventMove != null) {
                    OnEventMove(speed);
                }
                else {
                    LOG.Debug("警告：OnEventMove没有被注册");
                }
            }
            break;
        case Proto.SyncEvent.Position.Type.MoveDone:
            X = dest_x = Proto.SyncEvent.Position.get_cur_x(ptr);
            Z = dest_z = Proto.SyncEvent.Position.get_cur_y(ptr);
            move = false;
            if(OnEventMoveDone != null) {
                OnEventMoveDone(X, Z);
            }
            else {
                LOG.Debug("警告：OnEventMoveDone没有被注册");
            }
            break;
        case Proto.SyncEvent.Position.Type.MoveFailed:
            break;
        case Proto.SyncEvent.Position.Type.Teleport:
            X = Proto.SyncEvent.Position.get_cur_x(ptr);
            Z = Proto.SyncEvent.Position.get_cur_y(ptr);
            Movedata = Proto.SyncEvent.Position.get_data(ptr);
            var te = Proto.SyncEvent.Position.get_teleport_type(ptr);
            if(OnEventTeleport != null) {
                OnEventTeleport(X, Z, te);
            }
            else {
                LOG.Debug("警告：OnTeleportEvent没有被注册");
            }
            break;

        }
    }
    public void SyncCast(IntPtr ptr) {
        OnSyncCast(ptr);
    }
    /// <summary>
    /// Hands each cast to the handler for its subtype; subtypes not listed are ignored.
    /// </summary>
    protected virtual void OnSyncCast(IntPtr ptr) {
        Proto.Cast.SubType type  = Proto.Cast.get_type(ptr);
        switch(type) {
            case Proto.Cast.SubType.OpenBox:
            OnSyncCastOpenBox(ptr);
            break;
        case Proto.Cast.SubType.UseItem:
            OnSyncCastUseItem(ptr);
                break;
        case Proto.Cast.SubType.Skill:
            OnSyncCastSkill(ptr);
            break;
        case Proto.Cast.SubType.BreakTrap:
            OnSyncBreakTrap(ptr);
            break;
        case Proto.Cast.SubType.ToySkill:
            OnSyncToyCastSkill(ptr);
            break;
        }
    }
    protected virtual void OnSyncCastOpenBox(IntPtr ptr) {
        if(OnEventOpenBox != null) {
            OnEventOpenBox(ptr);
        }
    }
    /// <summary>
    /// On success, the item's IK3 chooses the UI response. A box key closes the main window and
    /// shows a casting bar for positive times; otherwise casting ends. Double experience and
    /// stronger effect show a prompt and a chat line based on the first effect of the linked buff.
    /// A failed cast ends casting. OnEventCastUseItem is raised in every case afterwards.
    /// </summary>
    protected virtual void OnSyncCastUseItem(IntPtr ptr) {
        int time = Proto.Cast.get_casttime(ptr);
        bool begin = Proto.Cast.get_begin(ptr);
        bool success = Proto.Cast.get_success(ptr);
        int data = Proto.Cast.get_data(ptr);
        ItemReference item = Global.item_mgr.GetReference(data);

        if (success) {
            if (item.IK3 == (int)ItemK3.ITEMK3_BOX_KEY) {
                MainPlayerUI.CloseWnd();
                if (time > 0) {
                    GameMessgeUI.StartCasting(time, null);
                    GameMessgeUI.SetCastText(ErrorCodes.GetText(ErrorCodes.TREASURE_SHOW_PROMPT0));
                }
                else {
                    GameMessgeUI.EndCasting();
                }

            }
            else if (item.IK3 == (int)ItemK3.ITEMK3_DOUBLE_EXPERIENCE) {
                var param = item.ItemFunParam;
                if (param != null) {
                    var buffid = param[0].p1;
                    var buffRef = Global.buff_r_mgr.GetReference(buffid);
                    //显示使用物品增加的效果、时间
                    if (buffRef != null && buffRef.HoldEF != null) {
                        // The first number shown is HoldEF time divided by 60, for example 3600
                        // gives 60. The multiplier is (p1 + 10000) / 10000, for example p1 5000
                        // gives 1.5.
                        string itemDoubleTip = string.Format(ErrorCodes.GetText(ErrorCodes.ITEM_DOUBLE_EXP), (buffRef.HoldEF[0].time / 60), (((float)buffRef.HoldEF[0].p1 + 10000) / 10000));
                        GameMessgeUI.ShowPrompt(itemDoubleTip, false, 0, 40, 1.5f);
                        Chat.AddChatSystemMsg(itemDoubleTip);
                    }
                }
            }
            else if (item.IK3 == (int)ItemK3.ITEMK3_STRONGER_EFFECT) {
                var param = item.ItemFunParam;
                if (param != null) {
                    var buffid = param[0].p1;
                    var buffRef = Global.buff_r_mgr.GetReference(buffid);
                    //显示使用物品增加的效果、时间
                    if (buffRef != null && buffRef.HoldEF != null) {
                        string strongerTip = string.Format(ErrorCodes.GetText(ErrorCodes.ITEM_STRONGER_EFFECT_TIP), (buffRef.HoldEF[0].time / 60), buffRef.Name);
                        GameMessgeUI.ShowPrompt(strongerTip, false, 0, 40, 1.5f);
                        Chat.AddChatSystemMsg(strongerTip);
                    }
                }
            }
        } else {
            GameMessgeUI.EndCasting();
        }
        if (this.OnEventCastUseItem != null) {
            this.OnEventCastUseItem(begin, success, data);
        }
    }
    protected virtual void OnSyncCastSkill(IntPtr ptr) {
        if(OnEventCastSkill != null) {
            OnEventCastSkill(ptr);
        }
    }
    protected virtual void OnSyncBreakTrap(IntPtr ptr) {
        if(OnEventBreakTrap != null) {
            OnEventBreakTrap(ptr);
        }
    }
    protected virtual void OnSyncToyCastSkill(IntPtr ptr) {
        if(OnEventToyCastSkill != null) {
            OnEventToyCastSkill(ptr);
        }
    }

    /// <summary>
    /// GroupSn is always overwritten. The name and position change only when present, and
    /// OnEventGroup is raised each time. When the group rename view is open, this is the main
    /// player and the name differs from the one before, the rename is reported as successful and
    /// the view is closed.
    /// </summary>
    public void SyncGroupInfo(IntPtr obj) {
        string oldGroupName = GroupName;
        GroupSn = Proto.GroupAppear.get_group_sn(obj);
        if (Proto.GroupAppear.has_group_name(obj)) {
            GroupName = Proto.GroupAppear.get_group_name(obj);
        }

        if (Proto.GroupAppear.has_group_position(obj)) {
            GroupType = Proto.GroupAppear.get_group_position(obj);
        }
        if (OnEventGroup != null)
            OnEventGroup();


        if( GroupRenameCardView.instance!=null && IsMainPlayer() && GroupName != oldGroupName ) {
            GroupRenameCardView.instance.ChangedNameSuccess(ErrorCodes.GROUP_RENAME_SUCCESS);
            GroupRenameCardView.instance.OnClose();
        }
    }

    /// <summary>
    /// Sets the name and raises OnEventPlayerName. If the rename view is open and this is the main
    /// player, success is reported without comparing the old and new names.
    /// </summary>
    public void SyncPlayerName(string PlayerName) {
        Name = PlayerName;
        if (OnEventPlayerName != null)
            OnEventPlayerName();

        if (PlayerRenameCardView.instance != null && IsMainPlayer()) {
            PlayerRenameCardView.instance.ChangedNameSuccess(ErrorCodes.PLAYER_RENAME_SUCCESS);
            PlayerRenameCardView.instance.OnClose();
        }
    }

    protected void OnEquipQulityChanged(int pos) {
        if(EquipQulityChangeEvent != null)
            EquipQulityChangeEvent(pos);
    }

    protected void DoSyncEquipEvent(int pos) {
        if(OnSyncEquipEvent != null) {
            OnSyncEquipEvent(pos);
        }
    }
    /// <summary>
    /// Occupations 0 to 2 map to fixed appearance ids. Other occupations use RoleRef.apprid, or 0
    /// when RoleRef is null.
    /// </summary>
    public int GetDefaultAppid() {
        switch(Occupation) {
            case 0:
            return 10001;
            case 1:
            return 10002;
            case 2:
            return 10003;
            default:
            if (RoleRef != null)
                    return RoleRef.apprid;
            break;
        }
        return 0;
    }

    //取得职业男或女的初始外形
    public int GetLoginDefaultAppid() {
        // Occupations 0 to 2 map to fixed login appearance ids. Any other occupation gets the same
        // id as occupation 0.
        switch(Occupation) {
        case 0:
                return 10004;
        case 1:
                return 10006;
        case 2:
                return 10005;
        default:
                return 10004;
        }
    }

    public int GetClientApprid() {
        return Apprid;
    }

    /// <summary>
    /// When wearing, a new ClientItem is built and stored in the slot given by its reference's IK3,
    /// so IK3 must lie within the 11 equipment slots. An unknown reference returns before Equip is
    /// touched. When taking off, the slot given by the first part entry is emptied. Both paths end
    /// in SyncEquipEvent, which raises nothing in soul mode.
    /// </summary>
    protected virtual void OnSyncEquip(IntPtr ptr) {
        bool wear = Proto.SyncEvent.Equip.get_equip(ptr);
        if(wear) { //穿戴装备
            int refid = Proto.SyncEvent.Equip.get_equip_ref(ptr);
            int stars = 0;
            int quality = 0;
            if(Proto.SyncEvent.Equip.has_star(ptr)) {
                stars = Proto.SyncEvent.Equip.get_star(ptr);
            }
            if (Proto.SyncEvent.Equip.has_quality(ptr)) {
                quality = Proto.SyncEvent.Equip.get_quality(ptr);
            }
            ClientItem item = new ClientItem();
            item.refid = refid;
            item.reference = Global.item_mgr.GetReference(item.refid );
            if (item.reference == null) {
                LOG.Debug("Exception: item reference not found, {0}", refid);
                return;
            }
            item.stars = stars;
            if (item.quality != quality) {
                item.quality = (short)quality;
                OnEquipQulityChanged(item.reference.IK3);
            }
            Equip[item.reference.IK3] = item;
            var ik3 = Proto.SyncEvent.Equip.get_part(ptr, 0);
            SyncEquipEvent(item.reference.IK3);
        } else { //脱下装备
            int size = Proto.SyncEvent.Equip.part_size(ptr);
            int index = Proto.SyncEvent.Equip.get_part(ptr, 0);
            Equip[index] = null;
            SyncEquipEvent(index);
        }
    }

    /// <summary>
    /// Gives the same result as StateSoul; both test the soul bit.
    /// </summary>
    public bool IsSoulMode() {
        return ((state_ & (int)StateFlag.STATE_SOUL) != 0);
    }

    /// <summary>
    /// 装备改变后其他人的表现（需要修改自己外观、锻造特效）
    /// MainPlayer的修改外观写在MainPlayer.OnSyncEquip
    /// </summary>
    public virtual void SyncEquipEvent(int pos) {
        // In soul mode the equipment event is suppressed, but the caller has already updated
        // Equip.
        if (IsSoulMode()) {
            return;
        }
        DoSyncEquipEvent(pos);
    }

    /// <summary>
    /// Builds a new 11-slot array, copying each non-null slot through ClientItem.Clone; empty slots
    /// stay null.
    /// </summary>
    public ClientItem[] CloneEquips() {
        ClientItem[] equips = new ClientItem[11];
        for(int i = 0; i < Equip.Length; ++i) {
            if(Equip[i] != null) {
                equips[i] = ClientItem.Clone(Equip[i]);
                LOG.Trace("克隆装备IK3={0}", equips[i].reference.IK3);
            }
        }
        return equips;
    }

    private int refid_;
    public int refid {
        get { return refid_; }
        set { refid_ = value; }
    }
    public float X { get; set; }
    public float Z { get; set; }
    /// <summary>
    /// Eleven slots, indexed by equipment position. OnSyncEquip uses the item's IK3 as that index.
    /// </summary>
    public ClientItem[] Equip = new ClientItem[11];
    public RoleReference RoleRef { get; private set; }
    public bool IsChangHeroEquip = false;
    /// <summary>
    /// Movement is allowed only when three conditions hold: the move-deny state bit is clear, the
    /// move-deny mutex bit is clear and STATE_MUTEX is clear.
    /// </summary>
    public bool StateMove       { get { return (State & (int)StateFlag.STATE_MOVE_DENY)    == 0                            && (this.MutexState & (int)MutexStateFlag.MUTEX_STATE_MOVE_DENY) == 0 && (State & (int)StateFlag.STATE_MUTEX) == 0; } }
    public bool StateSkill      { get { return (State & (int)StateFlag.STATE_SKILL_DENY)   == 0; } }
    public bool StateAttack     { get { return (State & (int)StateFlag.STATE_ATTACK_DENY)  == 0; } }
    public bool StateDead       { get { return (State & (int)StateFlag.STATE_DEAD)         != 0; } }
    public bool StateInFight    { get { return (State & (int)StateFlag.STATE_FIGHT)        != 0; } }
    public bool StateSoul       { get { return (State & (int)StateFlag.STATE_SOUL)         != 0; } }

    /// <summary>
    /// True only for a non-monster NPC that is alive and not an enemy of the main player. The enemy
    /// test passes the main player as the first role.
    /// </summary>
    public bool IsNpcCanTalk {
        get {
            return !IsMonster && !StateDead && !IsEnemyCamp(MainPlayer.Instance,this) && IsNpc;
        }
    }
    /// <summary>
    /// A missing RoleRef makes this property and the three after it return false.
    /// </summary>
    public bool IsMonster {
        get {
            if(this.RoleRef == null) {
                return false;
            }
            return this.RoleRef.isMonsterAI && this.IsNpc;
        }
    }
    public bool IsQuestNpc {
        get {
            if(this.RoleRef == null) {
                return false;
            }
            return !this.RoleRef.isMonsterAI && this.IsNpc;
        }
    }
    public bool IsNeverMove {
        get {
            if(this.RoleRef == null) {
                return false;
            }
            return this.RoleRef.isNpcAI && this.IsNpc;
        }
    }
    /// <summary>
    /// True when the first npc_chat entry has chat_proc_id equal to 1; a null or empty chat array
    /// gives false.
    /// </summary>
    public bool IsDungeonNpc {
        get {
            if(this.RoleRef == null) {
                return false;
            }
            if(this.RoleRef.npc_chat == null || this.RoleRef.npc_chat.Length == 0) {
                return false;
            }
            return this.RoleRef.npc_chat[0].chat_proc_id == 1;
        }
    }


    public bool IsRidingState { get { return (state_ & (int)StateFlag.STATE_RIDE) != 0; } }

    /// <summary>
    /// The low byte of Movedata read as a signed byte and scaled by 0.01. For example, 0x32 gives
    /// 0.5 and 0x9C (-100) gives -1.0. frontage_z uses the second byte in the same way.
    /// </summary>
    public float frontage_x {
        get { return (sbyte)(Movedata&0xff) * 0.01f; }
    }
    public float frontage_z {
        get { return (sbyte)((Movedata>>8)&0xff) * 0.01f; }
    }

    /// <summary>
    /// Normalises the facing read from Movedata in the XZ plane. For example, (0.3, 0.4) has length
    /// 0.5, so it becomes (0.6, 0, 0.8). A zero vector falls back to Vector3.forward instead of
    /// dividing by zero.
    /// </summary>
    public Vector3 Forward_FromMoveData {
        get {
            Vector3 dir = new Vector3(frontage_x, 0, frontage_z);
            if(dir.x == 0 && dir.z == 0) {
                return Vector3.forward;
            }
            float len = 1 / Mathf.Sqrt(dir.x * dir.x + dir.z * dir.z);
            dir.x *= len;
            dir.z *= len;
            return dir;
        }
    }

    /// <summary>
    /// The third and fourth bytes of Movedata as signed values, not scaled. For example, 0xFE030000
    /// gives MoveX 3 and MoveZ -2.
    /// </summary>
    public int MoveX {
        get { return (sbyte)((Movedata>>16)&0xff); }
    }
    public int MoveZ {
        get { return (sbyte)((Movedata>>24)&0xff); }
    }
    /// <summary>
    /// Keeps the low 16 bits, which hold the facing, and zeroes MoveX and MoveZ.
    /// </summary>
    public void ClearMoveXZ() {
        Movedata = Movedata & 0xffff;
    }

    /// <summary>
    /// 检查阵营是否为敌人
    /// </summary>
    public static bool IsEnemyCamp(ClientRole role1, ClientRole role2) {
        // The order of the arguments matters: the country-war and fruit rules are one-sided, so
        // (a, b) and (b, a) can give different answers.
        var camp1 = role1.Camp ;
        var camp2 = role2.Camp ;
        // In battlefield and camp-arena maps, players are compared by TempCamp instead of Camp;
        // NPCs keep Camp.
        if(World.IsBattleField() || World.IsCampArena()) {
            if(role1.IsPlayer) { camp1 = role1.TempCamp; }
            if(role2.IsPlayer) { camp2 = role2.TempCamp; }
        }
        else if(World.IsCountryWar()) {
            if(role1.IsPlayer && MonsterType.IsTower(role2.RoleRef.monster_type)) {
                return false;
            }
            else if(role2.IsPlayer && MonsterType.IsThrower(role1.RoleRef.monster_type)) {
                return false;
            }
            else if(MonsterType.IsThrower(role1.RoleRef.monster_type) && MonsterType.IsThrower(role2.RoleRef.monster_type)) {
                return false;//投石车不打投石车
            }
            else if(MonsterType.IsTower(role1.RoleRef.monster_type) && MonsterType.IsThrower(role2.RoleRef.monster_type)) {
                return false;//防御塔不打投石车
            }
        }
        // An observer on either side is never an enemy.
        if(camp1 == (int)Proto.CampType.CAMP_OBSERVER || camp2 == (int)Proto.CampType.CAMP_OBSERVER) {
            return false;
        }
        if(camp1 == (int)Proto.CampType.CAMP_FRUIT && role2.IsPlayer) { // 水果怪只能被打
            return false;
        }
        if(role1.IsPlayer && camp2 == (int)Proto.CampType.CAMP_FRUIT) { // 水果怪只能被打
            return false;
        }
        // Two players where either is in the king camp are never enemies. Everything else is an
        // enemy exactly when the camps differ.
        if(role1.IsPlayer && role2.IsPlayer) {
            if(camp1 == (int)Proto.CampType.CAMP_KING || camp2 == (int)Proto.CampType.CAMP_KING) {
                return false;
            }
        }
        return camp1 != camp2;
    }

    public static bool IsFriendlyCamp(ClientRole role1, ClientRole role2) {
        // The plain negation of IsEnemyCamp, so observers and every other case that is not an
        // enemy count as friendly.
        return !IsEnemyCamp(role1, role2);
    }

    public virtual string GameObjectName {
        get {
            // For example, Sn 1024 gives "z_1024".
            return string.Format("z_{0}", Sn);
        }
    }
//#region ClientRole static members and functions
    private static readonly Dictionary<int, ClientRole> roles_ = new Dictionary<int, ClientRole>();
    /// <summary>
    /// Counts the static registry, a dictionary of roles keyed by Sn.
    /// </summary>
    public static int HowManyClientRoles { get { return roles_.Count; } }

    public static event Action<int> OnEventRoleLeave;
    public static event Action<ClientRole> OnEventRoleEnter;

    public static ClientRole Find(int sn) {
        ClientRole role;
        if(roles_.TryGetValue(sn, out role)) {
            return role;
        }
        return null;
    }
    /// <summary>
    /// A linear scan that returns the first role with that name in dictionary enumeration order.
    /// With duplicate names, which one is found is not fixed.
    /// </summary>
    public static ClientRole Find(string roleName) {
        foreach ( var role in roles_.Values ) {
            if ( role.Name == roleName ) {
                return role;
            }
        }
        return null;
    }
    public static ClientRole FindWithRefId(int refId) {
        // A refId of zero or less always returns null without scanning.
        if(refId<=0)
            return null;
        foreach ( var role in roles_.Values ) {
            if ( role.refid_ == refId) {
                return role;
            }
        }
        return null;
    }

    public static ClientRole Find(Predicate<ClientRole> pred) {
        foreach(var role in roles_) {
            if(pred(role.Value)) {
                return role.Value;
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a copied array, so Destroy or AddRole can be called while looping over it. The
    /// dictionary enumeration used by GetAll cannot be changed during the loop.
    /// </summary>
    public static ClientRole[] All() {
        var result = new ClientRole[roles_.Count];
        int i = 0;
        foreach(var role in roles_) {
            result[i] = role.Value;
            i++;
        }
        return result;
    }

    public static List<ClientRole> All(Predicate<ClientRole> pred) {
        List<ClientRole> result = new List<ClientRole>(roles_.Count);
        foreach(var role in roles_.Values) {
            if(pred(role)) {
                result.Add(role);
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the live Values collection rather than a copy. count is the size at the moment of
    /// the call.
    /// </summary>
    public static IEnumerable<ClientRole> GetAll(out int count) {
        count = roles_.Count;
        return roles_.Values;
    }
    public static IEnumerable<ClientRole> GetAll() {
        int count;
        return GetAll(out count);
    }

    /// <summary>
    /// Destroys the scene object of every role, empties the registry and clears the selection.
    /// OnEventRoleLeave is not raised for the roles removed this way.
    /// </summary>
    public static void Clear() {
        foreach(var sn in roles_) {
            if(sn.Value != null) {
                RoleObject.DestroyByClientRole(sn.Value);
            }
        }
        roles_.Clear();
        GameData.curSelected = null;
    }

    public enum RoleType {
        Unknown,
        Monster,
        NPC,
        Player,
        MainPlayer
    }


    /// <summary>
    /// A null role is ignored. A role with an Sn that is already registered replaces the old entry
    /// without destroying it, and OnEventRoleEnter fires on every call.
    /// </summary>
    public static void AddRole(ClientRole cr) {
        if(cr == null) { return; }
        roles_[cr.Sn] = cr;
        if(OnEventRoleEnter != null) { 
            OnEventRoleEnter(cr); 
        }
    }

    public static void Destroy(ClientRole cr) {
        if(cr != null) {
            // The scene object is destroyed before the registry entry is removed. The leave event
            // gets the Sn rather than the role.
            RoleObject.DestroyByClientRole(cr);
            int sn = cr.Sn;
            roles_.Remove(sn);
            cr = null;
            if(OnEventRoleLeave != null) { OnEventRoleLeave(sn); }
        }
    }
//#endregion ClientRole static members and functions
#region GameRole public member functions
    public void UpdateRoleDefine() {
        // Players look up their reference by occupation and level; other roles look it up by
        // refid. A failed lookup is logged to both loggers and leaves RoleRef null, which makes
        // IsMonster, IsQuestNpc and the similar properties return false.
        if(IsPlayer)
            RoleRef = RoleReference.GetRole(Occupation, Level);
        else
            RoleRef = Global.role_mgr.GetReference(this.refid);
        if(RoleRef == null) {
            var info = string.Format("Exception: RoleReference not found, id:{0}, Occupation:{1}, Level:{2}, Sn:{3}, name:{4}, isPlayer:{5}", refid, Occupation, Level, Sn, Name, IsPlayer);
            LOG.Debug(info);
            Debug.Log(info);
        }
    }
    /// <summary>
    /// Returns Player for ObjectType 0 and splits NPCs into Monster or NPC through IsMonster. Any
    /// other ObjectType gives Unknown; this base version never returns MainPlayer.
    /// </summary>
    public virtual RoleType GetRoleType() {
        if(IsPlayer) return RoleType.Player;
        if(IsNpc) {
            if(IsMonster) return RoleType.Monster;
            else
                return RoleType.NPC;
        }
        return RoleType.Unknown;
    }

    public virtual void OnGameObjectCreated() {
    }


    /// <summary>
    /// Occupations 0 to 2 have head sprite names; any other value gives an empty string.
    /// </summary>
    public static string HeadUIname(int occupation) {
        switch(occupation) {
            case 0:
            return "role_head_001";
            case 1:
            return "role_head_011";
        case 2:
                return "role_head_021";
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Unlike GetDefaultAppid, an unknown occupation falls back to the id for occupation 0 instead
    /// of reading RoleRef.
    /// </summary>
    public static int GetAppridByOcc(int occ) {
        switch (occ) {
        case 0:
                return 10001;
        case 1:
                return 10002;
        case 2:
                return 10003;
        default:
            return 10001;
        }
    }

    /// <summary>
    /// Camps 0 to 2 have UI names; any other camp gives an empty string.
    /// </summary>
    public static string CampUIname(int camp) {
        switch(camp) {
            case 0:
            return "guo_shu";
            case 1:
            return "guo_wei";
            case 2:
            return "guo_wu";
            default:
            return string.Empty;
        }
    }

    /// <summary>
    /// dest_x and dest_z are the target position in the plane, and move tells whether a Move is in
    /// progress. OnSyncPosition and ReadAppear keep these three fields up to date.
    /// </summary>
    public float dest_x;
    public float dest_z;
    public bool move;

    public float CastEndTime;
    public string CastName = string.Empty;
    public bool CastSkillSuccess;
    public float CastStartTime;
    public float CastTime;
    public bool IsCameraVisible;
    public bool IsHeroHit;
    public bool IsUIPlayer;

    public bool IsMainPlayer() {
        // A role counts as the main player when its Sn matches MainPlayer.Instance.
        return Sn == MainPlayer.Instance.Sn;
    }

    public bool HasGoodsSell() {
        return false;
    }

    public bool HasSkillsTeach() {
        return false;
    }

    public bool InProtectMode() {
        // Based only on level, unlike PvpProtectMode, which tests a state bit. Level 1 or lower
        // counts as protected.
        return Level <= 1;
    }

    /// <summary>
    /// -1 is the starting value, before any target is set.
    /// </summary>
    public int targetsn = -1;
    public int last_ping_time;
#endregion GameRole member functions

    public uint LastLoginTime;
    public bool BeginRidePet = false;
    /// <summary>
    /// 魔法武器:外形ID
    /// </summary>
    public int MagicWeaponAppridID;


    /// <summary>
    /// 通知界面close
    /// </summary>
    public void OnSelectChaged() {
        // Raises OnSelectChanged_ for any subscribed listeners.
        if(this.OnSelectChanged_ != null) {
            this.OnSelectChanged_();
        }
    }
}
