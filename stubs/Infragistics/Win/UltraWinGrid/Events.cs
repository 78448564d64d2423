// Stand-in for Infragistics UltraWinGrid: the grid's event handlers and their arguments.
using System;

namespace Infragistics.Win.UltraWinGrid
{
	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

	public class InitializeLayoutEventArgs : EventArgs
	{
		public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
		public UltraGridLayout Layout { get; private set; }
	}

	/// <summary>
	/// Both carry no Row here, unlike the real library's arguments.
	/// </summary>
	public class InitializeRowEventArgs : EventArgs { }
	public class DoubleClickRowEventArgs : EventArgs { }
}
