using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class SkillBase : Base
    {
        protected IntPtr subPtr_;
        public SkillBase()
            : base(13)
        {
        }
    }
    

    class UseSkill : SkillBase
    {
        public UseSkill ()
        {
            subPtr_ = C2SSkill.get_use_skill (Ptr);
        }

        public void SetSkillIndex(int index)
        {
            C2SSkill.UseSkill.set_index(subPtr_, index);
        }

        public void SetTargetSn(int sn)
        {
            C2SSkill.UseSkill.set_target_sn(subPtr_, sn);
        }

        public void SetTargetPosition(float x, float y)
        {
            C2SSkill.UseSkill.set_x(subPtr_, x);
            C2SSkill.UseSkill.set_y(subPtr_, y);
        }
    }

    class UseToySkill : SkillBase
    {
        public UseToySkill()
        {
            subPtr_ = C2SSkill.get_use_toy_skill(Ptr);
        }

        public void SetSkillIndex(int index)
        {
            C2SSkill.UseSkill.set_index(subPtr_, index);
        }

        public void SetTargetSn(int sn)
        {
            C2SSkill.UseSkill.set_target_sn(subPtr_, sn);
        }

        public void SetTargetPosition(float x, float y)
        {
            C2SSkill.UseSkill.set_x(subPtr_, x);
            C2SSkill.UseSkill.set_y(subPtr_, y);
        }
    }

    class UpgradeSkill : SkillBase
    {
        public UpgradeSkill ()
        {
            subPtr_ = C2SSkill.get_upgrade_skill (Ptr);
        }
        public void SetSkillId(int iSkillId)
        {
            C2SSkill.UpgrateSkill.set_skill(subPtr_, iSkillId);
        }
    }

    class LearnSkill : SkillBase
    {
        public LearnSkill()
        {
            subPtr_ = C2SSkill.get_learn_skill(Ptr);
        }
        public void SetSkillId(int iSkillId)
        {
            C2SSkill.LearnSkill.set_skill(subPtr_, iSkillId);
        }
    }

    class SkillRepoint : SkillBase
    {
        public SkillRepoint()
        {
            subPtr_ = C2SSkill.get_repoint_skill(Ptr);
        }
    }
}
