/*
 * Holds dialogue rows in a list and looks them up either by a rowIds value, cast to an int list
 * index, or by a string name that the lookup dictionary maps to such a value. Rows and
 * m_lookUpTable both start null, so they must be filled before any lookup runs.
 */
using System.Collections.Generic;
using Google2u;
using UnityEngine;

namespace Google2u {
    using System;
    public sealed partial class Dialogue : IGoogle2uDB {
        /// <summary>
        /// The explicit static constructor means the single instance is created on the first read
        /// of Instance.
        /// </summary>
        private class NestedDialogue {
            static NestedDialogue() {
            }

            internal static readonly Dialogue instance = new Dialogue();
        }

        public static Dialogue Instance {
            get { return NestedDialogue.instance; }
        }

        public IGoogle2uRow GetGenRow(string in_RowString) {
            // The dictionary indexer throws KeyNotFoundException for an unknown name, so HasRow
            // can be checked first.
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        public IGoogle2uRow GetGenRow(Dialogue.rowIds in_RowID) {
            IGoogle2uRow row = null;
            try {
                row = Rows[(int)in_RowID];
            }
            catch(KeyNotFoundException e) {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return row;
        }                

        public DialogueRow GetRow(Dialogue.rowIds in_RowID) {
            DialogueRow row = null;
            try {
                row = Rows[(int)in_RowID];
            }
            catch(KeyNotFoundException e) {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }

            return row;
        }

        public DialogueRow GetRow(string in_RowString) {
            return Rows[(int)m_lookUpTable[in_RowString]];
        }
        
        public DialogueRow GetSafeRow(string in_RowString){
            DialogueRow row = null;
            
            // Tries the exact name, then with "_PC", then with "_All_Platforms" appended; for
            // "Intro" that means "Intro", "Intro_PC", then "Intro_All_Platforms". It returns null
            // if none of them resolves.
            try {
                row = Rows[(int)m_lookUpTable[in_RowString]];

            } catch(Exception){
                try {
                    row = Rows[(int)m_lookUpTable[in_RowString + "_PC"]];

                } catch(Exception){                
                    try {
                        row = Rows[(int)m_lookUpTable[in_RowString + "_All_Platforms"]];
                        
                    } catch(Exception){
                      
                    }                    
                    
                }

            }            
            
            return row;
        }

        public bool HasRow(string in_RowString){
            return m_lookUpTable.ContainsKey(in_RowString);
        }

        private Dictionary<string, rowIds> m_lookUpTable = null;

        public List<DialogueRow> Rows = null;
    }
}
