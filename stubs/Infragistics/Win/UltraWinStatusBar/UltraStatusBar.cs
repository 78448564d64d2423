// Stand-in for Infragistics UltraStatusBar over a WinForms StatusStrip: text, key-state and date panels.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
	public enum ViewStyle { Default, Office2003, Office2007 }

	public enum PanelStyle { Default, KeyState, Date }

	public enum PanelSizingMode { Default, Automatic, Spring }

	public enum KeyState { CapsLock, Insert, NumLock, ScrollLock }

	public class UltraStatusBar : StatusStrip
	{
		private StatusPanelsCollection panels;
		private Timer timer = new Timer();

		public UltraStatusBar()
		{
			panels = new StatusPanelsCollection(this);
			timer.Interval = 250;
			timer.Tick += delegate { foreach (UltraStatusPanel panel in panels) panel.Refresh(); };
			timer.Start();
		}

		/// <summary>
		/// This is only stored, so the strip's look doesn't change with it, unlike Infragistics,
		/// where ViewStyle picks the bar's drawing style.
		/// </summary>
		public ViewStyle ViewStyle { get; set; }

		public StatusPanelsCollection Panels
		{
			get { return panels; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}

	public class StatusPanelsCollection : List<UltraStatusPanel>
	{
		private UltraStatusBar bar;

		internal StatusPanelsCollection(UltraStatusBar bar)
		{
			this.bar = bar;
		}

		public UltraStatusPanel Add(PanelStyle style)
		{
			UltraStatusPanel panel = new UltraStatusPanel(style);
			Add(panel);
			bar.Items.Add(panel.Label);
			panel.Refresh();
			return panel;
		}
	}

	public class UltraStatusPanel
	{
		private PanelStyle style;
		private PanelSizingMode sizingMode;
		private KeyStateInfo keyStateInfo = new KeyStateInfo();
		internal ToolStripStatusLabel Label = new ToolStripStatusLabel();

		internal UltraStatusPanel(PanelStyle style)
		{
			this.style = style;
			Label.BorderSides = ToolStripStatusLabelBorderSides.All;
		}

		public KeyStateInfo KeyStateInfo
		{
			get { return keyStateInfo; }
		}

		public PanelSizingMode SizingMode
		{
			get { return sizingMode; }
			set
			{
				sizingMode = value;
				Label.Spring = value == PanelSizingMode.Spring;
			}
		}

		/// <summary>A key-state panel shows the key's name, greyed while the key is off; a date panel shows today.</summary>
		internal void Refresh()
		{
			if (style == PanelStyle.Date)
				Label.Text = DateTime.Today.ToShortDateString();
			else if (style == PanelStyle.KeyState)
			{
				KeyState key = keyStateInfo.Key;
				Label.Text = key == KeyState.CapsLock ? "CAPS" : key == KeyState.Insert ? "INS" : key == KeyState.NumLock ? "NUM" : "SCRL";
				Label.Enabled = KeyStateInfo.IsOn(key);
			}
		}
	}

	public class KeyStateInfo
	{
		/// <summary>
		/// This starts off and flips only on Insert presses seen after the first query, so it can
		/// disagree with the keyboard's actual Insert mode, which the library's key-state panel
		/// shows.
		/// </summary>
		private static bool insertOn;
		private static bool filterAdded;
		private static IntPtr display;

		public KeyState Key { get; set; }

		internal static bool IsOn(KeyState key)
		{
			if (key == KeyState.Insert)
			{
				// Mono cannot read the Insert toggle: count the Insert presses instead.
				if (!filterAdded)
				{
					filterAdded = true;
					Application.AddMessageFilter(new InsertFilter());
				}
				return insertOn;
			}
			// Mono's Control.IsKeyLocked is always false: the X server's keyboard lights tell.
			if (display == IntPtr.Zero)
				display = XOpenDisplay(IntPtr.Zero);
			int index, on;
			string light = key == KeyState.CapsLock ? "Caps Lock" : key == KeyState.NumLock ? "Num Lock" : "Scroll Lock";
			return display != IntPtr.Zero && XkbGetNamedIndicator(display, XInternAtom(display, light, false), out index, out on, IntPtr.Zero, IntPtr.Zero) && on != 0;
		}

		[DllImport("libX11.so.6")]
		private static extern IntPtr XOpenDisplay(IntPtr name);

		[DllImport("libX11.so.6")]
		private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

		[DllImport("libX11.so.6")]
		private static extern bool XkbGetNamedIndicator(IntPtr display, IntPtr name, out int index, out int on, IntPtr map, IntPtr real);

		private class InsertFilter : IMessageFilter
		{
			public bool PreFilterMessage(ref Message m)
			{
				if (m.Msg == 0x100 && (Keys)(int)m.WParam == Keys.Insert)
					insertOn = !insertOn;
				return false;
			}
		}
	}
}
