/// <summary>
/// 伤害飘字界面：进入场景时预先加载（不显示），角色的飘字从这里取
/// </summary>
public static class DamageController
{
    public static void PreloadDamageUI()
    {
        // Uses UIManager's prefab lookup by name; the return value is discarded.
        UIManager.GetUIprefab("DamageUI", false, false, false, true);
    }
}
