/*
 * Checks the extension methods on filter arrays and containers against include lists, nested
 * excludes and null filters.
 */
using EFT.InventoryLogic;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class ItemFilterExtensionsTests
{
	[TestMethod]
	public void CheckItemFilterNeedsEveryFilterAndExcludesNestedItems()
	{
		// Only bag is in both include lists, so ammo fails the second.
		ItemFilter[] filters = { new ItemFilter { Filter = new[] { "bag", "ammo" } }, new ItemFilter { Filter = new[] { "bag" }, ExcludedFilter = new[] { "key" } } };
		Assert.IsTrue(filters.CheckItemFilter(new Item { Kind = "bag" }));
		Assert.IsFalse(filters.CheckItemFilter(new Item { Kind = "ammo" }));
		ItemContainer inner = new ItemContainer();
		ItemContainer bag = new ItemContainer { Kind = "bag", Items = { new Item { Kind = "food" }, inner } };
		// Food passes although no include list has it, so contents are only checked against
		// exclude lists.
		Assert.IsTrue(filters.CheckItemFilter(bag));
		// The key sits two levels down, showing the exclude check reaches nested containers.
		inner.Items.Add(new Item { Kind = "key" });
		Assert.IsFalse(filters.CheckItemFilter(bag));
	}

	[TestMethod]
	public void CheckItemExcludedFilterReadsOnlyExcludeLists()
	{
		ItemFilter[] filters = { new ItemFilter { ExcludedFilter = new[] { "key" } } };
		Assert.IsTrue(filters.CheckItemExcludedFilter(new Item { Kind = "food" }));
		Assert.IsFalse(filters.CheckItemExcludedFilter(new Item { Kind = "key" }));
	}

	[TestMethod]
	public void CanAcceptUsesContainerFilters()
	{
		ItemContainer box = new ItemContainer();
		// Null Filters accepts anything.
		Assert.IsTrue(box.CanAccept(new Item { Kind = "key" }));
		box.Filters = new[] { new ItemFilter { Filter = new[] { "ammo" } } };
		Assert.IsFalse(box.CanAccept(new Item { Kind = "key" }));
	}
}
