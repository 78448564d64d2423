// Stand-in for Infragistics UltraChart layers: the custom-layer interface and the chart's keyed layer collection.
using System.Collections;
using System.Drawing;
using Infragistics.UltraChart.Core.ColorModel;
using Infragistics.UltraChart.Data;

namespace Infragistics.UltraChart.Core.Layers
{
	/// <summary>A layer that adds primitives to the chart's scene graph after the default layer.</summary>
	public interface ILayer
	{
		void FillSceneGraph(SceneGraph scene);
		IColorModel ChartColorModel { get; set; }
		Rectangle GetInnerBounds();
		IChartComponent ChartComponent { get; set; }
		Rectangle OuterBound { get; set; }
		bool Visible { get; set; }
		IChartData ChartData { get; set; }
		ChartCore ChartCore { get; set; }
		string GetDataInvalidMessage();
		string LayerID { get; set; }
		Hashtable Grid { get; set; }
	}

	public class LayerCollection
	{
		private Hashtable layers = new Hashtable();

		public void Add(string key, ILayer layer)
		{
			layers[key] = layer;
			layer.LayerID = key;
		}

		public ILayer this[string key]
		{
			get { return (ILayer)layers[key]; }
		}
	}
}
