/*
 * Snaps a dragged layer to the nearest page. On release setNeedRepos picks a page index, and
 * Update eases the local x toward it. Within 5 units it snaps, records the page on the scroll
 * panel and sends functionName to target.
 */
using System;

using UnityEngine;

public class DragCameraPosController : MonoBehaviour
{
	public UIScrollPanel scrollPanel;
	public GameObject target;
	public string functionName;
	private int targetIndex;
	// Use this for initialization
	void Start () {
		targetIndex = -1;
	}
	
	public void setNeedRepos()
	{
		int posX = (int)transform.localPosition.x;
		if ( posX < 0 )
		{
			posX = 0;
		}
		if ( posX > scrollPanel.PageWith * scrollPanel.PageCount )
		{
			posX = scrollPanel.PageWith * scrollPanel.PageCount;
		}
		// Rounds to the nearest page: with width 100 and three pages, x=140 gives 1, x=160 gives
		// 2, and x=260 rounds up to 3 and is clamped to 2.
		targetIndex = posX / scrollPanel.PageWith;
		if ( posX % scrollPanel.PageWith > scrollPanel.PageWith/2 )
		{
			targetIndex++;
		}
		if ( targetIndex >= scrollPanel.PageCount )
		{
			targetIndex = scrollPanel.PageCount - 1;
		}
	}
	public void stopRepos()
	{
		targetIndex = -1;
	}
	// Update is called once per frame
	void Update () {
		// -1 means no snap is pending.
		if ( targetIndex != -1 )
		{
			Vector3 targetPos = transform.localPosition;
			targetPos.x = targetIndex * scrollPanel.PageWith;
		
			transform.localPosition = Vector3.Lerp(transform.localPosition, targetPos, Time.deltaTime*5.0f);
			if ( Math.Abs(transform.localPosition.x - targetPos.x) < 5 )
			{
				transform.localPosition = targetPos;
				scrollPanel.CurPageIndex = targetIndex;
				Send(gameObject);
				targetIndex = -1;
			}
		}
	} 
	
	private void Send(object obj)
	{
		if (string.IsNullOrEmpty(functionName)){
			return;
		}
		
		if (target == null) {
			return;
		}
		target.SendMessage(functionName, obj, SendMessageOptions.DontRequireReceiver);
	}
}
