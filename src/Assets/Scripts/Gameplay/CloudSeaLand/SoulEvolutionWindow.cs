/*
 * Opens the evolution window and fills up to three slots with souls whose Star is 10, in ForEach
 * order; unused slots keep their previous content.
 */
using Engine;
using UnityEngine;

public class SoulEvolutionWindow : MonoBehaviour
{
    public SoulEvolutionItem[] Items = new SoulEvolutionItem[3];
    void OnEnable()
    {
    }

    void OnDisable()
    {
        
    }

    public void Open(int currentSoulindex)
    {
        gameObject.SetActive(true);
        int index = 0;
        Global.soul_mgr.ForEach(sr => {
            if (sr != null && sr.Star == 10 && index < 3)
            {
                Items[index].SetInfo(sr, currentSoulindex);
                index++;
            }
        });
    }

    private void OnHandleClose()
    {
        gameObject.SetActive(false);
    }
}
