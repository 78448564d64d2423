/*
 * Recolours and restyles the line series already in the chart's scene graph, then adds a legend
 * band above the plot. FillSceneGraph maps each polyline's column through parameterList to a
 * training parameter and takes its colour from trainingParameters. Lines whose parameter type
 * equals y2 are dashed and re-placed on the Y2 axis taken from Grid. Grid is read on every call;
 * trainingParameters, ChartCore and OuterBound are used only when parameterList is set.
 */
using System;

using System.Drawing;

using System.Collections;

using Infragistics.UltraChart.Core.Layers;

using Infragistics.UltraChart.Resources;

using Infragistics.UltraChart.Resources.Appearance;

using Infragistics.UltraChart.Core;

using Infragistics.UltraChart.Data;

using Infragistics.UltraChart.Core.ColorModel;

using Infragistics.UltraChart.Core.Primitives;

using Infragistics.UltraChart.Core.Axis;

using Infragistics.UltraChart.Shared.Styles;


namespace VirtualTrainer
{
	/// <summary>
	/// Chart layer that colours the training parameter lines and draws a legend.
	/// </summary>
	public partial class ChartLayer : ILayer
	{
		public Color[] colors;

		/// <summary>
		/// Indexed by chart column; each entry is a parameter index into trainingParameters, or
		/// negative to hide that column's line.
		/// </summary>
		public int[] parameterList;

		public TrainingParameters trainingParameters;


		/// <summary>
		/// Type code that marks a parameter as plotted against the secondary Y axis.
		/// </summary>
		public char y2;

		#region members

		private IChartComponent component;

		private ChartCore core;

		private IColorModel colorModel;

		private IChartData data;

		private Hashtable theGrid;


		protected Rectangle outerBounds;

		protected Rectangle innerBounds;

		private bool amVisible = false;

		// All layers have a name.  This name can be used to retrieve the layers

		// later.

		private String layerName = null;

		#endregion



		private void dbg1() {
			if (parameterList==null)  {
				return;
			}
		}




		// Draw this layer based on the chart data.

		public void FillSceneGraph(SceneGraph scene)

		{


			dbg1();


			int param;


			IAdvanceAxis axis2=(IAdvanceAxis)Grid["Y2"];

			

			foreach (Primitive pr in scene)

			{

				Polyline p=pr as Polyline;

				if (p==null) continue;

				int l=0;

				foreach (DataPoint dp in p.points)

				{

					l++;

				}

				if (parameterList==null) continue;

				// p.Column indexes this list, so it needs an entry for every column the chart
				// draws.
				param=parameterList[p.Column];

				if (param<0)

				{

					p.Visible=false;

					continue;

				}

				p.Visible=true;

				p.PE.Stroke=trainingParameters.GetColor(param);

				p.PE.Fill=trainingParameters.GetColor(param);

				if (trainingParameters.types[param]==y2)

				{

					p.lineStyle.DrawStyle=LineDrawStyle.Dash;

					foreach (DataPoint dp in p.points)

					{

						// Replaces the pixel Y from the primary axis with the position of the same
						// value on the Y2 axis; X is kept.
						dp.point.Y=(int)axis2.Map(dp.Value);

					}

				}


			}

			// Without a parameter list no line is restyled, so no legend is drawn either.
			if (parameterList==null) return;



			this.FillSceneGraphLegend(scene);

		}

		private void FillSceneGraphLegend(SceneGraph scene)

		{

			Box b;

			Text t;

	

			// The band starts at the grid area's left edge, 20 pixels from the top, is 40 pixels
			// high and as wide as the layer.
			int x0=ChartCore.GridLayerBounds.Left;

			int w=this.OuterBound.Width;

			int y0=20;

			int h=40;



			Rectangle boundary=new Rectangle(x0,y0,w,h);



			GraphicsContext gra=new GraphicsContext();



			gra.ResetClip();

		

			scene.Add(gra);



			Box bo=new Box(boundary,new LineStyle());

			PaintElement pe=new PaintElement();

			pe.ElementType=PaintElementType.Gradient;

			pe.Fill=Color.White;

			pe.FillStopColor=Color.Silver;

			pe.FillOpacity=255;

			pe.FillStopOpacity=255;

			pe.FillGradientStyle=GradientStyle.Cylinder;



			bo.PE=pe;

			scene.Add(bo);



			int w0=10;

			// Entries are spaced by a quarter of the width less 10. Example: width 810 gives
			// d=200, so entries sit at offsets 10, 210, 410 and 610. Skipped negative entries do
			// not advance the offset.
			int d=(OuterBound.Width-10)/4;

			foreach (int i in parameterList)

			{

				if (i<0) continue;

				// A 20 by 20 swatch sits 10 pixels below the band's top; the name starts 28 pixels
				// to the right, just past the swatch.
				b=new Box(new Point(boundary.X+w0,boundary.Y+10),20,20,new LineStyle());

				b.PE.Fill=trainingParameters.GetColor(i);

				scene.Add(b);

				t=new Text(new Point(boundary.X+w0+28,boundary.Y+22),trainingParameters.GetName(i));

				t.labelStyle.Font=new Font("Arial",8,FontStyle.Regular);

				t.labelStyle.FontColor=Color.Black;

				scene.Add(t);

				w0=w0+d;


			}


		}



		public IColorModel ChartColorModel 
		{
			get 
			{
				return colorModel;
			}
			set 
			{
				colorModel = value;
			}
		}

	

		// The layer draws no frame of its own, so its inner area is the area the chart gives it.
		private void CalculateInnerBounds()
		{
			innerBounds = outerBounds;
		}

		public Rectangle GetInnerBounds()

		{

			return innerBounds;

		}



		public IChartComponent ChartComponent 
		{
			get 
			{
				return component;
			}
			set 
			{
				component = value;
			}
		}

	

		public Rectangle OuterBound 
		{
			get 
			{
				// Returns innerBounds, which each set makes equal to the new outer bounds.
				return innerBounds;
			}
			set 
			{
				outerBounds = value;

				CalculateInnerBounds();
			}
		}

	

		public bool Visible
		{
			get
			{
				return amVisible;
			}
			set
			{
				amVisible = value;
			}
		}



		public IChartData ChartData
		{
			get 
			{
				return data;
			}
			set 
			{
				data = value;
			}
		}

	

		public ChartCore ChartCore 
		{
			get 
			{
				return core;
			}
			set 
			{
				core = value;
			}
		}

	

		public string GetDataInvalidMessage()
		{
			return "My Layer";
		}


		public string LayerID 
		{
			get 
			{
				return layerName;
			}
			set 
			{
				layerName = value;
			}
		}



		public Hashtable Grid

		{

			get

			{

				return theGrid;

			}

			set

			{

				theGrid = value;

			}

		}




	}
}
