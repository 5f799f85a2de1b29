using System;
using System.Collections.Generic;
using System.Collections;
using static Proto;
using Index = Proto.Index;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class ItemBase : Base
    {
        protected IntPtr subPtr_;

        public ItemBase()
            : base(33)
        {
        }

        public ItemBase(BagType bagType)
            : base(33)
        {
            C2SItem.set_bag_type(Ptr, (int)bagType);
        }
    }

    class EquipItem : ItemBase
    {
        public EquipItem()
        {
            subPtr_ = C2SItem.get_item_equip(Ptr);
        }

        public void AddEquipItem(int bagIndex)
        {
            C2SItem.ItemEquip.add_itemindex(subPtr_, bagIndex);
        }
    }

    class EquipAVItem : ItemBase
    {
        public EquipAVItem()
        {
            subPtr_ = C2SItem.get_item_equip_av(Ptr);
        }

        public void AddEquipItem(int bagIndex)
        {
            C2SItem.ItemEquip.add_itemindex(subPtr_, bagIndex);
        }
    }

    class UnEquipItem : ItemBase
    {
        public UnEquipItem()
        {
            subPtr_ = C2SItem.get_unequip (Ptr);
        }
        public void SetEquipIndex(int index)
        {
            Index.set_index(subPtr_, index);
        }
    }

    class UnEquipItemAV : ItemBase
    {
        public UnEquipItemAV()
        {
            subPtr_ = C2SItem.get_unequip_av(Ptr);
        }
        public void SetEquipIndex(int index)
        {
            Index.set_index(subPtr_, index);
        }
    }

    class UseItem : ItemBase
    {
        public UseItem ()
        {
            subPtr_ = C2SItem.get_use_item(Ptr);
        }

        public void SetItemIndex(int index)
        {
            C2SItem.UseItem.set_index (subPtr_, index);
        }

		public void SetQuestIndex(int index)
		{
			C2SItem.UseItem.set_quest_index (subPtr_, index);
		}
    }

    class MoveItem : ItemBase
    {
        public MoveItem(BagType bagType)
            : base(bagType)
        {
            subPtr_ = C2SItem.get_move_item(Ptr);
        }

        public void SetMoveItem(int srcIndex, int dstIndex)
        {
            C2SItem.MoveItem.set_src_index(subPtr_, srcIndex);
            C2SItem.MoveItem.set_dst_index(subPtr_, dstIndex);
        }
    }

    class RemoveItem : ItemBase
    {
        public RemoveItem(BagType bagType) : base(bagType)
        {
            subPtr_ = C2SItem.get_remove_item(Ptr);
        }
        public void SetItemIndex(int index)
        {
            Index.set_index(subPtr_, index); 
        }
    }

    class UseItemSkill : ItemBase
    {
        public UseItemSkill(BagType bagType)
            : base(bagType)
        {
            subPtr_ = C2SItem.get_use_item_skill(Ptr);
        }

        public void SetItemIndex(int index)
        {
            C2SItem.UseItemSkill.set_index(subPtr_, index); 
        }
        public void SetSkillIndex(int index)
        {
            C2SItem.UseItemSkill.set_skill_pos(subPtr_, index);
        }
        public void SetTargetPosition(int x, int y)
        {
            C2SItem.UseItemSkill.set_x(subPtr_, x);
            C2SItem.UseItemSkill.set_y(subPtr_, y);
        }

        public void SetTargetPosition(float x, float y)
        {
            SetTargetPosition((int)x, (int)y);
        }
        public void SetTargetSn(int sn)
        {
            C2SItem.UseItemSkill.set_target_sn(subPtr_, sn);
        }
    }

    class SplitItem : ItemBase
    {
        public SplitItem(BagType bagType) : base(bagType)
        {
            subPtr_ = C2SItem.get_split_item(Ptr);
        }
        public void SetIndex (int index)
        {
            C2SItem.SplitItem.set_index(subPtr_, index);
        }
        public void SetCount (int count)
        {
            C2SItem.SplitItem.set_count(subPtr_, count);
        }
    }

    class ArrangeBag : ItemBase
    {

        public ArrangeBag(BagType bagType) : base(bagType)
        {
            subPtr_ = C2SItem.get_collation_bag(Ptr);
        }
        public void SetNewIndex(int[] indexs)
        {
            for (int i = 0; i < indexs.Length; i++)
            {
                C2SItem.CollationBag.add_index(subPtr_, indexs[i]);

            }
        }

        public void SetStacks (Dictionary<int, ArrayList> stacks)
        {
			foreach(int toPos in stacks.Keys)
			{
				ArrayList srcPos = stacks[toPos];
				if(srcPos == null || srcPos.Count <= 0)
				{
					continue;
				}

				IntPtr ptr = C2SItem.CollationBag.add_stack_info(subPtr_);
                C2SItem.StackBagItems.set_to_index(ptr, toPos );

				for (int i = 0; i < srcPos.Count; i++)
				{
                    C2SItem.StackBagItems.add_src_index(ptr, (int)srcPos[i]);
				}
			}
        }
    }

    class QuickSellItems : ItemBase
    {
        public QuickSellItems()
            : base(BagType.BAG)
        {
            subPtr_ = C2SItem.get_quicksell_item(Ptr);
        }

        public void SetIndex(int[] indexs)
        {
            for (int i = 0; i < indexs.Length; i++)
            {
                C2SItem.QuickSellItem.add_index(subPtr_, indexs[i]);
            }
        }
    }

    // 快速购买格子
    class QuickBuyGridsMsg : ItemBase
    {
        public QuickBuyGridsMsg(BagType type)
            : base(type)
        {
            subPtr_ = C2SItem.get_quick_buy_grids(Ptr);
        }
    }

    class EquipSoulItem : ItemBase
    {
        public EquipSoulItem()
        {
            subPtr_ = C2SItem.get_soul_item_equip(Ptr);
        }
        public void SetInfo( int bagIndex ,int soulIndex)
        {
            C2SItem.SoulItemEquip.set_item_index(subPtr_, bagIndex);
            C2SItem.SoulItemEquip.set_soul_index(subPtr_, soulIndex);
        }
    }

    class UnEquipSoulItem : ItemBase
    {
        public UnEquipSoulItem()
        {
            subPtr_ = C2SItem.get_soul_item_unequip(Ptr);
        }
        public void SetInfo( int equipIndex , int soulIndex)
        {
            C2SItem.SoulItemEquip.set_item_index(subPtr_, equipIndex);
            C2SItem.SoulItemEquip.set_soul_index(subPtr_, soulIndex);
        }
    }
}
