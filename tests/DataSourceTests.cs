/*
 * Checks that two named data sets load under their names in load order, each beginning with an X,
 * Y header row and holding more than ten rows.
 */
using System;
using CognitiveControls.TestHarness;
using Xunit;

namespace CognitiveControls.Tests
{
	public class DataSourceTests
	{
		[Fact]
		public void LoadsTheFormsDataSetsOnceEach()
		{
			var dataSource = new DataSource();
			dataSource.LoadData("Sample", "Data\\data.csv");
			dataSource.LoadData("Real", "Data\\realdata.csv");

			Assert.Equal(new[] { "Sample", "Real" }, dataSource.Data.Keys);
			foreach (var dataSet in dataSource.Data.Values)
			{
				Assert.Equal("X", dataSet[0][0]);
				Assert.Equal("Y", dataSet[0][1]);
				Assert.True(dataSet.Length > 10);
			}

			// Loading under a name already used is refused with ArgumentException.
			Assert.Throws<ArgumentException>(() => dataSource.LoadData("Sample", "Data\\data.csv"));
		}
	}
}
