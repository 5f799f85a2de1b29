/*
 * Sends the player's book, soul, deploy-slot and soul-equipment requests to the server as
 * short-lived packets, and applies server replies to the player's local arrays. Books live in
 * skybook_, skybooks_store_ and skybooks_storehouse_; souls live in soul_, whose slots 0 to 6 are
 * scanned, with slot 0 as the main soul; deploy positions live in soul_deploy_, slots 0 to 5. Send
 * methods change no local state; the On... handlers read native proto pointers, rebuild or patch
 * the arrays, then raise events for listeners. Souls point at deploy positions through BindDeploy,
 * and main-soul changes rebuild soul skills and shortcuts. The spiritual helpers total the
 * eaten-medicine records and price their recycling for display text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MsgPacket;
using static Proto;
using Common.ClientIO;
partial class MainPlayer : ClientRole
{
    // 根据条件判断是否进行自动竞卖
    public bool IsAutoSell()
    {
        // Returns true as soon as any occupied slot of skybooks_store_ holds a quality-0 book; an
        // empty or all-null store gives false.
        bool isAuto = false;
        for (int index = 0, skybookCnt = skybooks_store_.Length; index < skybookCnt; index++)
        {
            ClientSkyBook tmpSkyBook = skybooks_store_[index];
            if (tmpSkyBook != null
                && tmpSkyBook.Prop.Quality == 0)                     //白色品质的魂技
            {
                isAuto = true;
                break;
            }
        }

        return isAuto;
    }
    #region  魂技操作相关接口
    /// <summary>
    /// Only a request packet is sent; local book arrays are left as they are here.
    /// </summary>
    public void GraspSkyBook()
    {
        using (SkyBookGrasp packet = new SkyBookGrasp())
        {
            packet.Send();
        }
    }
    public void EatSkyBook(int fromType, int fromIndex, int toType, int toIndex)
    {
        // The flag is set before the packet goes out, and FusionAllSkyBook sets it the same way,
        // so both fusion paths mark the request identically.
        isEatBook = true;
        using (SkyBookFusion packet = new SkyBookFusion())
        {
            packet.SetNeedInfo(fromType, fromIndex, toType, toIndex);
            packet.Send();
        }
    }
    public void EquipSkyBook(int fromIndex, int toIndex)
    {
        using (SkyBookEquip packet = new SkyBookEquip())
        {
            packet.SetNeedInfo(fromIndex, toIndex);
            packet.Send();
        }
    }
    public void UnEquipSkyBook(int index)
    {
        using (SkyBookUnEquip packet = new SkyBookUnEquip())
        {
            packet.SetNeedInfo(index);
            packet.Send();
        }
    }
    /// <summary>
    /// Takes no slot arguments; which books are sold is left to the server.
    /// </summary>
    public void SellAllSkyBook()
    {
        using (SkyBookSellAll packet = new SkyBookSellAll())
        {
            packet.Send();
        }
    }

    public void FusionAllSkyBook()
    {
        isEatBook = true;
        using (SkyFusionAll packet = new SkyFusionAll())
        {
            packet.Send();
        }
    }
    public void SellSkyBook(int type, int index)
    {
        using (SkyBookSellOne packet = new SkyBookSellOne())
        {
            packet.SetNeedInfo(type, index);
            packet.Send();
        }
    }
    public void StoreSkyBook(int index)
    {
        using (SkyBookStore packet = new SkyBookStore())
        {
            packet.SetNeedInfo(index);
            packet.Send();
        }
    }
    public void FetchSkyBook(int index)
    {
        using (SkyBookFetch packet = new SkyBookFetch())
        {
            packet.SetNeedInfo(index);
            packet.Send();
        }
    }
    /// <summary>
    /// Lock and unlock take the slot index first, then a type value, in the same order as
    /// SellSkyBook's type and index are reversed, so callers must check each signature.
    /// </summary>
    public void LockSkyBook(int index, int type)
    {
        using (LockSkyBook packet = new LockSkyBook())
        {
            packet.SetNeedInfo(index, type);
            packet.Send();
        }
    }
    public void UnLockSkyBook(int index, int type)
    {
        using (UnLockSkyBook packet = new UnLockSkyBook())
        {
            packet.SetNeedInfo(index, type);
            packet.Send();
        }
    }
    //下面操作涉及到游戏币
    public void QuickLevelupSkyBook(int fromIndex)
    {
        // Needs only the source slot; the currency cost is not checked on the client before
        // sending.
        using (MoneyLevelupSkyBook packet = new MoneyLevelupSkyBook())
        {
            packet.SetNeedInfo(fromIndex);
            packet.Send();
        }
    }
    #endregion  //魂技操作相关接口结束

    #region 魂技数据相关接口
    /* 
     * 仓库、储备仓库 数据获取
  */
    public static bool hasOnActionSkybookDataUpdate(string functionName)
    {
        // Static check of whether a handler named functionName is already attached to
        // ActionSkybookDataUpdate, for use before subscribing again.
        return GlobalFun.IsEventHandlerRegistered(ActionSkybookDataUpdate, functionName);
    }
    void OnSkybookDataUpdate(IntPtr ptr)
    {
        //装备魂技数据
        IntPtr pAllSkyBook = Proto.SkyBook.SkyBookDataUpdate.get_skybook(ptr);

        // Every equipped slot is cleared first, so a book missing from the update disappears
        // locally instead of lingering from an earlier update.
        for (int i = 0; i < skybook_.Length; i++)
        {
            skybook_[i] = null;
        }
        // Each entry carries its own slot index; for example entries with indices 0 and 3 fill
        // those two slots and leave 1 and 2 null. An index at or beyond the array length throws
        // IndexOutOfRangeException.
        int nSkyBookSize = SkyBookData.books_size(pAllSkyBook);
        for (int i = 0; i < nSkyBookSize; i++)
        {
            int tmpIdx = SkyBookData.get_index(pAllSkyBook, i);
            IntPtr pTmpSkyBook = SkyBookData.get_books(pAllSkyBook, i);

            skybook_[tmpIdx] = ClientSkyBook.ReadFromProto(pTmpSkyBook);
        }
        // Refresh runs after the whole equipped array is rebuilt, before the store arrays are
        // touched.
        RefreshSkyBook();

        // 库存魂技数据
        IntPtr pAllSkyBookStore = Proto.SkyBook.SkyBookDataUpdate.get_skybook_bag(ptr);
        // The bag store is rebuilt with the same clear-then-place pattern as the equipped books.
        for (int i = 0; i < skybooks_store_.Length; i++)
        {
            skybooks_store_[i] = null;
        }
        nSkyBookSize = SkyBookData.books_size(pAllSkyBookStore);
        for (int i = 0; i < nSkyBookSize; i++)
        {
            int tmpIdx = SkyBookData.get_index(pAllSkyBookStore, i);
            IntPtr pTmpSkyBook = SkyBookData.get_books(pAllSkyBookStore, i);
            skybooks_store_[tmpIdx] = ClientSkyBook.ReadFromProto(pTmpSkyBook);
        }
        RefreshSkyBookStore();

        // 储备仓库魂技数据
        IntPtr pSkyBookStore = Proto.SkyBook.SkyBookDataUpdate.get_skybook_storehouse(ptr);
        // The reserve storehouse is rebuilt last, with the same clear-then-place pattern.
        for (int i = 0; i < skybooks_storehouse_.Length; i++)
        {
            skybooks_storehouse_[i] = null;
        }
        nSkyBookSize = SkyBookData.books_size(pSkyBookStore);
        for (int i = 0; i < nSkyBookSize; i++)
        {
            int tmpIdx = SkyBookData.get_index(pSkyBookStore, i);
            IntPtr pTmpSkyBook = SkyBookData.get_books(pSkyBookStore, i);
            skybooks_storehouse_[tmpIdx] = ClientSkyBook.ReadFromProto(pTmpSkyBook);
        }
        RefreshSkyBookStorehouse();

        // Marks the cache as filled, so later GetSkyBookDataFromServer calls raise the event
        // directly instead of asking the server again.
        MainPlayer.skybookDataLoaded = true;
        // Raised only after all three arrays are rebuilt and refreshed, so listeners see a
        // consistent state.
        if (null != ActionSkybookDataUpdate)
        {
            ActionSkybookDataUpdate();
        }
    }
    // 从后台获取 库存、储备仓库魂技数据
    public void GetSkyBookDataFromServer()
    {
        // First call asks the server; the reply lands in OnSkybookDataUpdate, which raises the
        // event. Later calls raise the event at once from the cached arrays.
        if (!skybookDataLoaded)
        {
            using (GetSkybookDataFromServer packet = new GetSkybookDataFromServer())
            {
                packet.Send();
            }
        }
        else
        {
            if (null != ActionSkybookDataUpdate)
            {
                ActionSkybookDataUpdate();
            }
        }
    }
    //判断是否显示魂技tips
    public bool IsSkyBook()
    {
        // True only when the player's level is below maxlevelGift and money is at least the
        // configured book price; for example a price of 1000 and money of 1200 gives true, money
        // of 900 gives false.
        bool ret = false;
        if (Instance.Level < maxlevelGift)
        {
            int money = Global.config.sky_book_config.money;

            if (Instance.Money >= money)
            {
                ret = true;
            }
        }

        return ret;
    }
    #endregion  //魂技数据获取结束

    /// <summary>
    /// The two indices are the slots affected; a single-slot change passes the same index twice.
    /// </summary>
    private void RaiseSoulChangedEvent(int index1, int index2)
    {
        if (null != OnSoulChanged)
        {
            OnSoulChanged(index1, index2);
        }
    }
    private void RaiseSoulPracticEvent()
    {
        if (null != OnSoulPractice)
        {
            OnSoulPractice();
        }
    }
    private void RaiseSoulEvolutionEvent()
    {
        if (null != OnSoulEvolution)
        {
            OnSoulEvolution();
        }
    }


    public IEnumerable<Soul> GetSoulEnumerator()
    {
        // Lazy iterator over slots 0 to 6 that skips empty slots; it reads soul_ at enumeration
        // time, not at call time.
        for (int i = 0; i < 7; i++)
        {
            if (soul_[i] == null)
            {
                continue;
            }

            yield return soul_[i];
        }
    }
    public Soul GetSoul(int index)
    {
        // Out-of-range indices give null instead of throwing, so callers can probe any index.
        if (index < 0 || index >= 7)
        {
            return null;
        }

        return soul_[index];
    }
    public Soul MainSoul
    {
        get
        {
            // Slot 0 is the main soul; it may be null when no main soul is set.
            return soul_[0];
        }
    }
    public Soul GetNextSoul(int index, bool front)
    {
        // Returns null for a bad index or an empty starting slot.
        if (index < 0 || index >= 7)
        {
            return null;
        }

        Soul curr_soul = soul_[index];
        if (curr_soul == null)
        {
            return null;
        }

        // Steps cyclically backward when front is true, else forward, wrapping between 0 and 6.
        // Example: start 2, front, slots 1 and 0 empty, slot 6 filled: steps land on 1, 0, 6 and
        // slot 6 is returned. If every other slot is empty, the seventh step lands back on the
        // start and the current soul is returned.
        for (int i = 0; i < 7; i++)
        {
            if (front)
            {
                index--;
                if (index < 0)
                {
                    index = 6;
                }
            }
            else
            {
                index++;
                if (index >= 7)
                {
                    index = 0;
                }
            }

            if (soul_[index] != null)
            {
                return soul_[index];
            }
        }
        return curr_soul;
    }
    /// <summary>
    /// Matches by reference, not by value; null or a soul not held in slots 0 to 6 gives -1.
    /// </summary>
    public int GetSoulIndex(Soul soul)
    {
        if (soul == null)
        {
            return -1;
        }

        for (int i = 0; i < 7; i++)
        {
            Soul tmp_soul = GetSoul(i);
            if (tmp_soul == soul)
            {
                return i;
            }
        }

        return -1;
    }
    public List<Soul> GetSubsoul()
    {
        List<Soul> soullist = new List<Soul>();
        // Starts at slot 1 so the main soul is excluded, then sorts with Soul's own ordering.
        for (int i = 1; i < soul_.Length; i++)
        {
            if (soul_[i] != null)
            {
                soullist.Add(soul_[i]);
            }
        }
        soullist.Sort();
        return soullist;
    }
    public int GetSoulCount()
    {
        int sound_cnt = 0;
        for (int i = 0; i < 7; i++)
        {
            Soul tmp_soul = GetSoul(i);
            if (tmp_soul != null)
            {
                sound_cnt++;
            }
        }

        return sound_cnt;
    }
    public void SoulReadAll(IntPtr obj)
    {
        // Clears every slot first so souls absent from the message are removed.
        for (int i = 0; i < soul_.Length; i++)
        {
            soul_[i] = null;
        }

        int size = SoulArray.index_size(obj);
        for (int i = 0; i < size; i++)
        {
            int idx = SoulArray.get_index(obj, i);
            IntPtr sp = SoulArray.get_soul(obj, i);

            // The soul object is created from its reference id before its fields are read, so the
            // concrete object depends on that id.
            int ref_id = Proto.Soul.get_refid(sp);
            Soul new_soul = Soul.Create(ref_id);
            new_soul.ReadFromProto(sp);

            // The message's own index picks the slot; an index outside soul_ throws.
            soul_[idx] = new_soul;
        }

        // Skills and shortcuts are rebuilt after all slots are filled, since the main soul may
        // have changed.
        InitSoulSkill();
        InitSoulShortCut();
    }

    public void OnSetSoul(IntPtr obj)
    {
        int idx = Proto.Misc.SetSoul.get_index(obj);

        // Holds the main soul's RefId before the change, but only when slot 0 is the one being
        // set; for other slots the baseline stays -1.
        int old_bind_deploy = -1;
        if (idx == 0 && MainSoul != null)
        {
            old_bind_deploy = MainSoul.RefId;
        }

        int newbd_deploy = -1;
        bool no_soul = !Proto.Misc.SetSoul.has_soul(obj);
        // A message without a soul empties the slot; the removed soul's BindDeploy is kept so its
        // deploy position still gets an update event below.
        if (no_soul)
        {
            if (soul_[idx] != null)
            {
                newbd_deploy = soul_[idx].BindDeploy;
            }
            soul_[idx] = null;
        }
        else
        {
            IntPtr sp = Proto.Misc.SetSoul.get_soul(obj);

            int ref_id = Proto.Soul.get_refid(sp);
            Soul new_soul = Soul.Create(ref_id);
            new_soul.ReadFromProto(sp);

            newbd_deploy = new_soul.BindDeploy;
            // A deploy position holds one soul: any soul already bound to this position, searched
            // before the slot is replaced, is unbound by setting BindDeploy to -1.
            if (newbd_deploy != -1)
            {
                int soul_idx;
                Soul other_soul = GetSoulBindDeploy(newbd_deploy, out soul_idx);
                if (other_soul != null)
                {
                    other_soul.BindDeploy = -1;
                }
            }

            soul_[idx] = new_soul;
        }

        // Either the removed soul's or the new soul's deploy position is announced, with zero
        // level and spirit offsets.
        if (newbd_deploy != -1)
        {
            SoulDeploy in_deploy = GetDeployByPos(newbd_deploy);
            RaiseUpdateDeployEvent(in_deploy, newbd_deploy, 0, 0);
        }

        // Skills and shortcuts are rebuilt only when a main soul exists and its RefId differs from
        // the baseline; an emptied main slot skips the rebuild.
        if (MainSoul != null && MainSoul.RefId != old_bind_deploy)
        {
            InitSoulSkill();
            InitSoulShortCut();
        }

        RaiseSoulChangedEvent(idx, idx);
    }
    public void OnExchangeSoul(IntPtr obj)
    {
        // Baseline is taken before the swap so a change of main soul can be detected afterwards.
        int old_bind_deploy = -1;
        if (MainSoul != null)
        {
            old_bind_deploy = MainSoul.RefId;
        }

        int idx1 = Proto.Misc.ExchangeSoul.get_index1(obj);
        int idx2 = Proto.Misc.ExchangeSoul.get_index2(obj);
        // Both slots are read before either is written, so the swap also works when one side is
        // empty; indices are not range-checked.
        Soul soul1 = soul_[idx1];
        Soul soul2 = soul_[idx2];
        soul_[idx1] = soul2;
        soul_[idx2] = soul1;

        // For example swapping slots 0 and 3 holding different RefIds rebuilds skills; swapping
        // two side slots leaves the main soul and skips it.
        if (MainSoul != null && MainSoul.RefId != old_bind_deploy)
        {
            InitSoulSkill();
            InitSoulShortCut();
        }

        RaiseSoulChangedEvent(idx1, idx2);
    }
    /// <summary>
    /// Only shows a prompt; unlike practice and evolution no event is raised on success.
    /// </summary>
    public void SoulLevelupResult(IntPtr obj)
    {
        IntPtr lvup_result = Proto.Misc.get_soul_levelup_result(obj);
        bool result = Proto.Misc.SoulLevelupResult.get_result(lvup_result);
        if (result)
        {
            GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.LEVEL_UP_OK)), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder);
        }
        else
        {
            // Failure shows the lucky-value text followed by "+1", meaning a fixed gain of one
            // shown on every failed attempt.
            GameMessgeUI.ShowGamePromptInfo(string.Format("{0}+{1}", ErrorCodes.GetText(ErrorCodes.SOUL_LUCKY_VALUE), 1), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder);
        }
    }
    public void SoulPracticeResult(IntPtr obj)
    {
        IntPtr practic_result = Proto.Misc.get_soul_practice_result(obj);
        bool result = Proto.Misc.SoulPracticeResult.get_result(practic_result);
        if (result)
        {
            GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.PRACTICE_OK)), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder);
            // The practice event fires only on success, after the prompt is shown.
            RaiseSoulPracticEvent();
        }
        else
        {
            GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.PRACTICE_FAIL)), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder);
        }
    }
    public void SoulEvolutionResult(IntPtr obj)
    {
        IntPtr evlution_result = Proto.Misc.get_soul_evolution_result(obj);
        bool result = Proto.Misc.SoulEvolutionResult.get_result(evlution_result);
        if (result)
        {
            GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.EVOLUTION_OK)), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder);
            // The evolution event fires only on success, after the prompt is shown.
            RaiseSoulEvolutionEvent();
        }
        else
        {
            GameMessgeUI.ShowGamePromptInfo(string.Format(ErrorCodes.GetText(ErrorCodes.EVOLUTION_FAIL)), GameMessgeUI.EnumGamePromptType.EnumGamePromptType_MilitrayOrder);
        }
    }
    /// <summary>
    /// The main soul counts in full; each other soul adds a percentage of its fight value taken
    /// from its bound deploy's PropAddRate, or 5 percent when unbound. Every soul also adds its
    /// equipment value.
    /// </summary>
    public int GetTotalSoulFightValue()
    {
        int val = 0;
        for (int i = 0; i < 7; i++)
        {
            Soul soul = GetSoul(i);
            if (soul != null)
            {
                if (i == 0)
                {
                    val += soul.FightValue;
                }
                else
                {
                    int adding = 5;

                    SoulDeploy sd = GetDeployByPos(soul.BindDeploy);
                    if (sd != null)
                    {
                        adding = sd.PropAddRate;
                    }

                    // Example: FightValue 2000 with PropAddRate 20 adds 400; unbound, it adds 100.
                    // The cast truncates, so 1999 at 5 percent adds 99.
                    val += (int)((soul.FightValue) * (adding / 100.0f));
                }
                val += soul.ProcessSoulEquipFightValue();
            }
        }

        return val;
    }
    public void SendTurnSoul()
    {
        // A dead player gets a prompt and no packet; the checks run in this order, so death is
        // reported before a missing soul.
        if (StateDead)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.EQUIP_NOTSHOWEQUIP, false, 0, 40, 1.5f);
            return;
        }

        if (MainSoul == null)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        // A soul without reference data is only logged, with no prompt shown to the player.
        if (MainSoul.Prop == null)
        {
            LOG.Debug("SoulReference null");
            return;
        }

        using (TurnSoul packet = new TurnSoul())
        {
            packet.Send();
        }
    }
    public void SendUpgradeSoul(int index, int prop = 0)
    {
        if (StateDead)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.EQUIP_NOTSHOWEQUIP, false, 0, 40, 1.5f);
            return;
        }
        // Upgrades are refused while IsSoulMode is true, before the slot is even read.
        if (IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_UP_SOUL, false, 0, 40, 1.5f);
            return;
        }

        // index is used directly on soul_, so it must be a valid slot or an exception is thrown.
        Soul soul = soul_[index];
        if (soul == null)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }
        // A soul may not reach the player's own level: soul level 30 with player level 30 is
        // refused.
        if (soul.Level >= Level)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_LEVEL_LIMITED, false, 0, 40, 1.5f);
            return;
        }

        if (soul.Prop == null)
        {
            LOG.Debug("SoulReference null");
            return;
        }

        using (UpgradeSoul packet = new UpgradeSoul())
        {
            packet.SetSoulIndex(index);
            packet.SetSoulProp(prop);
            packet.Send();
        }
    }
    /// <summary>
    /// Same checks as upgrading except there is no level cap against the player.
    /// </summary>
    public void SendPracticegradeSoul(int index, int prop = 0)
    {
        if (StateDead)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.EQUIP_NOTSHOWEQUIP, false, 0, 40, 1.5f);
            return;
        }
        if (IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_UP_SOUL, false, 0, 40, 1.5f);
            return;
        }

        Soul soul = soul_[index];
        if (soul == null)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        if (soul.Prop == null)
        {
            LOG.Debug("SoulReference null");
            return;
        }

        using (PracticegradeSoul packet = new PracticegradeSoul())
        {
            packet.SetSoulIndex(index);
            packet.SetSoulProp(prop);
            packet.Send();
        }
    }
    /// <summary>
    /// Same guard order as practice, but the soul-mode refusal uses its own error code and no prop
    /// value is sent.
    /// </summary>
    public void SendRiseSoul(int index)
    {
        if (StateDead)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.EQUIP_NOTSHOWEQUIP, false, 0, 40, 1.5f);
            return;
        }
        if (IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_CHANGE_SOUL, false, 0, 40, 1.5f);
            return;
        }

        Soul soul = soul_[index];
        if (soul == null)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        if (soul.Prop == null)
        {
            UnityEngine.Debug.Log("SoulReference null");
            return;
        }

        using (RiseSoul packet = new RiseSoul())
        {
            packet.SetSoulIndex(index);
            packet.Send();
        }
    }
    /// <summary>
    /// Sends a reference id with no local checks; it does not depend on player state or slots.
    /// </summary>
    public void ObtainSoul(int soul_ref)
    {
        using (ObtainSoul packet = new ObtainSoul())
        {
            packet.SetSoulRef(soul_ref);
            packet.Send();
        }
    }
    public void SendSealSoul(int index)
    {
        if (StateDead)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.EQUIP_NOTSHOWEQUIP, false, 0, 40, 1.5f);
            return;
        }
        if (IsSoulMode())
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.INVALID_DELETE_SOUL, false, 0, 40, 1.5f);
            return;
        }

        Soul soul = soul_[index];
        if (soul == null)
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.SOUL_NOTEXISTS, false, 0, 40, 1.5f);
            return;
        }

        if (soul.Prop == null)
        {
            LOG.Debug("SoulReference null");
            return;
        }

        // Before sealing, the items the seal would return are merged by item reference so the bag
        // check sees one entry per item; for example A×2, B×1, A×3 becomes A×5, B×1.
        List<Soul.ItemCount> list = soul.SealGet();
        List<ItemCheck> itemCheck = new List<ItemCheck>();
        for (int i = 0; i < list.Count; i++)
        {
            // found stays true when no entry with this item reference exists yet, which triggers
            // adding a new entry.
            bool found = true;
            for (int j = 0; j < itemCheck.Count; j++)
            {
                ItemCheck check = itemCheck[j];
                if (itemCheck[j].itemRef == list[i].RefId)
                {
                    check.itemCnt += list[i].Count;
                    // The updated copy is stored back into the list so the summed count is kept.
                    itemCheck[j] = check;

                    found = false;
                    break;
                }
            }

            if (found)
            {
                ItemCheck check = new ItemCheck();
                check.itemRef = list[i].RefId;
                check.itemCnt = list[i].Count;

                itemCheck.Add(check);
            }
        }
        // Sealing is refused on the client when the bag lacks room for the merged items.
        if (!HasEmptyPosInBag(itemCheck))
        {
            GameMessgeUI.ShowPrompt(ErrorCodes.BAG_NOSPACE, false, 0, 40, 1.5f);
            return;
        }

        using (SealSoul packet = new SealSoul())
        {
            packet.SetSoulIndex(index);
            packet.Send();
        }
    }
    /// <summary>
    /// leveloffset and spiritoffset carry deltas; zero means no change in that part.
    /// </summary>
    void RaiseUpdateDeployEvent(SoulDeploy sd, int pos, int leveloffset = 0, int spiritoffset = 0)
    {
        if (null != OnUpdateDeployEvent)
        {
            OnUpdateDeployEvent(sd, pos, leveloffset, spiritoffset);
        }
    }


    public void DeployReadAll(IntPtr extobj)
    {
        // Clears the six deploy positions before reading, so positions absent from the data end up
        // empty.
        for (int i = 0; i < 6; i++)
        {
            soul_deploy_[i] = null;
        }

        IntPtr buffer = Proto.ExtData.get_deploy_data(extobj);
        int size = Proto.DeployArray.deploys_size(buffer);
        for (int i = 0; i < size; i++)
        {
            IntPtr sdpb = Proto.DeployArray.get_deploys(buffer, i);
            SoulDeploy sd = SoulDeploy.ReadFromProto(sdpb);
            // A null result from ReadFromProto is skipped; otherwise the deploy's own pos chooses
            // its slot.
            if (sd != null)
            {
                soul_deploy_[sd.pos] = sd;
            }
        }
    }
    public void OnAddDeploy(IntPtr obj)
    {
        int pos = Proto.Misc.SetDeploy.get_pos(obj);
        int level = Proto.Misc.SetDeploy.get_level(obj);
        // pos is not range-checked here; a null result from Create leaves the slot unchanged and
        // raises no event.
        SoulDeploy sd = SoulDeploy.Create(pos, level);
        if (sd != null)
        {
            soul_deploy_[pos] = sd;
            RaiseUpdateDeployEvent(sd, pos, 0);
        }
    }
    public void OnSetDeploy(IntPtr obj)
    {
        int pos = Proto.Misc.SetDeploy.get_pos(obj);
        // Positions outside 0 to 5 and empty positions are ignored.
        if (pos < 0 || pos >= 6)
        {
            return;
        }

        SoulDeploy sd = soul_deploy_[pos];
        if (null == sd)
        {
            return;
        }

        // Level and spirit are optional fields; each present one is applied and announced as its
        // own event with a delta.
        if (Proto.Misc.SetDeploy.has_level(obj))
        {
            int level = Proto.Misc.SetDeploy.get_level(obj);
            int old_level = sd.level;
            sd.level = level;
            // The reference is looked up with the deploy's current DeployPos and the new level;
            // when the table has no entry, the deploy is dropped from its slot and any spirit
            // change in the same message is skipped.
            sd.Prop = GetSoulDeployReference(sd);
            if (sd.Prop == null)
            {
                soul_deploy_[pos] = null;
                return;
            }

            // Example: level 3 to 5 raises the event with a level offset of 2.
            RaiseUpdateDeployEvent(sd, pos, level - old_level, 0);
        }

        if (Proto.Misc.SetDeploy.has_spirit(obj))
        {
            int spirit = Proto.Misc.SetDeploy.get_spirit(obj);
            int old_spirit = sd.spirit_value;
            sd.spirit_value = spirit;

            // Example: spirit 40 to 55 raises the event with a spirit offset of 15.
            RaiseUpdateDeployEvent(sd, pos, 0, spirit - old_spirit);
        }
    }
    public bool IsSoulDeployMaxLevel(SoulDeploy deploy)
    {
        if (deploy == null)
        {
            return false;
        }

        // Maximum when level is 12 or more, or when the table has no entry for the next level;
        // Prop must be set when the level is below 12.
        return deploy.level >= 12
            || Global.deploy_property[deploy.Prop.DeployPos, deploy.level + 1] == null;
    }
    public SoulDeployReference GetSoulDeployReference(SoulDeploy deploy)
    {
        return Global.deploy_property[deploy.Prop.DeployPos, deploy.level];
    }
    public SoulDeployReference GetNextSoulDeployReference(SoulDeploy deploy)
    {
        // Returns null at maximum level, so callers can use null as the "cannot upgrade" signal.
        if (IsSoulDeployMaxLevel(deploy))
        {
            return null;
        }

        return Global.deploy_property[deploy.Prop.DeployPos, deploy.level + 1];
    }
    public void SendDeploySoul(int dpos, int bind_soul)
    {
        using (DeploySoul packet = new DeploySoul())
        {
            packet.SetDeploy(dpos, bind_soul);
            packet.Send();
        }
    }
    public void SendSpiritDeploy(int dpos)
    {
        using (SpiritDeploy packet = new SpiritDeploy())
        {
            packet.SetDeploy(dpos);
            packet.Send();
        }
    }
    /// <summary>
    /// Same packet as SendSpiritDeploy with the one-key flag added.
    /// </summary>
    public void SendOneSpiritDeploy(int dpos)
    {
        using (SpiritDeploy packet = new SpiritDeploy())
        {
            packet.SetDeploy(dpos);
            packet.SetOneKey();
            packet.Send();
        }
    }
    public SoulDeploy GetDeployByPos(int dpos)
    {
        // Returns null outside 0 to 5, so an unbound BindDeploy of -1 safely gives null.
        if (dpos < 0 || dpos >= 6)
            return null;

        return soul_deploy_[dpos];
    }
    public List<SoulDeploy> Getsouldeploy()
    {
        List<SoulDeploy> sdlist = new List<SoulDeploy>();
        for (int i = 0; i < soul_deploy_.Length; i++)
        {
            if (soul_deploy_[i] != null)
            {
                sdlist.Add(soul_deploy_[i]);
            }
        }
        // Sorted with SoulDeploy's own ordering, not by slot.
        sdlist.Sort();
        return sdlist;
    }
    public Soul GetSoulBindDeploy(int dpos, out int soul_index)
    {
        // Returns the lowest-slot soul bound to dpos, with its slot in soul_index; -1 and null
        // when none is bound.
        for (int i = 0; i < soul_.Length; i++)
        {
            if (soul_[i] != null && soul_[i].BindDeploy == dpos)
            {
                soul_index = i;
                return soul_[i];
            }
        }

        soul_index = -1;
        return null;
    }

    public bool CanSoulEquip()
    {
        // True as soon as any soul in slots 0 to 6 reports an equipment level-up is possible.
        for (int i = 0; i < 7; ++i)
        {
            if (soul_[i] != null
                && soul_[i].CanEquipLevelUp())
            {
                return true;
            }
        }
        return false;
    }
    public Soul GetEquipSoul(out int index)
    {
        // Same scan as CanSoulEquip, but returns the first such soul and its slot, or null with
        // index -1.
        index = -1;
        for (int i = 0; i < 7; ++i)
        {
            if (soul_[i] != null
                && soul_[i].CanEquipLevelUp())
            {
                index = i;
                return soul_[i];
            }
        }
        return null;
    }

    public void SendSoulEquipItem(int soulIndex, int bagIndex)
    {
        using (EquipSoulItem packet = new EquipSoulItem())
        {
            // SetInfo takes the bag index first and the soul index second, the reverse of this
            // method's parameters.
            packet.SetInfo(bagIndex, soulIndex);
            packet.Send();
        }
    }

    public void SendSoulUnEquipItem(int soulIndex, int equipIndex)
    {
        using (UnEquipSoulItem packet = new UnEquipSoulItem())
        {
            packet.SetInfo(equipIndex, soulIndex);
            packet.Send();
        }
    }
    void OnEquipSoulItem(IntPtr ptr)
    {
        int itemIndex = Proto.C2SItem.SoulItemEquip.get_item_index(ptr);
        int soulIndex = Proto.C2SItem.SoulItemEquip.get_soul_index(ptr);

        // Missing soul, empty bag slot or an item with no equipment position stops the handler
        // without changes.
        Soul soul = GetSoul(soulIndex);
        if (null == soul)
        {
            return;
        }

        if (Bag[itemIndex] == null)
        {
            return;
        }

        // The equipment slot comes from the item's IK3 value, not from the message.
        int equipPos = SoulEquipProxy.GetEquipPosFromIK3(Bag[itemIndex].reference.IK3);
        if (equipPos < 0)
        {
            return;
        }
        // The old piece is read before SetEquip overwrites it, then placed into the bag slot the
        // new piece came from, so a swap keeps both items; an empty equipment slot puts null into
        // the bag.
        ClientItem soulEquip = soul.GetEquip(equipPos);

        soul.SetEquip(equipPos, Bag[itemIndex]);

        BagSetItem(itemIndex, soulEquip);
        if (null != SoulEquipChanged)
        {
            SoulEquipChanged();
        }
    }
    void OnUnEquipSoulItem(IntPtr ptr)
    {
        // Here item_index names the soul's equipment slot, while bag_index is where the removed
        // piece goes.
        int itemIndex = Proto.C2SItem.SoulItemEquip.get_item_index(ptr);
        int soulIndex = Proto.C2SItem.SoulItemEquip.get_soul_index(ptr);
        int bagIndex = Proto.C2SItem.SoulItemEquip.get_bag_index(ptr);

        Soul soul = GetSoul(soulIndex);
        if (null == soul)
        {
            return;
        }

        ClientItem soulEquip = soul.GetEquip(itemIndex);

        soul.SetEquip(itemIndex, null);

        BagSetItem(bagIndex, soulEquip);
        if (null != SoulEquipChanged)
        {
            SoulEquipChanged();
        }
    }
    /// <summary>
    /// Removes the piece from the soul without putting it into the bag; nothing happens when the
    /// soul or the piece is missing.
    /// </summary>
    void OnSoulEquipRemove(IntPtr ptr)
    {
        int equipPos = Proto.Equip.SoulEquipRemove.get_equip_pos(ptr);
        int soulIndex = Proto.Equip.SoulEquipRemove.get_soul_index(ptr);

        Soul soul = GetSoul(soulIndex);
        if (null == soul)
        {
            return;
        }

        ClientItem soulEquip = soul.GetEquip(equipPos);
        if (null == soulEquip)
        {
            return;
        }

        soul.SetEquip(equipPos, null);

        if (null != SoulEquipChanged)
        {
            SoulEquipChanged();
        }
    }

    public void SendSoulEquipStar(int soulIndex, int equipIndex)
    {
        using (SoulEquipStar packet = new SoulEquipStar())
        {
            packet.SetInfo(equipIndex, soulIndex);
            packet.Send();
        }
    }

    public void SendSoulEquipRecast(int soulIndex, int equipIndex)
    {
        using (SoulEquipRecast packet = new SoulEquipRecast())
        {
            packet.SetInfo(equipIndex, soulIndex);
            packet.Send();
        }
    }


    /// <summary>
    /// Applies the new star count sent by the server and raises SoulEquipChanged; missing soul or
    /// piece leaves everything unchanged.
    /// </summary>
    public void OnReciveSoulEquipStar(IntPtr ptr)
    {
        int equipIndex = Proto.Equip.SoulEquipEnchanceResult.get_equip_pos(ptr);
        int souldIndex = Proto.Equip.SoulEquipEnchanceResult.get_soul_index(ptr);
        int star = Proto.Equip.SoulEquipEnchanceResult.get_equip_star(ptr);

        Soul soul = GetSoul(souldIndex);
        if (null == soul)
        {
            return;
        }

        ClientItem soulEquip = soul.GetEquip(equipIndex);
        if(soulEquip == null)
        {
            return;
        }

        // The server value is cast to short, so values beyond short's range wrap.
        soulEquip.stars =(short)star;

        if (null != SoulEquipChanged)
        {
            SoulEquipChanged();
        }
    }
    /// <summary>
    /// These three values can only be set from inside the class.
    /// </summary>
    public int spiritual_layer { get; private set; }
    public int spiritual_level { get; private set; }
    public int spiritual_washing_id { get; private set; }
    /// <summary>
    /// Sums counts across both the normal and special eaten records.
    /// </summary>
    public int SpiritualCount()
    {
        int count = 0;
        foreach (PreciousMedicinesEated info in spiritual_eated_info)
        {
            count += info.count;
        }
        foreach (PreciousMedicinesEated info in spiritual_special_eated_info)
        {
            count += info.count;
        }
        return count;
    }
    /// <summary>
    /// Returns the count of the first normal record whose need_info equals quality, or 0 when none
    /// matches; special records are not searched.
    /// </summary>
    public int SpriritualNormalCount(int quality)
    {
        foreach (PreciousMedicinesEated info in spiritual_eated_info)
        {
            if (info.need_info == quality)
            {
                return info.count;
            }
        }
        return 0;
    }
    public void ForEachSpriritualSpecial(Action<PreciousMedicinesEated> action)
    {
        spiritual_special_eated_info.ForEach(info => action(info));
    }
    /// <summary>
    /// Null or empty config gives false; only the first cost item is checked against the bag.
    /// </summary>
    public bool CanSpiritualLevelUp()
    {
        var levelup_config = SpiritualPulseProxy.LevelUpConfig(Instance.spiritual_layer, Instance.spiritual_level);
        if (levelup_config == null)
        {
            return false;
        }
        if (levelup_config.CostItem == null || levelup_config.CostItem.Length == 0)
        {
            return false;
        }
        var cost_item = levelup_config.CostItem[0];
        return CheckItemEnoughNormal(cost_item.id, cost_item.count);
    }
    /// <summary>
    /// Builds the text shown for recycling all eaten normal medicines: each record with a non-zero
    /// count adds its recycle money and items, with items merged by id.
    /// </summary>
    public string SpiritualGuiYuanString()
    {
        string msg = string.Empty;
        List<SignItemInfo> itemlist = new List<SignItemInfo>();
        ItemReference itemref = null;
        int costMoney = 0;
        bool isExist = false;
        PreciousMedicinesRecycle tmpPreMedRecycle;
        foreach (PreciousMedicinesEated eatinfo in spiritual_eated_info)
        {
            if (eatinfo.count == 0)
            {
                continue;
            }
            // The recycle config is looked up by the record's need_info; its per-unit item count
            // and money are multiplied by the eaten count.
            tmpPreMedRecycle = SpiritualPulseProxy.GetPreciousMedicinesRecycle(eatinfo.need_info);
            costMoney += tmpPreMedRecycle.cost_money * eatinfo.count;
            isExist = false;
            foreach (SignItemInfo itemInfo in itemlist)
            {
                if (itemInfo.id == tmpPreMedRecycle.itemid)
                {
                    // Entries are updated in place. Example: counts 3 and 2 for two qualities that
                    // both give item X, at 1 and 2 per unit, give X×7.
                    itemInfo.count += tmpPreMedRecycle.itemcount * eatinfo.count;
                    isExist = true;
                    break;
                }
            }

            if (!isExist)
            {
                SignItemInfo itemInfo = new SignItemInfo();
                itemInfo.id = tmpPreMedRecycle.itemid;
                itemInfo.count = tmpPreMedRecycle.itemcount * eatinfo.count;
                itemlist.Add(itemInfo);
            }
        }

        foreach (SignItemInfo itemInfo in itemlist)
        {
            // Items whose reference cannot be found are left out of the text but their money still
            // counts.
            itemref = Global.item_mgr.GetReference(itemInfo.id);
            if (itemref == null)
            {
                continue;
            }
            msg += " " + itemref.Name + "x" + itemInfo.count;
        }

        // Money is appended once as a total and only when non-zero.
        if (costMoney != 0)
        {
            msg += " " + ErrorCodes.GetText(ErrorCodes.COMMON_MONEY) + "x" + costMoney;
        }

        // Special records are not priced; their presence only adds a fixed note.
        if (spiritual_special_eated_info.Count > 0)
        {
            msg += " " + ErrorCodes.GetText(ErrorCodes.SPIRITUAL_PULSE_GUIYUAN_SPECIAL);
        }


        return msg;
    }
    /// <summary>
    /// Text for recycling one item: the recycle config is chosen by the item's quality. Example: 2
    /// items and 50 money per unit with a count of 3 gives "Name x6" and money x150.
    /// </summary>
    public string SpiritualHuiLuString(ClientItem iteminfo)
    {
        string msg = string.Empty;
        // A null item or a zero count gives an empty string.
        if (iteminfo == null || iteminfo.count == 0)
        {
            return msg;
        }
        PreciousMedicinesRecycle tmpPreMedRecycle = SpiritualPulseProxy.GetPreciousMedicinesRecycle(iteminfo.quality);
        int itemcount = tmpPreMedRecycle.itemcount * iteminfo.count;
        int moneyCost = tmpPreMedRecycle.cost_money * iteminfo.count;

        ItemReference itemref = Global.item_mgr.GetReference(tmpPreMedRecycle.itemid);
        // When the recycle item has no reference, the text stays empty, money included.
        if (itemref == null)
        {
            return msg;
        }

        msg += " " + itemref.Name + "x" + itemcount;

        if (moneyCost != 0)
        {
            msg += " " + ErrorCodes.GetText(ErrorCodes.COMMON_MONEY) + "x" + moneyCost;
        }

        return msg;
    }
}
