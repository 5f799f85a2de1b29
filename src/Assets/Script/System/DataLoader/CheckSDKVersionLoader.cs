/*
 * First loading stage. Execute loads the error-code texts, shows a version-check tip and starts
 * platform setup through GamePL.OnInit. The setup callback sets the flag that IsDone reports, and
 * a failed setup quits the game with an error text. Next always hands over to CheckVersionLoader.
 */
using System;
using System.Collections;
using UnityEngine;

public class CheckSDKVersionLoader : AsyncDataLoader
{
	public CheckSDKVersionLoader()
		:base(0, 0.1f)
	{
		Debug.Log ("***** CheckSDKVersionLoader");
	}

	private void OnSDKSetupDone(bool success)
	{
		sdk_setup_done = success;
		if (!success) {
			GameManager.OnQuit (ErrorCodes.GetText (ErrorCodes.SIGN_CHECK_SDK_FAILED));
		}
	}

	public override IEnumerator Execute ()
	{
		yield return XYCoroutineEngine.Execute (ResourceManager.InitErrorCode ());
		tips = ErrorCodes.GetText(ErrorCodes.COMMON_CHECK_VERSION_TIP);
		yield return null;
		GamePL.OnInit (OnSDKSetupDone);
	}

	public override float Progress {
		get {
			return 0;
		}
	}

    public override bool IsDone
    {
        get
        {
            return sdk_setup_done;
        }
    }

	public override AsyncDataLoader Next{
		get{ 
			return new CheckVersionLoader ();
		}
	}

	private bool sdk_setup_done;

}
