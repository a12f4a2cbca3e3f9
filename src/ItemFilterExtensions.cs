/*
 * Decides whether an item passes an array of item filters. A null or empty array passes. Otherwise
 * every filter must pass the item itself and, for a container, every item it holds. CanAccept
 * applies the full include-and-exclude check to a container's own filters.
 */
using System.Linq;
using EFT.InventoryLogic;

public static class ItemFilterExtensions
{
	public static bool CheckItemExcludedFilter(this ItemFilter[] filters, Item item)
	{
		return CheckFilters(filters, item, true);
	}

	public static bool CheckItemFilter(this ItemFilter[] filters, Item item)
	{
		return CheckFilters(filters, item, false);
	}

	private static bool CheckFilters(ItemFilter[] filters, Item item, bool checkOnlyExclusive)
	{
		if (filters == null)
		{
			return true;
		}
		if (filters.Length == 0)
		{
			return true;
		}
		ItemContainer container = item as ItemContainer;
		// The nested items are gathered once, before the loop, so each filter reuses the same
		// array.
		Item[] contents = container != null ? ItemCollectionHelper.GetAllItemsFromCollection(container).ToArray() : null;
		foreach (ItemFilter itemFilter in filters)
		{
			// In full mode the item must pass both the include and exclude checks. In exclusive
			// mode only the exclude check applies.
			if (!((!checkOnlyExclusive && itemFilter.CheckItemFilter(item) && itemFilter.CheckItemExcludedFilter(item)) || (checkOnlyExclusive && itemFilter.CheckItemExcludedFilter(item))))
			{
				return false;
			}
			if (contents != null && contents.Length != 0)
			{
				// Nested items only face the exclude check, even in full mode.
				for (int i = 0; i < contents.Length; i++)
				{
					if (!itemFilter.CheckItemExcludedFilter(contents[i]))
					{
						return false;
					}
				}
			}
		}
		return true;
	}

	public static bool CanAccept(this IContainer container, Item item)
	{
		return container.Filters.CheckItemFilter(item);
	}
}
