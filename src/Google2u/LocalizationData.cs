// This code is auto-generated DO NOT MODIFY!

using System.Collections.Generic;

namespace Google2u
{
	//////////////////////////////
	// data storage

	[System.Serializable]
	public class LocalizationDataRow : IGoogle2uRow
	{
		/// <summary>
		/// id is the row key. The indexer, GetStringDataByIndex, GetStringData and ToString leave
		/// it out and cover only the six language columns.
		/// </summary>
		public string id;
		public string en;
		public string fr;
		public string es;
		public string de;
		public string it;
		public string es_419;

		public LocalizationDataRow(string _id, string _en, string _fr, string _es, string _de, string _it, string _es_419)
		{
			id = _id;
			en = _en;
			fr = _fr;
			es = _es;
			de = _de;
			it = _it;
			es_419 = _es_419;

		}

		public int Length
		{
			// Counts the six language columns, index 0 (en) to 5 (es_419), and leaves out id.
			get { return 6; }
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

			// Here es is index 2 and es_419 is index 5, and an index outside 0..5 returns
			// string.Empty. Example: index 4 gives it. Each column must be non-null or ToString
			// throws NullReferenceException.
			switch(index)
			{
			case 0: ret = en.ToString(); break;
			case 1: ret = fr.ToString(); break;
			case 2: ret = es.ToString(); break;
			case 3: ret = de.ToString(); break;
			case 4: ret = it.ToString(); break;
			case 5: ret = es_419.ToString(); break;
			}
		return ret;
		}
		// Column ID access functions
		public string GetStringData(string colID)
		{
			string ret = string.Empty;

			// Column codes match exactly and case-sensitively, so "id" or an unknown code returns
			// string.Empty.
			switch(colID)
			{
			case "en": ret = en.ToString(); break;
			case "fr": ret = fr.ToString(); break;
			case "es": ret = es.ToString(); break;
			case "de": ret = de.ToString(); break;
			case "it": ret = it.ToString(); break;
			case "es_419": ret = es_419.ToString(); break;
			}
		return ret;
		}
		//////////////////////////////
		// system functions
		public override string ToString()
		{
			string ret = string.Empty;
			ret += "{en : " + en.ToString() + "} ";
			ret += "{fr : " + fr.ToString() + "} ";
			ret += "{es : " + es.ToString() + "} ";
			ret += "{de : " + de.ToString() + "} ";
			ret += "{it : " + it.ToString() + "} ";
			ret += "{es_419 : " + es_419.ToString() + "} ";

			return ret;
		}


	}


	//////////////////////////////
	// lookup table

	public sealed partial class LocalizationData : IGoogle2uDB
	{
		/// <summary>
		/// With this empty array, the constructor's loop adds no keys to m_lookUpTable.
		/// </summary>
		public string[] rowNames = new string[]{};

		/// <summary>
		/// Position i in rowNames becomes rowIds value i, which GetRow and GetGenRow use as the
		/// index into Rows.
		/// </summary>
		private Dictionary<string, rowIds> m_lookUpTable = new Dictionary<string, rowIds>();

		public List<LocalizationDataRow> Rows = new List<LocalizationDataRow>();

		/// <summary>
		/// This constructor adds no rows, so Rows starts empty.
		/// </summary>
		LocalizationData()
		{
			for(int ri=0; ri<rowNames.Length;  ri ++)
			{
			    m_lookUpTable.Add(rowNames[ri], (rowIds)ri);
			}
		}

		public static LocalizationData Instance {
		get {
				return NestedLocalizationData.instance;
			}
		}
		
		class NestedLocalizationData
		{
			// Explicit static constructor to tell C# compiler
			// not to mark type as beforefieldinit
			static NestedLocalizationData() {}
			
			internal static readonly LocalizationData instance = new LocalizationData();
		}

		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow ret = null;
			// An unknown name throws KeyNotFoundException, which is not caught here.
			ret =  Rows[(int)m_lookUpTable[in_RowString]];
			return ret;
		}

		public IGoogle2uRow GetGenRow(rowIds in_RowID)
		{
			IGoogle2uRow ret = null;
			try {
				ret = Rows[(int)in_RowID];
			}
			catch (KeyNotFoundException e) {
				UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return ret;
		}

    	public LocalizationDataRow GetRow(rowIds in_RowID)
		{
			LocalizationDataRow ret = null;
			try { ret = Rows[(int)in_RowID]; } catch (KeyNotFoundException e) { UnityEngine.Debug.LogError(in_RowID + " not found: " + e.Message);}
			return ret;
		}

		public LocalizationDataRow GetRow(string in_RowString)
		{
			LocalizationDataRow ret = null;
			ret = Rows[(int)m_lookUpTable[in_RowString]];
		  	return ret;
	  	}

		public LocalizationDataRow GetSafeRow(string in_RowString)
		{
			LocalizationDataRow ret = null;
			// Falls back from the exact name to the "_PC" and then the "_All_Platforms" variant,
			// and returns null when none is a key.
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
		/// Checks the exact name only, without the suffixes GetSafeRow also tries.
		/// </summary>
		public bool HasRow(string in_RowString)
		{
			return m_lookUpTable.ContainsKey(in_RowString);
		}
	}
}
