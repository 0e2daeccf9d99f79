/*
 * Checks SortableBindingList through IBindingList. A List-backed instance sorts both ways by a
 * property and raises a Reset, while a wrapped array keeps its order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using HoopDream.Common;
using HoopDream.Framework.Entities;
using Xunit;

namespace HoopDream.Tests
{
    public class SortingTests
    {
        /// <summary>
        /// ApplySort takes a PropertyDescriptor, so the descriptor for Player.Name is looked up
        /// once.
        /// </summary>
        private static readonly PropertyDescriptor Name = TypeDescriptor.GetProperties(typeof(Player))["Name"];

        /// <summary>
        /// The names come in neither ascending nor descending order, so any sort shows up.
        /// </summary>
        private static Player[] Players()
        {
            return new[] { new Player { Name = "Bo" }, new Player { Name = "Cy" }, new Player { Name = "Ann" } };
        }

        [Fact]
        public void AListSortsByAPropertyBothWays()
        {
            IBindingList list = new SortableBindingList<Player>(Players().ToList());
            var resets = 0;
            list.ListChanged += (s, e) => resets += e.ListChangedType == ListChangedType.Reset ? 1 : 0;

            list.ApplySort(Name, ListSortDirection.Ascending);
            Assert.Equal(1, resets);
            Assert.Equal(new[] { "Ann", "Bo", "Cy" }, list.Cast<Player>().Select(p => p.Name));
            Assert.True(list.IsSorted);
            list.ApplySort(Name, ListSortDirection.Descending);
            Assert.Equal(new[] { "Cy", "Bo", "Ann" }, list.Cast<Player>().Select(p => p.Name));
            // RemoveSort clears IsSorted but leaves the items in their last sorted order.
            list.RemoveSort();
            Assert.False(list.IsSorted);
            Assert.Equal(new[] { "Cy", "Bo", "Ann" }, list.Cast<Player>().Select(p => p.Name));
        }

        [Fact]
        public void AWrappedArrayIsLeftUnsorted()
        {
            // The array goes in as it is, not as a List; the test expects ApplySort then to leave
            // both the order and IsSorted untouched.
            IBindingList list = new SortableBindingList<Player>(Players());

            list.ApplySort(Name, ListSortDirection.Ascending);
            Assert.Equal(new[] { "Bo", "Cy", "Ann" }, list.Cast<Player>().Select(p => p.Name));
            Assert.False(list.IsSorted);
        }
    }
}
