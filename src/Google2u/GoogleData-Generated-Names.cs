/*
 * Defines a read-only localization table of display names. NamesRow holds one entry's id and its
 * text in seven language columns, and Names is a lazily created singleton that builds every row in
 * its constructor. Rows are looked up by an enum member, whose numeric value is the row's position
 * in Rows, or by the id string, which m_lookUpTable maps to that same enum value. The enum, the
 * rowNames array and the order of the Rows.Add calls must stay aligned position for position,
 * because lookups by name or by enum only work when all three agree. Within a row, text is read by
 * column index or by column name, or dumped whole with ToString.
 */
using System;
using System.Collections.Generic;

using UnityEngine;


namespace Google2u
{
    /// <summary>
    /// One table entry. id is the row key and is not counted as a data column; the seven language
    /// fields are the readable columns, in the order en, fr, de, it, pt, es, es_419 used by the
    /// index and name lookups below.
    /// </summary>
    [System.Serializable]
    public class NamesRow : IGoogle2uRow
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
        /// Stores each argument in the field of the same name with no checks. The index and name
        /// lookups call ToString on these fields, so every column is expected to be non-null.
        /// </summary>
        public NamesRow(
            string _id, string _en, string _fr, string _de,string _it, string _pt, string _es, string _es_419
        )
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
        public int Length { get { return 7; } }

        /// <summary>
        /// Index access over the seven language columns. Length reports 7 because id is excluded,
        /// so valid indices run from 0 to 6.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }

        /// <summary>
        /// Maps a column position to its field: 0 is en and 6 is es_419, so index 4 returns pt. Any
        /// other index, including negative ones and 7, falls through to default and yields an empty
        /// string rather than throwing.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string retVal = string.Empty;

            // The index counts only the language fields, so position 0 is en, not id.
            switch (index)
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
                // Out-of-range indices land here and leave retVal as string.Empty.
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Same mapping as the index lookup but keyed by column name. The match is exact and
        /// case-sensitive, so "EN" or "id" return an empty string, and id cannot be read through
        /// this method.
        /// </summary>
        public string GetStringData(string colID)
        {
            string retVal = string.Empty;

            switch (colID)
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

                // Unknown column names end here and return string.Empty.
                default:
                    break;
            }

            return retVal;
        }

        /// <summary>
        /// Builds a debug string of every language column in declaration order, each written as
        /// "{name : value} " with a trailing space. For the TID_NAME_G row the result begins "{en :
        /// G} {fr : G} ", and id is left out.
        /// </summary>
        public override string ToString()
        {
            string retVal = string.Empty;

            // Each column is appended through ToString, so a null column would stop the whole
            // string from being built.
            retVal = retVal + "{en : " + en.ToString() + "} ";
            retVal = retVal + "{fr : " + fr.ToString() + "} ";
            retVal = retVal + "{de : " + de.ToString() + "} ";
            retVal = retVal + "{it : " + it.ToString() + "} ";
            retVal = retVal + "{pt : " + pt.ToString() + "} ";
            retVal = retVal + "{es : " + es.ToString() + "} ";
            retVal = retVal + "{es_419 : " + es_419.ToString() + "} ";

            return retVal;
        }
    }

    /// <summary>
    /// Sealed singleton table. Its constructor is private, so the instance reached through Instance
    /// is the only one, and all rows exist once that instance is built.
    /// </summary>
    public sealed class Names : IGoogle2uDB
    {
        /// <summary>
        /// Row keys. Each value is the zero-based position of its row in Rows and of its string in
        /// rowNames, so all three must be edited together when a row is added, removed or
        /// reordered.
        /// </summary>
        public enum rowIds
        {
            TID_NAME_SCRIBBLER = 0,
            TID_NAME_UNKNOWN = 1,
            TID_NAME_EIR = 2,
            TID_NAME_GRIMMEL = 3,
            TID_NAME_G = 4,
            TID_NAME_HICCUP = 5,
            TID_NAME_ASTRID = 6,
            TID_NAME_RUFFNUT = 7,
            TID_NAME_TUFFNUT = 8,
            TID_NAME_FISHLEGS = 9,
            TID_NAME_SNOTLOUT = 10,
            TID_NAME_GOBBER = 11,
            TID_NAME_VALKA = 12,
            TID_NAME_ERET = 13,
            TID_NAME_PATCH = 14,
            TID_NAME_CRIMSON_GOREGUTTER = 15,
            TID_NAME_HOBGOBBLER = 16,
            TID_NAME_TOOTHLESS = 17,
            TID_NAME_BUD = 18,
            TID_NAME_NIGHT_FURY = 19,
            TID_NAME_STORMFLY = 20,
            TID_NAME_DEADLY_NADDER = 21,
            TID_NAME_MEATLUG = 22,
            TID_NAME_GRONCKLE = 23,
            TID_NAME_HOOKFANG = 24,
            TID_NAME_BELCH_AND_BARF = 25,
            TID_NAME_TERRIBLE_TERROR = 26,
            TID_NAME_CLOUDJUMPER = 27,
            TID_NAME_GRUMP = 28,
            TID_NAME_BEWILDERBEAST = 29,
            TID_NAME_SKRILL = 30,
            TID_NAME_ALPHA_DRAGON = 31,
            TID_NAME_TITANWING = 32,
            TID_NAME_HAVENHOLME = 33,
            TID_NAME_HAVENHOLME_DUNGEON = 34,
            TID_NAME_HAVENHOLME_BOSS = 35,
            TID_NAME_BLOOD_BRIAR = 36,
            TID_NAME_BLOOD_BRIAR_DUNGEON = 37,
            TID_NAME_BLOOD_BRIAR_BOSS = 38,
            TID_NAME_VALKAS_MOUNTAIN = 39,
            TID_NAME_VALKAS_MOUNTAIN_DUNGEON = 40,
            TID_NAME_VALKAS_MOUNTAIN_BOSS = 41,
            TID_NAME_VANAHEIM = 42,
            TID_NAME_AIR_HUB = 43,
            TID_NAME_TIMBERJACK_HOLLOW = 44,
            TID_NAME_GLACIER_ISLAND = 45,
            TID_NAME_WILDWEED_WOODS = 46,
            TID_NAME_ODINS_OBLIVION = 47,
            TID_NAME_MALHALLA = 48,
            TID_NAME_BITTERTHORN_BRIG = 49,
            TID_NAME_BOSS_HOTBURPLE = 50,
            TID_NAME_BOSS_STORMCUTTER = 51,
            TID_NAME_MELDOY = 52,
            TID_NAME_SARC = 53,
            TID_NAME_LYNO = 54,
            TID_NAME_NICARDO = 55,
            TID_NAME_BENHOSE = 56,
            TID_NAME_KASYC = 57,
            TID_NAME_GAMETITLE = 58
        }

        /// <summary>
        /// Id strings in enum order. The constructor pairs entry i with enum value i, so this array
        /// is what makes string lookups resolve to the right enum member.
        /// </summary>
        public string[] rowNames = new string[] {
            "TID_NAME_SCRIBBLER"
            , "TID_NAME_UNKNOWN"
            , "TID_NAME_EIR"
            , "TID_NAME_GRIMMEL"
            , "TID_NAME_G"
            , "TID_NAME_HICCUP"
            , "TID_NAME_ASTRID"
            , "TID_NAME_RUFFNUT"
            , "TID_NAME_TUFFNUT"
            , "TID_NAME_FISHLEGS"
            , "TID_NAME_SNOTLOUT"
            , "TID_NAME_GOBBER"
            , "TID_NAME_VALKA"
            , "TID_NAME_ERET"
            , "TID_NAME_PATCH"
            , "TID_NAME_CRIMSON_GOREGUTTER"
            , "TID_NAME_HOBGOBBLER"
            , "TID_NAME_TOOTHLESS"
            , "TID_NAME_BUD"
            , "TID_NAME_NIGHT_FURY"
            , "TID_NAME_STORMFLY"
            , "TID_NAME_DEADLY_NADDER"
            , "TID_NAME_MEATLUG"
            , "TID_NAME_GRONCKLE"
            , "TID_NAME_HOOKFANG"
            , "TID_NAME_BELCH_AND_BARF"
            , "TID_NAME_TERRIBLE_TERROR"
            , "TID_NAME_CLOUDJUMPER"
            , "TID_NAME_GRUMP"
            , "TID_NAME_BEWILDERBEAST"
            , "TID_NAME_SKRILL"
            , "TID_NAME_ALPHA_DRAGON"
            , "TID_NAME_TITANWING"
            , "TID_NAME_HAVENHOLME"
            , "TID_NAME_HAVENHOLME_DUNGEON"
            , "TID_NAME_HAVENHOLME_BOSS"
            , "TID_NAME_BLOOD_BRIAR"
            , "TID_NAME_BLOOD_BRIAR_DUNGEON"
            , "TID_NAME_BLOOD_BRIAR_BOSS"
            , "TID_NAME_VALKAS_MOUNTAIN"
            , "TID_NAME_VALKAS_MOUNTAIN_DUNGEON"
            , "TID_NAME_VALKAS_MOUNTAIN_BOSS"
            , "TID_NAME_VANAHEIM"
            , "TID_NAME_AIR_HUB"
            , "TID_NAME_TIMBERJACK_HOLLOW"
            , "TID_NAME_GLACIER_ISLAND"
            , "TID_NAME_WILDWEED_WOODS"
            , "TID_NAME_ODINS_OBLIVION"
            , "TID_NAME_MALHALLA"
            , "TID_NAME_BITTERTHORN_BRIG"
            , "TID_NAME_BOSS_HOTBURPLE"
            , "TID_NAME_BOSS_STORMCUTTER"
            , "TID_NAME_MELDOY"
            , "TID_NAME_SARC"
            , "TID_NAME_LYNO"
            , "TID_NAME_NICARDO"
            , "TID_NAME_BENHOSE"
            , "TID_NAME_KASYC"
            , "TID_NAME_GAMETITLE"
        };

        /// <summary>
        /// Maps each id string to its enum value and is filled once in the constructor from
        /// rowNames. Dictionary uses the default string comparer, so keys are case-sensitive.
        /// </summary>
        private Dictionary<string, rowIds> m_lookUpTable = new Dictionary<string, rowIds>();

        /// <summary>
        /// The row data, indexed by the enum's numeric value. It is a public list, so anything
        /// added or removed later is not reflected in m_lookUpTable or rowNames.
        /// </summary>
        public List<NamesRow> Rows = new List<NamesRow>();

        /// <summary>
        /// Returns the single shared table; the first access triggers construction through
        /// NestedNames.
        /// </summary>
        public static Names Instance { get { return NestedNames.instance; } }

        /// <summary>
        /// Holder class for the lazily created instance. Its static field is initialized only when
        /// the class is first touched, and that happens through Instance.
        /// </summary>
        private class NestedNames
        {
            /// <summary>
            /// An explicit static constructor, even an empty one, stops the type from being marked
            /// beforefieldinit. The field below is therefore created on first use, not at an
            /// earlier moment chosen by the runtime.
            /// </summary>
            static NestedNames()
            {
            }

            /// <summary>
            /// The runtime runs type initialization once, even with several threads, so every
            /// caller of Instance gets this same object.
            /// </summary>
            internal static readonly Names instance = new Names();
        }

        /// <summary>
        /// Builds the name index first and then adds the 59 rows in enum order, so after
        /// construction Rows[k] is the row for enum value k.
        /// </summary>
        private Names()
        {
            // Pairs each id string with the enum value of the same position. For example,
            // "TID_NAME_HICCUP" at index 5 maps to rowIds.TID_NAME_HICCUP (5).
            for (int i = 0; i < rowNames.Length; i++)
            {
                // Dictionary.Add throws on a repeated key, so a duplicate id in rowNames would
                // make construction fail and leave Instance unusable.
                m_lookUpTable.Add(rowNames[i], (rowIds)i);
            }

            // Each call passes the id followed by the en, fr, de, it, pt, es and es_419 text, and
            // the id repeats the rowNames entry at the same position. Strings are kept exactly as
            // written, including any leading or trailing spaces or embedded newlines; nothing here
            // trims them.
            Rows.Add( new NamesRow("TID_NAME_SCRIBBLER"
, "撩草王"
, "Gribouille"
, "Scribbler"
, "Scribbler"
, "Rabisco"
, "Escritorzuelo"
, "Garabato"));
            Rows.Add( new NamesRow("TID_NAME_UNKNOWN"
, "???"
, "???"
, "???"
, "???"
, "???"
, "???"
, "???"));
            Rows.Add( new NamesRow("TID_NAME_EIR"
, "伊雅"
, "Eir"
, "Eir"
, "Eir"
, "Eir"
, "Eir"
, "Eir"));
            Rows.Add( new NamesRow("TID_NAME_GRIMMEL"
, "格里梅尔"
, "Grimmel"
, "Grimmel"
, "Grimmel"
, "Grimmel"
, "Grimmel"
, "Grimmel"));
            Rows.Add( new NamesRow("TID_NAME_G"
, "G"
, "G"
, "G"
, "G"
, "G"
, "G"
, "G"));
            Rows.Add( new NamesRow("TID_NAME_HICCUP"
, "小嗝嗝"
, "Harold"
, "Hicks"
, "Hiccup"
, "Soluço"
, "Hipo"
, "Hipo"));
            Rows.Add( new NamesRow("TID_NAME_ASTRID"
, "阿斯翠"
, "Astrid"
, "Astrid"
, "Astrid"
, "Astrid"
, "Astrid"
, "Astrid"));
            Rows.Add( new NamesRow("TID_NAME_RUFFNUT"
, "卢夫娜特"
, "Kognedur"
, "Raffnuss"
, "Testabruta"
, "Cabeçaquente"
, "Brusca"
, "Brutilda Tórton"));
            Rows.Add( new NamesRow("TID_NAME_TUFFNUT"
, "图夫娜特"
, "Kranedur"
, "Taffnuss"
, "Testaditufo"
, "Cabeçadura"
, "Chusco"
, "Brutacio Tórton"));
            Rows.Add( new NamesRow("TID_NAME_FISHLEGS"
, "鱼脚司"
, "Varek"
, "Fischbein"
, "Gambedipesce"
, "Perna-de-Peixe"
, "Patapez"
, "Patapez"));
            Rows.Add( new NamesRow("TID_NAME_SNOTLOUT"
, "鼻涕粗"
, "Rustik le Morveux"
, "Rotzbakke"
, "Moccicoso"
, "Melequento"
, "Patán Mocoso"
, "Patán Mocoso"));
            Rows.Add( new NamesRow("TID_NAME_GOBBER"
, "戈伯"
, "Gueulfor"
, "Grobian"
, "Skaracchio"
, "Bocão"
, "Bocón"
, "Bocón"));
            Rows.Add( new NamesRow("TID_NAME_VALKA"
, "瓦尔卡"
, "Valka"
, "Valka"
, "Valka"
, "Valka"
, "Valka"
, "Valka"));
            Rows.Add( new NamesRow("TID_NAME_ERET"
, "艾略特"
, "Eret"
, "Eret"
, "Eret"
, "Eret"
, "Eret"
, "Eret"));
            Rows.Add( new NamesRow("TID_NAME_PATCH"
, "帕茨"
, "Patch"
, "Patch"
, "Patch"
, "Remendo"
, "Parche"
, "Parche"));
            Rows.Add( new NamesRow("TID_NAME_CRIMSON_GOREGUTTER"
, "红角龙"
, "Étrigore"
, "Aufspießer"
, "Tritafogna"
, "Estripador"
, "Tragatripas Carmesí"
, "Destripador Carmesí"));
            Rows.Add( new NamesRow("TID_NAME_HOBGOBBLER"
, "贪噬龙"
, "Globegobeur"
, "Nimmersatt"
, "Gargarozzone"
, "Raspatacho"
, "Pavo Candente"
, "Hobglotón"));
            Rows.Add( new NamesRow("TID_NAME_TOOTHLESS"
, "无牙仔"
, "Krokmou"
, "Ohnezahn"
, "Sdentato"
, "Banguela"
, "Desdentao"
, "Chimuelo"));
            Rows.Add( new NamesRow("TID_NAME_BUD"
, "巴德"
, "Mon grand"
, "Mein Kumpel"
, "Bello"
, "Amigão"
, "CAMPEÓN"
, "Amigo"));
            Rows.Add( new NamesRow("TID_NAME_NIGHT_FURY"
, "夜煞"
, "Furie Nocturne"
, "Der Nachtschatten"
, "Furia Buia"
, "Fúria da Noite"
, "Furia Nocturna"
, "Furia Nocturna"));
            Rows.Add( new NamesRow("TID_NAME_STORMFLY"
, "风飞"
, "Tempête"
, "Sturmpfeil"
, "Tempestosa"
, "Tempestade"
, "Tormenta"
, "Tormenta"));
            Rows.Add( new NamesRow("TID_NAME_DEADLY_NADDER"
, "致命纳得龙"
, "Dragon Vipère"
, "Der Tödliche Nadder"
, "\nUncinato Mortale"
, "Nadder Mortal"
, "Nader Mortífero"
, "Nader Mortífero"));
            Rows.Add( new NamesRow("TID_NAME_MEATLUG"
, "肉耳朵"
, "Bouledogre"
, "Fleischklops"
, "Muscolone"
, "Batatão"
, "Barrilete"
, "Albóndiga"));
            Rows.Add( new NamesRow("TID_NAME_GRONCKLE"
, "葛伦科龙 "
, "Gronk"
, "Der Gronckel"
, "Gronkio"
, "Gronkel"
, "Groncle"
, "Groncle"));
            Rows.Add( new NamesRow("TID_NAME_HOOKFANG"
, "钩牙"
, "Krochefer"
, "Hakenzahn"
, "Zannacurva"
, "Dente de Anzol"
, "Garfios"
, "Colmillo"));
            Rows.Add( new NamesRow("TID_NAME_BELCH_AND_BARF"
, "双头龙"
, "Pète et Prout"
, "Kotz & Würg"
, "Rutto e Vomito"
, "Arroto & Vômito"
, "Eructo & Vomito"
, "Eructo y Guácara"));
            Rows.Add( new NamesRow("TID_NAME_TERRIBLE_TERROR"
, "恐怖龙 "
, "Terreur Terrible"
, "Schrecklicher Schrecken"
, "Terribile Terrore"
, "Terror Terrível"
, "Terror Terrible"
, "Terror Terrible"));
            Rows.Add( new NamesRow("TID_NAME_CLOUDJUMPER"
, " 云中跃"
, "Jumper"
, "Wolkenspringer"
, "Saltanuvole"
, "Pulanuvem"
, "Asaltanubes"
, "Brincanube"));
            Rows.Add( new NamesRow("TID_NAME_GRUMP"
, "格拉姆 "
, "Grump"
, "Muffel"
, "Broncio"
, "Resmungo"
, "Grump"
, "Gruñón"));
            Rows.Add( new NamesRow("TID_NAME_BEWILDERBEAST"
, "迷惑巨兽 "
, "Ice Beast"
, "Der große Überwilde"
, " Bestia Selvaggia "
, "Bestaimplacável"
, "Bestibestia"
, "Salvajibestia"));
            Rows.Add( new NamesRow("TID_NAME_SKRILL"
, "唤雷龙"
, "Ecrevasse"
, "Der Skrill"
, "Skrill"
, "Skrill"
, "Skrill"
, "Skrill"));
            Rows.Add( new NamesRow("TID_NAME_ALPHA_DRAGON"
, "龙王"
, "DRAGON ALPHA"
, "ALPHADRACHE"
, "DRAGO ALPHA"
, "DRAGÃO ALFA"
, "DRAGÓN ALFA "
, "DRAGÓN ALFA "));
            Rows.Add( new NamesRow("TID_NAME_TITANWING"
, "泰坦翼龙 (噩梦)"
, "(Cauchemar) Titanaile "
, "Titan-(Alptraum)"
, "Ali Giganti"
, "Asa de Titan"
, "Ala titánica"
, " Ala titánica"));
            Rows.Add( new NamesRow("TID_NAME_HAVENHOLME"
, "哈芬荷蒙岛"
, "Havenholme"
, "Havenholme"
, "Havenholme"
, "Havenholme"
, "Isla refugio"
, "Havenholme"));
            Rows.Add( new NamesRow("TID_NAME_HAVENHOLME_DUNGEON"
, "哈芬荷蒙岛废墟"
, "Ruines de Havenholme"
, "Ruinen von Havenholme"
, "Rovine di Havenholme"
, "Ruínas de Havenholme"
, "Ruinas de Isla Refugio"
, "Ruinas de Havenholme"));
            Rows.Add( new NamesRow("TID_NAME_HAVENHOLME_BOSS"
, "哈芬荷蒙岛Boss"
, "Boss de Havenholme"
, "Boss von Havenholme"
, "Capo di Havenholme"
, "Chefe de Havenholme"
, "Jefe de Isla Refugio"
, "Jefe de Havenholme"));
            Rows.Add( new NamesRow("TID_NAME_BLOOD_BRIAR"
, "血棘"
, "Bruyère Sanglante"
, "Blutbeere"
, "Rovo Rossosangue"
, "Sarça Sangrenta"
, "Zarza de Sangre"
, "La Rosa de Sangre"));
            Rows.Add( new NamesRow("TID_NAME_BLOOD_BRIAR_DUNGEON"
, "血棘废墟"
, "Ruines de la Bruyère Sanglante"
, "Ruinen von Blutbeere"
, "Rovine di Rovo Rossosangue"
, "Ruínas de Sarça Sangrenta"
, "Ruinas de Zarza de Sangre"
, "Ruinas de la Rosa de Sangre"));
            Rows.Add( new NamesRow("TID_NAME_BLOOD_BRIAR_BOSS"
, "血棘Boss"
, "Boss de la Bruyère Sanglante"
, "Boss von Blutbeere"
, "Capo di Rovo Rossosangue"
, "Chefe de Sarça Sangrenta"
, "Jefe de Zarza de Sangre"
, "Jefe de la Rosa de Sangre"));
            Rows.Add( new NamesRow("TID_NAME_VALKAS_MOUNTAIN"
, "瓦尔卡山"
, "Montagne de Valka"
, "Valkas Berg"
, "Montagna di Valka"
, "Montanha da Valka"
, "Montaña de Valka"
, "La Montaña de Valka"));
            Rows.Add( new NamesRow("TID_NAME_VALKAS_MOUNTAIN_DUNGEON"
, "瓦尔卡山废墟"
, "Ruines de la montagne de Valka"
, "Ruinen von Valkas Berg"
, "Rovine della Montagna di Valka"
, "Ruínas da Montanha da Valka"
, "Ruinas de la Montaña de Valka"
, "Ruinas de la Montaña de Valka"));
            Rows.Add( new NamesRow("TID_NAME_VALKAS_MOUNTAIN_BOSS"
, "瓦尔卡山Boss"
, "Boss de la montagne de Valka"
, "Boss von Valkas Berg"
, "Capo della Montagna di Valka"
, "Chefe da Montanha da Valka"
, "Jefe de la Montaña de Valka"
, "Jefe de la Montaña de Valka"));
            Rows.Add( new NamesRow("TID_NAME_VANAHEIM"
, "龙坟岛"
, "Vanaheim"
, "Vanagard"
, "Vanaheim"
, "Vanaheim"
, "Vanaheim"
, "Vanaheim"));
            Rows.Add( new NamesRow("TID_NAME_AIR_HUB"
, "空港"
, "Centre Aérien"
, "Luftzentrum"
, "Centro di Volo"
, "Plataforma Aérea"
, "Centro aéreo"
, "Centro aéreo"));
            Rows.Add( new NamesRow("TID_NAME_TIMBERJACK_HOLLOW"
, "伐木空洞"
, "Vallée de Timberjack"
, "Holzfällerhöhle"
, "Valle di Tagliabosco"
, "Vale Machadrago"
, "El Agujero del Leñador"
, "La Hondonada del Leñador"));
            Rows.Add( new NamesRow("TID_NAME_GLACIER_ISLAND"
, "冰结岛"
, "Île du Glacier"
, "Gletscherinsel"
, "Isola Glaciale"
, "Ilha Gelada"
, "Isla Glaciar"
, "Isla Glaciar"));
            Rows.Add( new NamesRow("TID_NAME_WILDWEED_WOODS"
, "杂草林"
, "Forêt Herbes Folles"
, "Wildgras-Wälder"
, "Foresta di Erbacce"
, "Floresta Wildweed"
, "El Bosque de Hierbasalvaje"
, "Maderas silvestres"));
            Rows.Add( new NamesRow("TID_NAME_ODINS_OBLIVION"
, "奥丁终焉"
, "Oubli d’Odin"
, "Odins Vergessenheit"
, "Oblio di Odino"
, "Esquecimento de Odin"
, "El Olvido de Odín"
, "El Olvido de Odín"));
            Rows.Add( new NamesRow("TID_NAME_MALHALLA"
, "马尔哈拉"
, "Malhalla"
, "Malhalla"
, "Malhalla"
, "Malhalla"
, "Malhalla"
, "Malhalla"));
            Rows.Add( new NamesRow("TID_NAME_BITTERTHORN_BRIG"
, "苦荆船"
, "Galère de la Corne-Amer"
, "Bitterdornbau"
, "Galera Spinamara"
, "Barco Espinhoamargo"
, "El Calabozo de Espinamarga"
, "Cuernotriste"));
            Rows.Add( new NamesRow("TID_NAME_BOSS_HOTBURPLE"
, "霍特博尔"
, "Hotburple"
, "Heißrülpser"
, "Hotburple"
, "Bafo Quente"
, "Eructcálido"
, "Eructcálido"));
            Rows.Add( new NamesRow("TID_NAME_BOSS_STORMCUTTER"
, "斩风龙"
, "Stormcutter"
, "Sturmbrecher"
, "Tagliatempeste"
, "Corta Tempestades"
, "Cortatormentas"
, "Cortatormentas"));
            Rows.Add( new NamesRow("TID_NAME_MELDOY"
, "悦曲岛 "
, "Meldoy"
, "Meldoy"
, "Meldoy"
, "Meldoy"
, "Meldoy"
, "Meldoy"));
            Rows.Add( new NamesRow("TID_NAME_SARC"
, "萨克"
, "Sarc"
, "Sarc"
, "Sarc"
, "Sarc"
, "Sarc"
, "Sarc"));
            Rows.Add( new NamesRow("TID_NAME_LYNO"
, "莱诺"
, "Lyno"
, "Lyno"
, "Lyno"
, "Lyno"
, "Lyno"
, "Lyno"));
            Rows.Add( new NamesRow("TID_NAME_NICARDO"
, "尼卡多"
, "Nicardo"
, "Nicardo"
, "Nicardo"
, "Nicardo"
, "Nicardo"
, "Nicardo"));
            Rows.Add( new NamesRow("TID_NAME_BENHOSE"
, "本霍斯"
, "Benhose"
, "Benhose"
, "Benhose"
, "Benhose"
, "Benhose"
, "Benhose"));
            Rows.Add( new NamesRow("TID_NAME_KASYC"
, "卡西可"
, "Kasyc"
, "Kasyc"
, "Kasyc"
, "Kasyc"
, "Kasyc"
, "Kasyc"));
            // Last row, at position 58, matching the final enum member. New rows go after it,
            // together with new enum and rowNames entries.
            Rows.Add( new NamesRow("TID_NAME_GAMETITLE"
, "驯龙高手：新骑士的黎明"
, "Dragons: L'aube des Nouveaux Cavaliers"
, "Dragons - Aufbruch Neuer Reiter"
, "Dragons: L'alba dei Nuovi Cavalieri"
, "Dragões: O Despertar de Novos Pilotos"
, "Dragones: El Amanecer de los Nuevos Jinetes"
, "Dragones: El Amanecer de los Nuevos Jinetes"));
        }

        /// <summary>
        /// Resolves the id string to its enum value and then to the list position. An unknown id
        /// makes the dictionary indexer throw KeyNotFoundException, which is not caught here.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        /// <summary>
        /// Uses the enum's numeric value directly as the list index, so rowIds.TID_NAME_ASTRID (6)
        /// returns the seventh row added; no dictionary is involved.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow retRow = null;
            try
            {
                // retRow starts as null and is only replaced when this index lookup succeeds.
                retRow = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException ex)
            {
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }

            return retRow;
        }

        /// <summary>
        /// Same lookup as the enum overload of GetGenRow, but typed as NamesRow so callers can read
        /// fields such as en or es_419 without a cast.
        /// </summary>
        public NamesRow GetRow(rowIds in_RowID)
        {
            NamesRow retRow = null;
            try
            {
                retRow = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException ex)
            {
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }

            return retRow;
        }

        /// <summary>
        /// Typed form of the string GetGenRow; an unknown id throws KeyNotFoundException from the
        /// dictionary.
        /// </summary>
        public NamesRow GetRow(string in_RowString)
        {
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        /// <summary>
        /// Lookup that does not throw. It tries the id as given, then with "_PC" appended, then
        /// with "_All_Platforms" appended, and returns the first match or null. For "TID_NAME_G"
        /// the first try succeeds; for an id that is absent in all three forms, every attempt
        /// throws and the exception is swallowed.
        /// </summary>
        public NamesRow GetSafeRow(string in_RowString)
        {
            NamesRow retRow = null;

            try
            {
                // The catch below takes any exception, so a null argument also falls through to
                // the suffixed attempts and ends with null.
                retRow = Rows[(int)m_lookUpTable[in_RowString]];
            }
            catch(Exception)
            {
                try
                {
                    // Second attempt, keyed by the id plus "_PC".
                    retRow = Rows[(int)m_lookUpTable[in_RowString + "_PC"]];
                }
                catch (Exception)
                {
                    try
                    {
                        // Last attempt, keyed by the id plus "_All_Platforms". Its failure is
                        // ignored and retRow stays null.
                        retRow = Rows[(int)m_lookUpTable[in_RowString + "_All_Platforms"]];
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            // null here means no form of the id matched.
            return retRow;
        }

        /// <summary>
        /// Checks only the exact id, case-sensitively. Unlike GetSafeRow it does not try the "_PC"
        /// or "_All_Platforms" forms, so HasRow can be false where GetSafeRow still finds a row.
        /// </summary>
        public bool HasRow(string in_RowString)
        {
            return m_lookUpTable.ContainsKey(in_RowString);
        }
    }
}
