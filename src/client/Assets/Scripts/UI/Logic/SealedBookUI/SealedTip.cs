/*
 * Popup showing a skybook's name in its quality colour and its level. Awake publishes the instance
 * in a static field so cells can reach it, and OnDestroy clears that field.
 */
using UnityEngine;

/// <summary>
/// 天书提示: 点击天书格子时在旁边显示名字和等级
/// </summary>
public class SealedTip : MonoBehaviour
{
    public static SealedTip instance = null;

    public UILabel nameLabel;
    public UILabel levelLabel;

    public DragDropItemType itemType;
    ClientSkyBookWithIndex skyBook_;

    void Awake()
    {
        instance = this;
    }

    void OnDestroy()
    {
        instance = null;
    }

    public void SetInfo(ClientSkyBookWithIndex skyBook)
    {
        skyBook_ = skyBook;
        // An empty entry is remembered but leaves the labels showing their previous text.
        if (skyBook.skybook == null)
        {
            return;
        }
        nameLabel.text = skyBook.skybook.Prop.Name;
        nameLabel.color = ItemReference.GetColorByQuality(skyBook.skybook.Prop.Quality);
        levelLabel.text = "Lv" + skyBook.skybook.level;
    }

    /// <summary>
    /// Activates the popup before moving it to the given world position.
    /// </summary>
    public void Show(Vector3 position)
    {
        gameObject.SetActive(true);
        transform.position = position;
    }

    void OnClose()
    {
        gameObject.SetActive(false);
    }
}
