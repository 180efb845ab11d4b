/*
 * Stores one row of text with an id and seven language columns, set in the constructor exactly as
 * passed. The columns can be read back by position through the indexer and GetStringDataByIndex,
 * or by column name through GetStringData, and the id is left out of both.
 */
using System;
using UnityEngine;


namespace Google2u
{
//--------------------------------------
//	Row
//--------------------------------------
[System.Serializable]
public class ItemsRow : IGoogle2uRow
{
	public string		id;
	public string		en;
	public string		fr;
	public string		de;
	public string		it;
	public string		pt;
	public string		es;
	public string		es_419;

	public ItemsRow( string _id,string _en,string _fr,string _de,string _it,string _pt,string _es,string _es_419 )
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
		get
		{
			// Counts the seven language columns only, because id is not counted, so index 0 is en.
			return 7;
		}
    }
    public string this[int i]
    {
		get
        {
			return this.GetStringDataByIndex(i);
        }
    }

    public string GetStringDataByIndex( int index )
	{
		string colData = string.Empty;
	 	// An index outside 0 to 6 returns the empty string. A column left null makes its ToString
	 	// call throw NullReferenceException here, in GetStringData and in ToString below.
	 	switch( index )
		{
			case 0:
				colData = en.ToString();
			break;
			case 1:
				colData = fr.ToString();
			break;
			case 2:
				colData = de.ToString();
			break;
			case 3:
				colData = it.ToString();
			break;
			case 4:
				colData = pt.ToString();
			break;
			case 5:
				colData = es.ToString();
			break;
			case 6:
				colData = es_419.ToString();
			break;
		}
		return colData;
	}

	public string GetStringData( string colID )
	{
		string colData = string.Empty;
	 	// Names match case-sensitively, and an unknown name, including "id", returns the empty
	 	// string.
	 	switch( colID )
		{
			case "en":
				colData = en.ToString();
			break;
			case "fr":
				colData = fr.ToString();
			break;
			case "de":
				colData = de.ToString();
			break;
			case "it":
				colData = it.ToString();
			break;
			case "pt":
				colData = pt.ToString();
			break;
			case "es":
				colData = es.ToString();
			break;
			case "es_419":
				colData = es_419.ToString();
			break;
		}
		return colData;
	}

	public override string ToString()
	{
		string debugtext = string.Empty;
		debugtext += "{en : " + en.ToString() + "} ";
		debugtext += "{fr : " + fr.ToString() + "} ";
		debugtext += "{de : " + de.ToString() + "} ";
		debugtext += "{it : " + it.ToString() + "} ";
		debugtext += "{pt : " + pt.ToString() + "} ";
		debugtext += "{es : " + es.ToString() + "} ";
		debugtext += "{es_419 : " + es_419.ToString() + "} ";
		return debugtext;
	}
}
}
