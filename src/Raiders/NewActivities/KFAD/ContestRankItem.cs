/*
 * One row of the contest ranking showing rank, name and score; the row for the local player gets a
 * different background sprite.
 */
using UnityEngine;

public class ContestRankItem : MonoBehaviour
{

    public UILabel rank_;
    public UILabel Name_;
    public UILabel record_;

    public UISprite BackgroundSprite;

    /// <summary>
    /// Returns without changing anything when rank or record is null or the Name_ label is
    /// unassigned. Otherwise it fills the labels and picks the highlight or the normal background
    /// sprite.
    /// </summary>
    public void setItemValue(string rank, string name, string record, bool isHighlight)
    {
        if (rank == null || Name_ == null || record == null)
        {
            return;
        }
        rank_.text = rank;
        Name_.text = name;
        record_.text = record;
        if (isHighlight)
        {
            BackgroundSprite.spriteName = "btn3_up";
        }
        else {
            BackgroundSprite.spriteName = "youjianhengchangtiaodekuang";
        }
    }
}
