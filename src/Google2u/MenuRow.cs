// This code is auto-generated DO NOT MODIFY!


namespace Google2u
{
	//////////////////////////////
	// data storage

	[System.Serializable]
	public class MenuRow : IGoogle2uRow
	{
		/// <summary>
		/// id is the row key and is left out of the indexer, the column accessors and ToString.
		/// </summary>
		public string id;
		public string en;
		public string fr;
		public string de;
		public string it;
		public string pt;
		public string es;
		public string es_419;

		public MenuRow(string _id, string _en, string _fr, string _de, string _it, string _pt, string _es, string _es_419)
		{
			id = _id;
			en = _en;
			fr = _fr;
			de = _de;
			it = _it;
			pt = _pt;
			es = _es;
			es_419 = _es_419;

		}

		public int Length
		{
			// Counts the seven language columns, index 0 (en) to 6 (es_419), and leaves out id.
			get { return 7; }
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

			// This order differs from LocalizationDataRow's. Here index 2 is de and index 5 is es,
			// while there index 2 is es. Any index outside 0..6 returns string.Empty, and a null
			// column makes ToString throw NullReferenceException.
			switch(index)
			{
			case 0: ret = en.ToString(); break;
			case 1: ret = fr.ToString(); break;
			case 2: ret = de.ToString(); break;
			case 3: ret = it.ToString(); break;
			case 4: ret = pt.ToString(); break;
			case 5: ret = es.ToString(); break;
			case 6: ret = es_419.ToString(); break;
			}
		return ret;
		}
		// Column ID access functions
		public string GetStringData(string colID)
		{
			string ret = string.Empty;

			// Codes match exactly and case-sensitively, so "id" or an unknown code gives
			// string.Empty.
			switch(colID)
			{
			case "en": ret = en.ToString(); break;
			case "fr": ret = fr.ToString(); break;
			case "de": ret = de.ToString(); break;
			case "it": ret = it.ToString(); break;
			case "pt": ret = pt.ToString(); break;
			case "es": ret = es.ToString(); break;
			case "es_419": ret = es_419.ToString(); break;
			}
		return ret;
		}
		//////////////////////////////
		// system functions
		public override string ToString()
		{
			// Builds one "{column : value} " segment for each of the seven language columns, with
			// a trailing space.
			string ret = string.Empty;
			ret += "{en : " + en.ToString() + "} ";
			ret += "{fr : " + fr.ToString() + "} ";
			ret += "{de : " + de.ToString() + "} ";
			ret += "{it : " + it.ToString() + "} ";
			ret += "{pt : " + pt.ToString() + "} ";
			ret += "{es : " + es.ToString() + "} ";
			ret += "{es_419 : " + es_419.ToString() + "} ";

			return ret;
		}


	}





}
