/// <summary>
/// Bag containers numbered from zero: BAG is 0, EQUIP 1, STOREHOUSE 2 and CLOTHES 3.
/// </summary>
public enum BagType
{
	BAG = 0, 
	EQUIP,
	STOREHOUSE,
	CLOTHES
}
