// Stand-in for Infragistics.Win.FontData: the font part of an appearance (applied to the control's Font).
namespace Infragistics.Win
{
	public class FontData
	{
		/// <summary>
		/// Only Bold and Underline are kept here, while Infragistics FontData also has Italic and
		/// Strikeout.
		/// </summary>
		public DefaultableBoolean Bold { get; set; }
		public DefaultableBoolean Underline { get; set; }
		public string Name { get; set; }
		public float SizeInPoints { get; set; }

		public string BoldAsString
		{
			get { return Bold.ToString(); }
			set { Bold = (DefaultableBoolean)System.Enum.Parse(typeof(DefaultableBoolean), value, true); }
		}

		public string UnderlineAsString
		{
			get { return Underline.ToString(); }
			set { Underline = (DefaultableBoolean)System.Enum.Parse(typeof(DefaultableBoolean), value, true); }
		}

		// Builds the font these settings give over the control's own font.
		internal System.Drawing.Font Apply(System.Drawing.Font f)
		{
			System.Drawing.FontStyle style = f.Style;
			if (Bold == DefaultableBoolean.True) style |= System.Drawing.FontStyle.Bold;
			if (Bold == DefaultableBoolean.False) style &= ~System.Drawing.FontStyle.Bold;
			if (Underline == DefaultableBoolean.True) style |= System.Drawing.FontStyle.Underline;
			if (Underline == DefaultableBoolean.False) style &= ~System.Drawing.FontStyle.Underline;
			string name = string.IsNullOrEmpty(Name) ? f.FontFamily.Name : Name;
			float size = SizeInPoints > 0 ? SizeInPoints : f.SizeInPoints;
			if (style == f.Style && (name == f.FontFamily.Name || name == f.OriginalFontName) && size == f.SizeInPoints)
				return f;
			return new System.Drawing.Font(name, size, style, System.Drawing.GraphicsUnit.Point);
		}
	}
}
