/*
 * DialogueRow holds one row of dialogue data and converts it both ways between the raw cell
 * strings and typed fields. The constructor takes every column as a string and copies text columns
 * unchanged. It parses the integer and boolean columns with invariant-culture rules and logs an
 * error for any value it cannot parse, leaving that field at its default. It splits Option_Links
 * on '|' into a list of integers. Length, the indexer, GetStringDataByIndex, GetStringData and
 * ToString read the same 22 columns back as strings. TID is not among those columns.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Globalization;
#region File Specific Enums


#endregion

namespace Google2u
{
#region Container Class
	/// <summary>
	/// One serializable record per row, with one public field per column; the fields carry
	/// SerializeField so the Unity serializer stores them.
	/// </summary>
	[System.Serializable]
	public class DialogueRow : IGoogle2uRow
	{
		#region ColumnsEnum
		

		#endregion
		#region Variables
		[SerializeField]
		public string TID;
		[SerializeField]
		public string Dialogue_ID;
		[SerializeField]
		public int Sub_ID;
		[SerializeField]
		public string Location;
		[SerializeField]
		public string Participant_ID;
		[SerializeField]
		public string en;
		[SerializeField]
		public string Emotion;
		[SerializeField]
		public string Companion_Emotion;
		[SerializeField]
		public int Camera_ID;
		[SerializeField]
		public int Camera_Transition;
		[SerializeField]
		public bool Visual;
		[SerializeField]
		public int Duration;
		[SerializeField]
		public string Pre_Events;
		[SerializeField]
		public string Post_Events;
		[SerializeField]
		public int Yield_Fallback;
		[SerializeField]
		public int Transition_ID;
		[SerializeField]
		public string fr;
		[SerializeField]
		public string de;
		[SerializeField]
		public string it;
		[SerializeField]
		public string pt;
		[SerializeField]
		public string es;
		[SerializeField]
		public string es_419;
		[SerializeField]
		public List<int> Option_Links;
		#endregion
		#region Constructor
		/// <summary>
		/// Every argument arrives as text, in the same column order as the fields. The constructor
		/// never throws on unparsable numbers or booleans; it logs the failure and keeps going, so
		/// one row always produces an object.
		/// </summary>
		public DialogueRow(string  _TID,string  _Dialogue_ID,string  _Sub_ID,string  _Location,string  _Participant_ID,string  _en,string  _Emotion,string  _Companion_Emotion,string  _Camera_ID,string  _Camera_Transition,string  _Visual,string  _Duration,string  _Pre_Events,string  _Post_Events,string  _Yield_Fallback,string  _Transition_ID,string  _fr,string  _de,string  _it,string  _pt,string  _es,string  _es_419,string  _Option_Links)
		{
			TID = _TID;
			Dialogue_ID = _Dialogue_ID;
			int Sub_ID_int; 
			// NumberStyles.Any with InvariantCulture allows surrounding whitespace, a sign and
			// thousands separators, so " 1,000 " becomes 1000. An empty cell fails, logs an error
			// and leaves Sub_ID at 0.
			if(int.TryParse(_Sub_ID,NumberStyles.Any,CultureInfo.InvariantCulture,out Sub_ID_int))
			{
				Sub_ID = Sub_ID_int;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Sub_ID string: " + _Sub_ID + " to int");
			}
			Location = _Location;
			Participant_ID = _Participant_ID;
			en = _en;
			Emotion = _Emotion;
			Companion_Emotion = _Companion_Emotion;
			// Like every other integer column here, a failed parse leaves 0, which can't be told
			// apart from a real 0 without the logged error.
			int Camera_ID_int; 
			if(int.TryParse(_Camera_ID,NumberStyles.Any,CultureInfo.InvariantCulture,out Camera_ID_int))
			{
				Camera_ID = Camera_ID_int;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Camera_ID string: " + _Camera_ID + " to int");
			}
			int Camera_Transition_int; 
			if(int.TryParse(_Camera_Transition,NumberStyles.Any,CultureInfo.InvariantCulture,out Camera_Transition_int))
			{
				Camera_Transition = Camera_Transition_int;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Camera_Transition string: " + _Camera_Transition + " to int");
			}
			bool Visual_bool; 
			// bool.TryParse accepts only "true" or "false", in any letter case and with
			// surrounding whitespace. Values like "1" or "yes" fail and leave Visual false.
			if(bool.TryParse(_Visual,out Visual_bool))
			{
				Visual = Visual_bool;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Visual string: " + _Visual + " to bool");
			}
			int Duration_int; 
			if(int.TryParse(_Duration,NumberStyles.Any,CultureInfo.InvariantCulture,out Duration_int))
			{
				Duration = Duration_int;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Duration string: " + _Duration + " to int");
			}
			Pre_Events = _Pre_Events;
			Post_Events = _Post_Events;
			int Yield_Fallback_int; 
			if(int.TryParse(_Yield_Fallback,NumberStyles.Any,CultureInfo.InvariantCulture,out Yield_Fallback_int))
			{
				Yield_Fallback = Yield_Fallback_int;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Yield_Fallback string: " + _Yield_Fallback + " to int");
			}
			int Transition_ID_int; 
			if(int.TryParse(_Transition_ID,NumberStyles.Any,CultureInfo.InvariantCulture,out Transition_ID_int))
			{
				Transition_ID = Transition_ID_int;
			} 
			else 
			{
				Debug.LogError("Failed To Convert Transition_ID string: " + _Transition_ID + " to int");
			}
			fr = _fr;
			de = _de;
			it = _it;
			pt = _pt;
			es = _es;
			es_419 = _es_419;
			// A fresh list is built for each row, so rows never share link lists.
			Option_Links = new List<int>();
			// Splitting on '|' with RemoveEmptyEntries drops blank pieces: "3||7|" yields
			// ["3","7"], and an empty cell yields no links. The argument must be a non-null string
			// for Split to run.
			string[] Option_Links_Strings= _Option_Links.Split("|".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			int Option_Links_int;
			for (int i = 0; i < Option_Links_Strings.Length; ++i)
			{
				if(int.TryParse(Option_Links_Strings[i],NumberStyles.Any,CultureInfo.InvariantCulture,out Option_Links_int))
				{
					Option_Links.Add(Option_Links_int);
				} 
				else 
				{
					// Unlike the scalar columns, a bad entry still adds a 0 so later links keep
					// their positions: "3|x|7" becomes [3,0,7].
					Option_Links.Add(0);
					Debug.LogError("Failed To Convert Option_Links string: " + Option_Links_Strings[i] + " to int");
				}
			}
		}
		#endregion
		#region Members

		
		/// <summary>
		/// Reports 22 readable columns, which matches indices 0 to 21 in GetStringDataByIndex. TID
		/// is not counted.
		/// </summary>
		public int Length
		{
			get{ return 22;}
		}
		/// <summary>
		/// Read-only access by column position; it forwards to GetStringDataByIndex, so it follows
		/// the same ordering and out-of-range rule.
		/// </summary>
		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Maps a position to a column's text. Any index outside 0 to 21 matches no case and
		/// returns an empty string instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string stringReturn = string.Empty;
			switch (index)
			{
				case 0:
					// Position 0 is Dialogue_ID, not TID; the positions follow the constructor's
					// argument order with TID left out.
					stringReturn = Dialogue_ID.ToString();
					break;
				case 1:
					stringReturn = Sub_ID.ToString();
					break;
				case 2:
					stringReturn = Location.ToString();
					break;
				case 3:
					stringReturn = Participant_ID.ToString();
					break;
				case 4:
					stringReturn = en.ToString();
					break;
				case 5:
					stringReturn = Emotion.ToString();
					break;
				case 6:
					stringReturn = Companion_Emotion.ToString();
					break;
				case 7:
					stringReturn = Camera_ID.ToString();
					break;
				case 8:
					stringReturn = Camera_Transition.ToString();
					break;
				case 9:
					// Produces "True" or "False". bool.TryParse accepts these back, so the value
					// survives a round trip.
					stringReturn = Visual.ToString();
					break;
				case 10:
					stringReturn = Duration.ToString();
					break;
				case 11:
					stringReturn = Pre_Events.ToString();
					break;
				case 12:
					stringReturn = Post_Events.ToString();
					break;
				case 13:
					stringReturn = Yield_Fallback.ToString();
					break;
				case 14:
					stringReturn = Transition_ID.ToString();
					break;
				case 15:
					stringReturn = fr.ToString();
					break;
				case 16:
					stringReturn = de.ToString();
					break;
				case 17:
					stringReturn = it.ToString();
					break;
				case 18:
					stringReturn = pt.ToString();
					break;
				case 19:
					stringReturn = es.ToString();
					break;
				case 20:
					stringReturn = es_419.ToString();
					break;
				case 21:
					// Rejoining with '|' mirrors the constructor's split but not exactly: "3||x"
					// was stored as [3,0] and comes back as "3|0".
					stringReturn = string.Join("|", Option_Links);
					break;
			}
			return stringReturn;
		}
                
		/// <summary>
		/// Looks up a column by its exact, case-sensitive name. An unknown name, including "TID",
		/// matches no case and returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string stringReturn = string.Empty;
			switch (colID)
			{
				case "Dialogue_ID":
					stringReturn = Dialogue_ID.ToString();
					break;
				case "Sub_ID":
					stringReturn = Sub_ID.ToString();
					break;
				case "Location":
					stringReturn = Location.ToString();
					break;
				case "Participant_ID":
					stringReturn = Participant_ID.ToString();
					break;
				case "en":
					stringReturn = en.ToString();
					break;
				case "Emotion":
					stringReturn = Emotion.ToString();
					break;
				case "Companion_Emotion":
					stringReturn = Companion_Emotion.ToString();
					break;
				case "Camera_ID":
					stringReturn = Camera_ID.ToString();
					break;
				case "Camera_Transition":
					stringReturn = Camera_Transition.ToString();
					break;
				case "Visual":
					stringReturn = Visual.ToString();
					break;
				case "Duration":
					stringReturn = Duration.ToString();
					break;
				case "Pre_Events":
					stringReturn = Pre_Events.ToString();
					break;
				case "Post_Events":
					stringReturn = Post_Events.ToString();
					break;
				case "Yield_Fallback":
					stringReturn = Yield_Fallback.ToString();
					break;
				case "Transition_ID":
					stringReturn = Transition_ID.ToString();
					break;
				case "fr":
					stringReturn = fr.ToString();
					break;
				case "de":
					stringReturn = de.ToString();
					break;
				case "it":
					stringReturn = it.ToString();
					break;
				case "pt":
					stringReturn = pt.ToString();
					break;
				case "es":
					stringReturn = es.ToString();
					break;
				case "es_419":
					stringReturn = es_419.ToString();
					break;
				case "Option_Links":
					stringReturn = string.Join("|", Option_Links);
					break;
			}
			return stringReturn;
		}
                
		/// <summary>
		/// Builds "{Name : value} " for each of the 22 readable columns in index order, with a
		/// trailing space after the last one. TID is not included.
		/// </summary>
		public override string ToString()
		{
			string stringReturn = string.Empty;
			stringReturn += "{" + "Dialogue_ID : " + Dialogue_ID.ToString() + "} ";
			stringReturn += "{" + "Sub_ID : " + Sub_ID.ToString() + "} ";
			stringReturn += "{" + "Location : " + Location.ToString() + "} ";
			stringReturn += "{" + "Participant_ID : " + Participant_ID.ToString() + "} ";
			stringReturn += "{" + "en : " + en.ToString() + "} ";
			stringReturn += "{" + "Emotion : " + Emotion.ToString() + "} ";
			stringReturn += "{" + "Companion_Emotion : " + Companion_Emotion.ToString() + "} ";
			stringReturn += "{" + "Camera_ID : " + Camera_ID.ToString() + "} ";
			stringReturn += "{" + "Camera_Transition : " + Camera_Transition.ToString() + "} ";
			stringReturn += "{" + "Visual : " + Visual.ToString() + "} ";
			stringReturn += "{" + "Duration : " + Duration.ToString() + "} ";
			stringReturn += "{" + "Pre_Events : " + Pre_Events.ToString() + "} ";
			stringReturn += "{" + "Post_Events : " + Post_Events.ToString() + "} ";
			stringReturn += "{" + "Yield_Fallback : " + Yield_Fallback.ToString() + "} ";
			stringReturn += "{" + "Transition_ID : " + Transition_ID.ToString() + "} ";
			stringReturn += "{" + "fr : " + fr.ToString() + "} ";
			stringReturn += "{" + "de : " + de.ToString() + "} ";
			stringReturn += "{" + "it : " + it.ToString() + "} ";
			stringReturn += "{" + "pt : " + pt.ToString() + "} ";
			stringReturn += "{" + "es : " + es.ToString() + "} ";
			stringReturn += "{" + "es_419 : " + es_419.ToString() + "} ";
			// Option_Links is joined with '|' here in the same form that index 21 and
			// GetStringData return.
			stringReturn += "{" + "Option_Links : " + string.Join("|", Option_Links) + "} ";
			return stringReturn;
		}

		#endregion
	}
#endregion
}
