// This code is auto-generated DO NOT MODIFY!

using System.Collections.Generic;

namespace Google2u
{
	//////////////////////////////
	// data storage

	[System.Serializable]
	public class LocMappingRow : IGoogle2uRow
	{
		/// <summary>
		/// TID is the row key and matches the entry at the same position in rowNames. The indexer,
		/// GetStringDataByIndex, GetStringData and ToString leave it out and cover only the four
		/// platform columns.
		/// </summary>
		public string TID;
		/// <summary>
		/// An empty string means the row has no id for that platform. Most rows built in
		/// LocMapping's constructor leave their Switch, XB1 and PC columns empty.
		/// </summary>
		public string PS4_TID;
		public string Switch_TID;
		public string XB1_TID;
		public string PC_TID;

		public LocMappingRow(string _TID, string _PS4_TID, string _Switch_TID, string _XB1_TID, string _PC_TID)
		{
			TID = _TID;
			PS4_TID = _PS4_TID;
			Switch_TID = _Switch_TID;
			XB1_TID = _XB1_TID;
			PC_TID = _PC_TID;

		}

		/// <summary>
		/// Counts only the four platform columns the indexer reaches (indexes 0 to 3), not TID.
		/// </summary>
		public int Length
		{
			get { return 4; }
		}

		public string this[int i]
		{
			get{ return GetStringDataByIndex(i); }
		}

		//////////////////////////////
		// interface functions

		public string GetStringDataByIndex(int index)
		{
			string ret = string.Empty;

			// Index 0 is PS4_TID, not TID, and any index outside 0..3 returns string.Empty.
			// Example: index 3 on the TID_UI_PRESSANYBUTTONTOCONTINUE row gives string.Empty
			// because its PC_TID is empty. Each column must be non-null, since calling ToString on
			// a null string throws NullReferenceException.
			switch(index)
			{
			case 0: ret = PS4_TID.ToString(); break;
			case 1: ret = Switch_TID.ToString(); break;
			case 2: ret = XB1_TID.ToString(); break;
			case 3: ret = PC_TID.ToString(); break;
			}
		return ret;
		}
		// Column ID access functions
		public string GetStringData(string colID)
		{
			string ret = string.Empty;

			// The match is exact and case-sensitive, so "TID" or an unknown name returns
			// string.Empty.
			switch(colID)
			{
			case "PS4_TID": ret = PS4_TID.ToString(); break;
			case "Switch_TID": ret = Switch_TID.ToString(); break;
			case "XB1_TID": ret = XB1_TID.ToString(); break;
			case "PC_TID": ret = PC_TID.ToString(); break;
			}
		return ret;
		}
		//////////////////////////////
		// system functions
		public override string ToString()
		{
			// Builds one "{column : value} " segment per platform column, each with a trailing
			// space, and omits TID.
			string ret = string.Empty;
			ret += "{PS4_TID : " + PS4_TID.ToString() + "} ";
			ret += "{Switch_TID : " + Switch_TID.ToString() + "} ";
			ret += "{XB1_TID : " + XB1_TID.ToString() + "} ";
			ret += "{PC_TID : " + PC_TID.ToString() + "} ";

			return ret;
		}


	}


	//////////////////////////////
	// lookup table

	public sealed class LocMapping : IGoogle2uDB
	{
		/// <summary>
		/// This order must match rowIds and the order of the Rows.Add calls, because position i
		/// here becomes enum value i and the index into Rows.
		/// </summary>
		public string[] rowNames = new string[]{"TID_Flying_Map_Tutorial_01","TID_Take_Off_Tutorial_03","TID_Dungeon_Map_Tutorial_01","TID_Exploration_Map_Tutorial_01","TID_UI_PRESSANYBUTTONTOCONTINUE","TID_LOADING_TIP_03","TID_UI_OBJECTIVE_PRESSMAP","TID_Astrid_Now_Shop_00"};

		/// <summary>
		/// Filled once in the constructor. Each value, cast to int, is used directly as a list
		/// index into Rows.
		/// </summary>
		private Dictionary<string, rowIds> m_lookUpTable = new Dictionary<string, rowIds>();

		public List<LocMappingRow> Rows = new List<LocMappingRow>();

		/// <summary>
		/// The enum values are implicitly 0 to 7, one per rowNames entry, and double as positions
		/// in Rows.
		/// </summary>
		public enum rowIds
		{
            TID_Flying_Map_Tutorial_01,
            TID_Take_Off_Tutorial_03,
            TID_Dungeon_Map_Tutorial_01,
            TID_Exploration_Map_Tutorial_01,
            TID_UI_PRESSANYBUTTONTOCONTINUE,
            TID_LOADING_TIP_03,
            TID_UI_OBJECTIVE_PRESSMAP,
            TID_Astrid_Now_Shop_00
		};

		LocMapping()
		{
			// Dictionary.Add throws ArgumentException on a duplicate key, so names in rowNames
			// must stay unique.
			for(int ri=0; ri<rowNames.Length;  ri ++)
			{
			    m_lookUpTable.Add(rowNames[ri], (rowIds)ri);
			}
			// Each first argument equals rowNames at the same position, so a lookup by name lands
			// on its own row. Example: "TID_LOADING_TIP_03" is rowNames[5], maps to rowIds value
			// 5, and Rows[5] is the row added with that TID.
			Rows.Add( new LocMappingRow ("TID_Flying_Map_Tutorial_01","TID_Flying_Map_Tutorial_01_PS4",string.Empty,string.Empty,string.Empty));
			Rows.Add( new LocMappingRow ("TID_Take_Off_Tutorial_03","TID_Take_Off_Tutorial_03_PS4",string.Empty,string.Empty,string.Empty));
			Rows.Add( new LocMappingRow ("TID_Dungeon_Map_Tutorial_01","TID_Dungeon_Map_Tutorial_01_PS4",string.Empty,string.Empty,string.Empty));
			Rows.Add( new LocMappingRow ("TID_Exploration_Map_Tutorial_01","TID_Exploration_Map_Tutorial_01_PS4",string.Empty,string.Empty,string.Empty));
			Rows.Add( new LocMappingRow ("TID_UI_PRESSANYBUTTONTOCONTINUE","TID_UI_PRESSANYBUTTONTOCONTINUE_PS4","TID_UI_PRESSANYBUTTONTOCONTINUE_SWITCH","TID_UI_PRESSANYBUTTONTOCONTINUE_XBOX",string.Empty));
			Rows.Add( new LocMappingRow ("TID_LOADING_TIP_03","TID_LOADING_TIP_03_PS4",string.Empty,string.Empty,string.Empty));
			Rows.Add( new LocMappingRow ("TID_UI_OBJECTIVE_PRESSMAP","TID_UI_OBJECTIVE_PRESSMAP_PS4","TID_UI_OBJECTIVE_PRESSMAP_SWITCH",string.Empty,string.Empty));
			Rows.Add( new LocMappingRow ("TID_Astrid_Now_Shop_00",string.Empty,"TID_Astrid_Now_Shop_00_NX",string.Empty,string.Empty));
		}

		public static LocMapping Instance {
		get {
				return NestedLocMapping.instance;
			}
		}
		
		/// <summary>
		/// The CLR runs this holder's type initializer once, so every reader of Instance shares one
		/// table built on first access.
		/// </summary>
		class NestedLocMapping
		{
			// Explicit static constructor to tell C# compiler
			// not to mark type as beforefieldinit
			static NestedLocMapping() {}
			
			internal static readonly LocMapping instance = new LocMapping();
		}

		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow ret = null;
			// An unknown name makes the dictionary throw KeyNotFoundException, and nothing here
			// catches it. Call HasRow first or use GetSafeRow when the name may be absent.
			ret =  Rows[(int)m_lookUpTable[in_RowString]];
			return ret;
		}

		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow ret = null;
			try {
				// The enum value is cast straight to a list position, so (int)in_RowID must be
				// below Rows.Count.
				ret = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return ret;
		}

    	public LocMappingRow GetRow(rowIds in_RowID)
		{
			LocMappingRow ret = null;
			try { ret = Rows[(int)in_RowID]; } catch (KeyNotFoundException e) { UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);}
			return ret;
		}

		public LocMappingRow GetRow(string in_RowString)
		{
			LocMappingRow ret = null;
			ret = Rows[(int)m_lookUpTable[in_RowString]];
		  	return ret;
	  	}

		/// <summary>
		/// Tries the exact name, then the name plus "_PC", then the name plus "_All_Platforms", and
		/// returns the first match. If all three miss, every exception is swallowed and null is
		/// returned. Example: "TID_LOADING_TIP" matches none of the three keys, so the result is
		/// null.
		/// </summary>
		public LocMappingRow GetSafeRow(string in_RowString)
		{
			LocMappingRow ret = null;
			try
			{
				ret = Rows[(int)m_lookUpTable[in_RowString]];
			}
			catch (System.Exception)
			{
				try
				{
					ret = Rows[(int)m_lookUpTable[in_RowString + "_PC"]];
				}
				catch (System.Exception)
				{
					try
					{
						ret = Rows[(int)m_lookUpTable[in_RowString + "_All_Platforms"]];
					}
					catch (System.Exception)
					{

					}
				}
			}
		  	return ret;
	  	}

		/// <summary>
		/// Checks only the exact name, not the suffixed variants GetSafeRow falls back to.
		/// </summary>
		public bool HasRow(string in_RowString)
		{
			return m_lookUpTable.ContainsKey(in_RowString);
		}
	}
}
