/*
 * One contestant entry in the fixture view, with two loss markers that are toggled together.
 */
using UnityEngine;

public class ContestFixtureItem : MonoBehaviour {
    public UILabel PlayerLabel;
    public GameObject FailFlagObject1;
    public GameObject FailFlagObject2;

    /// <summary>
    /// isfail sets both markers, so calling this with the default clears a loss shown earlier.
    /// </summary>
    public void SetLabelInfo(string text,bool isfail = false)
    {
        PlayerLabel.text = text;
        FailFlagObject1.SetActive(isfail);
        FailFlagObject2.SetActive(isfail);
    }
    /// <summary>
    /// Marks the entry as lost and leaves the text as it was.
    /// </summary>
    public void SetFail()
    {
        FailFlagObject1.SetActive(true);
        FailFlagObject2.SetActive(true);
    }
}
