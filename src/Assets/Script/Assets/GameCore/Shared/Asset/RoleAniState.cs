/// <summary>
/// Animation states run from Stand at 0 through RidePetMove at 5; the riding states come last.
/// </summary>
public enum RoleAniState
{
    Stand = 0,
    Move,
    Dead,
    Motion,  //使用表情  某些技能也会使用此状态
    RidePetStand,
    RidePetMove
}
