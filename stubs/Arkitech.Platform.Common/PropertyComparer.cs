// Stand-in for PropertyComparer<T> of the maker's Arkitech.Platform.Common library, which no
// registry serves: it compares two items by the value of one property, in either direction.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Arkitech.Platform.Common
{
    public class PropertyComparer<T> : IComparer<T>
    {
        private readonly PropertyDescriptor _property;
        private readonly ListSortDirection _direction;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            _property = property;
            _direction = direction;
        }

        public int Compare(T x, T y)
        {
            var result = Comparer.Default.Compare(_property.GetValue(x), _property.GetValue(y));
            return _direction == ListSortDirection.Ascending ? result : -result;
        }
    }
}
