/*
 * A user control that picks a date span: no limit, two typed dates, or a week, month, three-month
 * span or year chosen from a nine-entry list with previous and next buttons. The span lives in
 * startDate and endDate. The fill methods recompute them when the type, the list entry or a button
 * changes, and the date editor handlers write them directly unless changedCustom is set. FillList
 * both rebuilds the list and shows or hides the controls for the type, and each caller then
 * re-centres the list on index 4. Callers read the span through properties or as SQL or DataView
 * filter text, and subscribers hear of it only when Apply is pressed.
 */
namespace DraleVik
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.Misc;


	public partial class DateFilter : System.Windows.Forms.UserControl
	{
		public delegate void RangeChangedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// The int values 0 to 5 match the DataValue numbers the designer gives ceType's items, and
		/// ceRange_ValueChanged relies on every member after Custom being a list-based period, so
		/// the order must not change.
		/// </summary>
		public enum RangeType
		{
			AllDate,
			Custom,
			Weekly,
			Monthly,
			ThreeMonthly,
			Yearly
		}
		private UltraComboEditor ceType;
		private UltraButton btnPrevious;
		private UltraButton btnNext;
		/// <summary>
		/// The span start, which the fill methods snap to the start of the period and every filter
		/// string reads.
		/// </summary>
		private System.DateTime startDate;
		/// <summary>
		/// The inclusive last day of the span. The fill methods derive it from startDate, and only
		/// the dteEnd handler sets it independently.
		/// </summary>
		private System.DateTime endDate;
		private UltraDateTimeEditor dteStart;
		private UltraDateTimeEditor dteEnd;
		private UltraComboEditor ceRange;
		private System.Windows.Forms.Label labelHyphen;
		private System.Windows.Forms.Label labelFocus;
		private UltraButton buttonApply;
		/// <summary>
		/// Set while code writes dteStart or dteEnd, so that their ValueChanged handlers ignore
		/// that write.
		/// </summary>
		private bool changedCustom = false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DateFilter()
		{
			InitializeComponent();
			// Both begin as today and are not snapped to a period until FillList runs for a list
			// type.
			startDate = System.DateTime.Today;
			endDate   = System.DateTime.Today;

			Infragistics.Win.ValueListItem item;
			Infragistics.Win.Appearance app = new Infragistics.Win.Appearance();
			app.TextHAlign = Infragistics.Win.HAlign.Center;

			// Nine reusable items are made here once. The fill methods overwrite their values and
			// texts instead of adding new items.
			for (int i=0; i<9; i++)
			{
				item = new Infragistics.Win.ValueListItem();
				item.Appearance = app;
				ceRange.Items.Add(item);
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ceType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnPrevious = new Infragistics.Win.Misc.UltraButton();
            this.btnNext = new Infragistics.Win.Misc.UltraButton();
            this.ceRange = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.dteStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dteEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.labelHyphen = new System.Windows.Forms.Label();
            this.labelFocus = new System.Windows.Forms.Label();
            this.buttonApply = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd)).BeginInit();
            this.SuspendLayout();
            // 
            // ceType
            // 
            this.ceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "All Dates";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Custom";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Weekly";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Monthly";
            valueListItem5.DataValue = 4;
            valueListItem5.DisplayText = "ThreeMonthly";
            valueListItem6.DataValue = 5;
            valueListItem6.DisplayText = "Yearly";
            this.ceType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ceType.Location = new System.Drawing.Point(16, 8);
            this.ceType.Name = "ceType";
            this.ceType.Size = new System.Drawing.Size(152, 24);
            this.ceType.TabIndex = 0;
            this.ceType.ValueChanged += new System.EventHandler(this.ceType_ValueChanged);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(184, 8);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(24, 24);
            this.btnPrevious.TabIndex = 1;
            this.btnPrevious.Text = "<";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(424, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 24);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = ">";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // ceRange
            // 
            appearance1.TextHAlign = Infragistics.Win.HAlign.Center;
            this.ceRange.Appearance = appearance1;
            this.ceRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ceRange.Location = new System.Drawing.Point(216, 8);
            this.ceRange.MaxDropDownItems = 9;
            this.ceRange.Name = "ceRange";
            this.ceRange.Size = new System.Drawing.Size(200, 24);
            this.ceRange.TabIndex = 3;
            this.ceRange.ValueChanged += new System.EventHandler(this.ceRange_ValueChanged);
            // 
            // dteStart
            // 
            appearance2.TextHAlign = Infragistics.Win.HAlign.Center;
            this.dteStart.Appearance = appearance2;
            this.dteStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dteStart.FormatString = "dd/MM/yy";
            this.dteStart.Location = new System.Drawing.Point(184, 8);
            this.dteStart.MaskInput = "{LOC}dd/mm/yy";
            this.dteStart.Name = "dteStart";
            this.dteStart.Size = new System.Drawing.Size(104, 24);
            this.dteStart.TabIndex = 4;
            this.dteStart.ValueChanged += new System.EventHandler(this.dteStart_ValueChanged);
            // 
            // dteEnd
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            this.dteEnd.Appearance = appearance3;
            this.dteEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.dteEnd.FormatString = "dd/MM/yy";
            this.dteEnd.Location = new System.Drawing.Point(312, 8);
            this.dteEnd.MaskInput = "{LOC}dd/mm/yy";
            this.dteEnd.Name = "dteEnd";
            this.dteEnd.Size = new System.Drawing.Size(104, 24);
            this.dteEnd.TabIndex = 5;
            this.dteEnd.ValueChanged += new System.EventHandler(this.dteEnd_ValueChanged);
            // 
            // labelHyphen
            // 
            this.labelHyphen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelHyphen.Location = new System.Drawing.Point(288, 6);
            this.labelHyphen.Name = "labelHyphen";
            this.labelHyphen.Size = new System.Drawing.Size(16, 23);
            this.labelHyphen.TabIndex = 6;
            this.labelHyphen.Text = "-";
            // 
            // labelFocus
            // 
            this.labelFocus.Location = new System.Drawing.Point(272, 64);
            this.labelFocus.Name = "labelFocus";
            this.labelFocus.Size = new System.Drawing.Size(24, 16);
            this.labelFocus.TabIndex = 7;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonApply.Location = new System.Drawing.Point(480, 8);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.TabIndex = 8;
            this.buttonApply.Text = "Apply";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // DateFilter
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.labelFocus);
            this.Controls.Add(this.labelHyphen);
            this.Controls.Add(this.dteEnd);
            this.Controls.Add(this.dteStart);
            this.Controls.Add(this.ceRange);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.ceType);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Name = "DateFilter";
            this.Size = new System.Drawing.Size(592, 56);
            ((System.ComponentModel.ISupportInitialize)(this.ceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEnd)).EndInit();
            this.ResumeLayout(false);

		}


		/// <summary>
		/// For the list types, once ceType_ValueChanged runs, the fill method snaps s to its period
		/// start and replaces e with the derived end, so e is kept as given only for Custom and All
		/// Dates.
		/// </summary>
		public void SetRange(System.DateTime s, System.DateTime e, RangeType t)
		{
			startDate = s;
			endDate = e;
			// The flag stops dteStart_ValueChanged and dteEnd_ValueChanged from writing the editor
			// values back into startDate and endDate while they are being set here.
			changedCustom = true;
			dteStart.Value = startDate;
			dteEnd.Value = endDate;
			changedCustom = false;
			// The type is set last. That raises ceType_ValueChanged, which rebuilds the period
			// list from the startDate just assigned.
			ceType.Value = (int)t;
		}

		/// <summary>
		/// Weeks start on Monday. Sunday steps back 6 days, so Sunday the 14th maps to Monday the
		/// 8th. Monday maps to itself.
		/// </summary>
		private System.DateTime GetStartOfWeek(System.DateTime d )
		{
			double addDays = 0;
			switch ( d.DayOfWeek )
			{
				case System.DayOfWeek.Sunday:
					addDays = -6;
					break;

				case System.DayOfWeek.Monday:
					addDays = 0;
					break;

				case System.DayOfWeek.Tuesday:
					addDays = -1;
					break;

				case System.DayOfWeek.Wednesday:
					addDays = -2;
					break;

				case System.DayOfWeek.Thursday:
					addDays = -3;
					break;

				case System.DayOfWeek.Friday:
					addDays = -4;
					break;

				case System.DayOfWeek.Saturday:
					addDays = -5;
					break;
			}
			// AddDays keeps the time of day, so a d with a time part gives a Monday at that same
			// time.
			return d.AddDays(addDays);
		}

		/// <summary>
		/// Snaps the span to the week holding c and writes nine week starts, seven days apart, into
		/// the reusable items, with the current week at index 4.
		/// </summary>
		private void FillListWeekly(System.DateTime c)
		{
			int i;
			int j;
			System.DateTime d;
			Infragistics.Win.ValueListItem item;

			startDate = GetStartOfWeek(c);
			// The week runs Monday to Sunday inclusive. For example, a start on the 8th gives an
			// end on the 14th.
			endDate = startDate.AddDays(6);

			j = 0;
			// This builds nine weeks, from offset -4 to +4. The count must match the nine items
			// created in the constructor. Indexing past that count would throw.
			for (i=-4; i<5; i++)
			{
				item = ceRange.Items[j];
				// With a start of Monday the 8th, offset -4 gives the Monday 28 days earlier and
				// offset +4 the Monday 28 days later.
				d = startDate.AddDays(i*7);
				item.DataValue = d;
				item.DisplayText = d.ToString("d MMM yy");	
				j++;
			}
		}

		private void FillListMonthly(System.DateTime c)
		{
			int i;
			System.DateTime d;
			Infragistics.Win.ValueListItem item;

			startDate = new System.DateTime(c.Year, c.Month, 1);
			// The end is the day before the next month's first: a start of 1 February in a leap
			// year gives 1 March, then 29 February.
			endDate = startDate.AddMonths(1).AddDays(-1);

			// Nine months, from offset -4 to +4, into the nine items made in the constructor.
			for (i=-4; i<5; i++)
			{
				item = ceRange.Items[i+4];
				d = startDate.AddMonths(i);
				item.DataValue = d;
				item.DisplayText = d.ToString("MMM yy");
			}
		}

		/// <summary>
		/// A three-month span starts on the first of the month containing c, so that Previous and Next
		/// (ChangeStart moves it by one month) shift it by one month. The list steps by three months.
		/// </summary>
		private void FillListThreeMonthly(System.DateTime c)
		{
			int i;
			System.DateTime d;
			Infragistics.Win.ValueListItem item;

			startDate = new System.DateTime(c.Year, c.Month, 1);
			// Three months inclusive, so a start of 1 January ends on 31 March.
			endDate = startDate.AddMonths(3).AddDays(-1);

			for (i=-4; i<5; i++)
			{
				item = ceRange.Items[i+4];
				d = startDate.AddMonths(i*3);
				item.DataValue = d;
				// The label shows the first and last month of each span, so a January start reads
				// as January to March.
				item.DisplayText = d.ToString("MMM yy") + " - " + d.AddMonths(2).ToString("MMM yy");
			}
		}

		/// <summary>
		/// Snaps the span to 1 January through 31 December of c's year and lists the four years
		/// before and after it.
		/// </summary>
		private void FillListYearly(System.DateTime c)
		{
			int i;
			System.DateTime d;
			Infragistics.Win.ValueListItem item;

			startDate = new System.DateTime(c.Year, 1, 1);
			endDate = new System.DateTime(c.Year, 12, 31);

			for (i=-4; i<5; i++)
			{
				item = ceRange.Items[i+4];
				d = startDate.AddYears(i);
				item.DataValue = d;
				item.DisplayText = d.ToString("yyyy");
			}
		}

		/// <summary>
		/// Returns an empty string for All Dates. Otherwise it returns a clause that starts with
		/// BETWEEN and has no left operand, with both dates as quoted text in the current culture's
		/// short date format.
		/// </summary>
		public string SqlCondition()
		{
			// The combo value must be a boxed int, as the designer sets it. Any other boxed type
			// would throw on unboxing.
			RangeType t = (RangeType)(int)ceType.Value;
			if (t == RangeType.AllDate)
				return "";
			else
				return "BETWEEN '" + startDate.ToShortDateString() + "' AND '" + endDate.ToShortDateString() + "'";
		}

		/// <summary>
		/// Gives the same span as SqlCondition() as two inclusive comparisons on p, which is
		/// inserted into the text as given.
		/// </summary>
		public string SqlCondition(string p)
		{
			RangeType t = (RangeType)(int)ceType.Value;
			if (t == RangeType.AllDate)
				return "";
			else
				return p + " >= '" + startDate.ToShortDateString() + "' AND " + p + " <= '" + endDate.ToShortDateString() + "'";
		}

        /// <summary>
        /// Gets the condition.
        /// </summary>
        public string DataViewCondition()
        {
            // The dates go between # signs in invariant MM/dd/yy form, so the text does not depend
            // on the current culture. The column name Date is fixed.
            RangeType t = (RangeType)(int)ceType.Value;
            if (t == RangeType.AllDate)
                return "";
            else
                return "Date >= #" + startDate.ToString("MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture) + "#" + " AND Date <= #" + endDate.ToString("MM/dd/yy", System.Globalization.CultureInfo.InvariantCulture) + "#";
        }

		/// <summary>
		/// Shows the controls for type v and, for the list types, rebuilds the nine entries from
		/// startDate. A value outside 0 to 5 matches no branch and changes nothing.
		/// </summary>
		private void FillList(int v)
		{
			if (v == (int)RangeType.AllDate)
			{
				ceRange.Hide();
				btnPrevious.Hide();
				btnNext.Hide();
				dteStart.Hide();
				dteEnd.Hide();
				labelHyphen.Hide();
			}
			if (v == (int)RangeType.Custom)
			{
				ceRange.Hide();
				btnPrevious.Hide();
				btnNext.Hide();
				dteStart.Show();
				dteEnd.Show();
				labelHyphen.Show();

			}
			if (v == (int)RangeType.Weekly)
			{
				FillListWeekly(startDate);
				ceRange.Show();
				btnPrevious.Show();
				btnNext.Show();
				dteStart.Hide();
				dteEnd.Hide();
				labelHyphen.Hide();

			}
			if (v == (int)RangeType.Monthly)
			{
				FillListMonthly(startDate);
				ceRange.Show();
				btnPrevious.Show();
				btnNext.Show();
				dteStart.Hide();
				dteEnd.Hide();
				labelHyphen.Hide();

			}
			if (v == (int)RangeType.ThreeMonthly)
			{
				FillListThreeMonthly(startDate);
				ceRange.Show();
				btnPrevious.Show();
				btnNext.Show();
				dteStart.Hide();
				dteEnd.Hide();
				labelHyphen.Hide();

			}
			if (v == (int)RangeType.Yearly)
			{
				FillListYearly(startDate);
				ceRange.Show();
				btnPrevious.Show();
				btnNext.Show();
				dteStart.Hide();
				dteEnd.Hide();
				labelHyphen.Hide();

			}
		}

		private void ceType_ValueChanged(object sender, System.EventArgs e)
		{
			int v = (int)ceType.Value;
			// Rebuilds from the current startDate, so switching from Weekly to Monthly keeps the
			// month that contains the week's Monday.
			FillList(v);
			
			// Index 4 is the middle of the nine items, so the current period stays centred, with
			// four earlier and four later periods around it.
			ceRange.SelectedIndex = 4;

			// The items were rewritten in place rather than added, and Invalidate followed by
			// Update repaints the combo at once with the new texts.
			ceRange.Invalidate();
			ceRange.Update();
			
			// Moves focus to the blank label so that neither combo keeps keyboard focus after a
			// change.
			labelFocus.Focus();
		}

		private void ceRange_ValueChanged(object sender, System.EventArgs e)
		{
			int v = (int)ceType.Value;

			// Only Weekly and later types fill the range list with DateTime values. For All Dates
			// and Custom, the cast would fail.
			if (v > (int)RangeType.Custom)
			{
				// Selecting an entry moves the start date. FillList then recomputes the end date
				// and re-centres the list on the new start.
				startDate = (System.DateTime) ceRange.Value;
			}
			
			FillList(v);

			// Re-selects the centre entry, whose value is the snapped startDate that FillList just
			// wrote.
			ceRange.SelectedIndex = 4;

			labelFocus.Focus();
			// Copies the recalculated span into the hidden editors without letting their change
			// handlers feed it back.
			changedCustom = true;
			dteStart.Value = startDate;
			dteEnd.Value = endDate;
			changedCustom = false;
		}

		private void dteStart_ValueChanged(object sender, System.EventArgs e)
		{
			if (changedCustom)
				return;

			// A cleared editor yields null, and the previous start is then kept instead of being
			// cast.
			if (dteStart.Value == null)
				return;
			startDate = (System.DateTime) dteStart.Value;
		}

		private void dteEnd_ValueChanged(object sender, System.EventArgs e)
		{
			if (changedCustom)
				return;

			// As with the start editor, clearing the end editor leaves endDate unchanged.
			if (dteEnd.Value == null)
				return;
			endDate = (System.DateTime) dteEnd.Value;
		}
		
		public event RangeChangedEventHandler RangeChanged;

		/// <summary>
		/// Raises RangeChanged with this control as sender. Nothing happens when no handler is
		/// attached.
		/// </summary>
		public virtual void OnRangeChanged(EventArgs e)
		{
			if ( null != RangeChanged )
			{
				RangeChanged( this, e );
			}
		}

		
		/// <summary>
		/// Weeks step by seven days per unit of d, Monthly and ThreeMonthly by one month and Yearly
		/// by one year. For All Dates and Custom startDate is left unchanged.
		/// </summary>
		private void ChangeStart(int t, int d)
		{
			if (t == (int)RangeType.Weekly)
				startDate = startDate.AddDays(d*7);
			if (t == (int)RangeType.Monthly)
				startDate = startDate.AddMonths(d);
			if (t == (int)RangeType.ThreeMonthly)
				startDate = startDate.AddMonths(d);
			if (t == (int)RangeType.Yearly)
				startDate = startDate.AddYears(d);

		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			int v = (int)ceType.Value;

			// Moves the start by one period. FillList then snaps it to the period boundary and
			// rebuilds the list.
			ChangeStart(v, -1);

			FillList(v);

			ceRange.SelectedIndex = 4;
			ceRange.Invalidate();
			ceRange.Update();
		}

		/// <summary>
		/// Moves one period forward. For example, Weekly from Monday the 8th goes to Monday the
		/// 15th, which FillListWeekly keeps as it is already a week start.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			int v = (int)ceType.Value;

			ChangeStart(v, 1);

			FillList(v);

			ceRange.SelectedIndex = 4;
			ceRange.Invalidate();
			ceRange.Update();
		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			// RangeChanged is raised only here. Navigating or editing the dates alone never
			// notifies subscribers.
			OnRangeChanged(System.EventArgs.Empty);
		}

		/// <summary>
		/// The raw int held by ceType, numbered as in RangeType.
		/// </summary>
		public int RangeTypeValue
		{
			get { return (int)ceType.Value; }
		}

		/// <summary>
		/// Returns the span as last computed without checking the type, so under All Dates it still
		/// holds the previous span.
		/// </summary>
		public System.DateTime StartDate
		{
			get { return startDate; }
		}

		public System.DateTime EndDate
		{
			get { return endDate; }
		}

	}
}
