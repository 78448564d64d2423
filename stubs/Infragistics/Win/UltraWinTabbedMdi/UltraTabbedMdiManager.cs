// Stand-in for Infragistics UltraTabbedMdiManager: plain MDI whose children fill the MDI area (shown, hidden and activated by the form itself).
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabbedMdi
{
	public enum MdiClientBorderStyle { Default, Etched }

	public class UltraTabbedMdiManager : Component, ISupportInitialize
	{
		private TabGroupSettings tabGroupSettings = new TabGroupSettings();

		public UltraTabbedMdiManager(IContainer container)
		{
			container.Add(this);
		}

		public Form MdiParent { get; set; }
		public MdiClientBorderStyle BorderStyle { get; set; }

		public TabGroupSettings TabGroupSettings
		{
			get { return tabGroupSettings; }
		}

		public void BeginInit()
		{
		}

		/// <summary>Like tabbed documents, each child put in the parent's MDI area loses its frame and fills the area.</summary>
		public void EndInit()
		{
			if (MdiParent == null)
				return;
			foreach (Control c in MdiParent.Controls)
				if (c is MdiClient)
					c.ControlAdded += delegate(object sender, ControlEventArgs e)
					{
						Form child = (Form)e.Control;
						child.FormBorderStyle = FormBorderStyle.None;
						child.Dock = DockStyle.Fill;
						// A document shown comes to the front, as its tab would (Mono's Show doesn't raise a hidden child;
						// raised once Show is done). The parent's own showing, which reaches the children too, raises none.
						bool shown = false;
						child.VisibleChanged += delegate
						{
							if (child.Visible == shown)
								return;
							shown = child.Visible;
							if (shown && child.IsHandleCreated)
								child.BeginInvoke((MethodInvoker)delegate
								{
									if (child.Visible)
									{
										child.SendToBack();
										child.BringToFront();
									}
								});
						};
					};
		}
	}

	public class TabGroupSettings
	{
		public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
	}
}
