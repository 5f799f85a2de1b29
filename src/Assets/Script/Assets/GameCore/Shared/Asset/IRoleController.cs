/// <summary>
/// Role movement contract: read the speed and X/Z motion, and receive move, move-done, teleport and
/// movement-data-change callbacks. Positions are given on the X/Z plane.
/// </summary>
public interface IRoleController
{
    float MoveSpeed { get; }

    float MoveX { get; }

    float MoveZ { get; }

    void OnEventMove(float currentMoveSpeed);

    void OnEventMoveDone(float x, float z);

    void OnTeleport(float x, float z, Proto.SyncEvent.Position.TeleportType type);

    void OnEventMovedataChange();
}
