using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// 把游戏配置的一节交给以该节类型为T的MiscProxyT&lt;T&gt;（SetConfig）
/// </summary>
public static class MiscHelper
{
    static Dictionary<Type, List<object>> proxies_;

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
                proxies_[cfgType].Add(Activator.CreateInstance(type));
            }
        }
        List<object> list;
        if (proxies_.TryGetValue(value.GetType(), out list))
        {
            foreach (object proxy in list)
            {
                proxy.GetType().GetMethod("SetConfig", new Type[] { typeof(object) }).Invoke(proxy, new object[] { value });
            }
        }
    }
}
