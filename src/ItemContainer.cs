/*
 * Item that holds other items and carries its own filter list.
 */
using System.Collections.Generic;

namespace EFT.InventoryLogic
{
	public class ItemContainer : Item, IContainer
	{
		public List<Item> Items = new List<Item>();

		// Null accepts any item.
		public ItemFilter[] Filters { get; set; }
	}
}
