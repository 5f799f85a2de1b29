/*
 * A list row for one activity: the setters write a name, a degree and a "times/max" counter into
 * labels and keep the numbers in fields, and isFinish shows or hides the finished icon.
 * gotoOnClick reads gotoOption, a comma-separated string whose first field picks the kind of
 * navigation. It hides root and then opens a window, a function panel, an activity or NPC chat, or
 * starts an auto-move to a point.
 */
using UnityEngine;
public class ActivityDegreeItem : MonoBehaviour 
{
    public UISprite bg;
    public UILabel labelName;
    public UILabel labelDegree;
    public UILabel labelTimes;
    public UISprite finishedIcon;
    /// <summary>
    /// Example: "1,60,0,7" splits into ["1","60","0","7"], so gotoType is 1, winId is 60 and tab is
    /// 0, and that leads to ActivitysUI.OpenActivitysById(7). An empty value splits into one empty
    /// field, and int.Parse throws on it.
    /// </summary>
    public string gotoOption = string.Empty;

    public int id;
    public int degree;
    public int times;
    public int timesMax;
    public GameObject root;
    
    public void setName(string value)
    {
        labelName.text = value;
    }

    public void setDegree(int value)
    {
        degree = value;
        labelDegree.text = value.ToString();
    }

    /// <summary>
    /// The parameters hide the fields, so this. is needed to store them; for example (3, 5) shows
    /// "3/5".
    /// </summary>
    public void setTimes(int times, int timesMax)
    {
        this.times = times;
        this.timesMax = timesMax;
        labelTimes.text = times.ToString() + "/" + timesMax.ToString();
    }

    /// <summary>
    /// This property only has a setter, so finished state is shown but cannot be read back here.
    /// </summary>
    public bool isFinish
    {
        set 
        { 
            finishedIcon.gameObject.SetActive(value);
        }
    }

    private void gotoOnClick()
    {
        Debug.Log("labelName.text=" + labelName.text);
        string[] options = gotoOption.Split(',');
        int listLen = options.Length;
        int gotoType = int.Parse(options[0]);

        // Root is hidden once the type has parsed, even for types that no case handles.
        root.SetActive(false);

        switch (gotoType)
        {
            case 1:
                int winId = int.Parse(options[1]);
                int tab = 0;
                // The third field is optional, so "1,12" opens window 12 with tab 0.
                if (listLen > 2)
                {
                    tab = int.Parse(options[2]);
                }

                Debug.Log("ActivityDegreeItem winId=" + winId + ", tab=" + tab);

                if (tab >= 0)        //tab 等于 -1 没有tab
                {
                    switch(winId)
                    {
                        case 2:
                            MainPlayerUI.OpenBagUI();
                            break;
                        case 12:
                            WindowControl.ShowWindowWithCheckCoExist(winId, true, true, true);
                            break;
                        // For winId 60 the string needs a fourth field, which means a tab field
                        // must be written before it.
                        case 60:
                            int activitysId = int.Parse(options[3]);
                            ActivitysUI.OpenActivitysById(activitysId);
                            break;
                        default:
                            WindowControl.ShowWindowWithCheckCoExist(winId, true, true, true);
                            break;
                    }                    
                }
                break;
                
            case 2:
                int funType = int.Parse(options[1]);
                Debug.Log("ActivityDegreeItem funType=" + funType);
                FuncUI.ShowChild(funType);
                break;
            case 3:
                int activeId = int.Parse(options[1]);
                QuickEnterUI.OpenActive(activeId);                            
                break;
            case 4:
                int npcId = int.Parse(options[1]);
                QuickEnterUI.OpenNPCChat(npcId);
                break;
            case 5:
                int sceneId = int.Parse(options[1]);
                // Example: "5,3,12.5,40" auto-moves to x 12.5, z 40 in scene 3.
                float posX = float.Parse(options[2]);
                float posZ = float.Parse(options[3]);
                AutoMove.Goto(posX, posZ, sceneId, false);
                break;              
            case 6:
                int myCamp = MainPlayer.Instance.Camp;
                break;
        }       
    }
    
}
