/*
 * A row in a ranking list. setItemValue turns the COLOR enum into one of the static colors,
 * applies that one color to all five labels, and then writes the rank, name, kill, box and score
 * text.
 */
using UnityEngine;

public class FreeTreasureRankItem : MonoBehaviour {

    public UILabel lblRank;
    public UILabel lblName;
    public UILabel lblKill;
    public UILabel lblBox;
    public UILabel lblScore;

    public enum COLOR
    {
        WHITE,
        RED,
        GREEN,
        BLUE,
        ORANGE,
    }

    static public Color white = new Color(1f, 1f, 1f);
    static public Color red = new Color(1f, 0f, 0f);
    static public Color green = new Color(0f, 1f, 0f);
    static public Color blue = new Color(0f, 0.6f, 1f);
    static public Color orange = new Color(1f, 0.6f, 0f);

    public void setItemValue(string rank, string name, string kill, string box, string record, COLOR clr)
    {
        // This guard checks two arguments and one label. A null name, kill or box is still
        // written, and an early return leaves the row's earlier text and colors in place.
        if (rank == null || lblName == null || record == null)
        {
            return;
        }
        // White is the starting value, so any enum value outside the five cases also shows as
        // white.
        Color color = white;
        switch (clr)
        {
            case COLOR.WHITE:
                color = white;
                break;
            case COLOR.RED:
                color = red;
                break;
            case COLOR.ORANGE:
                color = orange;
                break;
            case COLOR.GREEN:
                color = green;
                break;
            case COLOR.BLUE:
                color = blue;
                break;
        }

        lblRank.color = color;
        lblName.color = color;
        lblKill.color = color;
        lblBox.color = color;
        lblScore.color = color;

        lblRank.text = rank;
        lblName.text = name;
        lblKill.text = kill;
        lblBox.text = box;
        lblScore.text = record;
    }
}
