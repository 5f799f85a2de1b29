/*
 * Fills one row of the server list from a ServerItem and passes that server to GameLoginUI when
 * the row is picked. setName stores the item and writes the name, new-server, load-state and
 * last-login labels. If the item is the login UI's last server, or there is no last server and
 * this is row 0, setName checks the row and calls OnClick. Both OnClick and an activating checkbox
 * (OnActivate) forward the stored item through GameLoginUI.instance_.Setsever, and do nothing
 * until setName has stored one. The optional labels and checkbox are null-checked with Unity's
 * object-to-bool test.
 */
using UnityEngine;
using Engine.Utility;
using Engine;

public class Severitem : MonoBehaviour
{
    public UICheckbox check;
    public UILabel name_;
    public UILabel newsever_;
    public UILabel smooth_;
    public UILabel lastname_;
    private ServerItem Server;
    public void setName(ServerItem s = null, int i=0)
    {
        // A null item leaves the row untouched, including any server stored earlier.
        if (s == null)
            return;
        // Clears any earlier check, so only the row that matches the default rule below ends up
        // checked.
        if (check)
            check.isChecked = false;
        Server = s;
        name_.text = s.Name;
        if (string.IsNullOrEmpty(name))
        {
            if (newsever_)
                newsever_.text = string.Empty;
            if (smooth_)
                smooth_.text = string.Empty;
            if (lastname_)
                lastname_.text = string.Empty;
            return;
        }
        // For example, if LastServerItem is null, only the row built with i == 0 is selected. If
        // LastServerItem is set, only the row holding that same object is selected.
        if (s == GameLoginUI.instance_.LastServerItem || (GameLoginUI.instance_.LastServerItem == null && i == 0))
        {
            if (check)
                    check.isChecked = true;
            OnClick();
        }
        if (newsever_ )
        {
            if (s.New)
            {
                newsever_.text = ErrorCodes.GetText(ErrorCodes.NEW_SEVER);
                // Moves the new-server label to the end of the name text by adding the name
                // widget's measured width to its x. A name at x = 10 with width 80 puts the label
                // at x = 90.
                Vector3 pos = name_.transform.localPosition;
                Vector3 localsize = NGUIMath.CalculateRelativeWidgetBounds(name_.transform.parent, name_.cachedTransform).size;
                float x = localsize.x;
                pos.x += x;
                newsever_.transform.localPosition = pos;
            }
            else
            {
                newsever_.text = string.Empty;
            }
        }
        // Only State equal to ServerState.Common shows the smooth text. Every other state shows
        // the hot text.
        if(smooth_)
           smooth_.text = (s.State == (int)ServerState.Common) ? ErrorCodes.GetText(ErrorCodes.SEVER_SMOOTH) : ErrorCodes.GetText(ErrorCodes.SEVER_HOT);
        if (lastname_)
            lastname_.text = (s == GameLoginUI.instance_.LastServerItem && !string.IsNullOrEmpty(name)) ? ErrorCodes.GetText(ErrorCodes.LAST_LOGIN_SEVER) : string.Empty;
    }
    void OnActivate(bool isActive)
    {
        if(isActive && Server != null)
        {
            GameLoginUI.instance_.Setsever(Server);
        }
    }
    public void OnClick()
    {
        if(Server != null)
        {
            GameLoginUI.instance_.Setsever(Server);
        }
        return;
    }
}
