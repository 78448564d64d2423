// Stand-in for Infragistics.Win.ValueListItem: a data value with its display text.
namespace Infragistics.Win
{
	public class ValueListItem
	{
		private string displayText;

		public ValueListItem()
		{
		}

		public ValueListItem(object dataValue, string displayText)
		{
			DataValue = dataValue;
			this.displayText = displayText;
		}

		public object DataValue { get; set; }
		public object Tag { get; set; }
		public Appearance Appearance { get; set; }

		/// <summary>The text shown; the data value's text when none is set.</summary>
		public string DisplayText
		{
			get { return displayText != null ? displayText : System.Convert.ToString(DataValue); }
			set { displayText = value; }
		}

		public override string ToString()
		{
			return DisplayText;
		}
	}
}
