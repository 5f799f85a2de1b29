using System;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class MoveBase : Base
    {
        public MoveBase (Proto.Move.Type moveType) : base(2)
        {
            Proto.Move.set_type (Ptr, moveType);
        }

        public void SetCurPosition(float x, float z)
        {
            Proto.Move.set_cur_x(Ptr, x);
            Proto.Move.set_cur_y(Ptr, z);
        }

        public void SetDestPosition(float x, float z)
        {
            Proto.Move.set_x(Ptr, x);
            Proto.Move.set_y(Ptr, z);
        }

        public void SetMoveData(int moveData)
        {
            Proto.Move.set_data(Ptr, moveData);
        }

        public void SetSpeed(float speed)
        {
            Proto.Move.set_speed(Ptr, speed);
        }

        public void SetDirection(float x, float z)
        {
            Proto.Move.set_xdir(Ptr, x);
            Proto.Move.set_zdir(Ptr, z);
        }
    }

    class Move : MoveBase
    {
        public Move () : base (Proto.Move.Type.Run)
        {
        }
    }

    class Jump : MoveBase
    {
        public Jump() : base(Proto.Move.Type.Jump)
        {
            
        }
    }

    class LaunchHorse : MoveBase
    {
        public LaunchHorse() : base(Proto.Move.Type.LaunchHorse)
        {
            
        }
    }

    class DismountHorse : MoveBase
    {
        public DismountHorse() : base(Proto.Move.Type.DismountHorse)
        {

        }
    }

    class Standup : MoveBase
    {
        public Standup() : base(Proto.Move.Type.StandUp)
        {
            
        }
    }
}
