/*
 * Contract for a holder of dropped items: indexed get and remove, enumeration, a serial number, a
 * pickup flag and box display state.
 */
using System.Collections.Generic;
/// <summary>
/// 掉落物品容器
/// </summary>
public interface IFallItemContainer
{
    int FallItemContainerSN { get; }

    bool CanPickUpfallItem { get; }
    int RemoveFromFallItemList(int index);

    FallItem GetFallItem(int index);

    int boxIndex { get; }

    bool isShowBox { get; }

    IEnumerable<FallItem> FallItems { get; }
}
