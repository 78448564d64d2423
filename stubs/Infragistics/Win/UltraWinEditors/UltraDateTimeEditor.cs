// Stand-in for Infragistics.Win.UltraWinEditors.UltraDateTimeEditor: a DateTimePicker whose Value is an object
// (always a DateTime, today by default). FormatString becomes the custom format; a time mask gives time-only entry.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		private string maskInput;
		private string formatString;
		private Appearance appearance;

		public UltraDateTimeEditor()
		{
			Format = DateTimePickerFormat.Short;
			base.Value = System.DateTime.Today;
		}

		public new object Value
		{
			get { return base.Value; }
			set { base.Value = (DateTime)value; }
		}

		public DateTime DateTime
		{
			get { return base.Value; }
			set { base.Value = value; }
		}

		public string FormatString
		{
			get { return formatString; }
			set { formatString = value; UpdateFormat(); }
		}

		/// <summary>The input mask; "{time}", "{longtime}" or an hh:mm mask means time-only entry.</summary>
		public string MaskInput
		{
			get { return maskInput; }
			set { maskInput = value; UpdateFormat(); }
		}

		public Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set { appearance = value; if (value != null) value.ApplyTo(this); }
		}

		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

		private void UpdateFormat()
		{
			string mask = maskInput == null ? "" : maskInput.ToLowerInvariant();
			bool timeOnly = mask.Contains("time") || (mask.Contains("hh") && !mask.Contains("dd"));
			ShowUpDown = timeOnly;
			string f = formatString;
			if (string.IsNullOrEmpty(f) && timeOnly)
				f = mask.Contains("longtime") || mask.Contains("ss") ? "HH:mm:ss" : "HH:mm";
			if (string.IsNullOrEmpty(f))
			{
				Format = DateTimePickerFormat.Short;
			}
			else
			{
				CustomFormat = f;
				Format = DateTimePickerFormat.Custom;
			}
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
