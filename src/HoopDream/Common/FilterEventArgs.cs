/*
 * Carries a filter criteria string and a column name as event data; both start null because the
 * constructor sets neither.
 */
using System;

namespace HoopDream.Common
{
	internal class FilterEventArgs : EventArgs
	{

		#region constructors
		public FilterEventArgs()
		{
		}
		#endregion
		#region properties

		private string _Criteria;
		public string Criteria {
			get { return _Criteria; }
			set { _Criteria = value; }
		}


		private string _ColumnName;
		public string ColumnName {
			get { return _ColumnName; }
			set { _ColumnName = value; }
		}
		#endregion
	}
}
