/*
 * Fills one row of two activity tiles. The left tile is always filled and shown, while a right id
 * of -1 hides the second slot.
 */
using UnityEngine;

public class GroupActivityListItem : MonoBehaviour
{
	private const int ItemLeftX = 40;
	private const int ItemRightX = 230;

    public Camera MyCamera;
    public GroupActivityItem[] ActivityItems = new GroupActivityItem[2];

    public void SetActivityItem(int left, int right = -1)
    {
        ActivityItems[0].SetAcitityId(left);
        ActivityItems[0].gameObject.SetActive(true);
        ActivityItems[1].gameObject.SetActive(right != -1);
        if (right != -1)
        {
            ActivityItems[1].SetAcitityId(right);
        }
    }
}
