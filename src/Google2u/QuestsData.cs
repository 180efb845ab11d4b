/*
 * Builds an empty Quests table: rowNames has no entries, so the lookup and Rows stay empty.
 */
using System.Collections.Generic;

namespace Google2u
{
public sealed partial class Quests
{
	public enum rowIds
	{
	};

	public string[] rowNames = new string[] { };

	Quests()
	{
		m_lookUpTable = new Dictionary<string, rowIds>();
		Rows = new List<QuestsRow>();
		for (int i = 0; i < rowNames.Length; i++)
		{
			m_lookUpTable.Add(rowNames[i], (rowIds)i);
		}
	}
}
}
