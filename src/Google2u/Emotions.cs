/*
 * Holds a fixed table of five named rows, each with six float delay columns, and looks rows up by
 * name. The Emotions singleton is created lazily through the nested holder class. Its constructor
 * first maps each name in rowNames to its rowIds value, then appends rows in the same order, so a
 * name's enum value is also its index in Rows. Each EmotionsRow parses its column strings with the
 * invariant culture and returns them as strings, looked up by index or by column name.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using UnityEngine;


namespace Google2u
{
//--------------------------------------
//	Row
//--------------------------------------
[System.Serializable]
public class EmotionsRow
{
	public string		ID;
	public float		Default_Delay;
	public float		Period_Delay;
	public float		Comma_Delay;
	public float		Exclamation_Delay;
	public float		Question_Delay;
	public float		Ellipses_Delay;


	/// <summary>
	/// Each string is parsed with NumberStyles.Any and the invariant culture, so "0.3" reads as 0.3
	/// whatever the device locale. A string that fails to parse logs an error and leaves that field
	/// at its default of 0, and construction still completes. The ID is stored as given.
	/// </summary>
	public EmotionsRow( string _ID,string _Default_Delay,string _Period_Delay,string _Comma_Delay,string _Exclamation_Delay,string _Question_Delay,string _Ellipses_Delay )
	{
		ID = _ID;
		float outfloat;
		if( float.TryParse(_Default_Delay,System.Globalization.NumberStyles.Any,NumberFormatInfo.InvariantInfo,out outfloat))
		{
			Default_Delay = outfloat;
		}
		else
		{
			Debug.LogError("Failed To Convert Default_Delay string: " + _Default_Delay + " to "+"float");
		}
		if( float.TryParse(_Period_Delay,System.Globalization.NumberStyles.Any,NumberFormatInfo.InvariantInfo,out outfloat))
		{
			Period_Delay = outfloat;
		}
		else
		{
			Debug.LogError("Failed To Convert Period_Delay string: " + _Period_Delay + " to "+"float");
		}
		if( float.TryParse(_Comma_Delay,System.Globalization.NumberStyles.Any,NumberFormatInfo.InvariantInfo,out outfloat))
		{
			Comma_Delay = outfloat;
		}
		else
		{
			Debug.LogError("Failed To Convert Comma_Delay string: " + _Comma_Delay + " to "+"float");
		}
		if( float.TryParse(_Exclamation_Delay,System.Globalization.NumberStyles.Any,NumberFormatInfo.InvariantInfo,out outfloat))
		{
			Exclamation_Delay = outfloat;
		}
		else
		{
			Debug.LogError("Failed To Convert Exclamation_Delay string: " + _Exclamation_Delay + " to "+"float");
		}
		if( float.TryParse(_Question_Delay,System.Globalization.NumberStyles.Any,NumberFormatInfo.InvariantInfo,out outfloat))
		{
			Question_Delay = outfloat;
		}
		else
		{
			Debug.LogError("Failed To Convert Question_Delay string: " + _Question_Delay + " to "+"float");
		}
		if( float.TryParse(_Ellipses_Delay,System.Globalization.NumberStyles.Any,NumberFormatInfo.InvariantInfo,out outfloat))
		{
			Ellipses_Delay = outfloat;
		}
		else
		{
			Debug.LogError("Failed To Convert Ellipses_Delay string: " + _Ellipses_Delay + " to "+"float");
		}
	}

	/// <summary>
	/// Counts the six delay columns only, because ID cannot be reached through the index or by
	/// column name.
	/// </summary>
	public int Length
    {
		get
		{
			return 6;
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
	 	// Index 0 is Default_Delay, not ID, which matches Length. Any index outside 0 to 5 falls
	 	// through and returns the empty string.
	 	switch( index )
		{
			case 0:
				colData = Default_Delay.ToString();
			break;
			case 1:
				colData = Period_Delay.ToString();
			break;
			case 2:
				colData = Comma_Delay.ToString();
			break;
			case 3:
				colData = Exclamation_Delay.ToString();
			break;
			case 4:
				colData = Question_Delay.ToString();
			break;
			case 5:
				colData = Ellipses_Delay.ToString();
			break;
		}
		return colData;
	}

	public string GetStringData( string colID )
	{
		string colData = string.Empty;
	 	// Names match case-sensitively, and an unknown name, including "ID", returns the empty
	 	// string.
	 	switch( colID )
		{
			case "Default_Delay":
				colData = Default_Delay.ToString();
			break;
			case "Period_Delay":
				colData = Period_Delay.ToString();
			break;
			case "Comma_Delay":
				colData = Comma_Delay.ToString();
			break;
			case "Exclamation_Delay":
				colData = Exclamation_Delay.ToString();
			break;
			case "Question_Delay":
				colData = Question_Delay.ToString();
			break;
			case "Ellipses_Delay":
				colData = Ellipses_Delay.ToString();
			break;
		}
		return colData;
	}

	public override string ToString()
	{
		string debugtext = string.Empty;
		debugtext += "{Default_Delay : " + Default_Delay.ToString() + "} ";
		debugtext += "{Period_Delay : " + Period_Delay.ToString() + "} ";
		debugtext += "{Comma_Delay : " + Comma_Delay.ToString() + "} ";
		debugtext += "{Exclamation_Delay : " + Exclamation_Delay.ToString() + "} ";
		debugtext += "{Question_Delay : " + Question_Delay.ToString() + "} ";
		debugtext += "{Ellipses_Delay : " + Ellipses_Delay.ToString() + "} ";
		return debugtext;
	}
}
//--------------------------------------
//	Sheet
//--------------------------------------
public sealed class Emotions
{
	// A static property that exposes the one and only instance you want. 
	public static Emotions Instance
	{ 
		get { return NestedEmotions.instance; }
	}

	public enum	rowIds
	{
		Normal	=	0,
		Anger	=	1,
		Sad	=	2,
		Happy	=	3,
		Scared	=	4,
	};

	public string[] rowNames = new string[] { "Normal" , "Anger" , "Sad" , "Happy" , "Scared" };
	private Dictionary< string , rowIds > m_lookUpTable = new Dictionary< string , rowIds >();

	public List<EmotionsRow> Rows = new List<EmotionsRow>();

	/// <summary>
	/// A duplicate name in rowNames would make Dictionary.Add throw here. The Rows.Add calls must
	/// stay in rowNames order, because lookups index Rows by the enum value.
	/// </summary>
	Emotions() 
	{
		for (int rowIndex = 0; rowIndex < rowNames.Length; rowIndex++)
		{
			m_lookUpTable.Add( rowNames[rowIndex] , (rowIds) rowIndex );
		}
		Rows.Add( new EmotionsRow("Normal","0.04","0.3","0.4","0.6","0.6","0.6") );
		Rows.Add( new EmotionsRow("Anger","0.02","0.1","0.15","0.35","0.35","0.4") );
		Rows.Add( new EmotionsRow("Sad","0.05","0.4","0.5","0.7","0.7","0.75") );
		Rows.Add( new EmotionsRow("Happy","0.03","0.3","0.4","0.5","0.5","0.5") );
		Rows.Add( new EmotionsRow("Scared","0.03","0.2","0.4","0.6","0.6","0.4") );
	}

	public EmotionsRow GetRow( string in_RowString )
	{
		EmotionsRow outRow = null;
		// For example, "Sad" maps to rowIds.Sad, which is 2, giving Rows[2], the row built with
		// "Sad". An unknown name throws KeyNotFoundException, and a null name throws
		// ArgumentNullException.
		outRow = Rows[ (int) m_lookUpTable[in_RowString] ];
		return outRow;
	}

	public EmotionsRow GetSafeRow( string in_RowString )
	{
		EmotionsRow outRow = null;
		try
		{
			// Any exception from the lookup or the index is swallowed, so an unknown or null name
			// returns null instead of throwing.
			outRow = Rows[ (int) m_lookUpTable[in_RowString] ];
        }
        catch(Exception)
        {
        }
		return outRow;
	}

	public bool HasRow( string in_RowString )
	{
		return m_lookUpTable.ContainsKey( in_RowString );
	}

	private class NestedEmotions
    {
        // Explicit static constructor to tell C# compiler
        // not to mark type as beforefieldinit
        static NestedEmotions() { }
		/// <summary>
		/// Built once, when Emotions.Instance is first read. The runtime runs this static
		/// initialization on one thread only.
		/// </summary>
		internal static readonly Emotions instance = new Emotions();

	}
}
}
