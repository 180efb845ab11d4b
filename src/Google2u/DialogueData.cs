/*
 * Builds the generated Dialogue table. The constructor maps each name in rowNames to the rowIds
 * value of its position, then fills Rows with six lines: four of the Astrid_Shop_Close dialogue
 * and two of Gobber_Shop_Close. Each DialogueRow takes its values as strings, in the column order
 * listed below. DialogueExecutor reads Rows through Instance, keeps the rows whose Dialogue_ID
 * matches, and orders them by Sub_ID.
 */
using System.Collections.Generic;

namespace Google2u {
    public sealed partial class Dialogue {
        /// <summary>
        /// Each value must equal the position of the same name in rowNames, since the constructor
        /// casts that index to this enum.
        /// </summary>
        public enum rowIds {
            ASTRID_SHOP_CLOSE_01 = 0,
            ASTRID_SHOP_CLOSE_02 = 1,
            ASTRID_SHOP_CLOSE_03 = 2,
            ASTRID_SHOP_CLOSE_04 = 3,
            GOBBER_SHOP_CLOSE_01 = 4,
            GOBBER_SHOP_CLOSE_02 = 5,
        };

        public string[] rowNames = new string[] {
            "ASTRID_SHOP_CLOSE_01",
            "ASTRID_SHOP_CLOSE_02",
            "ASTRID_SHOP_CLOSE_03",
            "ASTRID_SHOP_CLOSE_04",
            "GOBBER_SHOP_CLOSE_01",
            "GOBBER_SHOP_CLOSE_02",
        };

        /// <summary>
        /// Private, so only code of the class itself can build the table; the executor reads it
        /// through Instance.
        /// </summary>
        private Dialogue() {
            m_lookUpTable = new Dictionary<string, rowIds>();
            for (int i = 0; i < rowNames.Length; i++) {
                // Dictionary.Add throws ArgumentException if a name appears twice in rowNames.
                m_lookUpTable.Add(rowNames[i], (rowIds)i);
            }

            // Columns: TID, Dialogue_ID, Sub_ID, Location, Participant_ID, en, Emotion,
            // Companion_Emotion, Camera_ID, Camera_Transition, Visual, Duration, Pre_Events,
            // Post_Events, Yield_Fallback, Transition_ID, fr, de, it, pt, es, es_419, Option_Links.
            Rows = new List<DialogueRow>();
            Rows.Add(new DialogueRow("ASTRID_SHOP_CLOSE_01", "Astrid_Shop_Close", "1", "Default", "Astrid", "Leaving already? Come back when your herb pouch is full!", "Happy", "Suppressed", "0", "0", "True", "0", "", "", "0", "0", "Tu pars déjà ? Reviens quand ta besace d'herbes sera pleine !", "Schon weg? Komm wieder, wenn dein Kräuterbeutel voll ist!", "Leaving already? Come back when your herb pouch is full!", "Leaving already? Come back when your herb pouch is full!", "Leaving already? Come back when your herb pouch is full!", "Leaving already? Come back when your herb pouch is full!", ""));
            // The one branch line: its Option_Links value names Sub_IDs 3 and 4, the lines that
            // SelectOption in DialogueExecutor can jump to.
            Rows.Add(new DialogueRow("ASTRID_SHOP_CLOSE_02", "Astrid_Shop_Close", "2", "Default", "Scribbler", "Should I visit Gobber, or head out to the woods?", "Thinking", "Happy", "0", "0", "True", "0", "", "", "0", "0", "Je vais voir Gobber, ou je pars dans les bois ?", "Soll ich zu Grobian, oder raus in den Wald?", "Should I visit Gobber, or head out to the woods?", "Should I visit Gobber, or head out to the woods?", "Should I visit Gobber, or head out to the woods?", "Should I visit Gobber, or head out to the woods?", "3|4"));
            Rows.Add(new DialogueRow("ASTRID_SHOP_CLOSE_03", "Astrid_Shop_Close", "3", "Default", "Astrid", "Gobber's forge is just down the hill.", "Normal", "Suppressed", "0", "0", "True", "0", "", "", "0", "0", "La forge de Gobber est en bas de la colline.", "Grobians Schmiede liegt unten am Hügel.", "Gobber's forge is just down the hill.", "Gobber's forge is just down the hill.", "Gobber's forge is just down the hill.", "Gobber's forge is just down the hill.", ""));
            // The only row with Visual False and a Duration of 2, so the executor gives it no
            // panel, triggers its Happy emote on Astrid, and proceeds when the duration ends.
            Rows.Add(new DialogueRow("ASTRID_SHOP_CLOSE_04", "Astrid_Shop_Close", "4", "Default", "Astrid", "{Astrid_Wave}", "Happy", "Suppressed", "0", "0", "False", "2", "", "", "0", "0", "{Astrid_Wave}", "{Astrid_Wave}", "{Astrid_Wave}", "{Astrid_Wave}", "{Astrid_Wave}", "{Astrid_Wave}", ""));
            // Gobber_Shop_Close has no branch and only visual lines, so it plays Sub_ID 1 then 2
            // and gets panels for Gobber and Scribbler.
            Rows.Add(new DialogueRow("GOBBER_SHOP_CLOSE_01", "Gobber_Shop_Close", "1", "Default", "Gobber", "Mind that blade. It's sharper than Snotlout's tongue!", "Happy", "Suppressed", "0", "0", "True", "0", "", "", "0", "0", "Attention à cette lame. Elle est plus affûtée que la langue de Rustik !", "Vorsicht mit der Klinge. Sie ist schärfer als Rotzbakkes Zunge!", "Mind that blade. It's sharper than Snotlout's tongue!", "Mind that blade. It's sharper than Snotlout's tongue!", "Mind that blade. It's sharper than Snotlout's tongue!", "Mind that blade. It's sharper than Snotlout's tongue!", ""));
            Rows.Add(new DialogueRow("GOBBER_SHOP_CLOSE_02", "Gobber_Shop_Close", "2", "Default", "Scribbler", "I'll be careful, Gobber.", "Normal", "Suppressed", "0", "0", "True", "0", "", "", "0", "0", "Je ferai attention, Gobber.", "Ich passe auf, Grobian.", "I'll be careful, Gobber.", "I'll be careful, Gobber.", "I'll be careful, Gobber.", "I'll be careful, Gobber.", ""));
        }
    }
}
