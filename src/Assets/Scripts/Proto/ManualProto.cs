/*
 * Declares the numeric codes 1 to 5 for position sync event kinds as a plain managed enum.
 */
using System;

public partial class Proto
{
    public partial class SyncEvent
    {
        public partial class Position
        {
            public enum Type
            {
                Move = 1,
                MoveDone = 2,
                MoveFailed = 3,
                Jump = 4,
                Teleport = 5,
            };

        }

    }

}
