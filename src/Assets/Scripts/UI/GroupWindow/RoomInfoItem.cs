/*
 * Shows up to four team cards from EliteDungeonData.s_teamList, starting at index. Every card is
 * hidden first, then each is filled in turn until the list runs out. For example, with 6 teams and
 * index 4, teamOne gets entry 4, teamTwo gets entry 5, and the other two stay hidden.
 */
using UnityEngine;

public class RoomInfoItem : MonoBehaviour 
{
	public TeamInfoItem teamOne;
	public TeamInfoItem teamTwo;
	public TeamInfoItem teamThree;
	public TeamInfoItem teamFour;
	
	public void setRoomInfo(int index)
	{
		teamOne.gameObject.SetActive(false);
		teamTwo.gameObject.SetActive(false);
		teamThree.gameObject.SetActive(false);
		teamFour.gameObject.SetActive(false);

        int teamListNum = EliteDungeonData.s_teamList.Count;
		if(index >= teamListNum){
			return;
		}
		teamOne.gameObject.SetActive(true);
		teamOne.setItemInfo(EliteDungeonData.s_teamList[index]);
		
		index++;
		if(index >= teamListNum){
			return;
		}
		teamTwo.gameObject.SetActive(true);
		teamTwo.setItemInfo(EliteDungeonData.s_teamList[index]);

		index++;
		if(index >= teamListNum){
			return;
		}
		teamThree.gameObject.SetActive(true);
		teamThree.setItemInfo(EliteDungeonData.s_teamList[index]);

		index++;
		if(index >= teamListNum){
			return;
		}
		teamFour.gameObject.SetActive(true);
		teamFour.setItemInfo(EliteDungeonData.s_teamList[index]);
	}
}
