public class TLCostAmountArrayConfig
{
}
