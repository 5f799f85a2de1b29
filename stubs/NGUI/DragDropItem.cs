// Stands in for NGUI's example DragDropItem (an item that can be dragged and dropped onto a surface).
// Dragging is not simulated; the game only turns the component on and off.
using UnityEngine;

public class DragDropItem : MonoBehaviour
{
    public GameObject prefab;
}
