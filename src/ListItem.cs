namespace CognitiveControls.TestHarness
{
	/// <summary>
	/// An entry of the Measure and Property lists: the header text and its column index.
	/// </summary>
	class ListItem
	{
		public string Text { get; set; }

		public int Value { get; set; }
	}
}
