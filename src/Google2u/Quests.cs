/*
 * Serves quest rows from one shared instance, found either by a rowIds value used directly as a
 * position in Rows or by a string name that the lookup table maps to rowIds. GetSafeRow retries
 * with suffixed names and gives null rather than throwing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Google2u;

namespace Google2u
{
public sealed partial class Quests : IGoogle2uDB
{
	/// <summary>
	/// Each rowIds value, cast to int, is a position in Rows.
	/// </summary>
	Dictionary<string, rowIds> m_lookUpTable;	// lookUp table to find the right row
	public List<QuestsRow> Rows;	// content
	
	public static Quests Instance { get { return NestedQuests.instance; } }

	class NestedQuests
	{
		//Needed to force the C# compiler to NOT mark a class as before-fieldinit. Means we can do lazy init
		static NestedQuests () {}
		internal static readonly Quests instance = new Quests ();
	}

	public IGoogle2uRow GetGenRow(string in_RowString)
	{
		return Rows[(int)m_lookUpTable[in_RowString]];
	}
	public IGoogle2uRow GetGenRow(rowIds in_RowID)
	{
		IGoogle2uRow row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch(KeyNotFoundException e)
		{
			Debug.LogError(in_RowID + " not found: " + e.Message);
			
		}
		return row;
	}
	
	public QuestsRow GetRow(rowIds in_RowID)
	{
		QuestsRow row = null;
		try
		{
			row = Rows[(int)in_RowID];
		}
		catch(KeyNotFoundException e)
		{
			Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return row;
	}
	/// <summary>
	/// An unknown name throws KeyNotFoundException from the dictionary, so HasRow can be used to
	/// check first.
	/// </summary>
	public QuestsRow GetRow(string in_RowString)
	{
		return Rows[(int)m_lookUpTable[in_RowString]];
	}
	
	/// <summary>
	/// For "Intro" it tries "Intro", then "Intro_PC", then "Intro_All_Platforms", and returns null
	/// if all three fail.
	/// </summary>
	public QuestsRow GetSafeRow(string in_RowString)
	{
		QuestsRow row = null;
		try
		{
			row = Rows[(int)m_lookUpTable[in_RowString]];
		}
		catch(System.Exception)
		{
			try
			{
				row = Rows[(int)m_lookUpTable[in_RowString+"_PC"]];
			}
			catch(System.Exception)
			{
				try
				{
					row = Rows[(int)m_lookUpTable[in_RowString+"_All_Platforms"]];
				}
				catch(System.Exception)
				{	
				}
			}
		}
		return row;
	}
	  
	public bool HasRow(string in_RowString)
	{
		return m_lookUpTable.ContainsKey(in_RowString);
	}
}
}
