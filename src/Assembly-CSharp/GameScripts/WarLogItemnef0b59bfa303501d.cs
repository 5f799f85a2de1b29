/*
 * Writes one war log line to its label: the index, a space, then info.log.
 */
using UnityEngine;

public class WarLogItem : MonoBehaviour
{
	public UILabel label;
		public void SetLog(int index, CountryWarLogInfo info)
	{
		label.text = $"{index} {info.log}";
	}
}
