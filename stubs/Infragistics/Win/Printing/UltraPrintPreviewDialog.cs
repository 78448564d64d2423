// Stand-in for Infragistics.Win.Printing.UltraPrintPreviewDialog: previews its Document through the WinForms
// PrintPreviewDialog.
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class UltraPrintPreviewDialog : Component
	{
		public UltraPrintPreviewDialog(IContainer container)
		{
			if (container != null)
				container.Add(this);
		}

		public PrintDocument Document { get; set; }
		public string Name { get; set; }

		public DialogResult ShowDialog(IWin32Window owner)
		{
			using (PrintPreviewDialog dialog = new PrintPreviewDialog())
			{
				dialog.Document = Document;
				dialog.WindowState = FormWindowState.Maximized;
				return dialog.ShowDialog(owner);
			}
		}
	}
}
