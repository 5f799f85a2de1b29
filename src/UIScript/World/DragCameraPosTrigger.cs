/*
 * Stops page snapping while the pointer is pressed and starts it on release.
 */
using UnityEngine;
public class DragCameraPosTrigger: MonoBehaviour
{
	public DragCameraPosController PosController;
	
	void OnPress(bool isDown)
	{
		if ( isDown )
		{
			PosController.stopRepos();
		}
		else
		{
			PosController.setNeedRepos();
		}
	}
}
