/*
 * Shows one of two CSV data sets as a spline graph beside a map of its points. The data-set names
 * are bound to a dropdown. Choosing a set rebuilds the measure and property dropdowns from its
 * header row, then plots the chosen column pair and maps columns 0 and 1. The graph's axis bounds
 * and step are read back into text boxes and fields after each bind. Leave handlers push edited
 * values back to the graph, or restore the last good value when the text does not parse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace CognitiveControls.TestHarness
{
	public partial class SplineGraphTestHarness : System.Windows.Forms.Form
	{
		/// <summary>
		/// These hold the last accepted bounds and step, and the Leave handlers restore them when a
		/// box holds text that does not parse.
		/// </summary>
		private double minimumValue;
		private double maximumValue;
		private double stepValue;
		private DataSource dataSource;

		public SplineGraphTestHarness()
		{
			InitializeComponent();

			this.dataSource = new DataSource();
			this.dataSource.LoadData("Sample", "Data\\data.csv");
			this.dataSource.LoadData("Real", "Data\\realdata.csv");

			// Items are bound by Text and Value, so SelectedItem later casts to ListItem and its
			// Value is a column index.
			this.ddMeasure.ValueMember = "Value";
			this.ddMeasure.DisplayMember = "Text";

			this.ddProperty.ValueMember = "Value";
			this.ddProperty.DisplayMember = "Text";

			BindDataSetSelector();
		}

		private void BindDataSetSelector()
		{
			// A BindingSource over the dictionary lists its KeyValuePair entries, so the name is
			// both shown and used as the value, and SelectedItem casts back to that pair.
			this.ddDataSet.DataSource = new System.Windows.Forms.BindingSource(this.dataSource.Data, null);
			this.ddDataSet.DisplayMember = "Key";
			this.ddDataSet.ValueMember = "Key";
		}

		private void SelectDataSet(string key)
		{
			// Row 0 is taken as the header row, and each header's position is the column index
			// used when parsing later rows.
			var dataSet = this.dataSource.Data[key];
			var headers = dataSet[0];

			// Both lists are rebound before BindSelectedData, which reads their current
			// selections.
			this.ddMeasure.DataSource = new System.Windows.Forms.BindingSource(GetListItems(headers, true), null);
			this.ddProperty.DataSource = new System.Windows.Forms.BindingSource(GetListItems(headers, false), null);

			BindSelectedData(dataSet);
		}

		private void BindGraph(VeldeZo.Components.CognitiveControls.Model.DataPointCollection data, string primaryAxisLabel, string secondaryAxisLabel)
		{
			// The graph is bound first so that the bounds and step read back below come from the
			// control after it has seen the data.
			this.splineGraphControl1.Bind(data);

			this.splineGraphControl1.PrimaryAxisHeader = primaryAxisLabel;
			this.splineGraphControl1.SecondaryAxisHeader = secondaryAxisLabel;

			this.txtMinimum.Text = this.splineGraphControl1.PrimaryAxisMinimum?.ToString(System.Globalization.CultureInfo.InvariantCulture);
			this.txtMaximum.Text = this.splineGraphControl1.PrimaryAxisMaximum?.ToString(System.Globalization.CultureInfo.InvariantCulture);
			this.txtStep.Text = this.splineGraphControl1.MeasureStep?.ToString(System.Globalization.CultureInfo.InvariantCulture);
			// A null bound or step from the control is stored as 0, and that is what a later
			// unparsable entry falls back to.
			this.minimumValue = this.splineGraphControl1.PrimaryAxisMinimum ?? 0;
			this.maximumValue = this.splineGraphControl1.PrimaryAxisMaximum ?? 0;
			this.stepValue = this.splineGraphControl1.MeasureStep ?? 0;
		}

		private VeldeZo.Components.CognitiveControls.Model.DataPointCollection CreateDataPointCollection(string[][] dataSet, int measureIndex, int propertyIndex)
		{
			var collection = new VeldeZo.Components.CognitiveControls.Model.DataPointCollection();

			// The loop starts at 1 to skip the header. A row whose chosen cells fail to convert,
			// or that is too short, is dropped silently by the empty catch.
			for (int i = 1; i < dataSet.Length; i++)
			{
				var row = dataSet[i];
				try
				{
					var measureValue = Convert.ToDouble(row[measureIndex], System.Globalization.CultureInfo.InvariantCulture);
					var propertyValue = Convert.ToDouble(row[propertyIndex], System.Globalization.CultureInfo.InvariantCulture);

					collection.Add(new VeldeZo.Components.CognitiveControls.Model.DataPoint() {
						MeasureValue = measureValue,
						PropertyValue = propertyValue,
					});
				}
				catch { }
			}

			return collection;
		}

		private double? ParseNumber(string text)
		{
            double number;
            // A new NumberFormatInfo uses invariant separators with NumberStyles.Any, so "1,000.5"
            // gives 1000.5 and "2,5" gives 25, not 2.5.
            if (Double.TryParse(text, System.Globalization.NumberStyles.Any, new System.Globalization.NumberFormatInfo(), out number) == true)
            {
                return number;
            }
			return null;
		}

		private IEnumerable<ListItem> GetListItems(string[] items, bool isMeasure)
		{
			// Headers that exactly match these labels go only to the measure list, and every other
			// header goes only to the property list, each keeping its column index. For headers
			// X,Temp,Y the measure list gets X→0 and Y→2, and the property list gets Temp→1.
			var nonListedLabels = new[] { "X", "Y", "Z", "I", "J", "K" };

			for (int i = 0; i < items.Length; i++)
			{
				var item = items[i];
				if (nonListedLabels.Contains(item))
				{
					if (isMeasure)
						yield return GetListItem(item, i);
				}
				else
				{
					if (!isMeasure)
						yield return GetListItem(item, i);
				}
			}
		}

		private ListItem GetListItem(string item, int index)
		{
			return new ListItem { Text = item, Value = index, };
		}

		private void BindSelectedData(string[][] dataSet)
		{
			// This needs a selection in both dropdowns; the casts and the Value reads below assume
			// one.
			var measureValue = (ListItem)this.ddMeasure.SelectedItem;
			var propertyValue = (ListItem)this.ddProperty.SelectedItem;

			BindGraph(CreateDataPointCollection(dataSet, measureValue.Value, propertyValue.Value),
						  measureValue.Text, propertyValue.Text);

			BindMapControl(dataSet);
		}

		private void BindMapControl(string[][] dataSet)
		{
			// SkipWhile drops leading rows whose first cell is "X", which is the header when
			// column 0 is X. Every later row becomes a point from columns 0 and 1, whatever
			// measure is chosen, and Distinct removes repeated points.
			var mapData = dataSet.SkipWhile(row => row[0] == "X")
								 .Select(row => new Point(Convert.ToDouble(row[0], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(row[1], System.Globalization.CultureInfo.InvariantCulture)))
								 .Distinct()
								 .ToList();

			this.mapDirectionControl1.Bind(mapData, "X", "Y");
		}

		private void ddDataSet_SelectedIndexChanged(object sender, EventArgs e)
		{
			var selectedItem = (KeyValuePair<string, string[][]>)this.ddDataSet.SelectedItem;
			SelectDataSet(selectedItem.Key);
		}

		private void btnUpdate_Click(object sender, EventArgs e)
		{
			// The stored rows are reused, so Update replots the current set with the dropdowns'
			// present choices without rebuilding them.
			var selectedItem = (KeyValuePair<string, string[][]>)this.ddDataSet.SelectedItem;
			var dataSet = selectedItem.Value;

			BindSelectedData(dataSet);
		}

		private void SplineGraphTestHarness_SizeChanged(object sender, EventArgs e)
		{
			// The graph host is kept 350 px narrower than the form, which leaves the left strip
			// for the panels and buttons.
			elementHost1.Width = this.Width - 350;
		}

		private void rdVertical_CheckedChanged(object sender, EventArgs e)
		{
			// Both radio buttons raise CheckedChanged when the choice moves, so only the one
			// becoming checked sets the orientation.
			if (this.rdVertical.Checked == true)
			{
				this.splineGraphControl1.GraphOrientation = System.Windows.Controls.Orientation.Vertical;
			}
		}

		private void rdHorizontal_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rdHorizontal.Checked == true)
			{
				this.splineGraphControl1.GraphOrientation = System.Windows.Controls.Orientation.Horizontal;
			}
		}

		/// <summary>
		/// Bad input puts back the last good value in the box and applies it again. The map axis is
		/// only updated when the measure column is X or Y.
		/// </summary>
		private void txtMinimum_Leave(object sender, EventArgs e)
		{
			var number = ParseNumber(this.txtMinimum.Text);
			if (number != null)
			{
				this.minimumValue = number.Value;
			}
			else
			{
				txtMinimum.Text = this.minimumValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
				number = this.minimumValue;
			}

			this.splineGraphControl1.PrimaryAxisMinimum = number;
			var measure = (ListItem)this.ddMeasure.SelectedItem;

			switch (measure.Text)
			{
				case "X":
					this.mapDirectionControl1.PrimaryAxisMinimum = number;
					break;

				case "Y":
					this.mapDirectionControl1.SecondaryAxisMinimum = number;
					break;
			}
		}

		/// <summary>
		/// Same rules as the minimum handler: bad input restores the last good value in the box and
		/// on the graph.
		/// </summary>
		private void txtMaximum_Leave(object sender, EventArgs e)
		{
			var number = ParseNumber(this.txtMaximum.Text);
			if (number != null)
			{
				this.maximumValue = number.Value;
			}
			else
			{
				txtMaximum.Text = this.maximumValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
				number = this.maximumValue;
			}

			this.splineGraphControl1.PrimaryAxisMaximum = number;
			var measure = (ListItem)this.ddMeasure.SelectedItem;

			switch (measure.Text)
			{
				case "X":
					this.mapDirectionControl1.PrimaryAxisMaximum = number;
					break;

				case "Y":
					this.mapDirectionControl1.SecondaryAxisMaximum = number;
					break;
			}
		}

		/// <summary>
		/// Bad input restores the last good step in the box and in MeasureStep.
		/// </summary>
		private void txtStep_Leave(object sender, EventArgs e)
		{
			var number = ParseNumber(this.txtStep.Text);
			if (number != null)
			{
				this.stepValue = number.Value;
			}
			else
			{
				txtStep.Text = this.stepValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
				number = this.stepValue;
			}

			this.splineGraphControl1.MeasureStep = number;
		}

		private void btnFit_Click(object sender, EventArgs e)
		{
            this.splineGraphControl1.FitLine();
		}

        /// <summary>
        /// Fit and Reset only forward to the graph control and leave the text boxes and stored
        /// bounds as they are.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            this.splineGraphControl1.ResetLine();
        }
    }
}
