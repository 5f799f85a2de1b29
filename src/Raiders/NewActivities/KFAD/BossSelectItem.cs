/*
 * One entry in the boss selection list. SetBossInformation fills its labels from a config entry,
 * stores the destination map and position, and loads its icon asynchronously. OnLetsGoBt then
 * auto-moves the player to that spot and closes the selection window.
 */
using UnityEngine;

public class BossSelectItem: MonoBehaviour
{
    public UILabel boss_name_;
    public UILabel boss_desc_;
    public UITexture boss_Icon_;

    private float posX_;
    private float posY_;
    /// <summary>
    /// Stays -1 until SetBossInformation gets a non-null config; a null config leaves all fields
    /// unchanged.
    /// </summary>
    private int mapId_ = -1;

    public void SetBossInformation(BossSelectInfor cnfg)
    {
        if (cnfg != null)
        {
            boss_name_.text = cnfg.BossName;
            boss_desc_.text = cnfg.BossDescript;

            // Passes this item's GameObject as the load context so OnLoaded can tell whether the
            // item was destroyed before the icon arrived.
            XYSingleAssetLoader.AsyncLoad(cnfg.IconName + ".tex", OnLoaded, gameObject, false);
            mapId_ = cnfg.MapID;

            posX_ = cnfg.PositionX;
            posY_ = cnfg.PositionY;
        }
    }

    void OnLoaded(object context, Object res)
    {
        GameObject go = context as GameObject;
        // Unity's overloaded bool check treats a destroyed object as false, so a late callback
        // after the item is gone does nothing.
        if (!go)
            return;

        if (res != null)
        {
            boss_Icon_.mainTexture = res as Texture;
            boss_Icon_.shader = Shader.Find("Unlit/Transparent Colored");
            if (!boss_Icon_.gameObject.activeInHierarchy)
                boss_Icon_.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Uses the position stored by the last SetBossInformation call.
    /// </summary>
    private void OnLetsGoBt()
    {
        AutoMove.Goto(posX_, posY_, mapId_, true);

        BossSelectUI.CloseBossSelectWnd();
    }

}
