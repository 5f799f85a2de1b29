/*
 * Builds a general activity text block: an optional minimum-level line, the open time, and one
 * description area per tagged section of the comment. Areas are created from desAreaTpl when
 * needed and kept for reuse. They are stacked top to bottom from the time area, and Height adds up
 * what is shown so the activity panels can size their scroll areas.
 */
using System.Collections.Generic;
using UnityEngine;

public class HotTextInfoTpl : MonoBehaviour
{
    public LevelLimitArea levelLimitArea;
    public ActivityTimeArea timeArea;
    public GameObject desList;
    public ActivityDesArea desAreaTpl;
    public List<ActivityDesArea> desAreaList = new List<ActivityDesArea>();


    public DescriptionTag desTag = new DescriptionTag();

    public void SetRef(ActivityReference ar)
    {
        Vector3 pos;
        // When MinLevel is 0 or below, the level line is hidden and the time area moves up to the
        // level line's y.
        if (ar.MinLevel > 0)
        {
            levelLimitArea.SetLimitLevel(ar.MinLevel);
        }
        else
        {
            levelLimitArea.gameObject.SetActive(false);
            pos = timeArea.transform.localPosition;
            pos.y = levelLimitArea.transform.localPosition.y;
            timeArea.transform.localPosition = pos;
        }

        timeArea.SetOpenTime(ar.TimeString);

        int descViewCount = desAreaList.Count;
        ActivityDesArea view;
        
        string[] souce = DescriptionTag.ParseDescription(ar.Comment);

        for (int j = 0; j < souce.Length; ++j)
        {
            // desTag is one shared instance, parsed again for each section just before
            // SetDescription reads it.
            desTag.ParseTag(souce[j]);
            // Areas are reused by index. Sections beyond the existing count get new areas, which
            // CreateDesArea appends to desAreaList.
            if (j < descViewCount)
            {
                view = desAreaList[j];
            }
            else
            {
                view = CreateDesArea();
            }
            view.SetDescription(desTag);
        }

        // Stacks every area in desAreaList starting at the bottom of the time area, including
        // areas beyond this comment's section count.
        float posY = (timeArea.transform.localPosition.y - timeArea.height);
        for (int i = 0; i < desAreaList.Count; ++i)
        {
            view = desAreaList[i];
            pos = view.transform.localPosition;
            pos.y = posY;
            view.transform.localPosition = pos;
            posY -= view.height;
        }
    }

    private ActivityDesArea CreateDesArea()
    {
        GameObject obj = GameObject.Instantiate(desAreaTpl.gameObject, desList.transform.position, desList.transform.rotation) as GameObject;
        // Unity keeps the world transform when the parent is changed, so the local scale is reset
        // to 1 after the copy is moved under desList.
        obj.transform.parent = desList.transform;
        obj.transform.localScale = new Vector3(1, 1, 1);
        ActivityDesArea area = obj.GetComponent<ActivityDesArea>();
        desAreaList.Add(area);
        obj.SetActive(true);
        return area;
    }

    public int Height
    {
        get
        {
            int height = 0;
            // The level line counts only while it is active in the hierarchy, so it adds nothing
            // once SetRef has hidden it.
            if (levelLimitArea.gameObject.activeInHierarchy)
            {
                height = levelLimitArea.height;
            }
            height += timeArea.height;
            for (int i = 0; i < desAreaList.Count; ++i)
            {
                height += desAreaList[i].height;
            }
            return height;
        }
    }
}
