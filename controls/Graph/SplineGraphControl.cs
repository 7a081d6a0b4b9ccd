/*
 * A WPF element that holds a SplineGraphModel, passes binding, axis bounds, step and line fitting
 * on to it, and repaints after each change. OnRender gets the measure and property ranges from the
 * model and draws both axes through AxisDrawing. It then picks one toPixel mapping by orientation,
 * so the points, the spline and the fitted line all land in the same place. In vertical
 * orientation the measure axis runs down the left side and the property axis runs along the
 * bottom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using VeldeZo.Components.CognitiveControls.Model;

namespace VeldeZo.Components.CognitiveControls.Graph
{
	/// <summary>
	/// A smooth spline through measure and property values, with a least-squares line on demand.
	/// </summary>
	public class SplineGraphControl : FrameworkElement
	{
		private static readonly Pen CurvePen = new Pen(Brushes.SteelBlue, 2);
		private static readonly Pen LinePen = new Pen(Brushes.OrangeRed, 1.5);

		/// <summary>
		/// The model owns the points, the measure bounds, the step and the fitted line; headers and
		/// orientation live here because only drawing uses them.
		/// </summary>
		private readonly SplineGraphModel model = new SplineGraphModel();
		private string primaryAxisHeader;
		private string secondaryAxisHeader;
		private Orientation graphOrientation = Orientation.Horizontal;

		/// <summary>
		/// Keeps the points in measure order, sets the measure axis to their range and drops the fitted line.
		/// </summary>
		public void Bind(DataPointCollection data)
		{
			this.model.Bind(data);
			this.InvalidateVisual();
		}

		public string PrimaryAxisHeader
		{
			get { return this.primaryAxisHeader; }
			set { this.primaryAxisHeader = value; this.InvalidateVisual(); }
		}

		public string SecondaryAxisHeader
		{
			get { return this.secondaryAxisHeader; }
			set { this.secondaryAxisHeader = value; this.InvalidateVisual(); }
		}

		public double? PrimaryAxisMinimum
		{
			get { return this.model.PrimaryAxisMinimum; }
			set { this.model.PrimaryAxisMinimum = value; this.InvalidateVisual(); }
		}

		public double? PrimaryAxisMaximum
		{
			get { return this.model.PrimaryAxisMaximum; }
			set { this.model.PrimaryAxisMaximum = value; this.InvalidateVisual(); }
		}

		public double? MeasureStep
		{
			get { return this.model.MeasureStep; }
			set { this.model.MeasureStep = value; this.InvalidateVisual(); }
		}

		public Orientation GraphOrientation
		{
			get { return this.graphOrientation; }
			set { this.graphOrientation = value; this.InvalidateVisual(); }
		}

		public void FitLine()
		{
			this.model.FitLine();
			this.InvalidateVisual();
		}

		public void ResetLine()
		{
			this.model.ResetLine();
			this.InvalidateVisual();
		}

		protected override void OnRender(DrawingContext drawingContext)
		{
			drawingContext.DrawRectangle(Brushes.White, null, new Rect(this.RenderSize));
			var plot = AxisDrawing.PlotArea(this.RenderSize);
			// PlotArea is empty when the control is 80 pixels wide or less, or 60 high or less;
			// then only the white background is drawn.
			if (plot.IsEmpty)
			{
				return;
			}

			var measure = this.model.MeasureRange;
			var property = this.model.PropertyRange;
			var vertical = this.GraphOrientation == Orientation.Vertical;
			Func<double, double, Point> toPixel;
			if (vertical)
			{
				// A null step gives a tenth of the property range, so the property axis always has
				// about eleven grid lines.
				AxisDrawing.DrawHorizontalAxis(drawingContext, this, plot, property, property.Step(null), this.SecondaryAxisHeader);
				AxisDrawing.DrawVerticalAxis(drawingContext, this, plot, measure, this.model.Step, this.PrimaryAxisHeader, true);
				// The measure maps from top to bottom here, which matches the downward axis drawn
				// just above it, with the minimum at the top.
				toPixel = (m, p) => new Point(property.ToPixel(p, plot.Left, plot.Right), measure.ToPixel(m, plot.Top, plot.Bottom));
			}
			else
			{
				AxisDrawing.DrawHorizontalAxis(drawingContext, this, plot, measure, this.model.Step, this.PrimaryAxisHeader);
				AxisDrawing.DrawVerticalAxis(drawingContext, this, plot, property, property.Step(null), this.SecondaryAxisHeader, false);
				// The property maps from bottom to top, so larger values sit higher.
				toPixel = (m, p) => new Point(measure.ToPixel(m, plot.Left, plot.Right), property.ToPixel(p, plot.Bottom, plot.Top));
			}

			var points = this.model.Points.Select(point => toPixel(point.MeasureValue, point.PropertyValue)).ToList();
			// The clip keeps spline overshoot and the fitted line inside the plot; the Pop after
			// the line ends it.
			drawingContext.PushClip(new RectangleGeometry(plot));
			drawingContext.DrawGeometry(null, CurvePen, CreateSpline(points));
			foreach (var point in points)
			{
				drawingContext.DrawEllipse(Brushes.SteelBlue, null, point, 3, 3);
			}
			// FitLine sets Slope and Intercept together and ResetLine clears both, so checking
			// Slope alone is enough.
			if (this.model.Slope != null)
			{
				var a = this.model.Intercept.Value;
				var b = this.model.Slope.Value;
				// The line spans the measure range. For example, intercept 3, slope 2 and measures
				// 1 to 4 give endpoints (1, 5) and (4, 11).
				drawingContext.DrawLine(LinePen, toPixel(measure.Minimum, a + b * measure.Minimum), toPixel(measure.Maximum, a + b * measure.Maximum));
			}
			drawingContext.Pop();
		}

		/// <summary>
		/// A Catmull-Rom spline through the points, as Bezier segments.
		/// </summary>
		private static Geometry CreateSpline(IList<Point> points)
		{
			var geometry = new StreamGeometry();
			// With fewer than two points there is no segment, so the geometry stays empty.
			if (points.Count < 2)
			{
				return geometry;
			}
			using (var context = geometry.Open())
			{
				context.BeginFigure(points[0], false, false);
				for (int i = 0; i < points.Count - 1; i++)
				{
					// At the ends the index is clamped, so the end point stands in for its missing
					// neighbour.
					var previous = points[Math.Max(i - 1, 0)];
					var start = points[i];
					var end = points[i + 1];
					var next = points[Math.Min(i + 2, points.Count - 1)];
					// A Catmull-Rom tangent is half the neighbour difference, and a Bezier handle
					// is a third of it, hence /6. For example, previous (0,0), start (0,0), end
					// (10,0) and next (20,10) give handles (1.67, 0) and (6.67, -1.67).
					context.BezierTo(start + (end - previous) / 6, end - (next - start) / 6, end, true, true);
				}
			}
			return geometry;
		}
	}
}
