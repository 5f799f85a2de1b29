/// <summary>
/// 玩家宠灵
/// </summary>
using System;
using System.Collections.Generic;
using ProtoTable;
using static Protocol;

namespace MsgPacket
{
    /// <summary>
    /// Base for every toy packet here: it fixes the packet id to C_TOY, and each subclass
    /// constructor then selects the single request part that the subclass fills.
    /// </summary>
    class ToyMessage : Base
    {
        public ToyMessage()
            : base((int)SPACKET.C_TOY)
        {
        }
    }
    #region 重命名
    /// <summary>
    /// Rename request: the constructor selects change_toy_name_request, setIndex writes which toy
    /// to rename and setName writes the new name.
    /// </summary>
    class ToyChangeNameMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyChangeNameMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_change_toy_name_request(Ptr);
        }
        public void setIndex(int index)
        {
            Proto.C2SToy.ChangeToyName.set_toy_index(subptr, index);
        }
        public void setName(string na)
        {
            Proto.C2SToy.ChangeToyName.set_toy_name(subptr, na);
        }
    } 
    #endregion
    /// <summary>
    /// c->s 设置出战宠灵的序号
    /// </summary>
    class ToySelectMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToySelectMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_toy_select(Ptr);
        }
        /// <summary>
        /// The index of the toy sent into battle travels in the shared Proto.Index message under
        /// toy_select.
        /// </summary>
        public void setIndex(int index)
        {
            Proto.Index.set_index(subptr, index);
        }
    }

    #region 喂宠灵
    /// <summary>
    /// c->s c2s 请求喂宠灵 :随机（暴击）喂随机不超过上限4倍经验值(如果刚好大于500，则按此经验喂)
    /// </summary>
    class ToyFeedMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyFeedMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_feed_toy_request(Ptr);
        }
        public void setIndex(int index)/// s->c : error code-正常喂食(OK)主材经验不足，只能吃这么多(SUCCESS)
        {
            Proto.C2SToy.FeedToyRequest.set_toy_index(subptr, index);
        }
        /// <summary>
        /// Calls add_metrail_indexs once for each entry, in list order; a null list adds nothing.
        /// </summary>
        public void setItemIndex(List<int> indexes)
        {
            if (indexes == null)
                return;
            for (int i = 0; i < indexes.Count; ++i)
                Proto.C2SToy.FeedToyRequest.add_metrail_indexs(subptr, indexes[i]);
        }
        /// <summary>
        /// Works like setItemIndex, but writes material toys to the separate metrail_toy_indexs
        /// list.
        /// </summary>
        public void setToyIndex(List<int> indexes)
        {
            if (indexes == null)
                return;
            for (int i = 0; i < indexes.Count; ++i)
                Proto.C2SToy.FeedToyRequest.add_metrail_toy_indexs(subptr, indexes[i]);
        }
    }
    #endregion
    /// <summary>
    /// 合成
    /// </summary>
    class ToyComposeMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyComposeMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_compose_toy_request(Ptr);
        }
        /// <summary>
        /// The main toy goes into toy_index and the material toy into metrail_toy_index of the
        /// compose_toy_request part.
        /// </summary>
        public void setMainIndex(int index)
        {
            Proto.C2SToy.ComposeToyRequest.set_toy_index(subptr, index);
        }
        public void setAidIndex(int index)
        {
            Proto.C2SToy.ComposeToyRequest.set_metrail_toy_index(subptr, index);
        }
    }
    /// <summary>
    /// c->s 直接习得技能
    /// </summary>
    class ToyLearnSkill : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyLearnSkill()
            : base()
        {
            // Selects direct_learn_toy_skill. It uses the ToySkillIndex setters shared with
            // ToyForgetSkill and ToyAmountSkillMsg, and this is the only one of the three that
            // also writes a skill id.
            subptr = Proto.C2SToy.get_direct_learn_toy_skill(Ptr);
        }
        /// <summary>
        /// 宠灵索引位
        /// </summary>
        public void setToyIndex(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_index(subptr, index);
        }
        /// <summary>
        /// 技能索引位
        /// </summary>
        public void setSkillIndex(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_skill_index(subptr, index);
        }
        /// <summary>
        /// 技能id
        /// </summary>
        public void setSkillId(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_skill_id(subptr, index);
        }
    }
    /// <summary>
    /// c->s 遗忘技能
    /// </summary>
    class ToyForgetSkill : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyForgetSkill()
            : base()
        {
            // Only the toy and the skill slot are written; no skill id is set for forgetting.
            subptr = Proto.C2SToy.get_forgot_toy_skill(Ptr);
        }
        public void setToyIndex(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_index(subptr, index);
        }
        public void setSkillIndex(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_skill_index(subptr, index);
        }
    }
    /// <summary>
    /// c->s 系统替换技能 
    /// </summary>
    class ToyChangeSkillMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyChangeSkillMsg()
            : base()
        {
            // Selects toy_skill_delete_whenlearn, which has its own ToySkillDeleteWhenLearn
            // setters for the toy and the skill slot.
            subptr = Proto.C2SToy.get_toy_skill_delete_whenlearn(Ptr);
        }
        public void setToyIndex(int index)
        {
            Proto.C2SToy.ToySkillDeleteWhenLearn.set_toy_index(subptr, index);
        }
        public void setSkillIndex(int index)
        {
            Proto.C2SToy.ToySkillDeleteWhenLearn.set_toy_skill_index(subptr, index);
        }
    }
    /// <summary>
    /// c->s 技能经验丹喂宠灵 
    /// </summary>
    class ToySkillFeedMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToySkillFeedMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_feed_skill_request(Ptr);
        }
        public void setIndex(int index)
        {
            Proto.C2SToy.FeedSkillRequest.set_toy_index(subptr, index);
        }
        public void setSkillIndex(int index)
        {
            Proto.C2SToy.FeedSkillRequest.set_skill_index(subptr, index);
        }
        /// <summary>
        /// As in ToyFeedMsg, material items and material toys go into two separate lists. Each list
        /// is null-checked and appended entry by entry, while setIndex and setSkillIndex pick the
        /// toy and the skill slot being fed.
        /// </summary>
        public void setItemIndex(List<int> indexes)
        {
            if (indexes == null)
                return;
            for (int i = 0; i < indexes.Count; ++i)
                Proto.C2SToy.FeedSkillRequest.add_metrail_indexs(subptr, indexes[i]);
        }
        public void setToyIndex(List<int> indexes)
        {
            if (indexes == null)
                return;
            for (int i = 0; i < indexes.Count; ++i)
                Proto.C2SToy.FeedSkillRequest.add_metrail_toy_indexs(subptr, indexes[i]);
        }
    }
    /// <summary>
    /// 玩家指定数量直接增加技能熟练度
    /// </summary>
    class ToyAmountSkillMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyAmountSkillMsg()
            : base()
        {
            // Only toy_index and toy_skill_index are written, through the ToySkillIndex setters.
            subptr = Proto.C2SToy.get_feed_toyskill_by_amount_request(Ptr);
        }
        public void setIndex(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_index(subptr, index);
        }
        public void setSkillIndex(int index)
        {
            Proto.C2SToy.ToySkillIndex.set_toy_skill_index(subptr, index);
        }
    }
    /// <summary>
    /// 玩家指定数量直接增加宠灵经验( 不是宠灵物品)
    /// </summary>
    class ToyAmountFeedMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyAmountFeedMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_feed_toy_by_amount_request(Ptr);
        }
        /// <summary>
        /// The toy index is written into feed_toy_by_amount_request through Proto.Index.
        /// </summary>
        public void setIndex(int index)
        {
            Proto.Index.set_index(subptr, index);
        }
    }

    /// <summary>
    /// 直接获得宠灵（礼包外观宠灵）
    /// </summary>
    class ToyGetMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToyGetMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_direct_get_toy(Ptr);
        }
        /// <summary>
        /// Writes the toy id into the direct_get_toy part through Proto.Index.
        /// </summary>
        public void setToyid(int index)
        {
            Proto.Index.set_index(subptr, index);
        }
    }
    /// <summary>
    /// 宠灵销毁(礼包外观宠灵)
    /// </summary>
    class ToDestroyMsg : ToyMessage
    {
        IntPtr subptr = IntPtr.Zero;
        public ToDestroyMsg()
            : base()
        {
            subptr = Proto.C2SToy.get_remove_toy(Ptr);
        }
        /// <summary>
        /// Writes the index of the toy to remove into the remove_toy part through Proto.Index.
        /// </summary>
        public void setToyIndex(int index)
        {
            Proto.Index.set_index(subptr, index);
        }
    }
}
