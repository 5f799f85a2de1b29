/*
 * Shows one quest reward: setAward writes the count, resolves the icon name to an atlas and a
 * sprite through UIManager, and tints the quality sprite with the given color.
 */
using UnityEngine;
using static Proto;
using ICSharpCode.SharpZipLib.Zip;


public class NpcAwardItemUI : MonoBehaviour
{
    [SerializeField]
    public UISprite Icon;

    [SerializeField]
    public UILabel QuestAward;
    [SerializeField]
    public UISprite quelity_;

    public bool active_ = true;



    public void setAward(string icon, int count,Color c)
    {
        QuestAward.text = count.ToString();
        Icon.atlas = UIManager.GetUIAtlas(UIManager.Getatlaname(icon));
        Icon.spriteName = UIManager.GetUISprintname(icon);
        quelity_.color = c;
    }
}
