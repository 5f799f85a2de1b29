/*
 * Base for one stage of a chained loading sequence: Execute runs as a coroutine, Progress and
 * IsDone report state, Tips gives status text, and Next names the following stage (null by
 * default). The constructor resets ResourceManager's preload counters.
 */
using System;
using System.Collections;

public abstract class AsyncDataLoader  {

	protected float offset;
	protected float proportion;
	protected volatile int total_step;
	protected volatile int step;
	protected string tips;

	public AsyncDataLoader(float offset, float proportion) {
		this.offset = offset;
		this.proportion = proportion;
		ResourceManager.ResetPreload ();
	}

	public abstract IEnumerator Execute();

	public abstract float Progress { get; }

	public virtual bool IsDone { get; set; }

	public virtual AsyncDataLoader Next{ get { return null; } }

	public string Tips { get { return tips; } }
}
