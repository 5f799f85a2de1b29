/*
 * Models one inventory item on the client and derives combat power, display lines and can-act
 * checks from it. Items are built either from a table ID through Create(int, int) or from a native
 * Proto message pointer through Create(IntPtr); Clone and the other factories also go through
 * Create(int, int). Stars, quality and the packed random attributes are filled only when the
 * HasIQE flag is set, and the map and position limit only when HasLocLimit is set. The fight-value
 * methods combine the item's reference row, its stars and quality, and Global.config tables. The
 * eligibility properties compare the item's costs with MainPlayer's level, occupation, money and
 * bag counts.
 */
using System;
using System.Collections.Generic;
using static Proto;

public class ClientItem : IClientItemUILockable, IEquip
{
	// Item classes by the table's IK1 (0 equipment, 1 props/materials; the values are a guess from IK1 comparisons in the code)
	public enum EClassify { Equip = 0, Material = 1 }
	public int cost;
	public int count;
	/// <summary>
	/// Server-side flag bits, replaced as a whole by SetFlag. HasFlag ORs them with
	/// reference.Attribute, but IsBinded and CanBeP2PTrade test only these bits.
	/// </summary>
	private int flag_;
	public int	ownersn;
	/// <summary>
	/// Table row for refid. Create swaps in the row for ID 1 when the lookup fails, so the methods
	/// below read it without null checks.
	/// </summary>
	public ItemReference reference;
	public int refid;
	public uint expirationTime;

	/// <summary>
	/// Cached result of CalcScore. Score returns 0 until CalcScore has run at least once.
	/// </summary>
	private float score_;

	//自生成字段
	public long sn;

	/// <summary>
	/// Enhancement level. It indexes the *_enchance config arrays, and GetNextFightValue and
	/// GetNextAddEffectDisplay look one step ahead with stars + 1.
	/// </summary>
	public int stars;
	/// <summary>
	/// Starts as reference.Quality in Create and is overwritten by the message or by a factory
	/// argument. It indexes the quality config arrays.
	/// </summary>
	public short quality;
	public short randomLevel;
	/// <summary>
	/// Up to three packed attributes: the type sits in the top byte and the value in the low 24
	/// bits. The fight-value loops stop at the first zero entry, so filled entries have to come
	/// first.
	/// </summary>
	public int[] randomAttribute = new int[3];
	/// <summary>
	/// -1 until a HasLocLimit message or Clone supplies a map; the three fields below are set
	/// together with it.
	/// </summary>
	private int mapLimit_ = -1;
	private float limitX_;
	private float limitY_;
	private float radiusLimit_;

    ItemReference IEquip.GetItemReference()
    {
        return reference;
    }

    int IEquip.GetEquipStarByType()
    {
        return stars;
    }

    short IEquip.GetQuality()
    {
        return quality;
    }
    /// <summary>
    /// Bit set of lock reasons. Lock ORs bits in and Unlock clears only the bits it is given, so
    /// independent lockers can overlap. IsUILocked stays true while any bit remains.
    /// </summary>
    private ClientItemUILockType uiLockType_ = ClientItemUILockType.None;
    ClientItemUILockType IClientItemUILockable.Lock(ClientItemUILockType type)
    {
        uiLockType_ |= type;
        return uiLockType_;
	}

	ClientItemUILockType IClientItemUILockable.Unlock(ClientItemUILockType type)
    {
        uiLockType_ = uiLockType_ & (~type);
        return uiLockType_;
	}

	ClientItemUILockType IClientItemUILockable.UILockType
    {
        get
        {
            return uiLockType_;
        }
	}

	public int Flag
    {
        get
        {
            return flag_;
        }
    }

	public float Score
	{
		get
		{
			return score_;
		}
	}

	/// <summary>
	/// Recomputes through EquipScore.Calc and caches the result, so it must be called again after
	/// stars, quality or attributes change before Score is current.
	/// </summary>
	public float CalcScore()
	{
		score_ = EquipScore.Calc(this);
		return score_;
	}

	/// <summary>
	/// Orders packed attributes by their top-byte type alone, ignoring the value. For example,
	/// 0x05000010 sorts after 0x01000200 because type 5 &gt; type 1. List.Sort is not stable, so
	/// two entries of the same type may come out in either order.
	/// </summary>
	public class RandomPropertyTypeCompare : IComparer<int>
	{
		public RandomPropertyTypeCompare()
		{

		}

		public int Compare(int x, int y)
		{
			// The & 0xFF discards the sign bits that >> copies in when the top bit of a packed
			// value is set.
			int t1 = (x >> 24) & 0xFF;
			int t2 = (y >> 24) & 0xFF;
			if (t1 < t2)
			{
				return -1;
			}
			else if (t1 > t2)
			{
				return 1;
			}
			else 
			{
				return 0;
			}
		}
	}

	/// <summary>
	/// Same as the three-argument overload with no callback; the returned count is dropped.
	/// </summary>
	static public void ReadItemArray(IntPtr obj, ClientItem[] items)
	{
		ReadItemArray(obj, items, null);
	}

	// (index, item)
	static public int ReadItemArray(IntPtr obj, ClientItem[] items, Action<int, ClientItem> callBack)
	{
		for (int i = 0; i < items.Length; ++i)
		{
			items[i] = null;
		}

		int c = Proto.ItemArray.item_size(obj);

		for (int i = 0; i < c; ++i)
		{
			int index = Proto.ItemArray.get_index(obj, i);
			IntPtr ptr = Proto.ItemArray.get_item(obj, i);
			items[index] = ClientItem.Create(ptr);

			if (callBack != null)
			{
				callBack(index, items[index]);
			}
		}
		return c;
	}

	/// <summary>
	/// Soul-equip power is 48000 × enchance[stars]/10000 × quality[quality]/10000. For example, a
	/// star value of 5000 and a quality value of 20000 give 48000 × 0.5 × 2 = 48000. An index
	/// outside either table yields 0.
	/// </summary>
	public int GetSoulEquipFightValue()
	{
		if (stars < 0 || stars >= Global.config.fight_value_config.soul_equip_enchance.Length)
		{
			return 0;
		}
		int starFightVal = Global.config.fight_value_config.soul_equip_enchance[(int)stars];

		if (quality < 0 || quality >= Global.config.fight_value_config.soul_equip_quality.Length)
		{
			return 0;
		}
		int qualityFightVal = Global.config.fight_value_config.soul_equip_quality[(int)quality];

		return (int)((float)48000 * (starFightVal / (float)10000) * (qualityFightVal / (float)10000));
	}

	public int GetFightValue()
	{
		// Items whose IK3 is 12, 13 or 14 take the soul-equip formula and skip every stage below.
		if (reference.IK3 == 13 || reference.IK3 == 14 || reference.IK3 == 12)
		{
			return this.GetSoulEquipFightValue();
		}
		int ret = 0;
		int fightValue = 0;
		int qualityValue = 0;
		if (Global.config.fight_value_config == null)
		{
			LOG.Trace("配置 Global.config.fight_value_config = null");
			return 0;
		}
		if (Global.config.fight_value_config.equip_itemlevel == null)
		{
			LOG.Trace("配置 Global.config.fight_value_config.equip_itemlevel = null");
			return 0;
		}
		// From here, each out-of-range index returns the sum built so far instead of 0. A missing
		// later table therefore lowers the value rather than zeroing it.
		if (reference.ItemLevel < 0 || reference.ItemLevel >= Global.config.fight_value_config.equip_itemlevel.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_itemlevel[(int)reference.ItemLevel];

		if (quality < 0 || quality >= Global.config.fight_value_config.equip_quality.Length)
		{
			return ret;
		}
		qualityValue = Global.config.fight_value_config.equip_quality[(int)quality];

		// Base stage. An item-level value of 10000 and a quality value of 15000 add 16000 × 1 ×
		// 1.5 = 24000.
		ret += (int)((float)16000 * (fightValue / (float)10000) * (qualityValue / (float)10000));


		//强化
		if (stars < 0 || stars >= Global.config.fight_value_config.equip_enchance.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_enchance[(int)stars];

		// Enhancement stage. A table value of 2500 adds 48000 × 0.25 = 12000.
		ret += (int)((float)48000 * (fightValue / (float)10000));

		//随机属性
		int randomAttrLen = randomAttribute.Length;
		int funId = 0;
		int val = 0;
		int randomRet = 0;
		// Entries after the first zero are not counted.
		for (short i = 0; i < randomAttrLen; ++i)
		{
			if (randomAttribute[(int)i] == 0)
			{
				break;
			}
			funId = randomAttribute[(int)i] >> 24 & 0xFF;
			val = randomAttribute[(int)i] & 0xFFFFFF;
			// Types outside the switch keep int.MaxValue as the divisor, which makes their share
			// tiny. A value of 100000 gives 16000 × 100000 / 2147483647 ≈ 0.75, truncated to 0.
			int max = int.MaxValue;
			switch (funId)
			{
				case 1:
					max = Global.config.equip_randompropertyvalue.max_hp;
					break;
				case 4:
					max = Global.config.equip_randompropertyvalue.atk;
					break;
				case 5:
					max = Global.config.equip_randompropertyvalue.def;
					break;
				case 7:
					max = Global.config.equip_randompropertyvalue.hit;
					break;
				case 8:
					max = Global.config.equip_randompropertyvalue.dodge;
					break;
				case 9:
					max = Global.config.equip_randompropertyvalue.crit;
					break;
				case 10:
					max = Global.config.equip_randompropertyvalue.crit_avoid;
					break;
				case 11:
					max = Global.config.equip_randompropertyvalue.wind_atk;
					break;
				case 15:
					max = Global.config.equip_randompropertyvalue.wind_def;
					break;
				case 13:
					max = Global.config.equip_randompropertyvalue.fire_atk;
					break;
				case 17:
					max = Global.config.equip_randompropertyvalue.fire_def;
					break;
				case 12:
					max = Global.config.equip_randompropertyvalue.thunder_atk;
					break;
				case 16:
					max = Global.config.equip_randompropertyvalue.thunder_def;
					break;
				case 14:
					max = Global.config.equip_randompropertyvalue.all_atk;
					break;
				case 18:
					max = Global.config.equip_randompropertyvalue.all_def;
					break;
			}
			// Each attribute adds 16000 × value/max, truncated per entry. For example, value 250
			// against an atk max of 500 adds 8000.
			randomRet += (int)((float)16000 * (val / (float)max));
		}
		ret += randomRet;
		//品质影响
		if (reference.ItemLevel < 0 || reference.ItemLevel >= Global.config.fight_value_config.equip_qualityitemlevel.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_qualityitemlevel[(int)reference.ItemLevel];

		if (quality < 0 || quality >= Global.config.fight_value_config.equip_qualityquality.Length)
		{
			return ret;
		}
		qualityValue = Global.config.fight_value_config.equip_qualityquality[(int)quality];

		// Quality-influence stage. It reuses fightValue and qualityValue with the
		// equip_qualityitemlevel and equip_qualityquality tables.
		ret += (int)((float)48000 * (fightValue / (float)10000) * (qualityValue / (float)10000));

		return ret;
	}

	/// <summary>
	/// Power of the item this one converts into, keeping this item's stars, quality and attributes.
	/// </summary>
	public int GetComposeFightValue()
	{
		var equipConfig = GetComposeEquip();
		return equipConfig.GetFightValue();
	}

	/// <summary>
	/// Builds a count-1 item from reference.ConvertEquipId and overrides the quality Create set
	/// from that item's table row. The attribute array is cloned, so later edits to either item do
	/// not touch the other.
	/// </summary>
	public ClientItem GetComposeEquip()
	{
		ClientItem equipConfig = ClientItem.Create(reference.ConvertEquipId, 1);
		equipConfig.stars = this.stars;
		equipConfig.quality = this.quality;
		equipConfig.randomAttribute = (int[])this.randomAttribute.Clone();
		return equipConfig;
	}

	//获取下一等级的装备战力
	public int GetNextFightValue()
	{
		int ret = 0;
		if (Global.config.fight_value_config == null)
		{
			LOG.Trace("配置 Global.config.fight_value_config = null");
			return 0;
		}
		if (Global.config.fight_value_config.equip_itemlevel == null)
		{
			LOG.Trace("配置 Global.config.fight_value_config.equip_itemlevel = null");
			return 0;
		}

		//下一等级一定是强化等级，当前等级是顶级的时候，最好不要算
		if (reference == null || this.stars >= reference.MaxStar)
		{
			LOG.Trace("强化界面获取下一等级的战斗力出错，顶级的时候不应该进入这个函数");
			return 0;
		}

		int fightValue = 0;
		int qualityValue = 0;
		if (reference.ItemLevel < 0 || reference.ItemLevel >= Global.config.fight_value_config.equip_itemlevel.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_itemlevel[(int)reference.ItemLevel];

		if (quality < 0 || quality >= Global.config.fight_value_config.equip_quality.Length)
		{
			return ret;
		}
		qualityValue = Global.config.fight_value_config.equip_quality[(int)quality];
		ret += (int)((float)16000 * (fightValue / (float)10000) * (qualityValue / (float)10000));


		//强化
		if (this.stars + 1 < 0 || this.stars + 1 >= Global.config.fight_value_config.equip_enchance.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_enchance[this.stars + 1];
		ret += (int)((float)48000 * (fightValue / (float)10000));


		//随机属性
		int randomAttrLen = randomAttribute.Length;
		int funId = 0;
		int val = 0;
		int randomRet = 0;
		for (short i = 0; i < randomAttrLen; ++i)
		{
			if (randomAttribute[(int)i] == 0)
			{
				break;
			}
			funId = randomAttribute[(int)i] >> 24 & 0xFF;
			val = randomAttribute[(int)i] & 0xFFFFFF;
			int max = int.MaxValue;
			switch (funId)
			{
				case 1:
					max = Global.config.equip_randompropertyvalue.max_hp;
					break;
				case 4:
					max = Global.config.equip_randompropertyvalue.atk;
					break;
				case 5:
					max = Global.config.equip_randompropertyvalue.def;
					break;
				case 7:
					max = Global.config.equip_randompropertyvalue.hit;
					break;
				case 8:
					max = Global.config.equip_randompropertyvalue.dodge;
					break;
				case 9:
					max = Global.config.equip_randompropertyvalue.crit;
					break;
				case 10:
					max = Global.config.equip_randompropertyvalue.crit_avoid;
					break;
				case 11:
					max = Global.config.equip_randompropertyvalue.wind_atk;
					break;
				case 15:
					max = Global.config.equip_randompropertyvalue.wind_def;
					break;
				case 13:
					max = Global.config.equip_randompropertyvalue.fire_atk;
					break;
				case 17:
					max = Global.config.equip_randompropertyvalue.fire_def;
					break;
				case 12:
					max = Global.config.equip_randompropertyvalue.thunder_atk;
					break;
				case 16:
					max = Global.config.equip_randompropertyvalue.thunder_def;
					break;
				case 14:
					max = Global.config.equip_randompropertyvalue.all_atk;
					break;
				case 18:
					max = Global.config.equip_randompropertyvalue.all_def;
					break;
			}
			randomRet += (int)((float)16000 * (val / (float)max));
		}
		ret += randomRet;
		//品质影响
		if (reference.ItemLevel < 0 || reference.ItemLevel >= Global.config.fight_value_config.equip_qualityitemlevel.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_qualityitemlevel[(int)reference.ItemLevel];

		if (quality < 0 || quality >= Global.config.fight_value_config.equip_qualityquality.Length)
		{
			return ret;
		}
		qualityValue = Global.config.fight_value_config.equip_qualityquality[(int)quality];

		ret += (int)((float)48000 * (fightValue / (float)10000) * (qualityValue / (float)10000));

		return ret;
	}

	/// <summary>
	/// Previews the power this item would have with the caller's packed attributes in place of its
	/// own; stars, quality and reference still come from this item. Unlike GetFightValue, it has no
	/// config null checks and no soul-equip branch.
	/// </summary>
	public int GetSpecifyRandomFightValue( int[] randomValue )
	{
		int ret = 0;
		//等级
		if (reference.ItemLevel < 0 || reference.ItemLevel >= Global.config.fight_value_config.equip_itemlevel.Length)
		{
			return ret;
		}
		int fightValue = Global.config.fight_value_config.equip_itemlevel[(int)reference.ItemLevel];

		if (quality < 0 || quality >= Global.config.fight_value_config.equip_quality.Length)
		{
			return ret;
		}
		int qualityValue = Global.config.fight_value_config.equip_quality[(int)quality];
		ret += (int)((float)16000 * (fightValue / (float)10000) * (qualityValue / (float)10000));


		//强化
		if (stars < 0 || stars >= Global.config.fight_value_config.equip_enchance.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_enchance[stars];

		// Integer arithmetic truncates once at the end. A table value of 1234 gives 48000 × 1234 /
		// 10000 = 5923.
		ret += 48000 * fightValue / 10000;

		//随机属性
		int randomAttrLen = randomValue.Length;
		int funId = 0;
		int val = 0;
		int randomRet = 0;
		short i = 0;
		for (; i < randomAttrLen; ++i)
		{
			if (randomValue[(int)i] == 0)
			{
				break;
			}
            funId = randomValue[(int)i] >> 24 & 0xFF;
            val = randomValue[(int)i] & 0xFFFFFF;
            int max = int.MaxValue;
			switch (funId)
			{
				case 1:
					max = Global.config.equip_randompropertyvalue.max_hp;
					break;
				case 4:
					max = Global.config.equip_randompropertyvalue.atk;
					break;
				case 5:
					max = Global.config.equip_randompropertyvalue.def;
					break;
				case 7:
					max = Global.config.equip_randompropertyvalue.hit;
					break;
				case 8:
					max = Global.config.equip_randompropertyvalue.dodge;
					break;
				case 9:
					max = Global.config.equip_randompropertyvalue.crit;
					break;
				case 10:
					max = Global.config.equip_randompropertyvalue.crit_avoid;
					break;
				case 11:
					max = Global.config.equip_randompropertyvalue.wind_atk;
					break;
				case 15:
					max = Global.config.equip_randompropertyvalue.wind_def;
					break;
				case 13:
					max = Global.config.equip_randompropertyvalue.fire_atk;
					break;
				case 17:
					max = Global.config.equip_randompropertyvalue.fire_def;
					break;
				case 12:
					max = Global.config.equip_randompropertyvalue.thunder_atk;
					break;
				case 16:
					max = Global.config.equip_randompropertyvalue.thunder_def;
					break;
				case 14:
					max = Global.config.equip_randompropertyvalue.all_atk;
					break;
				case 18:
					max = Global.config.equip_randompropertyvalue.all_def;
					break;
			}
			randomRet += (int)((float)16000 * (val / (float)max));
		}
		ret += randomRet;
		//！品质
		if (reference.ItemLevel < 0 || reference.ItemLevel >= Global.config.fight_value_config.equip_qualityitemlevel.Length)
		{
			return ret;
		}
		fightValue = Global.config.fight_value_config.equip_qualityitemlevel[(int)reference.ItemLevel];

		if (quality < 0 || quality >= Global.config.fight_value_config.equip_qualityquality.Length)
		{
			return ret;
		}
		qualityValue = Global.config.fight_value_config.equip_qualityquality[(int)quality];

		ret += (int)((float)48000 * (fightValue / (float)10000) * (qualityValue / (float)10000));

        return ret;
	}

	/// <summary>
	/// Scales value by equip_quality_affect.values[qualityValue] / 10000. For example, value 300
	/// with ratio 12000 gives 360. A quality past the end of the table keeps ratio 10000, leaving
	/// value unchanged. The product is taken in Int64 so large values do not overflow before the
	/// division.
	/// </summary>
	public static int GetHoldValue(int qualityValue, int value)
	{
		int baseAttr = value;
		int ratio = 10000;

		if (qualityValue < Global.config.equip_quality_affect.values.Length)
		{
			ratio = Global.config.equip_quality_affect.values[qualityValue];
		}

		Int64 ret = (Int64)baseAttr * ratio;
		baseAttr = (int)(ret / 10000);
		return baseAttr;
	}

	/// <summary>
	/// Returns one caption line per hold effect for IK1 0 items, or null otherwise or when there
	/// are no cells. Each line shows p1 scaled by quality, plus the enhancement bonus from
	/// HoldEffect when stars &gt; 0.
	/// </summary>
	public string[] GetHoldEffectDisplay()
	{
		if (reference.IK1 != 0)
			return null;
		EquipHoldEffectConfig[] cells = reference.HoldEffect;
		if (cells == null)
			return null;
		int len = cells.Length;
		string[] display = new string[cells.Length];
		int attr;
		for (int i = 0; i < len; ++i)
		{
			// 品质加成
			var holdValue = GetHoldValue(quality, cells[i].p1);
			attr = holdValue;

			// 强化加成
			if (stars > 0)
			{
				var addValue = HoldEffect.GetEnchanceAddValue(holdValue, stars, cells[i].enchanceFuncId, cells[i].fp1, cells[i].fp2, cells[i].fp3, cells[i].fp4, cells[i].fp5);
				attr += addValue;
			}

			// Rate properties are stored in hundredths of a percent, so 250 is shown as 2.5%.
			if (HoldEffect.IsRateProperty(cells[i].funcid))
			{
				float ratioVal = attr/(float)100;
				display[i] = HoldEffect.GetDisplayCaption(cells[i].funcid) + "：" + ratioVal;
				display[i] += "%";
			}
			else
			{
                display[i] = HoldEffect.GetDisplayCaption(cells[i].funcid) + "：" + attr;
            }
		}

		return display;
	}

	/// <summary>
	/// Like GetHoldEffectDisplay, but appends a green-tagged arrow with the gain the next star
	/// would bring. For example, a base of 100 with +20 at the current star and +30 at the next
	/// gives "Caption：120 [00ff00]↑10".
	/// </summary>
	public string[] GetNextAddEffectDisplay()
	{
		if (reference.IK1 != 0)
			return null;
		EquipHoldEffectConfig[] cells = reference.HoldEffect;
		if (cells == null)
			return null;
		int len = cells.Length;
		string[] display = new string[cells.Length];
		int attr;
		int attr2;
		for (int i = 0; i < len; ++i)
		{
			// 品质加成
			attr = GetHoldValue(quality, cells[i].p1);

			attr2 = attr;

			int addAttr =  0;
			// 强化加成
			if (stars > 0)
			{
				addAttr = HoldEffect.GetEnchanceAddValue(attr, stars, cells[i].enchanceFuncId, cells[i].fp1, cells[i].fp2, cells[i].fp3, cells[i].fp4, cells[i].fp5);
				attr2 += addAttr;
			}

			// attr3 is the value at stars + 1. It starts from the quality-scaled attr, not from
			// attr2, so the difference attr3 - attr2 is the step between the two enhancement
			// bonuses.
			int attr3 = attr;
			int addAttr3;

			// At MaxStar no next value is computed and no arrow is appended.
			if (stars < reference.MaxStar)
			{
				addAttr3 = HoldEffect.GetEnchanceAddValue(attr, stars + 1, cells[i].enchanceFuncId, cells[i].fp1, cells[i].fp2, cells[i].fp3, cells[i].fp4, cells[i].fp5);
				attr3 += addAttr3;
			}

			if (HoldEffect.IsRateProperty(cells[i].funcid))
			{
				float ratioVal = attr2 / (float)100;
				display[i] = HoldEffect.GetDisplayCaption(cells[i].funcid) + "：" + ratioVal;
				display[i] += "%";
				if (stars < reference.MaxStar)
				{
					var nextradio = (attr3 - attr2) / (float)100;
					display[i] += " [00ff00]" + "↑" + nextradio + "%";
				}
			}
			else
			{
				display[i] = HoldEffect.GetDisplayCaption(cells[i].funcid) + "：" + attr2;
				if (stars < reference.MaxStar)
				{
					var nextAdd = attr3 - attr2;
					display[i] += " [00ff00]" + "↑" + nextAdd;
				}
			}
		}

		return display;
	}

	public string[] GetQualityEffectDisplay()
	{
		if (reference.IK1 != 0)
			return null;
		QualityEffectConfig[] cells = reference.QualityEffect;
		if (cells == null)
			return null;
		int len = cells.Length;
		string[] display = new string[cells.Length];
		for (int i = 0; i < len; ++i)
		{
			display[i] = (this.quality >= i ? ItemReference.GetColorStrByQulity(i) : string.Empty) + HoldEffect.GetDisplayCaption(cells[i].funcid) + "：" + cells[i].p1 + (this.quality >= i ? "[-]" : string.Empty);
		}
		
		return display;
	}
	/// <summary>
	/// Returns null for items whose IK1 is not 0. The first pass sizes the array from the entries
	/// whose packed value and low 16 bits are both nonzero; the second pass writes a caption and
	/// the full 24-bit value for each of the first len slots.
	/// </summary>
	public string[] GetRandomEffectDisplay()
	{
		if (reference.IK1 != 0)
			return null;

		int len = 0;
		for (short i = 0; i < randomAttribute.Length; ++i)
		{
			if (randomAttribute[(int)i] == 0)
			{
				continue;
			}
			int val = randomAttribute[(int)i] & 0xFFFF;
			if (val == 0)
			{
				continue;
			}
			len++;
		}

		string[] display = new string[len];

		for (short i = 0; i < len; ++i)
		{
            if (randomAttribute[(int)i] == 0)
                continue;
            int funId = randomAttribute[(int)i] >> 24 & 0xFF;
            int val = randomAttribute[(int)i] & 0xFFFFFF;

            display[(int)i] = HoldEffect.GetDisplayCaption(funId) + "：" + val;
		}

		return display;
	}

	public int mapLimit
	{
		get
		{
			return mapLimit_;
		}
	}

	public float limitX
	{
		get
		{
			return limitX_;
		}
	}

	public float limitY
	{
		get
		{
			return limitY_;
		}
	}

	public float radiusLimit
	{
		get
		{
			return radiusLimit_;
		}
	}
	
	/// <summary>
	/// A missing table row is logged and replaced by ID 1's row, so callers get an item with a
	/// reference as long as ID 1 exists. Stars and random attributes stay 0, and quality comes from
	/// the row.
	/// </summary>
	static public ClientItem Create( int ID, int count )
	{
		ClientItem item = new ClientItem();
		item.refid = ID;
		item.count = count;
		item.reference = Global.item_mgr.GetReference(ID);
		if (item.reference == null)
		{
			LOG.Debug("错误！！！道具配置没有找到：{0}，为了能继续进入游戏，用ID为1的道具配置代替", ID);
			item.reference = Global.item_mgr.GetReference(1);
		}
        item.quality = item.reference.Quality;
		return item;
	}

	/// <summary>
	/// Adds nothing to Create; it returns the same item Create builds.
	/// </summary>
	static public ClientItem CreateProp(int ID, int count)
	{
		ClientItem item = Create(ID, count);
		return item;
	}

	/// <summary>
	/// Always uses count 1. randomAttr is copied element by element into the fixed three-slot
	/// array, so it may hold at most three entries.
	/// </summary>
	static public ClientItem CreateEquip(int ID, short quality, int stars = 0, int[] randomAttr = null)
	{
		ClientItem item = Create(ID, 1);
		item.stars = stars;
		item.quality = quality;
        if (randomAttr != null)
        {
            for (int i = 0; i < randomAttr.Length; i++)
            {
                item.randomAttribute[i] = randomAttr[i];
            }
        }
		return item;
	}

	/// <summary>
	/// Rebuilds from srcItem.reference.ID, so an item that fell back to ID 1 clones as ID 1. The UI
	/// lock state, cached score and owner are not copied and start fresh.
	/// </summary>
	static public ClientItem Clone(ClientItem srcItem)
	{
		if (srcItem == null)
		{
			return null;
		}

		var item = ClientItem.Create(srcItem.reference.ID, srcItem.count);
		// The flag has to be copied before the HasFlag checks below, which decide whether
		// enhancement and location data are carried over.
		item.flag_ = srcItem.flag_;
		item.sn = srcItem.sn;
		item.expirationTime = srcItem.expirationTime;

		if (item.HasFlag((int)Proto.FLAG.HasIQE))
		{
			item.stars = srcItem.stars;
			item.quality = srcItem.quality;

            // Copies only as many entries as both arrays hold.
            for (int i = 0; i < srcItem.randomAttribute.Length; i++)
            {
                if (i < item.randomAttribute.Length)
                    item.randomAttribute[i] = srcItem.randomAttribute[i];
            }
		}

		if (item.HasFlag((int)Proto.FLAG.HasLocLimit))
		{
			item.mapLimit_ = srcItem.mapLimit_;
			item.limitX_ = srcItem.limitX_;
			item.limitY_ = srcItem.limitY_;
			item.radiusLimit_ = srcItem.radiusLimit_;
		}

		return item;
	}

	static public ClientItem Create( IntPtr ptr )
	{
		// Reads the native message through Proto accessors; ptr must point at a valid Item
		// message.
		int refid = Proto.Item.get_refid(ptr);
		int count = Proto.Item.get_count(ptr);
		ClientItem item = Create(refid, count);
		if (item == null)
		{
			return null;
		}
		// The flag is set before quality and the HasFlag tests, because those tests read it.
		item.SetFlag(Proto.Item.get_flag(ptr));
		item.sn = Proto.Item.get_sn(ptr);
        item.quality = item.reference.Quality;
		item.expirationTime = Proto.Item.get_expiration_time(ptr);

		if (item.HasFlag((int)Proto.FLAG.HasIQE))
		{
			item.stars = Proto.Item.get_stars(ptr);
			item.quality = (short)Proto.Item.get_quality(ptr);
			int len = Proto.Item.randattr_size(ptr);
			List<int> tempRandomAttrs = new List<int>();
			for (int i = 0; i < len; ++i)
			{
				tempRandomAttrs.Add(Proto.Item.get_randattr(ptr, i));
			}
			// Sorting by type puts the attributes in type order before they are stored, so the
			// fight-value and display code sees them in that order.
			tempRandomAttrs.Sort(new ClientItem.RandomPropertyTypeCompare());
			for (int i = 0; i < len; ++i)
			{
				item.randomAttribute[i] = tempRandomAttrs[i];
			}
			item.randomLevel = (short)Proto.Item.get_random_level(ptr);
		}

		if (item.HasFlag((int)Proto.FLAG.HasLocLimit))
		{
			item.mapLimit_ = Proto.Item.get_data1(ptr);
			item.limitX_ = Proto.Item.get_data2(ptr);
			item.limitY_ = Proto.Item.get_data3(ptr);
			item.radiusLimit_ = Proto.Item.get_data4(ptr);
		}
		
		return item;
	}

	/// <summary>
	/// Replaces the whole mask; nothing is merged.
	/// </summary>
	public void SetFlag(int newFlag)
	{
		flag_ = newFlag;
	}

	/// <summary>
	/// Goes through HasFlag, so a CanNotBeP2Etraded bit in either the table attribute or the server
	/// flag blocks the trade.
	/// </summary>
	public bool CanBeP2ETraded()
	{
		return HasFlag((int)FLAG.CanNotBeP2Etraded) == false;
	}

	/// <summary>
	/// Tests only the server flag, so a RandomBind bit in the table attribute does not affect this
	/// result.
	/// </summary>
	public bool CanBeP2PTrade()
	{
		return (flag_ & (int)FLAG.RandomBind) == 0;
	}

	public bool CanBeStored()
	{
		return HasFlag((int)FLAG.CanNotBeStored) == false;
	}

	public bool TimeLimited()
	{
		return this.reference.EndTime > 0;
	}

	/// <summary>
	/// The high 32 bits of sn are read as the tick the item was obtained; EndTime is added to get
	/// the end tick. For example, obtained at 1000 with EndTime 600 and now 1300 gives 300. The
	/// result is 0 once the end has passed, and uint.MaxValue for items with no time limit.
	/// </summary>
	public uint TimeLeft()
	{
		if (this.reference.EndTime > 0)
		{
			uint itemGetTime = (uint)(this.sn >> 32);
			uint endTick = itemGetTime + (uint)this.reference.EndTime;
			uint nowTick = XYTime.ServerTick;
			if (nowTick >= endTick)
			{
				return 0;
			}
			return endTick - nowTick;
		}
		return uint.MaxValue;
	}

	public bool DynamicLocationLimit()
	{
		return HasFlag((int)Proto.FLAG.HasLocLimit);
	}

	/// <summary>
	/// Only items with IK1 1 and IK2 2 are checked. A HasLocLimit position from the message takes
	/// precedence over the first map condition in UseCondition. Dynamic coordinates are rounded by
	/// adding 0.5, so 12.6 becomes 13.
	/// </summary>
	public bool HasPositionLimited(out int mapId, out int x, out int y)
	{
		ItemReference reference = this.reference;

		// hard code here!
		if (null != reference && reference.IK1 == 1 && reference.IK2 == 2)
		{
			if (DynamicLocationLimit())
			{
				mapId = this.mapLimit;
				x = (int)(this.limitX + 0.5f);
				y = (int)(this.limitY + 0.5f);
				return true;
			}
			else if (reference.UseCondition != null)
			{
				foreach (var cell in reference.UseCondition)
				{
					if (cell.cond == (int)ITEM_CONDITION.ITEM_CONDITION_MAP)
					{
						mapId = cell.p1;
						x = cell.p2;
						y = cell.p3;
						return true;
					}
				}
			}
		}

		// Out parameters must be assigned on every path; unlimited items report map 0 at 0, 0.
		mapId = x = y = 0;
		return false; 
	}

	public bool IsUILocked
	{
		get
		{
			return !(this.uiLockType_ == ClientItemUILockType.None);
		}
	}

	/// <summary>
	/// 获取时需要直接装备的道具
	/// </summary>
	/// <returns></returns>
	public bool WantEquipWhenGet()
	{
		return this.HasFlag((int)Proto.FLAG.WantEquipWhenGet);
	}

    /// <summary>
    /// Reads only the server flag's RandomBind bit.
    /// </summary>
    public bool IsBinded()
    {
        return (flag_ & (int)FLAG.RandomBind) != 0;
    }

	/// <summary>
	/// 计算道具是否拥有FLAG，根据物品自身具备的FLAG以及需要表现的FLAG
	/// 如绑定，现在道具表想绑定的配置有多个，但实际服务器传回的只有一个绑定Flag
	/// </summary>
	/// <param name="flag">需要查询的标志位</param>
	/// <returns></returns>
	public bool HasFlag(int flag)
	{
        if (flag == (int)FLAG.FixedBind)
        {
            if (IsBinded())
            {
                return true;
            }
        }
		

		int tempFlag = reference.Attribute | flag_;

		return ((tempFlag & flag) != 0);
	}

	/// <summary>
	/// 测试道具当前是否可用(属性配置+装备配置)
	/// </summary>
	/// <returns></returns>
	public bool ItemCanUse()
	{
		if (ItemLevelCanUse())
		{
			if (ItemOccupationCanUse())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The player must be at least reference.level. A MaxUselevel of 0 sets no upper bound.
	/// </summary>
	public bool ItemLevelCanUse()
	{
		if (MainPlayer.Instance.Level < reference.level)
		{
			return false;
		}
		if (reference.MaxUselevel != 0 && MainPlayer.Instance.Level > reference.MaxUselevel)
		{
			return false;
		}
		return true;
	}

	public bool ItemOccupationCanUse()
	{
		// Occupation 100 in the table accepts any player occupation.
		if (reference.occupation == 100 || MainPlayer.Instance.Occupation == reference.occupation)
		{
			return true;
		}
		return false;
	}

	public int GetEnchanceCostGold()
	{
		// The gold cost is looked up from the current stars, not from stars + 1.
		int goldCost = ItemReference.GetEquipEnchanceAmountCost(stars);
		return goldCost;
	}

	/// <summary>
	/// False when stars has reached the player's level, when there is no cost entry, or when the
	/// bag or money falls short of the cost.
	/// </summary>
	public bool isEnchance
	{
		get
		{
			if (stars >= MainPlayer.Instance.Level)
			{
				return false;
			}
			int id = 0;
			int counts = 0;
			if (ItemReference.GetMiscReferenceForEquipLeveUpCost(this, out id, out counts) == false)
			{
				return false;
			}
			int itemCounts = MainPlayer.Instance.BagGetItemCountsByRef(id);
			if (itemCounts < counts)
			{
				return false;
			}
			int moneyCost = ItemReference.GetEquipEnchanceMoneyCost(this);
			if (MainPlayer.Instance.Money < moneyCost)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// The next quality must still index inside QualityEffect. The cost is looked up by IK3 and the
	/// current quality, then checked against the bag and money.
	/// </summary>
	public bool isQualityLevelUp
	{
		get
		{
			short nextQuality = (short)(this.quality + 1);
			QualityEffectConfig[] qualityEffectConfigs = this.reference.QualityEffect;
			if (qualityEffectConfigs == null)
			{
				return false;
			}
			if (nextQuality >= qualityEffectConfigs.Length)
			{
				return false;
			}
			EquipQualityLevelUpCost cost = MiscReference.GetMiscReferenceForQualityLeveUpCost(this.reference.IK3, this.quality);
			if (cost == null)
			{
				return false;
			}
			int itemCounts = MainPlayer.Instance.BagGetItemCountsByRef(cost.ItemCostID);
			if (itemCounts < cost.ItemCostCount)
			{
				return false;
			}
			int moneyCost = cost.MoneyCost;
			if (MainPlayer.Instance.Money < moneyCost)
			{
				return false;
			}
			return true;
		}
	}

	/// <summary>
	/// OperateCD.IsOperate is checked first, so a call it rejects reports false even when every
	/// other condition holds.
	/// </summary>
	public bool isRandomEquip
	{
		get
		{
			if (OperateCD.IsOperate("OnRandomEquip", 500) == false)
			{
				return false;
			}
            //V0.1.7.632 交互确定所有装备或饰品都可随机属性 装备等级为3(15级)和4(35级)的装备才可随机属性
            if (reference.ItemLevel < 3) return false;

            EquipRandomPropertyCostConfig cost = Global.config.equip_random_cost;
			// 暂时客户端认为，消耗的第一个材料数量是0表示不要消耗，这里是为了验证开启这个功能之前，这里不能调用
			if (cost.ItemCostCount > 0)
			{
				return false;
			}

			return true;
		}
	}

	/// <summary>
	/// Only the first two conversion cost entries are checked against the bag, and an empty array
	/// passes that part. Money is checked only when EquipConvertMoneyCost is positive.
	/// </summary>
	public bool isCompose
	{
		get
		{
			EquipConvertCostConf[] complseCost = this.reference.EquipConvertCost;
			if (complseCost == null)
            {
                return false;
            }
			if (complseCost.Length >= 1)
			{
				EquipConvertCostConf cost0 = complseCost[0];
				int itemCounts = MainPlayer.Instance.BagGetItemCountsByRef(cost0.costItem);
				if (itemCounts < cost0.costCount)
				{
					return false;
				}
			}
			if (complseCost.Length >= 2)
			{
				EquipConvertCostConf cost1 = complseCost[1];
				int itemCounts = MainPlayer.Instance.BagGetItemCountsByRef(cost1.costItem);
				if (itemCounts < cost1.costCount)
				{
					return false;
				}
			}
			int moneyCost = this.reference.EquipConvertMoneyCost;
			if (moneyCost > 0)
			{
				if (MainPlayer.Instance.Money < moneyCost)
				{
					return false;
				}	
			}
			return true;
		}
	}
}
