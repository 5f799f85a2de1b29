/*
 * Writes one fight record line, choosing among four text templates by the record's active and
 * success flags; a null record leaves the label unchanged.
 */
using UnityEngine;

public class OfflineArenaRecordItem : MonoBehaviour
{
    public UILabel LabelRecord;

    public void setRecordInfo(OfflineArenaRecord record)
    {
        if (record == null)
        {
            return;
        }

        // Rank_change is passed only for active wins and non-active losses; the other two
        // templates get the name alone.
        if (record.active)
        {
            if (record.success)
            {
                LabelRecord.text = string.Format(ErrorCodes.GetText(ErrorCodes.OFFLINE_ARENA_FIGHT_WIN), record.Name, record.Rank_change);
            }
            else
            {
                LabelRecord.text = string.Format(ErrorCodes.GetText(ErrorCodes.OFFLINE_ARENA_FIGHT_FAIL), record.Name);
            }
        }
        else
        {
            if (record.success)
            {
                LabelRecord.text = string.Format(ErrorCodes.GetText(ErrorCodes.OFFLINE_ARENA_FIGHTED_WIN), record.Name);
            }
            else
            {
                LabelRecord.text = string.Format(ErrorCodes.GetText(ErrorCodes.OFFLINE_ARENA_FIGHTED_FAIL), record.Name, record.Rank_change);
            }
        }
    }
}
