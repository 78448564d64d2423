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
				// Mono's preview leaves its own PrintController in the document (a later print goes to the preview) and
				// reuses one that a print left there (the preview prints): it previews through a fresh one, then the
				// document gets its own back.
				PrintController controller = Document == null ? null : Document.PrintController;
				if (Document != null) Document.PrintController = new PreviewPrintController();
				dialog.Document = Document;
				dialog.WindowState = FormWindowState.Maximized;
				DialogResult result = dialog.ShowDialog(owner);
				if (Document != null) Document.PrintController = controller;
				return result;
			}
		}
	}
}
