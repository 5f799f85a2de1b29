/*
 * Combinable lock flags: each value is a distinct power of two, and None is zero.
 */
using System;

[Flags]
internal enum ClientItemUILockType
{
    None            = 0,
    Normal          = 1,
    P2PTrade        = 2,
    Product         = 4,
    Mail            = 8,
    Stall           = 16,
    RaiseEquip      = 32,
    HeroEquip       = 64,
}
