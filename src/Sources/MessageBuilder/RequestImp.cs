/*
 * Builds equipment upgrade requests. Each class derives from EquipBase and sets its subPtr_ to one
 * request sub-message in the constructor. SetEquip then writes the equipment position and bag
 * type, and the star and quality requests can also list material item positions. SoulEquipStar and
 * SoulEquipRecast select different requests but write them with the same SoulEquipRequest setters.
 */
using static Proto;

namespace MsgPacket
{
    class EquipRandomConfirmProperty : EquipBase
    {
        public EquipRandomConfirmProperty()
        {
			subPtr_ = Proto.Equip.get_random_confirm_request(Ptr);
        }

		public void SetEquip(int pos, int type)
		{
			Proto.Equip.RandomConfirmRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.RandomConfirmRequest.set_bag_type(subPtr_, type);
		}
    }

    class EnchanceLevelUp : EquipBase
    {
        public EnchanceLevelUp()		
        {
			subPtr_ = Proto.Equip.get_stars_request(Ptr);
        }

		public void SetEquip(int pos, int type)
		{
			Proto.Equip.StarsRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.StarsRequest.set_bag_type(subPtr_, type);
		}

		/// <summary>
		/// Makes one add_item_pos call per element, in array order; for {3, 7} it adds 3 then 7. An
		/// empty array adds none, and a null array throws NullReferenceException at indexs.Length.
		/// Nothing clears positions added by an earlier call.
		/// </summary>
		public void SetItemIndex(int[] indexs)
		{
			for (int i = 0; i < indexs.Length; i++)
			{
				Proto.Equip.StarsRequest.add_item_pos(subPtr_, indexs[i]);
			}
		}

		/// <summary>
		/// Sets the must-success flag independently of the equipment and item fields.
		/// </summary>
		public void SetMustSuccess(bool mustSuccess)
		{
			Proto.Equip.StarsRequest.set_must_success(subPtr_, mustSuccess);
		}
    }

    class EquipConvertProtocol : EquipBase
    {
        public EquipConvertProtocol()
        {
			subPtr_ = Proto.Equip.get_convert_request(Ptr);
        }

		public void SetEquip(int pos, int type)
		{
			Proto.Equip.ConvertRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.ConvertRequest.set_bag_type(subPtr_, type);
		}
    }

    class EquipComposeRequest : EquipBase
    {
        public EquipComposeRequest()
        {
			subPtr_ = Proto.Equip.get_compose_request(Ptr);
        }

		public void SetEquip(int pos, int type)
		{
			Proto.Equip.ComposeRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.ComposeRequest.set_bag_type(subPtr_, type);
		}
    }

    class QualityLevelUp : EquipBase
    {
        public QualityLevelUp()
        {
            subPtr_ = Proto.Equip.get_quality_request(Ptr);
        }

		public void SetEquip(int pos, int type)
		{
			Proto.Equip.QualityRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.QualityRequest.set_bag_type(subPtr_, type);
		}

		/// <summary>
		/// Uses the same per-element loop as the star request: {2} adds one position, and an empty
		/// array adds none.
		/// </summary>
		public void SetItemIndex(int[] indexs)
		{
			for (int i = 0; i < indexs.Length; i++)
			{
				Proto.Equip.QualityRequest.add_item_pos(subPtr_, indexs[i]);
			}
		}
    }

    class RecastEquip : EquipBase
    {
        public RecastEquip()
        {
			subPtr_ = Proto.Equip.get_recast_request(Ptr);
        }

		public void SetEquip(int pos, int type)
		{
			Proto.Equip.EquipRecastRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.EquipRecastRequest.set_bag_type(subPtr_, type);
		}
    }
	class SoulEquipStar : EquipBase
	{
		public SoulEquipStar()
		{
			subPtr_ = Proto.Equip.get_soul_equip_stars_request(Ptr);
		}

		public void SetInfo(int pos, int soulIndex)
		{
			Proto.Equip.SoulEquipRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.SoulEquipRequest.set_soul_index(subPtr_, soulIndex);
		}
	}

	class SoulEquipRecast : EquipBase
	{
		public SoulEquipRecast()
		{
			subPtr_ = Proto.Equip.get_soul_equip_recast_request(Ptr);
		}

		/// <summary>
		/// Uses the same setters as SoulEquipStar; only the request selected in the constructor
		/// differs.
		/// </summary>
		public void SetInfo(int pos, int soulIndex)
		{
			Proto.Equip.SoulEquipRequest.set_equip_pos(subPtr_, pos);
			Proto.Equip.SoulEquipRequest.set_soul_index(subPtr_, soulIndex);
		}
	}
}
