// Stand-in for Infragistics UltraWinGrid.UltraCombo: a drop-down list bound to a table; Value is the chosen row's ValueMember.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraCombo : ComboBox, ISupportInitialize
	{
		public UltraCombo()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			DisplayLayout = new UltraGridLayout();
		}

		public UltraGridLayout DisplayLayout { get; private set; }
		public CharacterCasing CharacterCasing { get; set; }

		/// <summary>The ValueMember of the chosen row; setting it chooses the row with that value.</summary>
		public object Value
		{
			get { return SelectedValue; }
			set { SelectedValue = value; }
		}

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
