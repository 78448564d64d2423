// Stand-in for Infragistics UltraChart core types handed to custom layers: ChartCore, SceneGraph, IChartComponent.
using System.Collections;
using System.Drawing;
using Infragistics.UltraChart.Core.Primitives;

namespace Infragistics.UltraChart.Core
{
	public interface IChartComponent
	{
	}

	public class ChartCore
	{
		private Rectangle gridLayerBounds;

		internal ChartCore(Rectangle grid)
		{
			gridLayerBounds = grid;
		}

		/// <summary>The plot area (inside the axes) in chart coordinates.</summary>
		public Rectangle GridLayerBounds
		{
			get { return gridLayerBounds; }
		}
	}

	/// <summary>The ordered primitives the chart draws; layers enumerate and append to it.</summary>
	public class SceneGraph : IEnumerable
	{
		private ArrayList items = new ArrayList();

		public void Add(Primitive p)
		{
			items.Add(p);
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		/// <summary>Draws the primitives in order; a GraphicsContext changes the clip for those after it.</summary>
		internal void Render(Graphics g)
		{
			foreach (Primitive p in items.ToArray())
			{
				GraphicsContext gc = p as GraphicsContext;
				if (gc != null)
				{
					if (gc.HasClip)
						g.SetClip(gc.Clip);
					else
						g.ResetClip();
				}
				else if (p.Visible)
					p.Render(g);
			}
			g.ResetClip();
		}
	}
}
