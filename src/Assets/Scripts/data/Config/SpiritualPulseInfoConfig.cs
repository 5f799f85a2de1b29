public class SpiritualPulseInfoConfig
{
}
