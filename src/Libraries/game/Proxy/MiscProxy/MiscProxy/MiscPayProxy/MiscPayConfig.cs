/*
 * Chooses the charge amount table for the current account and channel by reflection and answers
 * product id lookups against it. AmountArray resolves a PayConfig property whose name is the
 * chosen enum value's name, then caches the array in amount_array. Most lookups scan that cached
 * array for a matching RMB amount or a month-card flag. Separate methods read the app, ilb, ihl,
 * igh and hm arrays directly. The month card day amount is cached in its own field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LitJson;
using UnityEngine;

public class MiscPayConfig : MiscProxyT<PayConfig>
{
    /// <summary>
    /// Once filled, this cache is not refilled by AmountArray, even if SetConfig or ClearConfig
    /// later replaces the config.
    /// </summary>
    public static PayAmountConfig []amount_array = null;
    public MiscPayConfig() { }

    public static PayConfig config { get; private set; }

    public override void SetConfig(object obj)
    {
        config = (PayConfig)obj;
    }

    public void ClearConfig()
    {
        config = null;
    }

    /// <summary>
    /// lb accounts read the property named by ChargeChannel.lb, gh and ka accounts the one named by
    /// GamePL.GetPayChannel(), and any other account the one named by the account type itself. If
    /// no such property exists the cache stays null and the next access tries again.
    /// </summary>
    private static PayAmountConfig[] AmountArray
    {
        get
        {
            if (amount_array == null)
            {
                AccountType at = AccountType.zw;
                ChargeChannel charge_channel = ChargeChannel.no;
                PropertyInfo pInfo = null;
                if (GamePL.AccountType == AccountType.lb)
                {
                    charge_channel = ChargeChannel.lb;
                    pInfo = typeof(PayConfig).GetProperty(charge_channel.ToString());
                    LOG.Trace("The Charge Platform -> {0}", charge_channel.ToString());
                }
				else if (GamePL.AccountType == AccountType.gh|| GamePL.AccountType == AccountType.ka)
                {
                    charge_channel = GamePL.GetPayChannel();
                    pInfo = typeof(PayConfig).GetProperty(charge_channel.ToString());
                    LOG.Trace("The Charge Platform -> {0}", charge_channel.ToString());
                }
                else
                {
                    at = GamePL.AccountType;
                    pInfo = typeof(PayConfig).GetProperty(at.ToString());
                    LOG.Trace("The Charge Platform -> {0}", at.ToString());
                }

                if (pInfo != null)
                    amount_array = (PayAmountConfig[])pInfo.GetValue(config, null);
            }

            return amount_array;
        }
    }

    /// <summary>
    /// Returns the product id of the first entry whose RMB equals the amount and throws an
    /// Exception when none does. The table must resolve to a non-null array.
    /// </summary>
    public static string Amount2ProductId(int amount)
    {
        PayAmountConfig []configs = AmountArray;
        for (int i = 0; i < configs.Length; i++)
        {
            if (configs[i].RMB == amount)
                return configs[i].product_id;
        }
        throw new Exception("-------------------not found this product " + amount + "!-----------------");
    }

    /// <summary>
    /// The default zw uses the cached table; any other account type reads the property of that name
    /// directly without caching, and falls back to the cached table if the property is not found.
    /// No match returns null.
    /// </summary>
    public static string TryGetProductId(int amount, AccountType at = AccountType.zw)
    {
        PayAmountConfig[] configs = AmountArray;
        if (at != AccountType.zw)
        {
            PropertyInfo pInfo = typeof(PayConfig).GetProperty(at.ToString());
            if (pInfo != null)
                configs = (PayAmountConfig[])pInfo.GetValue(config, null);
        }

        for (int i = 0; i < configs.Length; i++)
        {
            if (configs[i].RMB == amount)
                return configs[i].product_id;
        }

        return null;
    }

    /// <summary>
    /// Lists product ids in table order; AmountArray must resolve to a non-null array.
    /// </summary>
    public static string[] GetProductIds()
    {
        List<string> pids = new List<string>();
        for (int i = 0; i < AmountArray.Length; i++)
        {
            pids.Add(AmountArray[i].product_id);
        }
        return pids.ToArray();
    }

    /// <summary>
    /// Skips silently when the table could not be resolved.
    /// </summary>
    public static void ForEachCharge(Action<PayAmountConfig> action)
    {
        PayAmountConfig[] arrays = AmountArray;
        if (arrays == null)
            return;
        for (int i = 0; i < arrays.Length; i++)
        {
            action.Invoke(arrays[i]);
        }
    }

    /// <summary>
    /// Copies product_id from each entry of the app array in order; the same pattern follows for
    /// ilb, ihl and igh, and each needs its array set.
    /// </summary>
    public static string[] GetAppleProductIdArray()
    {
        string[] arrays = new string[config.app.Length];
        for (int i = 0; i < arrays.Length; i++)
        {
            arrays[i] = config.app[i].product_id;
        }
        return arrays;
    }

    public static string[] GetLBProductIdArray()
    {
        string[] arrays = new string[config.ilb.Length];
        for (int i = 0; i < arrays.Length; i++)
        {
            arrays[i] = config.ilb[i].product_id;
        }
        return arrays;
    }

    public static string[] GetHLProductIdArray()
    {
        string[] arrays = new string[config.ihl.Length];
        for (int i = 0; i < arrays.Length; i++)
        {
            arrays[i] = config.ihl[i].product_id;
        }
        return arrays;
    }

    public static string[] GetGhostGameProductIdArray()
    {
        string[] arrays = new string[config.igh.Length];
        for (int i = 0; i < arrays.Length; i++)
        {
            arrays[i] = config.igh[i].product_id;
        }
        return arrays;
    }

    /// <summary>
    /// Logs every entry it checks and returns an empty string when hm is missing or no RMB matches.
    /// </summary>
    public static string GetHMZSProductIdByRMB(int rmb)
    {
        if (config.hm == null)
        {
            Debug.Log("config.hm  is null");
            return string.Empty;
        }
        for (int i = 0; i < config.hm.Length;i++ )
        {
            Debug.Log( config.hm[i].RMB+ "     " + config.hm[i].product_id );
            if ( config.hm[i].RMB==rmb)
            {
                return config.hm[i].product_id;
            }
        }
        //got product id is not found
        return string.Empty;
    }

    /// <summary>
    /// The first entry flagged mcard is used; null when none is flagged or the table is unresolved.
    /// </summary>
    public static PayAmountConfig monthCardConfig
    {
        get
        {
            PayAmountConfig monthCard = null;
            PayAmountConfig[] configs = AmountArray;
            if (configs != null)
            {
                for (int i = 0; i < configs.Length; i++)
                {
                    if (configs[i].mcard)
                    {
                        monthCard = configs[i];
                        break;
                    }
                }
            }
            return monthCard;
        }
    }

    /// <summary>
    /// -1 means not yet read; it stays -1, and is retried on each access, while no month card entry
    /// exists, and once set it is never refreshed.
    /// </summary>
    private static int _monthCardDayAmount = -1;
    public static int MonthCardDayAmount
    {
        get
        {
            if (_monthCardDayAmount == -1)
            {
                PayAmountConfig monthCardConfig = MiscPayConfig.monthCardConfig;
                if (monthCardConfig != null)
                {
                    _monthCardDayAmount = monthCardConfig.mcard_amount;
                }
            }
            return _monthCardDayAmount;
        }
    }
}
