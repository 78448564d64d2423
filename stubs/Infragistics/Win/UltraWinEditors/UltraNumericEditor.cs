// Stand-in for Infragistics.Win.UltraWinEditors.UltraNumericEditor: a NumericUpDown whose Value is an object
// (a boxed Int32, or Double when NumericType says so; DBNull when empty).
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraNumericEditor : NumericUpDown
	{
		private NumericType numericType;
		private bool empty;
		private object last;

		/// <summary>Raised when Value really changes, by code or by the user.</summary>
		public new event EventHandler ValueChanged;

		public UltraNumericEditor()
		{
			Minimum = int.MinValue;
			Maximum = int.MaxValue;
			last = Value;
		}

		public new object Value
		{
			get
			{
				if (empty)
					return DBNull.Value;
				if (numericType == NumericType.Double)
					return (double)base.Value;
				return (int)base.Value;
			}
			set
			{
				empty = value == null || value is DBNull;
				if (empty)
					Text = "";
				else
					base.Value = Convert.ToDecimal(value);
				CheckChanged();
			}
		}

		public object MinValue
		{
			get { return Minimum; }
			set { Minimum = Convert.ToDecimal(value); }
		}

		public object MaxValue
		{
			get { return Maximum; }
			set { Maximum = Convert.ToDecimal(value); }
		}

		public NumericType NumericType
		{
			get { return numericType; }
			set
			{
				numericType = value;
				DecimalPlaces = value == NumericType.Integer ? 0 : 2;
				CheckChanged();
			}
		}

		/// <summary>
		/// MaskInput, FormatString, PromptChar, AlwaysInEditMode and SpinButtonDisplayStyle are
		/// only stored here, while Infragistics uses them for the input mask, the shown text and
		/// the spin buttons.
		/// </summary>
		public string MaskInput { get; set; }
		public string FormatString { get; set; }
		public char PromptChar { get; set; }
		public bool AlwaysInEditMode { get; set; }
		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public new UIElementBorderStyle BorderStyle { get; set; }

		protected override void OnValueChanged(EventArgs e)
		{
			empty = false;
			CheckChanged();
		}

		private void CheckChanged()
		{
			object v = Value;
			if (object.Equals(v, last))
				return;
			last = v;
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}
	}
}
