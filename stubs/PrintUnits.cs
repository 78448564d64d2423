// Shared by the stand-ins that print (compiled into each of their assemblies): Mono's printer page in 1/100 inch.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

/// <summary>
/// Mono's printer graphics draw lines in 1/100 inch (PageBounds' unit), but place and size text as if one unit of
/// the paper, a point, were 1/100 inch (1.39 times too far out and too large) and drop text drawn into a layout
/// rectangle. With the point as page unit and a 0.72 scale, both take 1/100 inch, as on a preview page.
/// Font.GetHeight(Graphics) then gives points.
/// </summary>
internal static class PrintUnits
{
	internal static void Hundredths(PrintDocument doc, Graphics g)
	{
		if (doc.PrintController.IsPreview)
			return;
		g.PageUnit = GraphicsUnit.Point;
		g.Transform = new Matrix(0.72f, 0, 0, 0.72f, 0, 0);
	}
}
