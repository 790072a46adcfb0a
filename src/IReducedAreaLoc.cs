using System.ComponentModel;


namespace Plugin.SEM.Interfaces
{
	/// <summary>
	/// Reduced area inside a tile set, in percent of the tile set size measured in tiles.
	/// </summary>
	public interface IReducedAreaLoc : INotifyPropertyChanged
	{
		#region Properties
		/// <summary>
		/// Percentual value. [100% means the height of the tileset]. IN TILES, NOT IN NOT IN PIXELS. IN POSITIVE COORDINATES (down).
		/// </summary>
		double Bottom { get; }
		/// <summary>
		/// Percentual value. [100% means the width of the tileset]. IN TILES, NOT IN NOT IN PIXELS. IN POSITIVE COORDINATES, [(0,0) is in the middle].
		/// </summary>
		double Left { get; }

		/// <summary>
		/// Percentual value. [100% means the width of the tileset]. IN TILES, NOT IN NOT IN PIXELS. IN POSITIVE COORDINATES, [(0,0) is in the middle].
		/// </summary>
		double Right { get; }
		/// <summary>
		/// Percentual value. [100% means the height of the tileset]. IN TILES, NOT IN NOT IN PIXELS. IN POSITIVE COORDINATES (down).
		/// </summary>
		double Top { get; }
		
		/// <summary>
		/// Width of area in percent of tileset width
		/// </summary>
		double Width { get; }
		/// <summary>
		/// Height of area in percent of tileset height
		/// </summary>
		double Height { get; }
		#endregion Properties

		/// <summary>
		/// Sets all four edges at once; the single-edge setters return whether the value was
		/// accepted.
		/// </summary>
		void Set(double left, double top, double right, double bottom);
		bool SetLeft(double left);
		bool SetTop(double top);
		bool SetRight(double right);
		bool SetBottom(double bottom);
		void CopyFrom(IReducedAreaLoc reducedAreaSettings);
		void Clear();
	}
}
