using static Proto;

// 翅膀：进阶等级、升星等级与各自的幸运值（Proto.Wing）
public class ClientWing
{
    public int advanceLevel;
    public int advanceLucky;
    public int starLevel;
    public int starLukcy;

    public void ReadFromProto(System.IntPtr obj)
    {
        advanceLevel = Wing.get_advance_level(obj);
        advanceLucky = Wing.get_advance_lucky(obj);
        starLevel = Wing.get_star_level(obj);
        starLukcy = Wing.get_star_lucky(obj);
    }
}
