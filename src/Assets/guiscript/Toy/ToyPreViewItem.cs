/*
 * One list entry: setInfo stores a toy reference and shows its name, and a click sends that
 * reference to ListenObject's OnToySelect.
 */
using UnityEngine;

public class ToyPreViewItem : MonoBehaviour
{
    public GameObject ListenObject;
    public UILabel NameLabel;
    ToyReference CurrentRefe;

    public void setInfo(ToyReference refe)
    {
        if (refe == null)
            return;
        CurrentRefe = refe;
        NameLabel.text = refe.Name;
    }

    void OnClick()
    {
        if (ListenObject != null)
            ListenObject.SendMessage("OnToySelect", CurrentRefe, SendMessageOptions.DontRequireReceiver);
    }
}
