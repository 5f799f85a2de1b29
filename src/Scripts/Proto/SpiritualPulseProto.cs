/*
 * Declares P/Invoke bindings for message objects held in the native libproto library: a
 * spiritual-pulse message, two message types nested in it, a data message and a base-data message.
 * Managed code keeps no state of its own. Each object is an opaque IntPtr, obtained from Create or
 * from a parent's get_ call, and passed as the first argument to every other call on that type.
 * The only managed logic is in the has_ wrappers, which turn each native int presence result into
 * a bool.
 */
using System;
using System.Runtime.InteropServices;
using UnityEngine;

public partial class Proto
{
	/// <summary>
	/// Binds the top-level message. It has a required int subid (field 1) and eleven optional
	/// message fields (2 to 12). Subid gets a set_ and get_ pair. Each message field gets only a
	/// has_ and a get_ that returns an IntPtr.
	/// </summary>
	public class SpiritualPulse {
		// subid 的取值
		public static class SubId
		{
			/// <summary>
			/// These are plain ints, not an enum, so set_subid accepts any int. Nothing on the
			/// managed side rejects a value outside 1 to 3, and get_subid's result has to be
			/// compared against these by hand.
			/// </summary>
			public const int opUpgradePulse = 1;
			public const int opUpgradePulseBack = 2;
			public const int opWash = 3;
		}

		/* required int32 subid =  1*/
		/* optional SpiritualLvup spiritual_lvup =  2*/
		public const int spiritual_lvup = 2;
		/* optional PulpWashing pulp_washing =  3*/
		public const int pulp_washing = 3;
		/* optional MedicinesEatenInfo eated_medicines_info =  4*/
		public const int eated_medicines_info = 4;
		/* optional ProductPreciousMedicines product_precious_medicines =  5*/
		public const int product_precious_medicines = 5;
		/* optional ProductPreciousMedicinesOnekey onekey_product_precious_medicines =  6*/
		public const int onekey_product_precious_medicines = 6;
		/* optional Guiyuan guiyuan =  7*/
		public const int guiyuan = 7;
		/* optional LayerInfo layer_info =  8*/
		public const int layer_info = 8;
		/* optional PulpWashingId pulp_washing_id =  9*/
		public const int pulp_washing_id = 9;
		/* optional HuiLu hui_lu =  10*/
		public const int hui_lu = 10;
		/* optional EatedPreciousMedicines eat_precious_medicines =  11*/
		public const int eat_precious_medicines = 11;
		/* optional EatedPreciousMedicinesOnekey onekey_eat_precious_medicines =  12*/
		public const int onekey_eat_precious_medicines = 12;
		
		/// <summary>
		/// Each constant above repeats the field number from the comment beside it, so
		/// spiritual_lvup is 2 and onekey_eat_precious_medicines is 12. Subid, field 1, has no
		/// constant. Create takes no arguments, and the handle it returns is what every other
		/// method in this class expects as obj.
		/// </summary>
		[DllImport("libproto", EntryPoint="create_Proto_SpiritualPulse", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		/// <summary>
		/// The symbol is resolved by the EntryPoint string, not the C# name. A C# method can be
		/// renamed freely, but a changed EntryPoint fails with EntryPointNotFoundException on its
		/// first call.
		/// </summary>
		[DllImport("libproto", EntryPoint="free_Proto_SpiritualPulse", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		/// <summary>
		/// Takes the handle and returns nothing, so any reset happens entirely in native memory,
		/// and the same handle is passed on afterwards.
		/// </summary>
		[DllImport("libproto", EntryPoint="clear_Proto_SpiritualPulse", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		/// <summary>
		/// The two handles go in the order obj, from, exactly as declared; the managed side does no
		/// type or null check on either.
		/// </summary>
		[DllImport("libproto", EntryPoint="copyfrom_Proto_SpiritualPulse", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		/// <summary>
		/// Because buf is an IntPtr, the marshaller neither copies nor pins anything. The caller
		/// must pass unmanaged memory (for example from Marshal.AllocHGlobal) or a pinned array
		/// address that stays valid for the whole call. The size is passed through unchecked, and
		/// the int result is returned uninterpreted.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj,IntPtr buf, int size);

		/// <summary>
		/// Same buffer rules as Parse: the caller owns buf, must keep it valid during the call, and
		/// size is not checked against it here. The int result is handed back as is.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		/// <summary>
		/// Private raw form of the presence check. Callers go through has_subid, which does the
		/// int-to-bool conversion.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_subid", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_subid(IntPtr obj);
		
		/// <summary>
		/// Stores any int. The SubId constants are the named values for this field.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_set_subid", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_subid(IntPtr obj, int val);
		
		/// <summary>
		/// Returns a plain int with no presence flag, so has_subid is the only way here to tell an
		/// unset subid from one that was set.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_subid", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_subid(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_spiritual_lvup", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_spiritual_lvup(IntPtr obj);
		
		/// <summary>
		/// Message fields have no setter in this binding. The get_ returns an IntPtr to the nested
		/// object, and the managed side records nothing about who releases it.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_spiritual_lvup", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_spiritual_lvup(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_pulp_washing", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_pulp_washing(IntPtr obj);
		
		/// <summary>
		/// The IntPtr is used with the nested type's own bindings. Calling another type's methods
		/// on it would hit a native symbol for a different message.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_pulp_washing", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_pulp_washing(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_eated_medicines_info", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_eated_medicines_info(IntPtr obj);
		
		/// <summary>
		/// Unlike the repeated medicines_eated_info lists in the nested message and in
		/// SpiritualPulseData, this field is singular: one get_ and no index.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_eated_medicines_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_eated_medicines_info(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_product_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_product_precious_medicines(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_product_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_product_precious_medicines(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_onekey_product_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_onekey_product_precious_medicines(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_onekey_product_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_onekey_product_precious_medicines(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_guiyuan", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_guiyuan(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_guiyuan", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_guiyuan(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_layer_info", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_layer_info(IntPtr obj);
		
		/// <summary>
		/// The IntPtr returned here is the kind of handle the nested LayerInfo bindings below take
		/// as obj.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_layer_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_layer_info(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_pulp_washing_id", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_pulp_washing_id(IntPtr obj);
		
		/// <summary>
		/// Here pulp_washing_id is a message and comes back as an IntPtr. In SpirtiualPulseBaseData
		/// a field of the same name is an int32 with set_ and get_, so the two are not
		/// interchangeable.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_pulp_washing_id", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_pulp_washing_id(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_hui_lu", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_hui_lu(IntPtr obj);
		
		/// <summary>
		/// Another optional message field; it is read only through the returned IntPtr.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_hui_lu", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_hui_lu(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_eat_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_eat_precious_medicines(IntPtr obj);
		
		/// <summary>
		/// Field 11. Its sibling get_onekey_eat_precious_medicines binds field 12 through a
		/// separate native symbol.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_eat_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_eat_precious_medicines(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_has_onekey_eat_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_onekey_eat_precious_medicines(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_get_onekey_eat_precious_medicines", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_onekey_eat_precious_medicines(IntPtr obj);
		
		/// <summary>
		/// Only an exact 1 counts as present. Native results of 1 give true, while 0, 2 and -1 all
		/// give false.
		/// </summary>
		public static bool has_subid(IntPtr obj) {
			return _has_subid(obj) == 1;
		}
		/// <summary>
		/// Same strict == 1 test as has_subid. Every has_ wrapper in this class follows it.
		/// </summary>
		public static bool has_spiritual_lvup(IntPtr obj) {
			return _has_spiritual_lvup(obj) == 1;
		}
		public static bool has_pulp_washing(IntPtr obj) {
			return _has_pulp_washing(obj) == 1;
		}
		public static bool has_eated_medicines_info(IntPtr obj) {
			return _has_eated_medicines_info(obj) == 1;
		}
		public static bool has_product_precious_medicines(IntPtr obj) {
			return _has_product_precious_medicines(obj) == 1;
		}
		public static bool has_onekey_product_precious_medicines(IntPtr obj) {
			return _has_onekey_product_precious_medicines(obj) == 1;
		}
		/// <summary>
		/// Checking has_guiyuan before get_guiyuan keeps the absent case distinct. The getter's
		/// IntPtr carries no presence information on the managed side.
		/// </summary>
		public static bool has_guiyuan(IntPtr obj) {
			return _has_guiyuan(obj) == 1;
		}
		public static bool has_layer_info(IntPtr obj) {
			return _has_layer_info(obj) == 1;
		}
		/// <summary>
		/// This checks the message field 9, not the int32 field with the same name in
		/// SpirtiualPulseBaseData.
		/// </summary>
		public static bool has_pulp_washing_id(IntPtr obj) {
			return _has_pulp_washing_id(obj) == 1;
		}
		public static bool has_hui_lu(IntPtr obj) {
			return _has_hui_lu(obj) == 1;
		}
		public static bool has_eat_precious_medicines(IntPtr obj) {
			return _has_eat_precious_medicines(obj) == 1;
		}
		/// <summary>
		/// This is the last presence wrapper of the top-level class. The private externs above stay
		/// private, so these wrappers are the only public presence checks.
		/// </summary>
		public static bool has_onekey_eat_precious_medicines(IntPtr obj) {
			return _has_onekey_eat_precious_medicines(obj) == 1;
		}

		/// <summary>
		/// Nested message with one optional message field, effect (1), and two repeated message
		/// lists (2 and 3). The repeated lists get a size/add/get-by-index trio instead of has_,
		/// since a list's presence is just its count.
		/// </summary>
		public class EatPreciousMedicinesPulse {
			/* optional Effect effect =  1*/
			/* repeated MedicinesEatenInfo medicines_eated_info =  2*/
			/* repeated MedicinesSpecialEatenInfo medicines_special_eated_info =  3*/
			[DllImport("libproto", EntryPoint="create_Proto_SpiritualPulse_EatPreciousMedicinesPulse", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			
			/// <summary>
			/// Takes a handle from this nested type's own Create. Its native symbol differs from
			/// the outer class's Free.
			/// </summary>
			[DllImport("libproto", EntryPoint="free_Proto_SpiritualPulse_EatPreciousMedicinesPulse", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			
			[DllImport("libproto", EntryPoint="clear_Proto_SpiritualPulse_EatPreciousMedicinesPulse", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			
			[DllImport("libproto", EntryPoint="copyfrom_Proto_SpiritualPulse_EatPreciousMedicinesPulse", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			
			/// <summary>
			/// Same pinned or unmanaged buffer rules as the outer Parse, but bound to this nested
			/// message's own parse symbol.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj,IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_has_effect", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_effect(IntPtr obj);
			
			/// <summary>
			/// Effect is the only optional field here, so it alone has a has_ check.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_get_effect", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_effect(IntPtr obj);
			
			/// <summary>
			/// The element count comes straight from native code and is the only bound a caller has
			/// for the index passed to get_medicines_eated_info.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_size_medicines_eated_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern int medicines_eated_info_size(IntPtr obj);
			
			/// <summary>
			/// Takes only the parent handle and returns a handle. Nothing is passed in to copy, so
			/// any content of the new element must be set through the returned IntPtr.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_add_medicines_eated_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr add_medicines_eated_info(IntPtr obj);
			
			/// <summary>
			/// The index is passed through unchanged, and no check against
			/// medicines_eated_info_size happens on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_get_medicines_eated_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_medicines_eated_info(IntPtr obj, int index);
			
			/// <summary>
			/// Counts the second list, field 3, separately from medicines_eated_info. The two lists
			/// are sized, grown and indexed independently.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_size_medicines_special_eated_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern int medicines_special_eated_info_size(IntPtr obj);
			
			/// <summary>
			/// Like add_medicines_eated_info, it takes no element data, only the parent handle.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_add_medicines_special_eated_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr add_medicines_special_eated_info(IntPtr obj);
			
			/// <summary>
			/// Same unchecked index as get_medicines_eated_info, counted against
			/// medicines_special_eated_info_size instead.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_EatPreciousMedicinesPulse_get_medicines_special_eated_info", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr get_medicines_special_eated_info(IntPtr obj, int index);
			
			/// <summary>
			/// Strict == 1 test, as in the outer class.
			/// </summary>
			public static bool has_effect(IntPtr obj) {
				return _has_effect(obj) == 1;
			}
		}

		/// <summary>
		/// Nested message with two optional int32 fields, layer (1) and level (2), each with has_,
		/// set_ and get_. SpirtiualPulseBaseData uses the same two field numbers, but each type
		/// binds its own native symbols, so a handle of one cannot be used with the other's
		/// methods.
		/// </summary>
		public class LayerInfo {
			/* optional int32 spiritual_pulse_layer =  1*/
			/* optional int32 spiritual_pulse_level =  2*/
			[DllImport("libproto", EntryPoint="create_Proto_SpiritualPulse_LayerInfo", CallingConvention=CallingConvention.Cdecl)]
			public static extern IntPtr Create();
			
			[DllImport("libproto", EntryPoint="free_Proto_SpiritualPulse_LayerInfo", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Free(IntPtr obj);
			
			[DllImport("libproto", EntryPoint="clear_Proto_SpiritualPulse_LayerInfo", CallingConvention=CallingConvention.Cdecl)]
			public static extern void Clear(IntPtr obj);
			
			[DllImport("libproto", EntryPoint="copyfrom_Proto_SpiritualPulse_LayerInfo", CallingConvention=CallingConvention.Cdecl)]
			public static extern void CopyFrom(IntPtr obj, IntPtr from);
			
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Parse(IntPtr obj,IntPtr buf, int size);

			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
			public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
			
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_has_spiritual_pulse_layer", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_spiritual_pulse_layer(IntPtr obj);
			
			/// <summary>
			/// A set_ call takes any int. No range is enforced on the managed side.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_set_spiritual_pulse_layer", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_spiritual_pulse_layer(IntPtr obj, int val);
			
			/// <summary>
			/// Returns a plain int even when the field is unset, so has_spiritual_pulse_layer is
			/// needed to tell absence from a stored value.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_get_spiritual_pulse_layer", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_spiritual_pulse_layer(IntPtr obj);
			
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_has_spiritual_pulse_level", CallingConvention=CallingConvention.Cdecl)]
			private static extern int _has_spiritual_pulse_level(IntPtr obj);
			
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_set_spiritual_pulse_level", CallingConvention=CallingConvention.Cdecl)]
			public static extern void set_spiritual_pulse_level(IntPtr obj, int val);
			
			/// <summary>
			/// Same rule as the layer getter: pair it with has_spiritual_pulse_level when absence
			/// matters.
			/// </summary>
			[DllImport("libproto", EntryPoint="Proto_SpiritualPulse_LayerInfo_get_spiritual_pulse_level", CallingConvention=CallingConvention.Cdecl)]
			public static extern int get_spiritual_pulse_level(IntPtr obj);
			
			/// <summary>
			/// Only a native 1 yields true.
			/// </summary>
			public static bool has_spiritual_pulse_layer(IntPtr obj) {
				return _has_spiritual_pulse_layer(obj) == 1;
			}
			
			public static bool has_spiritual_pulse_level(IntPtr obj) {
				return _has_spiritual_pulse_level(obj) == 1;
			}
		}
	}

	/// <summary>
	/// Top-level data message with an optional base block (1), two repeated medicine lists (2 and
	/// 3) and an optional property block (4). Only the two optional fields get has_ wrappers; the
	/// lists use size/add/get-by-index.
	/// </summary>
	public class SpiritualPulseData {
		/* optional SpirtiualPulseBaseData spiritual_pulse_base =  1*/
		/* repeated MedicinesEatenInfo medicines_eated_info =  2*/
		/* repeated MedicinesSpecialEatenInfo medicines_special_eated_info =  3*/
		/* optional MedicinesAddProperty medicines_add_property =  4*/
		[DllImport("libproto", EntryPoint="create_Proto_SpiritualPulseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		[DllImport("libproto", EntryPoint="free_Proto_SpiritualPulseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="clear_Proto_SpiritualPulseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="copyfrom_Proto_SpiritualPulseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		/// <summary>
		/// Same buffer ownership rules as the other Parse bindings. This one reads into a
		/// SpiritualPulseData handle.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj,IntPtr buf, int size);

		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_has_spiritual_pulse_base", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_spiritual_pulse_base(IntPtr obj);
		
		/// <summary>
		/// Returns the base block as an IntPtr, which goes with the SpirtiualPulseBaseData bindings
		/// below.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_get_spiritual_pulse_base", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_spiritual_pulse_base(IntPtr obj);
		
		/// <summary>
		/// The native count is the only bound here for the index of get_medicines_eated_info.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_size_medicines_eated_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern int medicines_eated_info_size(IntPtr obj);
		
		/// <summary>
		/// Appends through the parent handle alone, so element fields are filled through the
		/// returned IntPtr.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_add_medicines_eated_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr add_medicines_eated_info(IntPtr obj);
		
		/// <summary>
		/// The index goes to native code unchecked.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_get_medicines_eated_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_medicines_eated_info(IntPtr obj, int index);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_size_medicines_special_eated_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern int medicines_special_eated_info_size(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_add_medicines_special_eated_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr add_medicines_special_eated_info(IntPtr obj);
		
		/// <summary>
		/// Indexed against medicines_special_eated_info_size, not the other list's count.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_get_medicines_special_eated_info", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_medicines_special_eated_info(IntPtr obj, int index);
		
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_has_medicines_add_property", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_medicines_add_property(IntPtr obj);
		
		/// <summary>
		/// Optional message field read only through the returned IntPtr; there is no setter.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpiritualPulseData_get_medicines_add_property", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr get_medicines_add_property(IntPtr obj);
		
		/// <summary>
		/// Exact == 1 test, like every other presence wrapper here.
		/// </summary>
		public static bool has_spiritual_pulse_base(IntPtr obj) {
			return _has_spiritual_pulse_base(obj) == 1;
		}
		
		public static bool has_medicines_add_property(IntPtr obj) {
			return _has_medicines_add_property(obj) == 1;
		}
	}

	/// <summary>
	/// Flat base message with three optional int32 fields: layer (1), level (2) and pulp_washing_id
	/// (3). Every field has a has_, set_ and get_, and no message or repeated fields appear. The
	/// type name is spelled as declared, and its native symbols use the same spelling.
	/// </summary>
	public class SpirtiualPulseBaseData {
		/* optional int32 spiritual_pulse_layer =  1*/
		/* optional int32 spiritual_pulse_level =  2*/
		/* optional int32 pulp_washing_id =  3*/
		[DllImport("libproto", EntryPoint="create_Proto_SpirtiualPulseBaseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern IntPtr Create();
		
		[DllImport("libproto", EntryPoint="free_Proto_SpirtiualPulseBaseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Free(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="clear_Proto_SpirtiualPulseBaseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void Clear(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="copyfrom_Proto_SpirtiualPulseBaseData", CallingConvention=CallingConvention.Cdecl)]
		public static extern void CopyFrom(IntPtr obj, IntPtr from);
		
		/// <summary>
		/// Reads into a SpirtiualPulseBaseData handle. The caller keeps buf valid for the call.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_parse_from_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Parse(IntPtr obj,IntPtr buf, int size);

		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_serialize_to_buf", CallingConvention=CallingConvention.Cdecl)]
		public static extern int Serialize(IntPtr obj, IntPtr buf, int size);
		
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_has_spiritual_pulse_layer", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_spiritual_pulse_layer(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_set_spiritual_pulse_layer", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_spiritual_pulse_layer(IntPtr obj, int val);
		
		/// <summary>
		/// Returns a bare int, so has_spiritual_pulse_layer is the presence check.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_get_spiritual_pulse_layer", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_spiritual_pulse_layer(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_has_spiritual_pulse_level", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_spiritual_pulse_level(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_set_spiritual_pulse_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_spiritual_pulse_level(IntPtr obj, int val);
		
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_get_spiritual_pulse_level", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_spiritual_pulse_level(IntPtr obj);
		
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_has_pulp_washing_id", CallingConvention=CallingConvention.Cdecl)]
		private static extern int _has_pulp_washing_id(IntPtr obj);
		
		/// <summary>
		/// This is the int32 form of pulp_washing_id. It is set directly here, unlike the message
		/// field of the same name on SpiritualPulse, which has only an IntPtr getter.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_set_pulp_washing_id", CallingConvention=CallingConvention.Cdecl)]
		public static extern void set_pulp_washing_id(IntPtr obj, int val);
		
		/// <summary>
		/// Has no presence flag of its own; pair it with has_pulp_washing_id.
		/// </summary>
		[DllImport("libproto", EntryPoint="Proto_SpirtiualPulseBaseData_get_pulp_washing_id", CallingConvention=CallingConvention.Cdecl)]
		public static extern int get_pulp_washing_id(IntPtr obj);
		
		public static bool has_spiritual_pulse_layer(IntPtr obj) {
			return _has_spiritual_pulse_layer(obj) == 1;
		}
		
		public static bool has_spiritual_pulse_level(IntPtr obj) {
			return _has_spiritual_pulse_level(obj) == 1;
		}
		
		/// <summary>
		/// Only a native 1 gives true, which separates a stored id from an unset one that
		/// get_pulp_washing_id would still return an int for.
		/// </summary>
		public static bool has_pulp_washing_id(IntPtr obj) {
			return _has_pulp_washing_id(obj) == 1;
		}
	}
}
