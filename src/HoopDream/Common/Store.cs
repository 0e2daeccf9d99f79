using HoopDream.Framework.Entities;
using HoopDream.Framework.Service;

namespace HoopDream.Common
{
	/// <summary>
	/// Holds the players, teams, items and reports read from the database, for the whole program.
	/// </summary>
	public sealed class Store
	{
		public static Store Instance { get; } = new Store();

		public SortableBindingList<Player> Players { get; private set; } = new SortableBindingList<Player>();
		public SortableBindingList<Team> Teams { get; private set; } = new SortableBindingList<Team>();
		public SortableBindingList<Item> Items { get; private set; } = new SortableBindingList<Item>();
		public SortableBindingList<Report> Reports { get; private set; } = new SortableBindingList<Report>();

		private Store()
		{
		}

		/// <summary>
		/// Reads the four tables of the database in the data folder, creating it first when missing.
		/// </summary>
		public void Load(string dataDirectory)
		{
			var service = new DataService(dataDirectory);
			Players = new SortableBindingList<Player>(service.GetPlayers());
			Teams = new SortableBindingList<Team>(service.GetTeams());
			Items = new SortableBindingList<Item>(service.GetItems());
			Reports = new SortableBindingList<Report>(service.GetReports());
		}
	}
}
