using Arkitech.Platform.Common;
using System.Collections.Generic;
using System.ComponentModel;

namespace HoopDream.Common
{
	public class SortableBindingList<T> : BindingList<T>
	{
		private bool _isSorted;

		public SortableBindingList()
		{

		}

		public SortableBindingList(IList<T> lst) : base(lst)
		{

		}

		protected override bool SupportsSortingCore {
			get { return true; }
		}

		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
		{
			// Sorting happens in place only when the wrapped list is a List<T>; otherwise the list
			// is left unsorted and reported as such.
			var ls = this.Items as List<T>;

			if (ls != null) {
				ls.Sort(new PropertyComparer<T>(prop, direction));
				_isSorted = true;
				// Tells a bound grid to show the new order.
				OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
			}
			else {
				_isSorted = false;
			}
		}

		/// <summary>
		/// Implementation of the IsSortedCore property.
		/// </summary>
		protected override bool IsSortedCore {
			get { return _isSorted; }
		}

		/// <summary>
		/// Implementation of the RemoveSortCore method.
		/// </summary>
		protected override void RemoveSortCore()
		{
			// Items keep their sorted order; only the sorted flag is cleared.
			_isSorted = false;
		}

	}

}
