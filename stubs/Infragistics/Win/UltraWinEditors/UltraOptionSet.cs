// Stand-in for Infragistics.Win.UltraWinEditors.UltraOptionSet: a panel of radio buttons, one per ValueListItem.
// ValueChanged is raised only when the checked item really changes, never during init.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraOptionSet : Panel, ISupportInitialize
	{
		private ValueListItemsCollection items = new ValueListItemsCollection();
		private List<RadioButton> buttons = new List<RadioButton>();
		private int checkedIndex = -1;
		private ValueListItem last;
		private bool initializing;
		private int spacing;
		private Point origin;

		/// <summary>Raised when the checked item really changes, by a click or by code.</summary>
		public event EventHandler ValueChanged;

		public UltraOptionSet()
		{
			items.Changed += new EventHandler(ItemsChanged);
		}

		public ValueListItemsCollection Items
		{
			get { return items; }
		}

		public int CheckedIndex
		{
			get { return checkedIndex; }
			set
			{
				checkedIndex = value;
				for (int i = 0; i < buttons.Count; i++)
					buttons[i].Checked = i == value;
				CheckChanged();
			}
		}

		public ValueListItem CheckedItem
		{
			get { return checkedIndex >= 0 && checkedIndex < items.Count ? items[checkedIndex] : null; }
		}

		/// <summary>The checked item's DataValue; null when none is checked.</summary>
		public object Value
		{
			get { return CheckedItem == null ? null : CheckedItem.DataValue; }
			set { CheckedIndex = items.IndexOfValue(value); }
		}

		/// <summary>The checked item's text; setting it checks the item showing that text.</summary>
		public override string Text
		{
			get { return CheckedItem == null ? "" : CheckedItem.DisplayText; }
			set
			{
				int i = items.IndexOfText(value);
				if (i >= 0)
					CheckedIndex = i;
			}
		}

		public Appearance ItemAppearance { get; set; }
		public new UIElementBorderStyle BorderStyle { get; set; }

		public int ItemSpacingVertical
		{
			get { return spacing; }
			set { spacing = value; PerformLayout(); }
		}

		public Point ItemOrigin
		{
			get { return origin; }
			set { origin = value; PerformLayout(); }
		}

		private void ItemsChanged(object sender, EventArgs e)
		{
			foreach (RadioButton b in buttons)
			{
				Controls.Remove(b);
				b.Dispose();
			}
			buttons.Clear();
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton b = new RadioButton();
				b.Text = items[i].DisplayText;
				// Compact items, as the designers' sizes expect (six fit in 90 pixels), as wide as the box.
				b.Height = Font.Height;
				b.Checked = i == checkedIndex;
				if (ItemAppearance != null)
					ItemAppearance.ApplyTo(b);
				b.CheckedChanged += new EventHandler(ButtonCheckedChanged);
				buttons.Add(b);
				Controls.Add(b);
			}
			PerformLayout();
			CheckChanged();
		}

		private void ButtonCheckedChanged(object sender, EventArgs e)
		{
			RadioButton b = (RadioButton)sender;
			if (b.Checked && checkedIndex != buttons.IndexOf(b))
			{
				checkedIndex = buttons.IndexOf(b);
				CheckChanged();
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			int y = origin.Y + 2;
			foreach (RadioButton b in buttons)
			{
				b.SetBounds(origin.X + 2, y, ClientSize.Width - origin.X - 4, b.Height);
				y += b.Height + spacing;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (BorderStyle == UIElementBorderStyle.Solid)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}

		private void CheckChanged()
		{
			if (initializing || CheckedItem == last)
				return;
			last = CheckedItem;
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		void ISupportInitialize.BeginInit()
		{
			initializing = true;
		}

		void ISupportInitialize.EndInit()
		{
			initializing = false;
			last = CheckedItem;
		}
	}
}
