// Stand-in for Infragistics.Win.UIElement: an element of a control's drawing, for hit tests.
using System;
using System.Drawing;

namespace Infragistics.Win
{
	public class UIElement
	{
		public UIElement(UIElement parent) { Parent = parent; }

		public UIElement Parent { get; private set; }

		/// <summary>The deepest element under the point (this element when nothing finer is there).</summary>
		public virtual UIElement ElementFromPoint(Point point) { return this; }

		/// <summary>This element or the nearest parent of the given type, or null.</summary>
		public UIElement GetAncestor(Type type)
		{
			for (UIElement e = this; e != null; e = e.Parent)
				if (type.IsInstanceOfType(e)) return e;
			return null;
		}
	}
}
