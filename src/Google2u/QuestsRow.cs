/*
 * Holds one row of a quests text table: an id plus seven language strings, readable by column
 * index, by column name or all at once through ToString, following the same rules as NamesRow.
 */
using System;
namespace Google2u
{
	[System.Serializable]
	public class QuestsRow : IGoogle2uRow
	{
		//instance vars
		public string id;
		public string en;
		public string fr;
		public string de;
		public string it;
		public string pt;
		public string es;
		public string es_419;
		/// <summary>
		/// Copies each argument into its field without checks. Later reads call ToString on these
		/// fields, so columns should be non-null.
		/// </summary>
		public QuestsRow (string _id,string _en,string _fr,string _de,string _it,string _pt,string _es,string _es_419)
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

		//Data Wrapper
		public int Length { get { return  7; } }

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Index 0 to 6 maps to en, fr, de, it, pt, es and es_419 in that order. Length is 7
		/// because id is not a column, and any other index returns an empty string.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			
			string retVal 		= string.Empty;
			
			switch(index)
			{

			case 0:
				retVal = en.ToString();
				break;
			case 1:
				retVal = fr.ToString();
				break;
			case 2:
				retVal = de.ToString();
				break;
			case 3:
				retVal = it.ToString();
				break;
			case 4:
				retVal = pt.ToString();
				break;
			case 5:
				retVal = es.ToString();
				break;
			case 6:
				retVal = es_419.ToString();
				break;

			default:
				break;

			}
			
			return retVal;
		}
		
		/// <summary>
		/// Exact, case-sensitive match on column names; "id" and unknown names return an empty
		/// string.
		/// </summary>
		public string GetStringData(string colID)
		{
			
			string retVal 		= string.Empty;
			
			switch(colID)
			{
			
			case "en":
			{
				retVal = en.ToString();
				break;
			}
				
			
			case "fr":
			{
				retVal = fr.ToString();
				break;
			}
			
			
			case "de":
			{
				retVal = de.ToString();
				break;
			}
			
			
			case "it":
			{
				retVal = it.ToString();
				break;
			}
			
			
			case "pt":
			{
				retVal = pt.ToString();
				break;
			}
			
			
			case "es":
			{
				retVal = es.ToString();
				break;
			}
			
			
			case "es_419":
			{
				retVal = es_419.ToString();
				break;
			}
				
			default:
				break;
				
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Produces "{en : value} {fr : value} " and so on through es_419, each entry with a
		/// trailing space, leaving out id.
		/// </summary>
		public override string ToString()
		{
			string retVal 		= string.Empty;
			
			retVal = retVal + "{en : "		+ en.ToString() 		+ "} ";
			retVal = retVal + "{fr : "		+ fr.ToString() 		+ "} ";
			retVal = retVal + "{de : "		+ de.ToString() 		+ "} ";
			retVal = retVal + "{it : "		+ it.ToString() 		+ "} ";
			retVal = retVal + "{pt : "		+ pt.ToString() 		+ "} ";
			retVal = retVal + "{es : "		+ es.ToString() 		+ "} ";
			retVal = retVal + "{es_419 : "		+ es_419.ToString() 		+ "} ";
			return retVal;
		}
		


	}
}
