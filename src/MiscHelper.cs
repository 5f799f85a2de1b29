/*
 * Routes each config section to every proxy class whose base is MiscProxyT of that section's type.
 * The first call scans the assembly once and creates one instance per proxy class. Each call
 * serializes the section to JSON and skips it when the JSON is identical to the last one handed
 * over for that type.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 把游戏配置的一节交给以该节类型为T的MiscProxyT&lt;T&gt;（SetConfig）
/// </summary>
public static class MiscHelper
{
    static Dictionary<Type, List<object>> proxies_;
    static Dictionary<Type, string> handed_ = new Dictionary<Type, string>();

    public static void Init(object value)
    {
        if (value == null)
        {
            return;
        }
        if (proxies_ == null)
        {
            proxies_ = new Dictionary<Type, List<object>>();
            foreach (Type type in typeof(MiscHelper).Assembly.GetTypes())
            {
                // Only direct subclasses of MiscProxyT<> count; a class deriving from another
                // proxy is skipped.
                if (type.IsAbstract || type.BaseType == null || !type.BaseType.IsGenericType
                    || type.BaseType.GetGenericTypeDefinition() != typeof(MiscProxyT<>))
                {
                    continue;
                }
                Type cfgType = type.BaseType.GetGenericArguments()[0];
                if (!proxies_.ContainsKey(cfgType))
                {
                    proxies_.Add(cfgType, new List<object>());
                }
                // Several proxies may share one config type, and all of them receive it.
                proxies_[cfgType].Add(Activator.CreateInstance(type));
            }
        }
        // 再次登录时服务器再发一遍同样的配置: 已交过的不再交 (代理的静态表只建一次)
        string json = LitJson.JsonMapper.ToJson(value), last;
        if (handed_.TryGetValue(value.GetType(), out last) && last == json)
        {
            return;
        }
        handed_[value.GetType()] = json;
        List<object> list;
        if (proxies_.TryGetValue(value.GetType(), out list))
        {
            foreach (object proxy in list)
            {
                // SetConfig is found by reflection on the concrete type, using its overload that
                // takes an object parameter.
                proxy.GetType().GetMethod("SetConfig", new Type[] { typeof(object) }).Invoke(proxy, new object[] { value });
            }
        }
    }
}
