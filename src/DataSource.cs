/*
 * Reads CSV files into memory by name, splitting each line on every comma into a row of cells, and
 * exposes the whole name-to-rows store through Data.
 */
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace CognitiveControls.TestHarness
{
	class DataSource
	{
		private readonly Dictionary<string, string[][]> dataStore;

		public DataSource()
		{
			this.dataStore = new Dictionary<string, string[][]>();
		}

		public void LoadData(string name, string filename)
		{
			var lines = File.ReadAllLines(filename);
			AddData(name, lines);
		}

		private void AddData(string name, string[] lines)
		{
			var data = lines.Select(line => line.Split(','))
						    .ToArray();
			// Dictionary.Add throws on a name that is already present, so each name can be loaded
			// only once.
			this.dataStore.Add(name, data);
		}

		public Dictionary<string, string[][]> Data { get { return this.dataStore; } }
	}
}
