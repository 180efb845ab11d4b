/*
 * Holds one row of localized text: a key in id and seven language strings, each filled by the
 * constructor. A string can be read by its position through the indexer or GetStringDataByIndex,
 * or by its language code through GetStringData. Length gives the count of positions that the
 * index lookup accepts. ToString joins every language into one line of text.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    [Serializable]
    public class TerrorMailsRow : IGoogle2uRow
    {
        /// <summary>
        /// id is the row key. The other seven fields hold one string per language, declared in the
        /// same order as the index lookup reads them.
        /// </summary>
        public String id;
        public String en;
        public String fr;
        public String de;
        public String it;
        public String pt;
        public String es;
        /// <summary>
        /// es_419 is the field returned for index 6 and for the column code "es_419".
        /// </summary>
        public String es_419;

        /// <summary>
        /// Arguments are stored exactly as passed, with no checks. If any language field is null,
        /// the later .ToString() calls on it in the lookups and in ToString throw a
        /// NullReferenceException.
        /// </summary>
        public TerrorMailsRow(String _id, String _en, String _fr, String _de, String _it, String _pt, String _es, String _es_419)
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


        /// <summary>
        /// Counts only the seven language columns; the key field id is excluded, so valid indexes
        /// run 0 to 6.
        /// </summary>
        public int Length
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Read-only access that forwards to GetStringDataByIndex, so row[2] returns de and row[6]
        /// returns es_419.
        /// </summary>
        public String this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }

        /// <summary>
        /// The index follows field order after id: 0 is en and 6 is es_419. An index outside 0 to
        /// 6, such as -1 or 7, matches no case and returns String.Empty instead of throwing.
        /// </summary>
        public String GetStringDataByIndex(int index)
        {
            String rStrData = String.Empty;

            switch (index)
            {
				case(0): 
                        rStrData = en.ToString();
                        break;
				case(1): 
                        rStrData = fr.ToString();
                        break;
				case(2): 
                        rStrData = de.ToString();
                        break;
				case(3): 
                        rStrData = it.ToString();
                        break;
				case(4): 
                        rStrData = pt.ToString();
                        break;
				case(5): 
                        rStrData = es.ToString();
                        break;
				case(6): 
                        rStrData = es_419.ToString();
                        break;
            }
            return rStrData;
        }

        public String GetStringData(string colID)
        {
            String rStrData = string.Empty;
            
            // Matching is exact and case-sensitive, so "EN" or "es-419" fall through to the empty
            // string; id cannot be read through this method.
            switch (colID)
            {
				case("en"): 
                        rStrData = en.ToString();
                        break;
				case("fr"): 
                        rStrData = fr.ToString();
                        break;
				case("de"): 
                        rStrData = de.ToString();
                        break;
				case("it"): 
                        rStrData = it.ToString();
                        break;
				case("pt"): 
                        rStrData = pt.ToString();
                        break;
				case("es"): 
                        rStrData = es.ToString();
                        break;
				case("es_419"): 
                        rStrData = es_419.ToString();
                        break;
            }
            return rStrData;
        }

        public override String ToString()
        {
            // The output lists the languages in index order, each as "{code : text} " with a
            // trailing space, and leaves out id.
            String rAllData = string.Empty;
 			rAllData += "{en : " + en.ToString() +"} "; 
 			rAllData += "{fr : " + fr.ToString() +"} "; 
 			rAllData += "{de : " + de.ToString() +"} "; 
 			rAllData += "{it : " + it.ToString() +"} "; 
 			rAllData += "{pt : " + pt.ToString() +"} "; 
 			rAllData += "{es : " + es.ToString() +"} "; 
 			rAllData += "{es_419 : " + es_419.ToString() +"} "; 
            return rAllData;
        }

        static Dictionary<String, int> colIDMap;
    }

}
