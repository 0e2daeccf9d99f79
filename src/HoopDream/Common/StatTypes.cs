namespace HoopDream.Common
{
	/// <summary>
	/// The stat items; each value is the ItemID of its row in the Items table.
	/// </summary>
	public enum StatTypes
	{
		AST = 1,
		BLK,
		DRB,
		FGA,
		FGM,
		FTA,
		FTM,
		MIN,
		ORB,
		PA3,
		PF,
		PM3,
		STL,
		TO,
		GP,
		FGP,
		TPP,
		FTP,
		R,
		P,
		E
	}
}
