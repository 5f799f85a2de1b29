/*
 * Declares an empty subclass that adds nothing to XYBaseMotionAnimator.
 */
using UnityEngine;
using Object = UnityEngine.Object;

public class XYToyMotionAnimator : XYBaseMotionAnimator
{
   
}
