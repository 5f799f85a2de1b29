/*
 * Loads game resources. Execute shows a tip, runs ResourceManager.PreloadRespath as a coroutine,
 * creates the base game components and then sets is_start. Before is_start, Progress stays at
 * offset and IsDone is false; after it, both follow the preload count against its total. Next
 * takes the rest of the bar up to 1.0.
 */
using System;
using System.Collections;
using UnityEngine;

public class GameInitLoader : AsyncDataLoader
{
	private bool is_start;
	public GameInitLoader(float offset, float proportion)
		: base(offset, proportion)
	{
		Debug.Log ("***** GameInitLoader");
	}

	public override IEnumerator Execute ()
	{
		tips = ErrorCodes.GetText (ErrorCodes.SIGN_INIT_GAME_RES);
		yield return null;

		yield return XYCoroutineEngine.Execute(ResourceManager.PreloadRespath());

		GameManager.CreateBaseComponets ();
		is_start = true;

	}

	public override float Progress {
		get {
			if(is_start)
				return offset + ((float)ResourceManager.PreloadCount / (float)ResourceManager.PreloadTotalCount) * proportion;
			else
				return offset;
		}
	}

	public override bool IsDone {
		get {
			if(is_start)
				return ResourceManager.PreloadCount >= ResourceManager.PreloadTotalCount;
			else
				return false;
		}
	}

	public override AsyncDataLoader Next{
		get{ 
			return new TargetLevelLoader (offset + proportion, 1.0f - offset - proportion);
		}
	}
}
