/*
 * Checks localization and data-table lookups against the game's loaded tables: language columns,
 * the fallback for unknown keys, platform-suffixed row lookup, agreement of name and id lookups,
 * and typed cell parsing in DialogueRow. It is in the Game collection because it changes
 * TextUtils.CurrentLanguage and singleton tables.
 */
using System.Collections.Generic;
using System.Reflection;
using Google2u;
using Sellaren;
using Xunit;

namespace Tests
{
    [Collection("Game")]
    public class TextTablesTests
    {
        [Fact]
        public void TranslateReadsTheCurrentLanguageColumn()
        {
            try
            {
                // The language is set back to "en" in finally, so a failed assertion cannot leave
                // other tests in French.
                TextUtils.CurrentLanguage = "fr";
                Assert.Equal("Oui", TextUtils.Translate("TID_UI_YES", LocalizationType.Menu));
                // The Localize extension reads the same language column, here from the Names
                // table.
                Assert.Equal("Harold", "TID_NAME_HICCUP".Localize(LocalizationType.Names));
            }
            finally
            {
                TextUtils.CurrentLanguage = "en";
            }
        }

        [Fact]
        public void TranslateGivesAnUnknownKeyBack()
        {
            // A key with no row comes back unchanged instead of throwing.
            Assert.Equal("TID_NOT_A_KEY", TextUtils.Translate("TID_NOT_A_KEY", LocalizationType.Items));
        }

        [Fact]
        public void SafeRowTriesThePlatformSuffixesAndHasRowOnlyTheKey()
        {
            Quests quests = Quests.Instance;
            // The private lookup table is fetched by reflection so rows can be injected with their
            // index in Rows. Indices 0 to 2 assume Rows starts empty.
            var lookUp = (Dictionary<string, Quests.rowIds>)typeof(Quests)
                .GetField("m_lookUpTable", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(quests);
            quests.Rows.Add(new QuestsRow("Q_PC", "pc", "", "", "", "", "", ""));
            quests.Rows.Add(new QuestsRow("Q_All_Platforms", "all", "", "", "", "", "", ""));
            quests.Rows.Add(new QuestsRow("R_All_Platforms", "r", "", "", "", "", "", ""));
            lookUp["Q_PC"] = (Quests.rowIds)0;
            lookUp["Q_All_Platforms"] = (Quests.rowIds)1;
            lookUp["R_All_Platforms"] = (Quests.rowIds)2;
            try
            {
                // For "Q" the _PC row wins over _All_Platforms. "R" has only an _All_Platforms row
                // and finds it, and "S" has neither, so it gives null.
                Assert.Equal("pc", quests.GetSafeRow("Q").en);
                Assert.Equal("r", quests.GetSafeRow("R").en);
                Assert.Null(quests.GetSafeRow("S"));
                // HasRow matches the key exactly and tries no suffixes.
                Assert.False(quests.HasRow("Q"));
                Assert.True(quests.HasRow("Q_PC"));
            }
            finally
            {
                // Empties both tables, so the injected rows are removed even when an assertion
                // fails.
                quests.Rows.Clear();
                lookUp.Clear();
            }
        }

        [Fact]
        public void LookupsByNameAndByIdAgree()
        {
            // Lookup by name and lookup by the rowIds enum return the same row object, both for
            // Menu and for Dialogue's GetGenRow.
            Assert.Same(Menu.Instance.GetRow("TID_UI_YES"), Menu.Instance.GetRow(Menu.rowIds.TID_UI_YES));
            Assert.Same(Dialogue.Instance.GetRow("GOBBER_SHOP_CLOSE_02"), Dialogue.Instance.GetGenRow(Dialogue.rowIds.GOBBER_SHOP_CLOSE_02));
            Assert.Equal("Sim", Menu.Instance.GetRow("TID_UI_YES")[4]);
            // Dialogue's GetRow throws KeyNotFoundException for a missing name, unlike Translate,
            // which hands the key back.
            Assert.Throws<KeyNotFoundException>(() => Dialogue.Instance.GetRow("NO_SUCH_LINE"));
        }

        [Fact]
        public void DialogueRowParsesTypedCells()
        {
            DialogueRow row = new DialogueRow("T", "D", "x", "Left", "P", "en", "Happy", "Normal", "1,000", "0", "yes", "2", "", "", "0", "0", "fr", "de", "it", "pt", "es", "es_419", "3|x|5");

            Assert.Equal(0, row.Sub_ID);
            // The thousands separator in "1,000" is accepted for Camera_ID.
            Assert.Equal(1000, row.Camera_ID);
            Assert.False(row.Visual);
            Assert.Equal(2, row.Duration);
            // The list is split on '|', and a part that does not parse becomes 0, so "3|x|5" gives
            // 3, 0, 5.
            Assert.Equal(new List<int> { 3, 0, 5 }, row.Option_Links);
            Assert.Equal("de", row.GetStringData("de"));
            // Index 22 reads as an empty string.
            Assert.Equal(string.Empty, row.GetStringDataByIndex(22));
        }
    }
}
