// 杂项配置代理的基类: SetConfig 收到 T 类型的配置; SetDungeon 把副本(地图)所用的地图脚本类型登记到 MiscDungeon
public abstract class MiscProxyT<T>
{
    public abstract void SetConfig(object cfg);

    protected void SetDungeon(int dungeon, int script_type)
    {
        MiscDungeon.SetDungeon(dungeon, script_type);
    }
}
