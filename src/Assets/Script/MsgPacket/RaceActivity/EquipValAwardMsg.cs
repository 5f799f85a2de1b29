/*
 * Selects the equipment-val sub-message of an activity packet built with 48. No fields are set.
 */
using System;
using static Proto;

namespace MsgPacket
{
	internal class EquipValAwardMsg : Base
	{
		private IntPtr indexPtr;

		public EquipValAwardMsg()
			: base(48)
		{
			Proto.C2SActivity.get_equipment_val(Ptr);
		}
	}
}
