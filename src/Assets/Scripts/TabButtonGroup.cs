/*
 * Reads and sets the active tab by name among UITabCheckbox children, including inactive ones. The
 * setter checks the first tab whose name matches and ignores unknown names.
 */
using UnityEngine;

public class TabButtonGroup : MonoBehaviour {
	
	private UITabCheckbox _selectedTab;

	public string selectedTabName 
	{
		get
		{
			UITabCheckbox[] tabCheckBoxes = this.gameObject.GetComponentsInChildren<UITabCheckbox>(true);
			for(int i = 0,max = tabCheckBoxes.Length;i<max;++i)
			{
				if(tabCheckBoxes[i].isChecked)
				{
					_selectedTab = tabCheckBoxes[i];
					break;
				}
			}
			// With no tab checked, the getter returns the last remembered tab's name, or an empty
			// string if no tab was ever found.
			if(null == _selectedTab)
				return string.Empty;
			return _selectedTab.tabName;
		}
		set
		{
				UITabCheckbox[] tabCheckBoxes = this.gameObject.GetComponentsInChildren<UITabCheckbox>(true);
				for(int i = 0,max = tabCheckBoxes.Length;i<max;++i)
				{
					UITabCheckbox tabCheckBox = tabCheckBoxes[i];
					if(tabCheckBox.tabName == value)
					{
						tabCheckBox.startsChecked = true;
						tabCheckBox.isChecked= true;
						_selectedTab = tabCheckBox;
						break;
					}
				}
		}
	}
}
