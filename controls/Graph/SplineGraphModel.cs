using System.Collections.Generic;
using System.Linq;
using VeldeZo.Components.CognitiveControls.Model;

namespace VeldeZo.Components.CognitiveControls.Graph
{
	/// <summary>
	/// What SplineGraphControl draws: the points in measure order, the axis ranges and step, and the
	/// least-squares line property = Intercept + Slope * measure.
	/// </summary>
	internal class SplineGraphModel
	{
		public SplineGraphModel()
		{
			this.Points = new List<DataPoint>();
		}

		public IList<DataPoint> Points { get; private set; }

		public double? PrimaryAxisMinimum { get; set; }

		public double? PrimaryAxisMaximum { get; set; }

		public double? MeasureStep { get; set; }

		/// <summary>
		/// The fitted line's intercept; null when no line is fitted.
		/// </summary>
		public double? Intercept { get; private set; }

		/// <summary>
		/// The fitted line's slope; null when no line is fitted.
		/// </summary>
		public double? Slope { get; private set; }

		/// <summary>
		/// Keeps the points in measure order, sets the measure range and a step of a tenth of it, and
		/// drops the fitted line.
		/// </summary>
		public void Bind(IEnumerable<DataPoint> data)
		{
			this.Points = data.OrderBy(point => point.MeasureValue).ToList();

			var range = new AxisRange(null, null, this.Points.Select(point => point.MeasureValue));
			this.PrimaryAxisMinimum = range.Minimum;
			this.PrimaryAxisMaximum = range.Maximum;
			this.MeasureStep = range.Step(null);
			this.ResetLine();
		}

		public AxisRange MeasureRange
		{
			get { return new AxisRange(this.PrimaryAxisMinimum, this.PrimaryAxisMaximum, this.Points.Select(point => point.MeasureValue)); }
		}

		public AxisRange PropertyRange
		{
			get { return new AxisRange(null, null, this.Points.Select(point => point.PropertyValue)); }
		}

		/// <summary>
		/// The measure step, or a tenth of the measure range when MeasureStep is null, zero or below.
		/// </summary>
		public double Step
		{
			get { return this.MeasureRange.Step(this.MeasureStep); }
		}

		/// <summary>
		/// Fits the least-squares line through the points; with fewer than two distinct measure values
		/// there is no line.
		/// </summary>
		public void FitLine()
		{
			this.ResetLine();
			if (this.Points.Select(point => point.MeasureValue).Distinct().Count() < 2)
			{
				return;
			}

			var meanMeasure = this.Points.Average(point => point.MeasureValue);
			var meanProperty = this.Points.Average(point => point.PropertyValue);
			var covariance = this.Points.Sum(point => (point.MeasureValue - meanMeasure) * (point.PropertyValue - meanProperty));
			var variance = this.Points.Sum(point => (point.MeasureValue - meanMeasure) * (point.MeasureValue - meanMeasure));

			this.Slope = covariance / variance;
			this.Intercept = meanProperty - this.Slope * meanMeasure;
		}

		public void ResetLine()
		{
			this.Intercept = null;
			this.Slope = null;
		}
	}
}
