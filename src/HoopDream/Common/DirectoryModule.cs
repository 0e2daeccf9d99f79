/*
 * Builds paths from the folder the running application was started from.
 */
using System.Windows.Forms;

namespace HoopDream.Common
{
	internal static class DirectoryModule
	{
		internal static string DataDirectory
		{
			// The trailing backslash lets a file name be appended directly.
			get { return Application.StartupPath + "\\Database\\"; }
		}

		internal static string ParentDirectory
		{
			get
			{
				var parent = new System.IO.DirectoryInfo(Application.StartupPath);
				return parent.Parent.FullName;
			}
		}

	}
}
