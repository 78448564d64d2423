// Stand-in for Infragistics.Win.UltraWinEditors.UltraComboEditor: a drop-down list of ValueListItems whose Value is
// the selected item's DataValue. ValueChanged is raised only when that value really changes, never during init.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraComboEditor : ComboBox, ISupportInitialize
	{
		/// <summary>
		/// 71: DisplayStyle and DropDownButtonDisplayStyle are only stored here and change nothing,
		/// unlike Infragistics, where they set the editor's look and when its drop-down button
		/// shows.
		/// </summary>
		private ValueListItemsCollection items = new ValueListItemsCollection();
		private Appearance appearance;
		private string pendingText;
		private object last;
		private bool initializing;
		private bool rebuilding;

		/// <summary>Raised when Value really changes, by code or by the user.</summary>
		public event EventHandler ValueChanged;

		public UltraComboEditor()
		{
			DropDownStyle = ComboBoxStyle.DropDownList;
			DrawMode = DrawMode.OwnerDrawFixed;
			items.Changed += new EventHandler(ItemsChanged);
		}

		public new ValueListItemsCollection Items
		{
			get { return items; }
		}

		public new int SelectedIndex
		{
			get { return base.SelectedIndex; }
			set { base.SelectedIndex = value; CheckChanged(); }
		}

		private ValueListItem Selected
		{
			get { return base.SelectedIndex < 0 ? null : items[base.SelectedIndex]; }
		}

		/// <summary>The selected item's DataValue; null when nothing is selected.</summary>
		public object Value
		{
			get { return Selected == null ? null : Selected.DataValue; }
			set { SelectedIndex = items.IndexOfValue(value); }
		}

		/// <summary>The selected item's text. Setting it selects the item showing that text (also one added later).</summary>
		public new string Text
		{
			get { return Selected == null ? (pendingText == null ? "" : pendingText) : Selected.DisplayText; }
			set
			{
				int i = items.IndexOfText(value);
				pendingText = i < 0 ? value : null;
				SelectedIndex = i;
			}
		}

		public Appearance Appearance
		{
			get { if (appearance == null) appearance = new Appearance(); return appearance; }
			set { appearance = value; Invalidate(); }
		}

		public ImageList ImageList { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }

		private void ItemsChanged(object sender, EventArgs e)
		{
			int index = base.SelectedIndex;
			rebuilding = true;
			BeginUpdate();
			base.Items.Clear();
			foreach (ValueListItem item in items)
				base.Items.Add(item);
			if (index < 0 && pendingText != null)
				index = items.IndexOfText(pendingText);
			base.SelectedIndex = index < items.Count ? index : -1;
			EndUpdate();
			rebuilding = false;
			if (base.SelectedIndex >= 0)
				pendingText = null;
			CheckChanged();
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (!rebuilding)
				CheckChanged();
		}

		private void CheckChanged()
		{
			if (initializing)
				return;
			object v = Value;
			if (object.Equals(v, last))
				return;
			last = v;
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < items.Count)
			{
				ValueListItem item = items[e.Index];
				Rectangle r = e.Bounds;
				object image = item.Appearance == null ? null : item.Appearance.Image;
				if (image is int && ImageList != null && (int)image < ImageList.Images.Count)
					image = ImageList.Images[(int)image];
				if (image is Image)
				{
					Image img = (Image)image;
					int w = Math.Min(img.Width, r.Height);
					e.Graphics.DrawImage(img, r.Left + 1, r.Top + (r.Height - w) / 2, w, w);
					r = new Rectangle(r.Left + w + 3, r.Top, r.Width - w - 3, r.Height);
				}
				StringFormat sf = new StringFormat();
				sf.LineAlignment = StringAlignment.Center;
				// Of TextHAlign only Center is honoured here, and Right still draws left-aligned,
				// unlike Infragistics.
				if (appearance != null && appearance.TextHAlign == HAlign.Center)
					sf.Alignment = StringAlignment.Center;
				using (Brush b = new SolidBrush(e.ForeColor))
					e.Graphics.DrawString(item.DisplayText, e.Font, b, r, sf);
			}
			e.DrawFocusRectangle();
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			last = Value;
		}
	}
}
