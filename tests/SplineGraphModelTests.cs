/*
 * Tests the model's ordering, range, step and least-squares fit on small point sets whose results
 * are easy to check by hand.
 */
using System.Linq;
using VeldeZo.Components.CognitiveControls.Graph;
using VeldeZo.Components.CognitiveControls.Model;
using Xunit;

namespace CognitiveControls.Tests
{
	public class SplineGraphModelTests
	{
		/// <summary>
		/// The arguments are read in pairs, measure then property, so the count must be even.
		/// </summary>
		private static DataPointCollection Points(params double[] measureAndProperty)
		{
			var collection = new DataPointCollection();
			for (int i = 0; i < measureAndProperty.Length; i += 2)
			{
				collection.Add(new DataPoint { MeasureValue = measureAndProperty[i], PropertyValue = measureAndProperty[i + 1] });
			}
			return collection;
		}

		[Fact]
		public void BindOrdersThePointsAndSetsTheRangeAndStepThatTheFormShows()
		{
			var model = new SplineGraphModel();
			model.Bind(Points(30, 1, 10, 2, 50, 3, 20, 4));

			Assert.Equal(new double[] { 10, 20, 30, 50 }, model.Points.Select(point => point.MeasureValue));
			Assert.Equal(10, model.PrimaryAxisMinimum);
			Assert.Equal(50, model.PrimaryAxisMaximum);
			// The range 10 to 50 gives a bound step of (50 − 10) / 10 = 4.
			Assert.Equal(4, model.MeasureStep);

			model.MeasureStep = null;
			Assert.Equal(4, model.Step);
			model.MeasureStep = -2;
			Assert.Equal(4, model.Step);
			model.MeasureStep = 0;
			// A zero step falls back to 4; rounding hides floating error in 10 + i·4.
			Assert.Equal(new double[] { 10, 14, 18, 22, 26, 30, 34, 38, 42, 46, 50 }, model.MeasureRange.Ticks(model.Step).Select(tick => System.Math.Round(tick, 9)));
		}

		[Fact]
		public void FitLineGivesTheLeastSquaresLineOrNone()
		{
			var model = new SplineGraphModel();
			model.Bind(Points(4, 11, 1, 5, 2, 7, 3, 9));
			model.FitLine();
			// The points lie exactly on property = 3 + 2·measure, checked to 12 decimals.
			Assert.Equal(2, model.Slope.Value, 12);
			Assert.Equal(3, model.Intercept.Value, 12);

			// Rebinding drops the fitted line. Both measures are 2, so there is only one distinct
			// value and FitLine leaves no line.
			model.Bind(Points(2, 1, 2, 5));
			Assert.Null(model.Slope);
			model.FitLine();
			Assert.Null(model.Slope);
			Assert.Null(model.Intercept);
		}
	}
}
