/// <summary>
/// Items that expose a lock mask, with Lock and Unlock each returning a mask.
/// </summary>
internal interface IClientItemUILockable
{
    ClientItemUILockType UILockType { get; }

    ClientItemUILockType Lock(ClientItemUILockType type);

    ClientItemUILockType Unlock(ClientItemUILockType type);
}
