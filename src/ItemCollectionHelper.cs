/*
 * Lazily walks a container's contents depth-first, yielding each item before the items nested
 * inside it; the starting container itself is not yielded.
 */
using System.Collections.Generic;

namespace EFT.InventoryLogic
{
	public static class ItemCollectionHelper
	{
		public static IEnumerable<Item> GetAllItemsFromCollection(ItemContainer container)
		{
			foreach (Item item in container.Items)
			{
				yield return item;
				ItemContainer nested = item as ItemContainer;
				if (nested != null)
				{
					foreach (Item inner in GetAllItemsFromCollection(nested))
					{
						yield return inner;
					}
				}
			}
		}
	}
}
