using System;


namespace Prirevia.Office.Framework.Excel
{
	/// <summary>
	/// One saved scenario: a Name, a Comment and the ChangingCells Range, with its values read by
	/// Index through get_Values. ChangeScenario takes new cells and values, and Show and Delete act
	/// on the scenario.
	/// </summary>
	public interface Scenario
	{
		Application Application { get; }
		object ChangeScenario(object ChangingCells, object Values);
		Range ChangingCells { get; }
		string Comment { get; set; }
		XlCreator Creator { get; }
		object Delete();
		Boolean Equals(object x);
		object get_Values(object Index);
		int GetHashCode();
		bool Hidden { get; set; }
		int Index { get; }
		bool Locked { get; set; }
		string Name { get; set; }
		object Show();
		object UnderlyingCOMObject { get; }
	}
}
