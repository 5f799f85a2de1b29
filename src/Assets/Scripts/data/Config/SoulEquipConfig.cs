public class SoulEquipConfig
{
}
