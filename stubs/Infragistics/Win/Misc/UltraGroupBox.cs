// Stand-in for Infragistics.Win.Misc.UltraGroupBox: a WinForms GroupBox (container only).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		public bool SupportThemes { get; set; }
		/// <summary>
		/// ViewStyle and BorderStyle are stored only, unlike Infragistics, which draws the box by
		/// them.
		/// </summary>
		public GroupBoxViewStyle ViewStyle { get; set; }
		public GroupBoxBorderStyle BorderStyle { get; set; }

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
