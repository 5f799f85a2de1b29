/*
 * Holds one hotkey slot's icon, board object and Pos.
 */
using UnityEngine;
public class hotKeyItem : MonoBehaviour
{
    public GameObject UIboard;
    public UISprite Icon;
    public int Pos;
}
