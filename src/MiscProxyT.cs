using System.Collections.Generic;

// 杂项配置代理的基类: SetConfig 收到 T 类型的配置; SetDungeon 登记副本(地图)所用的地图脚本类型
public abstract class MiscProxyT<T>
{
    static Dictionary<int, int> dungeon_script_ = new Dictionary<int, int>();

    public abstract void SetConfig(object cfg);

    protected void SetDungeon(int dungeon, int script_type)
    {
        dungeon_script_[dungeon] = script_type;
    }
}
