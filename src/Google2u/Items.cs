/*
 * Keeps a fixed, in-memory table of localized text rows and shares it through one instance that is
 * built once. The private constructor maps each entry of rowNames to its position as a rowIds
 * value. It then appends one ItemsRow per ID in that same order, so a name, its enum value and its
 * list index all refer to the same row. Callers get the table through Instance and read rows in
 * one of two ways: by rowIds, which indexes Rows directly, or by name, which goes through the
 * lookup dictionary first. GetSafeRow and HasRow let callers probe names that may be absent,
 * without letting the dictionary indexer throw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u {
    /// <summary>
    /// Sealed, and its only constructor is private, so the Items object created by NestedItems is
    /// the only one. The GetGenRow overloads return rows typed as IGoogle2uRow, which compiles only
    /// because ItemsRow converts to that interface. GetRow returns the concrete ItemsRow, so
    /// callers can use its own members without a cast.
    /// </summary>
    public sealed class Items : IGoogle2uDB {

        /// <summary>
        /// The enum values double as list positions: each member's integer equals the index of its
        /// name in rowNames and the index of its row in Rows. Values run from 0 through 92 with no
        /// gaps, which gives 93 rows. Renaming, inserting or reordering a member needs the same
        /// change in rowNames and in the Rows.Add sequence. Without it, GetRow(rowIds) and
        /// GetRow(string) return a row other than the one the name suggests, and nothing reports
        /// the mismatch.
        /// </summary>
        public enum rowIds : int {
            /// <summary>
            /// Value 0 points at the first Rows.Add in the constructor, so
            /// GetRow(rowIds.TID_ASTRID_SHOP_TITLE) reads Rows[0].
            /// </summary>
            TID_ASTRID_SHOP_TITLE = 0,
            TID_ASTRID_CATEGORY_HEALTH_TITLE = 1,
            TID_ASTRID_CATEGORY_BUFF_TITLE = 2,
            /// <summary>
            /// Item display names and their _Desc entries alternate from 3 to 14, so in this range
            /// a description's value is its name's value plus one. For example, TID_MEDIUM_VIAL is
            /// 5 and TID_Medium_Vial_Desc is 6. That offset holds only inside this block.
            /// </summary>
            TID_SMALL_VIAL = 3,
            TID_Small_Vial_Desc = 4,
            TID_MEDIUM_VIAL = 5,
            TID_Medium_Vial_Desc = 6,
            TID_LARGE_VIAL = 7,
            TID_Large_Vial_Desc = 8,
            TID_YAKNOG = 9,
            TID_Yaknog_Desc = 10,
            TID_PORRIDGE = 11,
            TID_Porridge_Desc = 12,
            TID_BEETROOT = 13,
            TID_Beetroot_Desc = 14,
            /// <summary>
            /// These three keys use mixed casing. The dictionary uses the default ordinal,
            /// case-sensitive string comparer, so callers must spell them exactly: "TID_BUY" would
            /// not match value 15.
            /// </summary>
            TID_Buy = 15,
            TID_insufficient = 16,
            TID_Limit = 17,
            TID_GOBBER_SHOP_TITLE = 18,
            TID_GOBBER_CATEGORY_UPGRADE_TITLE = 19,
            TID_GOBBER_CATEGORY_CRAFTING_MISSING = 20,
            TID_GOBBER_CATEGORY_CRAFTING_TITLE = 21,
            /// <summary>
            /// The sword group fills values 22 to 31. For levels 1 and 2 it has TITLE, DESC,
            /// SHOPDESC and UPGRADE, four each, and for level 3 only TITLE and DESC, ten values in
            /// all.
            /// </summary>
            TID_WEAPON_SWORD_1_TITLE = 22,
            TID_WEAPON_SWORD_1_DESC = 23,
            TID_WEAPON_SWORD_1_SHOPDESC = 24,
            TID_WEAPON_SWORD_1_UPGRADE = 25,
            TID_WEAPON_SWORD_2_TITLE = 26,
            TID_WEAPON_SWORD_2_DESC = 27,
            TID_WEAPON_SWORD_2_SHOPDESC = 28,
            TID_WEAPON_SWORD_2_UPGRADE = 29,
            TID_WEAPON_SWORD_3_TITLE = 30,
            TID_WEAPON_SWORD_3_DESC = 31,
            /// <summary>
            /// TID_WEAPON_MAX sits at 32, between the sword group and the axe group, so axe values
            /// start at 33 rather than 32. An offset worked out from the sword group does not carry
            /// over unchanged to the axes.
            /// </summary>
            TID_WEAPON_MAX = 32,
            /// <summary>
            /// The hammer group, 43 to 52, follows the same ten-entry layout as the sword and axe
            /// groups, with no separator value in between.
            /// </summary>
            TID_WEAPON_AXE_1_TITLE = 33,
            TID_WEAPON_AXE_1_DESC = 34,
            TID_WEAPON_AXE_1_SHOPDESC = 35,
            TID_WEAPON_AXE_1_UPGRADE = 36,
            TID_WEAPON_AXE_2_TITLE = 37,
            TID_WEAPON_AXE_2_DESC = 38,
            TID_WEAPON_AXE_2_SHOPDESC = 39,
            TID_WEAPON_AXE_2_UPGRADE = 40,
            TID_WEAPON_AXE_3_TITLE = 41,
            TID_WEAPON_AXE_3_DESC = 42,
            /// <summary>
            /// Values 53 to 55 are the three level labels. They come right after the hammer group
            /// and before the equipment groups that start at 56.
            /// </summary>
            TID_WEAPON_HAMMER_1_TITLE = 43,
            TID_WEAPON_HAMMER_1_DESC = 44,
            TID_WEAPON_HAMMER_1_SHOPDESC = 45,
            TID_WEAPON_HAMMER_1_UPGRADE = 46,
            TID_WEAPON_HAMMER_2_TITLE = 47,
            TID_WEAPON_HAMMER_2_DESC = 48,
            TID_WEAPON_HAMMER_2_SHOPDESC = 49,
            TID_WEAPON_HAMMER_2_UPGRADE = 50,
            TID_WEAPON_HAMMER_3_TITLE = 51,
            TID_WEAPON_HAMMER_3_DESC = 52,
            TID_GOBBER_SHOP_LEVEL_1 = 53,
            TID_GOBBER_SHOP_LEVEL_2 = 54,
            TID_GOBBER_SHOP_LEVEL_3 = 55,
            /// <summary>
            /// The helmet group runs from 56 to 65 and the armour group from 66 to 75. Each has
            /// TITLE and DESC for levels 0 and 1, plus SHOPDESC for levels 2 and 3. Since not every
            /// level has a SHOPDESC, an ID cannot be found by a fixed stride per level.
            /// </summary>
            TID_GOBBER_HELMET_0_TITLE = 56,
            TID_GOBBER_HELMET_0_DESC = 57,
            TID_GOBBER_HELMET_1_TITLE = 58,
            TID_GOBBER_HELMET_1_DESC = 59,
            TID_GOBBER_HELMET_2_TITLE = 60,
            TID_GOBBER_HELMET_2_DESC = 61,
            TID_GOBBER_HELMET_2_SHOPDESC = 62,
            TID_GOBBER_HELMET_3_TITLE = 63,
            TID_GOBBER_HELMET_3_DESC = 64,
            TID_GOBBER_HELMET_3_SHOPDESC = 65,
            TID_GOBBER_ARMOUR_0_TITLE = 66,
            TID_GOBBER_ARMOUR_0_DESC = 67,
            TID_GOBBER_ARMOUR_1_TITLE = 68,
            TID_GOBBER_ARMOUR_1_DESC = 69,
            TID_GOBBER_ARMOUR_2_TITLE = 70,
            TID_GOBBER_ARMOUR_2_DESC = 71,
            TID_GOBBER_ARMOUR_2_SHOPDESC = 72,
            TID_GOBBER_ARMOUR_3_TITLE = 73,
            TID_GOBBER_ARMOUR_3_DESC = 74,
            TID_GOBBER_ARMOUR_3_SHOPDESC = 75,
            /// <summary>
            /// The shield group runs from 76 to 83. Level 0 has TITLE and DESC only; levels 1 and 2
            /// each add SHOPDESC, which gives 2 + 3 + 3 = 8 values.
            /// </summary>
            TID_GOBBER_SHIELD_0_TITLE = 76,
            TID_GOBBER_SHIELD_0_DESC = 77,
            TID_GOBBER_SHIELD_1_TITLE = 78,
            TID_GOBBER_SHIELD_1_DESC = 79,
            TID_GOBBER_SHIELD_1_SHOPDESC = 80,
            TID_GOBBER_SHIELD_2_TITLE = 81,
            TID_GOBBER_SHIELD_2_DESC = 82,
            TID_GOBBER_SHIELD_2_SHOPDESC = 83,
            /// <summary>
            /// Values 84 to 92 are single NAME keys with no DESC partners. TID_MAGMAROK_NAME, at
            /// 92, is the highest value and therefore the last valid index into Rows.
            /// </summary>
            TID_SEASHOCKER_NAME = 84,
            TID_ERUPTODON_NAME = 85,
            TID_SNOWWRAITH_NAME = 86,
            TID_DRAGONSBANE_NAME = 87,
            TID_SCALY_NAME = 88,
            TID_FIRECOMB_NAME = 89,
            TID_GRONKLE_NAME = 90,
            TID_THORSTONE_NAME = 91,
            TID_MAGMAROK_NAME = 92,
        };
        /// <summary>
        /// The row names are listed in enum order, and the constructor turns position i into
        /// (rowIds)i. Each string must therefore equal the enum member name with the same value, or
        /// the name route and the enum route reach different rows. Field initializers run before
        /// the constructor body, so this array, the dictionary and the list all exist when the
        /// constructor loop reads them. The array is public and writable, but m_lookUpTable is
        /// filled from it only once, so editing the array later does not change name lookups.
        /// </summary>
        public string[] rowNames = {
            "TID_ASTRID_SHOP_TITLE",
            "TID_ASTRID_CATEGORY_HEALTH_TITLE",
            "TID_ASTRID_CATEGORY_BUFF_TITLE",
            "TID_SMALL_VIAL",
            "TID_Small_Vial_Desc",
            "TID_MEDIUM_VIAL",
            "TID_Medium_Vial_Desc",
            "TID_LARGE_VIAL",
            "TID_Large_Vial_Desc",
            "TID_YAKNOG",
            "TID_Yaknog_Desc",
            "TID_PORRIDGE",
            "TID_Porridge_Desc",
            "TID_BEETROOT",
            "TID_Beetroot_Desc",
            "TID_Buy",
            "TID_insufficient",
            "TID_Limit",
            "TID_GOBBER_SHOP_TITLE",
            "TID_GOBBER_CATEGORY_UPGRADE_TITLE",
            "TID_GOBBER_CATEGORY_CRAFTING_MISSING",
            "TID_GOBBER_CATEGORY_CRAFTING_TITLE",
            "TID_WEAPON_SWORD_1_TITLE",
            "TID_WEAPON_SWORD_1_DESC",
            "TID_WEAPON_SWORD_1_SHOPDESC",
            "TID_WEAPON_SWORD_1_UPGRADE",
            "TID_WEAPON_SWORD_2_TITLE",
            "TID_WEAPON_SWORD_2_DESC",
            "TID_WEAPON_SWORD_2_SHOPDESC",
            "TID_WEAPON_SWORD_2_UPGRADE",
            "TID_WEAPON_SWORD_3_TITLE",
            "TID_WEAPON_SWORD_3_DESC",
            "TID_WEAPON_MAX",
            "TID_WEAPON_AXE_1_TITLE",
            "TID_WEAPON_AXE_1_DESC",
            "TID_WEAPON_AXE_1_SHOPDESC",
            "TID_WEAPON_AXE_1_UPGRADE",
            "TID_WEAPON_AXE_2_TITLE",
            "TID_WEAPON_AXE_2_DESC",
            "TID_WEAPON_AXE_2_SHOPDESC",
            "TID_WEAPON_AXE_2_UPGRADE",
            "TID_WEAPON_AXE_3_TITLE",
            "TID_WEAPON_AXE_3_DESC",
            "TID_WEAPON_HAMMER_1_TITLE",
            "TID_WEAPON_HAMMER_1_DESC",
            "TID_WEAPON_HAMMER_1_SHOPDESC",
            "TID_WEAPON_HAMMER_1_UPGRADE",
            "TID_WEAPON_HAMMER_2_TITLE",
            "TID_WEAPON_HAMMER_2_DESC",
            "TID_WEAPON_HAMMER_2_SHOPDESC",
            "TID_WEAPON_HAMMER_2_UPGRADE",
            "TID_WEAPON_HAMMER_3_TITLE",
            "TID_WEAPON_HAMMER_3_DESC",
            "TID_GOBBER_SHOP_LEVEL_1",
            "TID_GOBBER_SHOP_LEVEL_2",
            "TID_GOBBER_SHOP_LEVEL_3",
            "TID_GOBBER_HELMET_0_TITLE",
            "TID_GOBBER_HELMET_0_DESC",
            "TID_GOBBER_HELMET_1_TITLE",
            "TID_GOBBER_HELMET_1_DESC",
            "TID_GOBBER_HELMET_2_TITLE",
            "TID_GOBBER_HELMET_2_DESC",
            "TID_GOBBER_HELMET_2_SHOPDESC",
            "TID_GOBBER_HELMET_3_TITLE",
            "TID_GOBBER_HELMET_3_DESC",
            "TID_GOBBER_HELMET_3_SHOPDESC",
            "TID_GOBBER_ARMOUR_0_TITLE",
            "TID_GOBBER_ARMOUR_0_DESC",
            "TID_GOBBER_ARMOUR_1_TITLE",
            "TID_GOBBER_ARMOUR_1_DESC",
            "TID_GOBBER_ARMOUR_2_TITLE",
            "TID_GOBBER_ARMOUR_2_DESC",
            "TID_GOBBER_ARMOUR_2_SHOPDESC",
            "TID_GOBBER_ARMOUR_3_TITLE",
            "TID_GOBBER_ARMOUR_3_DESC",
            "TID_GOBBER_ARMOUR_3_SHOPDESC",
            "TID_GOBBER_SHIELD_0_TITLE",
            "TID_GOBBER_SHIELD_0_DESC",
            "TID_GOBBER_SHIELD_1_TITLE",
            "TID_GOBBER_SHIELD_1_DESC",
            "TID_GOBBER_SHIELD_1_SHOPDESC",
            "TID_GOBBER_SHIELD_2_TITLE",
            "TID_GOBBER_SHIELD_2_DESC",
            "TID_GOBBER_SHIELD_2_SHOPDESC",
            "TID_SEASHOCKER_NAME",
            "TID_ERUPTODON_NAME",
            "TID_SNOWWRAITH_NAME",
            "TID_DRAGONSBANE_NAME",
            "TID_SCALY_NAME",
            "TID_FIRECOMB_NAME",
            "TID_GRONKLE_NAME",
            "TID_THORSTONE_NAME",
            "TID_MAGMAROK_NAME"
        };

        /// <summary>
        /// Maps each row name to its rowIds value; cast to int, that value is the index into Rows.
        /// The constructor is the only code that writes to it. After that, GetGenRow(string),
        /// GetRow(string), GetSafeRow and HasRow only read it.
        /// </summary>
        private Dictionary<string, rowIds> m_lookUpTable = new Dictionary<string, rowIds>();
        /// <summary>
        /// Holds the row objects in rowIds order. It is public and mutable: adding a row at the end
        /// leaves existing lookups intact. Inserting or removing a row anywhere else shifts every
        /// later row away from the name and enum value that point at it.
        /// </summary>
        public List<ItemsRow> Rows = new List<ItemsRow>();

        /// <summary>
        /// Runs once, from the static field initializer in NestedItems. It builds the name lookup
        /// first and then appends the rows. Both steps rely on rowNames and the Rows.Add calls
        /// sharing one order. A duplicate name would make Dictionary.Add throw ArgumentException
        /// here. Because this runs during type initialization, the runtime would report it as
        /// TypeInitializationException on the first use of Instance, and the type would stay
        /// unusable after that.
        /// </summary>
        private Items() {
            // i runs from 0 to rowNames.Length - 1, which is 0 to 92 for this array, so the
            // highest value mapped is (rowIds)92.
            for (int i = 0; i < rowNames.Length; ++i) {
                // The cast follows position, not spelling: the dictionary stores (rowIds)i
                // whatever the string says. A name placed out of order would therefore map to
                // another member's value. For example, rowNames[15] is "TID_Buy", which is stored
                // as (rowIds)15, and that is TID_Buy in the enum.
                m_lookUpTable.Add(rowNames[i], (rowIds)i);
            }
            // Each ItemsRow takes the row name followed by seven texts. In this table the seven
            // columns hold Chinese, French, German, Italian, Portuguese and then two Spanish
            // variants, in that order. A new row must keep that column order, because argument
            // position is all that tells the columns apart here. The first argument repeats
            // rowNames[0], but lookups go by list position and never compare this string.
            Rows.Add(new ItemsRow(
                "TID_ASTRID_SHOP_TITLE",
                "阿斯翠的炼金药水",
                "ALCHIMIE D’ASTRID",
                "ASTRIDS ALCHEMIE",
                "ALCHIMIA DI ASTRID",
                "ALQUIMIA DA ASTRID",
                "LA ALQUIMIA DE ASTRID",
                "LA BOTICA DE ASTRID"
            ));
            // Index 1. The two Spanish columns can hold identical text, as "SALUD" does here; they
            // are still separate arguments, and a row always has seven texts after its name.
            Rows.Add(new ItemsRow(
                "TID_ASTRID_CATEGORY_HEALTH_TITLE",
                "生命值",
                "SANTÉ",
                "GESUNDHEIT",
                "SALUTE",
                "VIDA",
                "SALUD",
                "SALUD"
            ));
            // Index 2. Several columns share the same word here; each is still stored as its own
            // argument at its own position.
            Rows.Add(new ItemsRow(
                "TID_ASTRID_CATEGORY_BUFF_TITLE",
                "加成",
                "BONUS",
                "BUFF",
                "POTENZIAMENTO",
                "BUFF",
                "EFECTO",
                "BUFF"
            ));
            // Index 3, the first of six name and description pairs. GetRow(rowIds.TID_SMALL_VIAL)
            // returns this row, and adding one to the value gives its description at index 4.
            Rows.Add(new ItemsRow(
                "TID_SMALL_VIAL",
                "小型生命药剂",
                "Petit Boost de Santé",
                "Kleines Gesundheitstonikum",
                "Piccola Salute Tonificante",
                "Tônico de Vida Pequeno",
                "Tónico de salud pequeño",
                "Pequeño tónico de salud"
            ));
            // Index 4. None of the seven texts in this row contains a line break or markup; each
            // long sentence is stored as one plain string.
            Rows.Add(new ItemsRow(
                "TID_Small_Vial_Desc",
                "特殊的龙魇混合物，可恢复潦草王和帕茨少许生命值",
                "Un mélange spécial de Fléaudragon, qui soignera une petite quantité de cœurs à Gribouille et Patch",
                "Eine besondere Mischung aus Drachenbann, die eine geringe Anzahl von Herzen sowohl bei Scribbler als auch bei Patch heilt",
                "Un mix speciale di Dragonsbane che curerà una piccola quantità di cuori per Scribbler e Patch",
                "Uma mistura especial de Mata-dragão que irá recuperar uma pequena quantidade de corações de Rabisco e Remendo",
                "Una mezcla especial de matadragones que sana una pequeña cantidad de corazones tanto de Escritorzuelo como de Parche.",
                "Una mezcla especial de Matadragones que sanará una pequeña cantidad de corazones tanto para Garabato como para Parche."
            ));
            Rows.Add(new ItemsRow(
                "TID_MEDIUM_VIAL",
                "中型生命药剂",
                "Moyen Boost de Santé",
                "Mittleres Gesundheitstonikum",
                "Media Salute Tonificante",
                "Tônico médio de vida.",
                "Tónico de salud mediano",
                "Tónico de salud mediano"
            ));
            // The last column writes its inner double quotes with the \" escape, while the column
            // before it uses « and » characters. Both end up as ordinary characters in the stored
            // string.
            Rows.Add(new ItemsRow(
                "TID_Medium_Vial_Desc",
                "特殊的龙魇混合物，可恢复潦草王和帕茨适量生命值",
                "Un mélange spécial de Fléaudragon et de Muflier écailleux, qui soignera une quantité modérée de cœurs à Gribouille et Patch",
                "Eine besondere Mischung aus Drachenbann und schuppigen Schnappdrachen, die eine mittlere Anzahl von Herzen sowohl bei Scribbler als auch bei Patch heilt",
                "Un mix speciale di Dragonsbane e Bocca di leone squamata che curerà una moderata quantità di cuori per Scribbler e Patch",
                "Uma mistura especial de Mata-dragão e Dragões Escamosos que irá recuperar uma quantidade moderada de corações de Rabisco e Remendo",
                "Una mezcla especial de matadragones y flor «boca de dragón» que sana una cantidad moderada de corazones tanto de Escritorzuelo como de Parche.",
                "Una mezcla especial de Matadragones y flores \"Boca de dragón\" que sanarán una cantidad moderada de corazones tanto para Garabato como para Parche."
            ));
            Rows.Add(new ItemsRow(
                "TID_LARGE_VIAL",
                "大型生命药剂",
                "Grand Boost de Santé",
                "Großes Gesundheitstonikum",
                "Grande Salute Tonificante",
                "Tônico de Vida Grande",
                "Tónico de salud grande",
                "Tónico de salud grande"
            ));
            // Index 8, the description paired with TID_LARGE_VIAL at 7. The \" escapes in the last
            // column again become literal quote characters in the stored string.
            Rows.Add(new ItemsRow(
                "TID_Large_Vial_Desc",
                "特殊的龙魇、龙鳞金鱼草和火梳花的混合物，可恢复潦草王和帕茨大量生命值",
                "Un mélange spécial de Fléaudragon, de Muflier écailleux et de Fleurs Rayon de feu, qui soignera une grande quantité de cœurs à Gribouille et Patch",
                "Eine besondere Mischung aus Drachenbann, schuppigen Schnappdrachen und Feuerkammblumen, die eine erhebliche Anzahl von Herzen sowohl bei Scribbler als auch bei Patch heilt",
                "Un mix speciale di Dragonsbane, Bocca di leone squamata e Fiori Firecomb che curerà una grande quantità di cuori per Scribbler e Patch",
                "Uma mistura especial de Mata-dragão, Dragões Escamosos e Flores de Favo Ardente que irá recuperar uma grande quantidade de corações de Rabisco e Remendo",
                "Una mezcla especial de matadragones, flor «boca de dragón» y flor de jalea de fuego que sana una gran cantidad de corazones tanto de Escritorzuelo como de Parche.",
                "Una mezcla especial de Matadragones, flores \"boca de dragón\" y Flor de panal ígneo que sanarán una gran cantidad de corazones tanto para Garabato como para Parche."
            ));
            // Index 9. The key is upper case while its description key at 10 is written
            // TID_Yaknog_Desc; name lookups must use each spelling exactly as written.
            Rows.Add(new ItemsRow(
                "TID_YAKNOG",
                "龙蛋酒",
                "Yaknog",
                "Yaknog",
                "Yaknog",
                "Yaknog",
                "Ponche de yak",
                "Yaknog"
            ));
            // The first text column starts with a <b>...</b> part followed by \n, which in C# is a
            // real line-feed character. Later rows such as TID_WEAPON_SWORD_1_DESC write \\n
            // instead, which stores a backslash followed by the letter n. The two forms give
            // different strings, and whether either shows as a break depends on the code that
            // renders the text.
            Rows.Add(new ItemsRow(
                "TID_Yaknog_Desc",
                "<b>强化防御</b>\n不要告诉阿斯翠，但龙蛋酒比敌人扔给你的任何东西都要难喝。喝一大桶会使潦草王和帕茨受到攻击时的伤害降低。",
                "<b>Boost de Défense</b> - Ne dis pas à Astrid mais le goût du Yaknog est pire que tout ce qu’un ennemi pourrait te jeter ! Boire une chope trapue de celle-ci, fera que Gribouille et Patch prendront moins de dégâts de la part des attaques.",
                "<b>Verteidigungs-Boost</b> – Sag es ja nicht Astrid, der Geschmack von Yaknog ist aber schlimmer als alles, was dir ein Gegner an den Kopf werfen kann! Wenn du einen schweren Humpen davon trinkst, erleiden Scribbler und Patch weniger Schaden durch Angriffe.",
                "<b>Potenziamento Difesa</b> - Non dirlo ad Astrid ma il sapore dello Yaknog è peggiore di quello di qualsiasi sostanza che un nemico possa scagliarti! Se bevi un pesante boccale di questo, Scribbler e Patch riceveranno danni minori quando sono sotto attacco.",
                "<b>Aumento de Defesa</b> - Não diga à Astrid, mas o gosto do Yaknog é pior que qualquer coisa que algum inimigo possa atirar em você! Tomando uma boa caneca disto fará com que Rabisco e Remendo recebam menos danos de ataques.",
                "<b>Potencia la defensa</b> - No se lo digas a Astrid, pero ¡el sabor del ponche de yak es peor que cualquier cosa que pueda hacerte un enemigo! Beber una jarra de esta bebida grumosa hará que Escritorzuelo y Parche sufran menos daño de ataques.",
                "<b>Mejora de defensa</b> : ¡No le digas a Astrid, pero el sabor de Yaknog es peor que cualquier cosa que un enemigo pueda lanzarte! Beber una jarra grande de esto hará que Garabato y Parche reciban menos daño de los ataques."
            ));
            Rows.Add(new ItemsRow(
                "TID_PORRIDGE",
                "粥",
                "Porridge",
                "Brei",
                "Porridge",
                "Mingau",
                "Gachas",
                "Plato de avena"
            ));
            // Index 12. Like index 10, its first column puts a real \n after the bold part, while
            // the other columns use a " - " separator on a single line.
            Rows.Add(new ItemsRow(
                "TID_Porridge_Desc",
                "<b>强化攻击</b>\n几勺粥就可以使潦草王和帕茨攻击变得更猛，增加伤害。",
                "<b>Boost d’Attaque</b> - Seulement quelques cuillères de Porridge donneront à Gribouille et Patch la force de frapper les ennemis plus fort, augmentant les dégâts des attaques.",
                "<b>Angriffs-Boost</b> – Nur ein paar Löffel Brei und Scribbler und Patch erhalten die Stärke, um den Gegner noch schwerer zu treffen, wodurch der Schaden bei Angriffen verstärkt wird.",
                "<b>Potenziamento Attacco</b> - Bastano pochi cucchiai di Porridge per far sì che Scribbler e Patch possano colpire più forte i nemici provocandogli danni maggiori.",
                "<b>Aumento de Ataque</b> - Apenas algumas colheres de Mingau dará ao Rabisco e Remendo a força para acertar os inimigos com mais poder, aumentando o dano dos ataques.",
                "<b>Potencia el ataque</b> - Con unas pocas cucharadas de gachas, Escritorzuelo y Parche conseguirán fuerza suficiente para lanzar ataques más potentes, lo que incrementa el daño infligido a los enemigos.",
                "<b>Mejora de ataque</b> : solo unas pocas cucharadas de avena le darán a Garabato y Parche la fuerza para golpear a los enemigos con más fuerza, aumentando el daño en los ataques."
            ));
            Rows.Add(new ItemsRow(
                "TID_BEETROOT",
                "甜菜根",
                "Betterave",
                "Rote Bete",
                "Barbabietola",
                "Beterraba",
                "Remolacha",
                "Raíz de remolacha"
            ));
            // Index 14, the last description in the 3 to 14 pairing; from index 15 on, rows no
            // longer come in name and description pairs.
            Rows.Add(new ItemsRow(
                "TID_Beetroot_Desc",
                "<b>强化速度</b>\n有个不为人知的秘密，哈芬荷蒙岛的甜菜根蕴藏巨大能量，只吃一点可以让潦草王和帕茨的速度得到大幅提升。",
                "<b>Boost de Vitesse</b> - C’est un petit secret connu que les Betteraves de Havenholme sont une fantastique source d’énergie, en manger un aidera Gribouille et Patch à se déplacer beaucoup plus rapidement !",
                "<b>Geschwindigkeitsboost</b> – Es ist ein wenig bekanntes Gehemnis, dass rote Bete aus Havenholme eine fantastische Energiequelle ist. Wenn du eine davon isst, werden sich Scribbler und Patch viel schneller bewegen!",
                "<b>Potenziamento Velocità</b> - È risaputo che le Bietole di Havenholme sono una fonte fantastica di energia, dopo averne mangiata una, Scribbler e Patch si muoveranno più velocemente!",
                "<b>Aumento de Velocidade</b> - É um pequeno segredo conhecido que Beterrabas são uma fantástica fonte de energia, comendo uma faz com que Rabisco e Remendo movam-se muito rápido!",
                "<b>Potencia la velocidad</b> - Muy pocos saben que las remolachas de Isla Refugio son una fuente de energía fantástica. ¡Comer una hará que Escritorzuelo y Parche se muevan mucho más rápido!",
                "<b>Mejora de velocidad</b> -Es un secreto poco conocido que las remolachas de Havenholme son una fuente de energía fantástica, ¡comer una hará que Garabato y Parche se muevan mucho más rápido!"
            ));
            // Index 15. A lookup for "TID_Buy" goes through m_lookUpTable to (rowIds)15 and then
            // to Rows[15], which is this row. With a different letter case, GetRow(string) throws
            // KeyNotFoundException and HasRow returns false.
            Rows.Add(new ItemsRow(
                "TID_Buy",
                "交易",
                "Échanger",
                "Handeln",
                "Scambia",
                "Trocar",
                "Negociar",
                "Negociar"
            ));
            Rows.Add(new ItemsRow(
                "TID_insufficient",
                "资源不足",
                "Ressources insuffisantes",
                "Nicht genügend Ressourcen",
                "Non abbastanza risorse",
                "Recursos insuficientes",
                "Recursos insuficientes",
                "No hay suficientes recursos"
            ));
            // Index 17, the last of the three short labels before the TID_GOBBER_ rows.
            Rows.Add(new ItemsRow(
                "TID_Limit",
                "物品栏已满",
                "Inventaire plein",
                "Inventar voll",
                "Inventario pieno",
                "Inventário Cheio",
                "Inventario lleno",
                "Inventario lleno"
            ));
            // Index 18 starts the block of TID_GOBBER_ headings, which runs through index 21.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHOP_TITLE",
                "戈伯的装备",
                "ÉQUIPEMENT DE GUEULFOR",
                "GROBIANS AUSRÜSTUNG",
                "ATTREZZATURA DI SKARACCHIO",
                "EQUIPAMENTOS DO BOCÃO",
                "EQUIPO DE BOCÓN",
                "EL EQUIPO DE BOCÓN"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_CATEGORY_UPGRADE_TITLE",
                "升级",
                "AMÉLIORATIONS",
                "VERBESSERUNGEN",
                "MIGLIORAMENTI",
                "MELHORAMENTOS",
                "MEJORAS",
                "MEJORAS"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_CATEGORY_CRAFTING_MISSING",
                "打造",
                "ARTISANAT",
                "HERSTELLUNG",
                "CREAZIONE",
                "CRIAÇÃO",
                "FABRICAR",
                "FABRICAR"
            ));
            // Index 21. Six columns store three question marks, and the sixth column stores a form
            // with inverted marks added in front.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_CATEGORY_CRAFTING_TITLE",
                "???",
                "???",
                "???",
                "???",
                "???",
                "¿¿¿???",
                "???"
            ));
            // Index 22, the first sword row. Through index 31 the rows follow the enum's sword
            // layout, so each rowIds value from 22 to 31 reads the row added at that position.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_1_TITLE",
                "锈剑",
                "Épée Rouillée",
                "Rostiges Schwert",
                "Spada Arruginita",
                "Espada Enferrujada",
                "Espada oxidada",
                "Espada oxidada"
            ));
            // The first text column writes \\n, which stores a backslash and the letter n rather
            // than a line feed. It differs from the \n used in TID_Yaknog_Desc, and no code shown
            // here converts one form into the other.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_1_DESC",
                "饱经战斗的短剑。\\n<b>速度较快的挥砍武器</b>。",
                "Une épée courte usagée au combat. - <b>Arme à coupe rapide</b>.",
                "Ein kampferprobtes Kurzschwert – <b>Schnelle Hiebwaffe</b>.",
                "Una spada corta usurata. - <b>Arma veloce da taglio</b>.",
                "Uma espada desgastada de batalha. - <b>Arma de corte rápido</b>.",
                "Una espada corta de batalla. - <b>Arma de cuchillada rápida</b>.",
                "Una espada corta desgastada por la guerra. - <b>Arma cortante rápida</b> ."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_1_SHOPDESC",
                "升级锈剑为鞭牙。\\n<b>速度较快的挥砍武器</b>。",
                "Améliorer l’Épée Rouillée en Fouetcroc. - <b>Arme à coupe rapide</b>.",
                "Verbessere das rostige Schwert zum peitschenden Reißzahn. – <b>Schnelle Hiebwaffe</b>.",
                "Aggiorna la Spada Arruginita alla Spada Azzannante. - <b>Arma veloce da taglio</b>.",
                "Melhore a Espada Enferrujada para a Whipfang. - <b>Arma de corte rápido</b>.",
                "Mejora de Espada oxidada a Daga colmilátigo. - <b>Arma de cuchillada rápida</b>.",
                "Actualiza la Espada oxidada al Whipfang. - <b>Arma cortante rápida</b> ."
            ));
            // Each UPGRADE row names the next level's weapon. The weapon name in this row's text
            // matches the TITLE text at index 26, and index 29 likewise matches index 30.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_1_UPGRADE",
                "2级 - 鞭牙",
                "Niveau 2 - Fouetcroc",
                "Stufe 2 – Peitschender Reißzahn",
                "Livello 2 - Spada Azzannante",
                "Level 2 - Whipfang",
                "Nivel 2 – Daga colmilátigo",
                "Nivel 2 - Colmillo Azotador"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_2_TITLE",
                "鞭牙",
                "Fouetcroc",
                "Peitschender Reißzahn",
                "Spada Azzannante",
                "Whipfang",
                "Daga colmilátigo",
                "Colmillo Azotador"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_2_DESC",
                "招招阴毒的毒刃\\n<b>速度较快的挥砍武器</b>。",
                "Une lame polie qui frappe avec une méchante morsure ! - <b>Arme à coupe rapide</b>.",
                "Eine polierte Klinge, die mit einem üblen Biss zuschlägt! – <b>Schnelle Hiebwaffe</b>.",
                "Una lama lucida che colpisce con un’azzannata violenta! - <b>Arma veloce da taglio</b>.",
                "Arma polida que golpeia com uma mordida desagradável! - <b>Arma de corte rápido</b>.",
                "¡Una hoja pulida que asesta temibles estocadas! - <b>Arma de cuchillada rápida</b>.",
                "¡Una hoja pulida que golpea con una mordida desagradable! - <b>Arma cortante rápida</b> ."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_2_SHOPDESC",
                "升级鞭牙为冰霜鞭牙。\\n<b>速度较快的挥砍武器</b>。",
                "Améliore le Fouetcroc en Fouetcroc glacial. - <b>Arme à coupe rapide</b>.",
                "Verbessere den peitschenden Reißzahn zum Eisigen Reißzahn. – <b>Schnelle Hiebwaffe</b>.",
                "Aggiorna la Spada Azzannante alla Spada Azzannante Glaciale. - <b>Arma veloce da taglio</b>.",
                "Melhore a Whipfang para a Whipfang congelante. - <b>Arma de corte rápido</b>.",
                "Mejora de Daga colmilátigo a Daga colmilátigo glacial. - <b>Arma de cuchillada rápida</b>.",
                "Actualiza el Colmillo Azotador al Colmillo Azotador Gélido. - <b>Arma cortante rápida</b> ."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_2_UPGRADE",
                "3级 - 冰霜鞭牙",
                "Niveau 3 – Fouetcroc glacial",
                "Stufe 3 – Eisiger Reißzahn",
                "Livello 3 - Spada Azzannante Glaciale",
                "Level 3 - Whipfang Congelante",
                "Nivel 3 – Daga colmilátigo glacial",
                "Nivel 3 - Colmillo Azotador Gélido"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_3_TITLE",
                "冰霜鞭牙",
                "Fouetcroc glacial",
                "Eisiger Reißzahn",
                "Spada Azzannante Glaciale",
                "Whipfang Congelante",
                "Daga colmilátigo glacial",
                "Colmillo Azotador Gélido"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_SWORD_3_DESC",
                "灌输了雪灵之牙的鞭牙，附带冰冻之刺！\\n<b>速度较快，附带寒冰的挥砍武器</b>。",
                "Imprégné de la dent d’un Snow Wraith, le Fouetcroc frappe avec une piqûre glacée - <b>Arme glacée à coupe rapide</b>.",
                "Mit dem Zahn eines Schneegeistes versehen, trifft der peitschende Reißzahn mit eisigem Stich! – <b>Schnelle Eishiebwaffe</b>.",
                "Intrisa del dente di Spettro della Neve, la Spada Azzannante infligge un dolore glaciale! - <b>Arma veloce e glaciale da taglio</b>.",
                "Imbuída com o dente de um Fantasma das Neves acerta com uma ferroada congelante! - <b>Arma de corte rápido e congelante</b>.",
                "¡Engastada con el diente de un Nieve Fantasmal, la Daga colmilátigo glacial asesta estocadas heladas! - <b>Arma de hielo de cuchillada rápida</b>.",
                "¡Incrustado con un diente de un fantasma gélido, Colmillo Azotador golpea con una mordida helada! - <b>Arma rápida, cortante de hielo</b> ."
            ));
            // Index 32. Its key names no weapon, and it is the only such row; it sits between the
            // sword rows and the axe rows.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_MAX",
                "武器已完全升级。",
                "Cette arme a été entièrement améliorée.",
                "Diese Waffe wurde vollständig verbessert.",
                "Quest’arma è stata completamente aggiornata.",
                "Esta arma está melhorada ao máximo.",
                "Esta arma ya ha sido completamente mejorada.",
                "Este arma ha sido completamente actualizada."
            ));
            // Index 33 starts the axe group. Its rows follow the same TITLE, DESC, SHOPDESC,
            // UPGRADE layout as the swords, one position later.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_1_TITLE",
                "旧斧",
                "Vieille Hache",
                "Alte Axt",
                "Vecchia Ascia",
                "Machado Velho",
                "Hacha antigua",
                "Hacha vieja"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_1_DESC",
                "一把有缺口的旧斧子。\\n<b>平衡的剁砍武器</b>。",
                "Une vieille hache ébréchée. - <b>Arme à coup équilibré.</b>",
                "Eine alte, angeschlagene Axt. – <b>Ausbalancierte Hackwaffe</b>",
                "Una vecchia ascia scheggiata. - <b>Arma equilibrata da taglio</b>",
                "Um machado velho e lascado. - <b>Arma de corte balanceado</b>",
                "Un hacha antigua mellada. - <b>Arma de corte equilibrada</b>",
                "Una vieja hacha astillada. - <b>Arma de corte equilibrada</b>"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_1_SHOPDESC",
                "升级旧斧为破碎风暴。\\n<b>平衡的剁砍武器</b>。",
                "Améliorer la Vielle Hache en Cracheur de Tempête. - <b>Arme à coup équilibré</b>.",
                "Verbessere die alte Axt zum Sturmschmetterer. – <b>Ausbalancierte Hackwaffe</b>.",
                "Aggiorna la Vecchia Ascia alla Tempesta Distruttrice. - <b>Arma equilibrata da taglio</b>",
                "Melhore o Machado Velho para o Stormcrasher. <b>Arma de corte balanceado</b>.",
                "Mejora el Hacha antigua a Rompetormentas. - <b>Arma de corte equilibrada</b>",
                "Actualiza el acha vieja al Rompetormentas. - <b>Arma de corte equilibrada</b>."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_1_UPGRADE",
                "2级 - 破碎风暴",
                "Niveau 2 – Cracheur de Tempête",
                "Stufe 2 – Sturmschmetterer",
                "Livello 2 - Tempesta Distruttrice",
                "Level 2 – Stormcrasher",
                "Nivel 2 - Rompetormentas",
                "Nivel 2 - Rompetormentas"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_2_TITLE",
                "破碎风暴",
                "Cracheur de Tempête",
                "Sturmschmetterer",
                "Tempesta Distruttrice",
                "Stormcrasher",
                "Rompetormentas",
                "Rompetormentas"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_2_DESC",
                "斧刃得到精炼过的坚固斧子。\\n<b>平衡的剁砍武器</b>。",
                "Une hache robuste avec un tranchant de lame affiné. - <b>Arme à coup équilibré</b>",
                "Eine robuste Axt mit verfeinerter Schneide. – <b>Ausbalancierte Hackwaffe</b>.",
                "Un’ascia robusta con il bordo della lama ben affilato. - <b>Arma equilibrata da taglio</b>.",
                "Um machado robusto com lâmina refinada. - <b>Arma de corte balanceado</b>.",
                "Un hacha robusta con un borde muy refinado. - <b>Arma de corte equilibrada</b>",
                "Un hacha robusta con un borde afilado. - <b>Arma de corte equilibrada</b>."
            ));
            // Index 39. Unlike the axe rows around it, this row's texts have no <b> part; the bold
            // segment is not required for a row to be valid.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_2_SHOPDESC",
                "升级旧斧为闪电破碎风暴。",
                "Améliore le Cracheur de Tempête en Cracheur de Tempête électrique.",
                "Verbessere den Sturmschmetterer zum elektrischen Sturmschmetterer.",
                "Aggiorna la Tempesta Distruttrice alla Tempesta Distruttrice Elettrica.",
                "Melhore o Stormcrasher para o Stormcrasher Elétrico.",
                "Mejora el Rompetormentas a Rompetormentas eléctrico",
                "Actualiza el Rompetormentas al Rompetormentas eléctrico."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_2_UPGRADE",
                "3级 - 闪电破碎风暴",
                "Niveau 3 - Cracheur de Tempête électrique",
                "Stufe 3 – Elektrische Axt",
                "Livello 3 - Tempesta Distruttrice Elettrica",
                "Level 3 - Stormcrasher Elétrico",
                "Nivel 3 – Rompetormentas eléctrico",
                "Nivel 3 - Rompetormentas eléctrico"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_3_TITLE",
                "闪电破碎风暴",
                "Cracheur d'Éclairs",
                "Elektrische Axt",
                "Ascia Elettrica",
                "Stormcrasher Elétrico",
                "Rompetormentas eléctrico",
                "Rompetormentas eléctrico"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_AXE_3_DESC",
                "结合震海者之鳞，砍击附带闪电冲击！\\n<b>平衡，附带闪电的剁砍武器</b>。",
                "Combiné à l’envergure d’un Sea Shocker pour entailler avec une réplique qui électrocute ! <b>Arme électrique à coup équilibré</b>.",
                "Mit der Schuppe eines Meeresschockers kombiniert, um mit elektrifizierender Nachwirkung zuzuschlagen! – <b>Ausbalancierte, elektrische Hackwaffe</b>.",
                "Combinata con una squama di uno Scuotimari per squarciare con una scossa fulminante! <b>Arma equilibrata ed Elettrica da taglio</b>.",
                "Combinado com uma escama de Terror dos Mares para golpear com um tremor elétrico! <b>Arma de Corte Balanceado e elétrico</b>.",
                "¡Combinado con la escama de un Mareal para provocar descargas eléctricas! <b>Arma eléctrica de corte equilibrada</b>",
                "¡Combinado con la escama de un Tempestad para cortar con electrocución! <b>Balanceada, arma de corte eléctrica</b>."
            ));
            // Index 43 starts the hammer group, which runs through index 52 with the same ten-row
            // layout.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_1_TITLE",
                "古老锤子",
                "Marteau Archaïque",
                "Archaischer Hammer",
                "Martello Arcaico",
                "Martelo Arcaico",
                "Martillo arcaico",
                "Martillo arcaico"
            ));
            // Only the first text column here goes on past the sentence with \\n and a <b> part;
            // the other six columns hold a single plain sentence. Columns of the same row need not
            // share the same structure.
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_1_DESC",
                "看着一般但还算坚固的锤子。\\n<b>缓慢，重击的武器</b>。",
                "Rudimentaire mais un marteau robuste.",
                "Ein behelfsmäßiger, doch robuster Hammer.",
                "Un improvvisato ma solido martello.",
                "Um martelo improvisado mas robusto.",
                "Un martillo improvisado pero robusto.",
                "Un martillo improvisado pero resistente."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_1_SHOPDESC",
                "把古老的锤子升级成碎铁破坏者",
                "Améliore le Marteau Archaïque en Brisefer",
                "Verbessere den archaischen Hammer zum Eisenbrecher.",
                "Aggiorna il Martello Arcaico allo Spaccaferro",
                "Melhore o Martelo Arcaico para o Ironbreaker",
                "Mejora el Martillo arcaico a Rompehierros",
                "Actualiza el martillo arcaico al Rompehierros"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_1_UPGRADE",
                "等级2——碎铁破坏者",
                "Niveau 2 - Brisefer",
                "Stufe 2 – Eisenbrecher",
                "Livello 2 - Spaccaferro",
                "Level 2 - Ironbreaker",
                "Nivel 2 - Rompehierros",
                "Nivel 2 - Rompehierros"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_2_TITLE",
                "碎铁破坏者",
                "Brisefer",
                "Eisenbrecher",
                "Spaccaferro",
                "Ironbreaker",
                "Rompehierros",
                "Rompehierros"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_2_DESC",
                "凶猛有力的重型战锤。\\n<b>缓慢，挥舞的武器</b>。",
                "Un marteau de guerre lourd avec une puissance impressionnante. <b>Arme à balancement lent</b>.",
                "Ein schwerer Kriegshammer, der einen heftigen Schlag austeilt. – <b>Langsame Schwungwaffe</b>.",
                "Un pesante martello da guerra che picchia duro. <b>Arma Oscillante Lenta</b>.",
                "Um machado pesado que dá um soco poderoso. <b>Arma de balanço lento</b>.",
                "Un martillo de guerra pesado que asesta potentes mazazos. - <b>Arma oscilante lenta</b>",
                "Un martillo de guerra pesado con gran poder de golpe. <b>Arma oscilante lenta</b>."
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_2_SHOPDESC",
                "把破坏之锤升级成烈焰碎铁破坏者",
                "Améliore le Brisefer en Brisefer enflammé",
                "Verbessere den Eisenbrecher zum flammenden Eisenbrecher",
                "Aggiorna la Mazza Demolitrice allo Spaccaferro Fiammante",
                "Melhore o Ironbreaker para o Ironbreaker Flamejante",
                "Mejora el Rompehierros a Rompehierros Llameante",
                "Actualiza el Rompemazos al Rompehierros flamígero"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_2_UPGRADE",
                "等级3——烈焰碎铁破坏者",
                "Niveau 3 - Brisefer enflammé",
                "Stufe 3 – Flammender Eisenbrecher",
                "Livello 3 - Spaccaferro Fiammante",
                "Level 3 – Ironbreaker Flamejante",
                "Nivel 3 – Rompehierros llameante",
                "Nivel 3 - Rompehierros flamígero"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_3_TITLE",
                "烈焰碎铁破坏者",
                "Brisefer enflammé",
                "Flammender Eisenbrecher",
                "Spaccaferro Fiammante",
                "Ironbreaker Flamejante",
                "Rompehierros llameante",
                "Rompehierros flamígero"
            ));
            Rows.Add(new ItemsRow(
                "TID_WEAPON_HAMMER_3_DESC",
                "带岩浆龙刀背的制作精良的大锤，爆发烈焰重击！\\n<b>缓慢，燃烧挥舞的武器</b>。",
                "Fabriqué avec la lame arrière d’un Eruptodon, le Brisefer peut démolir avec une explosion ardente ! <b>Arme enflammée à balancement lent</b>.",
                "Aus der Hinterklinge eines Eruptodons hergestellt, kann der Eisenbrecher mit wildem Feuerstoß zuschlagen! – <b>Langsame, flammende Schwungwaffe</b>.",
                "Combinato con la lama nera di un Eruptodon, lo Spaccaferro Fiammante può colpire con una forza impetuosa! <b>Arma Oscillante Lenta e Fiammante</b>.",
                "Criado com uma escama das costas de um Eruptidão, o Ironbreaker pode esmagar com uma explosão de fogo!<b>Arma de balanço lento e flamejante</b>.",
                "Fabricado con la cuchilla trasera de un Erupciodón, el Rompehierros golpea con una explosión flamígera. <b>Arma oscilante lenta y llameante</b>",
                "Hecho a mano con la espina de un Erupciodón, el Rompemazos puede golpear con un estallido de fuego. <b>Arma oscilante lenta y llameante</b>."
            ));
            // Indexes 53 to 55 hold the level labels. Each column contains its digit as literal
            // text and nothing in this file formats it, so another level label would need its own
            // row, enum member and name.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHOP_LEVEL_1",
                "LVL 1",
                "NIV 1",
                "ST. 1",
                "LV 1",
                "LVL 1",
                "NIV. 1",
                "NVL 1"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHOP_LEVEL_2",
                "LVL 2",
                "NIV 2",
                "ST. 2",
                "LV 2",
                "LVL 2",
                "NIV. 2",
                "NVL 2"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHOP_LEVEL_3",
                "LVL 3",
                "NIV 3",
                "ST. 3",
                "LV 3",
                "LVL 3",
                "NIV. 3",
                "NVL 3"
            ));
            // Index 56 starts the helmet rows. Levels 0 and 1 have only TITLE and DESC, which is
            // why TID_GOBBER_HELMET_2_TITLE lands at 60 and not 62.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_0_TITLE",
                "学者兜帽",
                "Capuche Scolaire",
                "Gelehrtenhaube",
                "Cappuccio da Scolaro",
                "Capuz Escolar",
                "Capucha de erudito",
                "Gorro del Erudito"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_0_DESC",
                "一顶简单的兜帽，除了给潦草王保暖没什么其他用处。",
                "Une simple capuche qui ne procure rien de plus que garder Gribouille au chaud.",
                "Eine einfache Haube, die keine anderen Vorteile bietet, als Scribbler warmzuhalten.",
                "Un semplice cappuccio che non fa altro che riscaldare Scribbler.",
                "Um capuz simples que não dá nenhum benefício a não ser manter Rabisco quente.",
                "Una simple capucha que no ofrece otro beneficio que el de dar calor a Escritorzuelo.",
                "Un gorro simple que no proporciona ningún beneficio aparte de mantener caliente a Garabato."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_1_TITLE",
                "维京人头盔",
                "Casque de Viking",
                "Wikingerhelm",
                "Elmo da Vichingo",
                "Elmo Viking",
                "Yelmo vikingo",
                "Casco vikingo"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_1_DESC",
                "<b>攻击</b>\\n一顶维京人头盔，增加潦草王武器攻击伤害",
                "<b>Attaque</b> - Un Casque Viking qui augmente les dégâts d’attaque de l’arme de Gribouille.",
                "<b>Angriff</b> – Ein Wikingerhelm verstärkt den Angriffsschaden von Scribblers Waffe.",
                "<b>Attacco</b> - Un Elmo da Vichingo che aumenta i danni provocati da un attacco di Scribbler.",
                "<b>Ataque</b> - Um Elmo Viking que aumenta o poder de ataque da arma do Rabisco.",
                "<b>Ataque</b> - Un casco vikingo que aumenta los daños de ataque de arma de Escritorzuelo.",
                "<b>Ataque</b> : un casco vikingo que aumenta el daño de ataque de Garabato."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_2_TITLE",
                "带翼头盔",
                "Casque Ailé",
                "Geflügelter Helm",
                "Elmo Alato",
                "Elmo Alado",
                "Yelmo con alas",
                "Casco alado"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_2_DESC",
                "<b>速度</b>\\n一顶带翼头盔，增加潦草王移速。",
                "<b>Vitesse</b> - Un Casque Ailé qui augmente la vitesse de déplacement de Gribouille.",
                "<b>Geschwindigkeit</b> – Ein geflügelter Helm erhöht Scribblers Bewegungsgeschwindigkeit.",
                "<b>Velocità</b> - Un Elmo Alato aumenta la velocità dei movimenti di Scribbler.",
                "<b>Velocidade</b> - Um Elmo Alado que aumenta a velocidade de movimento do Rabisco.",
                "<b>Velocidad</b> : Un casco con alas que aumenta la velocidad de movimiento de Escritorzuelo.",
                "<b>Velocidad</b> - Un casco alado que aumenta la velocidad de movimientos de Garabato."
            ));
            // A SHOPDESC row is a separate row with its own seven texts, even when it repeats the
            // DESC row before it. Editing one does not change the other, so both must be kept up
            // to date on their own.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_2_SHOPDESC",
                "<b>速度</b>\\n一顶带翼头盔，增加潦草王移速。",
                "<b>Attaque</b> - Un Casque Viking qui augmente les dégâts d’attaque de l’arme de Gribouille.",
                "<b>Angriff</b> – Ein Wikingerhelm verstärkt den Angriffsschaden von Scribblers Waffe.",
                "<b>Attacco</b> - Un Elmo da Vichingo che aumenta i danni provocati da un attacco di Scribbler.",
                "<b>Ataque</b> - Um Elmo Viking que aumenta o poder de ataque da arma do Rabisco.",
                "<b>Ataque</b> Un casco vikingo que aumenta la velocidad de movimiento de Escritorzuelo.",
                "<b>Ataque</b> : Un casco vikingo que aumenta el daño de ataque de Garabato."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_3_TITLE",
                "帕奇大头盔",
                "Grand Casque de Patch",
                "Großer Patch-Helm",
                "Elmo Patch Magnifico",
                "Elmo Grande do Remendo",
                "Gran casco de Parche",
                "Gran Yelmo de Parche"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_3_DESC",
                "<b>力量</b>\\n这个帕奇头盔可以增加冲锋攻击伤害并且有几率影响状态。",
                "<b>Puissance</b> - Ce casque inspiré de Patch augmente les dégâts de l’attaque chargée de Gribouille et les chances d’effet sur l’état.",
                "<b>Kraft</b> – Dieser von Patch inspirierte Helm verstärkt Scribblers geladenen Angriffsschaden und erhöht die Wahrscheinlichkeit eines Statuseffekts.",
                "<b>Potenza</b> - Questo Elmo che è stato ispirato da Patch, aumenta i danni provocati da un attacco caricato di Scribbler modificando le condizioni di stato.",
                "<b>Poder</b> - Este Elmo inspirado no Remendo aumenta o poder do ataque carregado do Rabisco e tem chance de dar efeito de status.",
                "<b>Poder</b> - Este casco, inspirado en Parche, aumenta los daños del ataque de carga de Escritorzuelo y la probabilidad de efecto de estado.",
                "<b>Poder</b> : este yelmo inspirado en Parche aumenta el daño de ataque de carga de Garabato y la posibilidad de efecto de estado."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_HELMET_3_SHOPDESC",
                "<b>力量</b>\\n这个帕奇头盔可以增加冲锋攻击伤害并且有几率影响状态。",
                "<b>Puissance</b> - Ce casque inspiré de Patch augmente les dégâts de l’attaque chargée de Gribouille et les chances d’effet sur l’état.",
                "<b>Kraft</b> – Dieser von Patch inspirierte Helm verstärkt Scribblers geladenen Angriffsschaden und erhöht die Wahrscheinlichkeit eines Statuseffekts.",
                "<b>Potenza</b> - Questo Elmo che è stato ispirato da Patch, aumenta i danni provocati da un attacco caricato di Scribbler modificando le condizioni di stato.",
                "<b>Poder</b> - Este Elmo inspirado no Remendo aumenta o poder do ataque carregado do Rabisco e tem chance de dar efeito de status.",
                "<b>Potencia</b> - Este timón, inspirado en Parche, aumenta el daño de ataque cargado de Escritorzuelo y la oportunidad de mejora el efecto.",
                "<b>Poder</b> : este yelmo inspirado en Parche aumenta el daño de ataque de carga de Garabato y la posibilidad de efecto de estado."
            ));
            // Index 66 starts the armour rows, laid out like the helmet rows: TITLE and DESC for
            // levels 0 and 1, and SHOPDESC added for levels 2 and 3.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_0_TITLE",
                "学者束腰外套",
                "Tunique Scolaire",
                "Gelehrtentunika",
                "Tunica da Scolaro",
                "Túnica Escolar",
                "Túnica de erudito",
                "Túnica del Erudito"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_0_DESC",
                "一件给哈芬荷蒙岛学者的传统外套",
                "Une tunique traditionnelle donnée aux écoliers de Havenholme.",
                "Eine traditionelle Tunika, die den Gelehrten von Havenholme ausgehändigt wird.",
                "Una tunica tradizionale consegnata agli scolari di HavenHolme.",
                "Uma túnica tradicional entregue aos estudantes de Havenholme",
                "Una túnica tradicional que se da a los eruditos de Isla Refugio.",
                "Una túnica tradicional, entregada a los eruditos de HavenHolme."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_1_TITLE",
                "皮革胸甲",
                "Cuirasse en cuir",
                "Lederkürass",
                "Corazza di Pelle",
                "Couraça de Couro",
                "Coraza de cuero",
                "Coraza de cuero"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_1_DESC",
                "<b>抵挡部分伤害</b>\\n皮革胸甲能部分抵挡物理和元素伤害，但无法阻挡重击和毒素。",
                "<b>Résiste à quelques dégâts</b> - La Cuirasse en cuir peut partiellement résister aux dégâts physiques et élémentaires, mais elle est faible contre les attaques lourdes et le poison.",
                "<b>Geringe Resistenz gegen Schaden</b> – Der Lederkürass kann teilweise physischen und Elementarschaden widerstehen, ist jedoch schwach gegen schwere Angriffe und Gift.",
                "<b>Resistenza a certi danni</b> - La Corazza di Pelle può in parte resistere ai danni fisici ed elementali, ma è fragile contro attacchi pesanti e velenosi.",
                "<b>Resistência a pouco dano</b> - A Couraça de Couro pode resistir parcialmente a danos físicos e elementais, mas é fraca contra ataques pesados e veneno.",
                "<b>Resiste algunos daños</b> - La coraza de cuero puede resistir parcialmente daño físico y elemental, pero es vulnerable a ataques pesados y de veneno.",
                "<b>Resiste algo de daño</b> : la Coraza de cuero puede resistir parcialmente el daño físico y elemental, pero es débil contra los ataques pesados \u200B\u200By el veneno."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_2_TITLE",
                "金属胸甲",
                "Cuirasse en métal",
                "Metallkürass",
                "Corazza di Metallo",
                "Couraça de Metal",
                "Coraza de metal",
                "Coraza de metal"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_2_DESC",
                "<b>抵挡物理伤害</b>\\n金属胸甲可以抵挡轻重型物理攻击，但对元素和毒素攻击基本无效。",
                "<b>Résiste aux dégâts physiques</b> - La Cuirasse en métal est excellente pour résister à des attaques physiques lourdes et légères mais vulnérable aux attaques élémentaires et empoisonnées.",
                "<b> Resistenz gegen physischen Schaden</b> – Der Metallkürass bietet erhebliche Resistenz gegen leichte und schwere physische Angriffe, ist jedoch verwundbar gegen Elementar- und Giftangriffe.",
                "<b>Resistenza a danni fisici</b> - La Corazza di Metallo resiste con efficacia a lievi e pesanti attacchi fisici ma è vulnerabile agli attacchi elementali e a quelli velenosi.",
                "<b> Resistência a dano físico</b> - A Couraça de Metal é ótima resistindo a danos físicos leves e pesados, mas é vulnerável à ataques elementais e venenosos.",
                "<b>Resiste el daño físico</b> - La coraza de metal es excelente para resistir ataques físicos ligeros y pesados, pero es vulnerable a los ataques elementales y de veneno.",
                "<b>Resiste daño físico</b> : la Coraza de metal es excelente para resistir ataques físicos leves y pesados, pero es vulnerable a ataques elementales y de veneno."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_2_SHOPDESC",
                "<b>抵挡物理伤害</b>\\n金属胸甲可以抵挡轻重型物理攻击，但对元素和毒素攻击基本无效。",
                "<b>Résiste aux dégâts physiques</b> - La Cuirasse en métal est excellente pour résister à des attaques physiques lourdes et légères mais vulnérable aux attaques élémentaires et empoisonnées.",
                "<b> Resistenz gegen physischen Schaden</b> – Der Metallkürass bietet erhebliche Resistenz gegen leichte und schwere physische Angriffe, ist jedoch verwundbar gegen Elementar- und Giftangriffe.",
                "<b>Resistenza a danni fisici</b> - La Corazza di Metallo resiste con efficacia a lievi e pesanti attacchi fisici ma è vulnerabile agli attacchi elementali e a quelli velenosi.",
                "<b> Resistência a dano físico</b> - A Couraça de Metal é ótima resistindo a danos físicos leves e pesados, mas é vulnerável à ataques elementais e venenosos.",
                "<b>Resiste daño físico</b> - La coraza de metal es excelente resistiendo ataques físicos ligeros y pesados pero es vulnerable a los ataques de elementos y venenos.",
                "<b>Resiste daño físico</b> : la Coraza de metal es excelente para resistir ataques físicos leves y pesados, pero es vulnerable a ataques elementales y de veneno."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_3_TITLE",
                "帕奇鳞胸甲",
                "Cuirasse en écaille",
                "Patch-Schuppenkürass",
                "Corazza Squama",
                "Couraça de Escamas",
                "Coraza de escamas",
                "Coraza de Escamas"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_3_DESC",
                "<b>抵挡元素伤害</b>\\n帕奇鳞胸甲可以抵挡元素和毒素攻击，但对轻重型物理攻击无效。",
                "<b>Résiste aux dégâts élémentaires</b> - La Cuirasse en écaille de Patch est excellente pour résister aux attaques élémentaires et empoisonnées mais vulnérable aux attaques physiques lourdes et légères.",
                "<b> Resistenz gegen Elementarschaden</b> – Der Patch-Schuppenkürass bietet erhebliche Resistenz gegen Elementar- und Giftangriffe, ist jedoch verwundbar gegen leichte und schwere physische Angriffe.",
                "<b>Resistenza ai danni elementali</b> - La Corazza Squama di Patch resiste con efficacia ad attacchi elementali e a quelli velenosi ma è vulnerabile a lievi e pesanti attacchi fisici.",
                "<b> Resistência a Dano Elemental</b> - A Couraça de escamas do Remendo é ótima resistindo a danos elementais e venenosos, mas vulnerável à ataques físicos leves e pesados.",
                "<b>Resiste el daño elemental</b> - La coraza de escamas de Parche es excelente para resistir ataques elementales y de veneno, pero es vulnerable a los ataques físicos ligeros y pesados.",
                "<b>Resistir daño</b> elemental: la Coraza de Escamas de Patch es excelente para resistir ataques elementales y de veneno, pero es vulnerable a ataques físicos leves y pesados."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_ARMOUR_3_SHOPDESC",
                "<b>抵挡元素伤害</b>\\n帕奇鳞胸甲可以抵挡元素和毒素攻击，但对轻重型物理攻击无效。",
                "<b>Résiste aux dégâts élémentaires</b> - La Cuirasse en écaille de Patch est excellente pour résister aux attaques élémentaires et empoisonnées mais vulnérable aux attaques physiques lourdes et légères.",
                "<b> Resistenz gegen Elementarschaden</b> – Der Patch-Schuppenkürass bietet erhebliche Resistenz gegen Elementar- und Giftangriffe, ist jedoch verwundbar gegen leichte und schwere physische Angriffe.",
                "<b>Resistenza ai danni elementali</b> - La Corazza Squama di Patch resiste con efficacia ad attacchi elementali e a quelli velenosi ma è vulnerabile a lievi e pesanti attacchi fisici.",
                "<b> Resistência a Dano Elemental</b> - A Couraça de escamas do Remendo é ótima resistindo a danos elementais e venenosos, mas vulnerável à ataques físicos leves e pesados.",
                "<b> Resiste los daños por elementos</b> - La coraza de escamas de Parche es excelente para resistir ataques que provienen de elementos y venenos, pero es vulnerable a los ataques físicos ligeros y pesados.",
                "<b>Resiste daño elemental</b>: la Coraza de Escamas de Parche es excelente para resistir ataques elementales y de veneno, pero es vulnerable a ataques físicos leves y pesados."
            ));
            // Index 76 starts the shield rows. They end at 83 because level 0 has no SHOPDESC and
            // there is no level 3.
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_0_TITLE",
                "木制圆盾",
                "Bouclier en bois",
                "Holzschild",
                "Scudo di Legno",
                "Escudo de Madeira",
                "Rodela de madera",
                "Escudo de madera"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_0_DESC",
                "<b>初学者之盾</b>\\n木制圆盾能抵挡一小部分轻型物理伤害。",
                "<b>Bouclier de débutant</b> - Le Bouclier en bois peut bloquer une petite quantité de dégâts physiques légers.",
                "<b>Anfängerschild</b> – Der Holzschild kann eine geringe Menge leichten, physischen Schadens absorbieren.",
                "<b>Scudo iniziale</b> - Lo Scudo di Legno può bloccare una piccola parte dei danni fisici lievi.",
                "<b>Escudo Inicial</b> - O Escudo de Madeira pode bloquear uma pequena quantidade de dano físico leve.",
                "<b>Escudo de principiante</b> - La rodela de madera puede bloquear una pequeña cantidad de daño físico ligero.",
                "<b>Escudo de principiante</b>: el escudo de madera puede bloquear una pequeña cantidad de daño físico leve."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_1_TITLE",
                "钢铁帕尔玛",
                "Bouclier Parma de fer",
                "Eisen-Parma",
                "Scudo Ferro di Parma",
                "Pármula de Ferro",
                "Escudo parma de hierro",
                "Parma de Hierro"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_1_DESC",
                "<b>阻挡物理伤害</b>\\n钢铁帕尔玛能阻挡和转移轻型物理攻击，受到敌人打击时会稍带击退敌人效果。",
                "<b>Bloque les dégâts physiques</b> - Le Parma en fer peut bloquer et dévier les attaques physiques légères, les ennemis sont légèrement repoussés lorsqu’ils frappent le bouclier.",
                "<b>Abwehr physischen Schadens</b> – Die Eisen-Parma kann leichte, physische Angriffe abwehren und ablenken. Gegner werden etwas zurückgeschlagen, wenn sie auf den Schild schlagen.",
                "<b>Blocco di danni fisici</b> - Lo Scudo Ferro di Parma può bloccare e deviare attacchi fisici lievi, i nemici vengono spinti leggermente indietro dopo aver colpito lo scudo.",
                "<b>Bloqueia Danos Físicos</b> - A Pármula de Ferro pode bloquear e repelir ataques físicos leves, inimigos são jogados um pouco para trás quando atingem o escudo.",
                "<b>Bloquea el daño físico</b> - El escudo parma de hierro puede bloquear y desviar los ataques físicos ligeros. Los enemigos se tambalean ligeramente hacia atrás cuando golpean el escudo.",
                "<b>Bloquea daño físico</b> : el Parma de Hierro puede bloquear y desviar los ataques físicos ligeros; los enemigos son derribados un poco cuando golpean el escudo."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_1_SHOPDESC",
                "<b>阻挡物理伤害</b>\\n钢铁帕尔玛能阻挡和转移轻型物理攻击，受到敌人打击时会稍带击退敌人效果。",
                "<b>Bloque les dégâts physiques</b> - Le Parma en fer peut bloquer et dévier les attaques physiques légères, les ennemis sont légèrement repoussés lorsqu’ils frappent le bouclier.",
                "<b>Abwehr physischen Schadens</b> – Die Eisen-Parma kann leichte, physische Angriffe abwehren und ablenken. Gegner werden etwas zurückgeschlagen, wenn sie auf den Schild schlagen.",
                "<b>Blocco di danni fisici</b> - Lo Scudo Ferro di Parma può bloccare e deviare attacchi fisici lievi, i nemici vengono spinti leggermente indietro dopo aver colpito lo scudo.",
                "<b>Bloqueia Danos Físicos</b> - A Pármula de Ferro pode bloquear e repelir ataques físicos leves, inimigos são jogados um pouco para trás quando atingem o escudo.",
                "<b>Bloquea el daño físico</b> - El escudo Ferro-Parma puede bloquear y desviar los ataques físicos ligeros. Los enemigos son repelidos hacia atrás cuando golpean el escudo.",
                "<b>Bloquea el daño físico</b> : el Parma de Hierro puede bloquear y desviar los ataques físicos ligeros; los enemigos son derribados un poco cuando golpean el escudo."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_2_TITLE",
                "凯特鳞片",
                "Cerf-volant d'écailles",
                "Drachenschuppe",
                "Scudo Squama ad Aquilone",
                "Escudo Kite de Escamas",
                "Escudo escameta",
                "Escudo de escamas"
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_2_DESC",
                "<b>阻挡元素伤害</b>\\n凯特鳞片可以阻挡元素攻击，转移轻型攻击，受到敌人打击时会稍带击退敌人效果。",
                "<b>Bloque les dégâts élémentaires</b> - Le Bouclier Cerf-volant en écaille peut bloquer les attaques élémentaires et dévier les attaques physiques légères, les ennemis sont légèrement repoussés lorsqu’ils frappent le bouclier.",
                "<b>Abwehr von Elementarschaden</b> – Die Drachenschuppe kann Elementarangriffe abwehren und leichte physische Angriffe ablenken. Gegner werden etwas zurückgeschlagen, wenn sie auf den Schild schlagen.",
                "<b>Blocco di danni elementali</b> - Lo Scudo Squama ad Aquilone può bloccare attacchi elementali e deviare attacchi fisici lievi, i nemici vengono spinti leggermente indietro dopo aver colpito lo scudo.",
                "<b>Bloqueia Danos Elementais</b> - A escama do Remendo pode bloquear danos elementais e repelir ataques físicos leves, inimigos são jogados um pouco para trás quando atingem o escudo.",
                "<b>Bloquea los daños elementales</b> - El escudo escameta puede bloquear ataques elementales y desviar ataques físicos ligeros. Los enemigos se tambalean ligeramente hacia atrás cuando golpean el escudo.",
                "<b>Bloquea daño elemental</b> : el escudo de escamas puede bloquear los ataques elementales y desviar los ataques físicos ligeros; los enemigos son derribados un poco cuando golpean el escudo."
            ));
            Rows.Add(new ItemsRow(
                "TID_GOBBER_SHIELD_2_SHOPDESC",
                "<b>阻挡元素伤害</b>\\n凯特鳞片可以阻挡元素攻击，转移轻型攻击，受到敌人打击时会稍带击退敌人效果。",
                "<b>Bloque les dégâts élémentaires</b> - Le Bouclier Cerf-volant en écaille peut bloquer les attaques élémentaires et dévier les attaques physiques légères, les ennemis sont légèrement repoussés lorsqu’ils frappent le bouclier.",
                "<b>Abwehr von Elementarschaden</b> – Die Drachenschuppe kann Elementarangriffe abwehren und leichte physische Angriffe ablenken. Gegner werden etwas zurückgeschlagen, wenn sie auf den Schild schlagen.",
                "<b>Blocco di danni elementali</b> - Lo Scudo Squama ad Aquilone può bloccare attacchi elementali e a deviare attacchi fisici lievi, i nemici vengono spinti leggermente indietro dopo aver colpito lo scudo.",
                "<b>Bloqueia Danos Elementais</b> - A escama do Remendo pode bloquear danos elementais e repelir ataques físicos leves, inimigos são jogados um pouco para trás quando atingem o escudo.",
                "<b>Bloquea los daños por elementos </b> - El Escudo Escameta puede bloquear ataques de elementos y desviar ataques físicos ligeros, los enemigos retroceden cuando golpean el escudo.",
                "<b>Bloquea daño elemental</b> : el escudo de escamas puede bloquear los ataques elementales y desviar los ataques físicos ligeros; los enemigos son derribados un poco cuando golpean el escudo."
            ));
            // Index 84 starts the nine NAME rows. Each is a standalone row with no DESC partner.
            Rows.Add(new ItemsRow(
                "TID_SEASHOCKER_NAME",
                "震海者",
                "Lame de Sea Shocker",
                "Sea-Shocker-Klinge",
                "Lama di Scuotimari",
                "Lamina de Terror dos Mares",
                "Cuchilla de Mareal",
                "Espada de la Tempestad"
            ));
            Rows.Add(new ItemsRow(
                "TID_ERUPTODON_NAME",
                "岩浆龙之鳞",
                "Écaille d’Eruptodon",
                "Eruptodon-Schuppe",
                "Squama di Eruptodon",
                "Escama de Eruptidão",
                "Escama de Erupciodón",
                "Escama de Erupciodón"
            ));
            Rows.Add(new ItemsRow(
                "TID_SNOWWRAITH_NAME",
                "雪灵之牙",
                "Dent de Snow Wraith",
                "Schneegeistzahn",
                "Dente di Spettro della Neve",
                "Dente do Fantasma da Neve",
                "Diente de Nieve Fantasmal",
                "Diente de fantasma gélido"
            ));
            Rows.Add(new ItemsRow(
                "TID_DRAGONSBANE_NAME",
                "龙魇",
                "Dragonsbane",
                "Drachenfluch",
                "Dragonsbane",
                "Dragonsbane",
                "Matadragones",
                "Matadragones"
            ));
            Rows.Add(new ItemsRow(
                "TID_SCALY_NAME",
                "龙鳞金鱼草",
                "Muflier Écailleux",
                "Schuppiger Schnappdrache",
                "Bocca di leone squamata",
                "Scaly Snapdragon",
                "Flor “Boca de Dragón”",
                "Dragón Escamoso"
            ));
            Rows.Add(new ItemsRow(
                "TID_FIRECOMB_NAME",
                "火梳花",
                "Fleur de Firecomb",
                "Feuerkammblume",
                "Fiore Firecomb",
                "Flor de Firecomb",
                "Flor de Jalea de Fuego",
                "Flor de Panal Ígneo"
            ));
            Rows.Add(new ItemsRow(
                "TID_GRONKLE_NAME",
                "格伦克尔之铁",
                "Fer de Gronk",
                "Gronckel-Eisen",
                "Ferro di Gronkio",
                "Gronkle de Ferro",
                "Hierro Groncle",
                "Gronkle de Hierro"
            ));
            Rows.Add(new ItemsRow(
                "TID_THORSTONE_NAME",
                "雷神之石",
                "Thorstone",
                "Thorstein",
                "Thorstone",
                "Thorston",
                "Thorston",
                "Torton"
            ));
            // The last row, at index 92, matches rowNames[92] and rowIds 92. To add a row
            // reachable by both routes, append it here, give the enum a member with value 93, and
            // add its name at the end of rowNames.
            Rows.Add(new ItemsRow(
                "TID_MAGMAROK_NAME",
                "岩浆马洛克",
                "Magmarok",
                "Magmarok",
                "Magmarok",
                "Magmarok",
                "Magmarok",
                "Magmarok"
            ));
        }

        /// <summary>
        /// The only way code outside this class can get an Items object, since the constructor is
        /// private.
        /// </summary>
        public static Items Instance {
            get {
                // Reading NestedItems.instance makes sure that class's type initializer has run,
                // which calls the private constructor at most once. Every read of Instance
                // therefore returns the same object and the same Rows list.
                return NestedItems.instance;
            }
        }

        /// <summary>
        /// Works in two steps: the dictionary indexer turns the name into a rowIds value, and the
        /// int cast then indexes Rows. An unknown name throws KeyNotFoundException and a null name
        /// throws ArgumentNullException; neither is caught here. For example, "TID_WEAPON_MAX"
        /// becomes rowIds 32 and then Rows[32].
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString) {
            // Returns the same object GetRow(string) would return, typed as IGoogle2uRow for
            // callers that know only the interface.
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        /// <summary>
        /// Skips the dictionary: the enum value cast to int is the list index. For example,
        /// rowIds.TID_GOBBER_SHIELD_0_TITLE is 76, which gives Rows[76].
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID) {

            // Starts as null, and stays null if the catch below runs.
            IGoogle2uRow result = null;
            try {
                result = Rows[(int)in_RowID];
            } catch (KeyNotFoundException e) {
                // Concatenating the enum with a string calls its ToString, which prints the member
                // name for a defined value and the bare number for any other value. The message
                // goes to the Unity console through Debug.LogError.
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return result;
        }

        /// <summary>
        /// Reads the same position as GetGenRow(rowIds) but returns the concrete ItemsRow type. For
        /// example, rowIds.TID_Limit is 17, so this returns Rows[17].
        /// </summary>
        public ItemsRow GetRow(rowIds in_RowID) {

            ItemsRow result = null;
            try {
                result = Rows[(int)in_RowID];
            } catch (KeyNotFoundException e) {
                // Logs the id and the exception message in the same way as the GetGenRow overload,
                // and then null is returned.
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return result;
        }

        /// <summary>
        /// Gives no protection against a missing name: the dictionary indexer throws
        /// KeyNotFoundException, or ArgumentNullException for null. Call HasRow first, or use
        /// GetSafeRow, when the name may not be in the table.
        /// </summary>
        public ItemsRow GetRow(string in_RowString) {
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        /// <summary>
        /// Tries three keys in order and returns the first row found: the name itself, then the
        /// name plus "_PC", then the name plus "_All_Platforms". It returns null when all three
        /// miss. For example, "TID_Limit" is found on the first try, at index 17, and the suffixed
        /// keys are never tried.
        /// </summary>
        public ItemsRow GetSafeRow(string in_RowString) {

            ItemsRow result = null;
            try {
                // Any exception from this attempt, whether a missing key or a null name, moves on
                // to the "_PC" key instead of reaching the caller.
                result = Rows[(int)m_lookUpTable[in_RowString]];
            } catch (Exception) {
                try {
                    // With a null name, the concatenation yields just "_PC", because joining null
                    // with a string in C# treats null as empty.
                    result = Rows[(int)m_lookUpTable[in_RowString + "_PC"]];
                } catch (Exception) {
                    try {
                        // Last attempt. Its catch is empty, so a miss here leaves result null and
                        // nothing is logged.
                        result = Rows[(int)m_lookUpTable[in_RowString + "_All_Platforms"]];
                    } catch (Exception) {
                    }
                }
            }
            // null means none of the three keys was found; unlike the GetRow overloads, this
            // method never throws for a missing name.
            return result;
        }

        /// <summary>
        /// Checks only the exact name, without GetSafeRow's suffixed fallbacks, so it can return
        /// false for a name that GetSafeRow still resolves. A null name throws
        /// ArgumentNullException from ContainsKey.
        /// </summary>
        public bool HasRow(string in_RowString) {
            return m_lookUpTable.ContainsKey(in_RowString);
        }

        /// <summary>
        /// A nested holder that keeps Items' construction inside the initialization of this class,
        /// so the table is built no later than the first read of Items.Instance.
        /// </summary>
        private class NestedItems {
            /// <summary>
            /// Static and readonly, so the reference is assigned once during type initialization
            /// and cannot be replaced afterwards. The Rows list it reaches is still mutable.
            /// </summary>
            internal static readonly Items instance = new Items();
        }
    }
}
