/*
 * Matches an item's Kind exactly against include and exclude lists; an empty include list accepts
 * nothing.
 */
using System;

namespace EFT.InventoryLogic
{
	public class ItemFilter
	{
		public string[] Filter = new string[0];
		public string[] ExcludedFilter = new string[0];

		public bool CheckItemFilter(Item item)
		{
			return Array.IndexOf(Filter, item.Kind) >= 0;
		}

		public bool CheckItemExcludedFilter(Item item)
		{
			return Array.IndexOf(ExcludedFilter, item.Kind) < 0;
		}
	}
}
