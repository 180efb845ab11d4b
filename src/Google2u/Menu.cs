/*
 * Builds, on first use, one shared table of localized menu strings. Each row is a MenuRow holding
 * a row name followed by seven translations, and a row can be found by its name or by the rowIds
 * enum. The constructor first fills m_lookUpTable from rowNames, mapping each name to its array
 * position cast to rowIds, and then appends the rows to Rows in that same order. Every lookup
 * turns a name or an enum value into an int and indexes Rows with it, so rowNames, the sequence of
 * Rows.Add calls and the rowIds members must list the same names in the same order. Instance hands
 * out the single Menu, which is created inside the static constructor of the nested NestedMenu
 * holder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    /// <summary>
    /// This is the database of all <c>Menu</c> rows.
    /// </summary>
    public sealed class Menu : IGoogle2uDB
    {
        /// <summary>
        /// Maps Row IDs to their string names in the Google sheet.
        /// </summary>
        public string[] rowNames = new string[] {
            "TID_CANT_TRANSITION"                    ,
            "TID_UI_NEW_GAME"                        ,
            "TID_UI_CREATE_NEW_GAME"                 ,
            "TID_UI_OPTIONS"                         ,
            "TID_UI_CREDITS"                         ,
            "TID_UI_AUDIO"                           ,
            "TID_UI_VIDEO"                           ,
            "TID_UI_CONTROLS"                        ,
            "TID_UI_YES"                             ,
            "TID_UI_NO"                              ,
            "TID_UI_SLOT_1"                          ,
            "TID_UI_SLOT_2"                          ,
            "TID_UI_SLOT_3"                          ,
            "TID_UI_MUSIC"                           ,
            "TID_UI_SFX"                             ,
            "TID_UI_VOICE"                           ,
            "TID_UI_CAMERA_SENSITIVITY"              ,
            "TID_UI_CAMERA_AXIS"                     ,
            "TID_UI_GRAPHICAL_QUALITY"               ,
            "TID_UI_RESOLUTION"                      ,
            "TID_UI_SCREEN"                          ,
            "TID_UI_FULLSCREEN"                      ,
            "TID_UI_WINDOWED"                        ,
            "TID_UI_VSYNC"                           ,
            "TID_UI_TEXTURE_QUALITY"                 ,
            "TID_UI_ANTI_ALIASING"                   ,
            "TID_UI_SHADOW_QUALITY"                  ,
            "TID_UI_QUALITY_HIGH"                    ,
            "TID_UI_QUALITY_MEDIUM"                  ,
            "TID_UI_QUALITY_LOW"                     ,
            "TID_UI_QUALITY_CUSTOM"                  ,
            "TID_UI_APPLY"                           ,
            "TID_UI_ACCEPT"                          ,
            "TID_UI_CANCEL"                          ,
            "TID_UI_SELECT"                          ,
            "TID_UI_BACK"                            ,
            "TID_UI_NEXT"                            ,
            "TID_UI_PREVIOUS"                        ,
            "TID_UI_CONTINUE"                        ,
            "TID_UI_DELETE_SAVE"                     ,
            "TID_UI_EQUIP"                           ,
            "TID_UI_EQUIP_NOW"                       ,
            "TID_UI_EQUIP_LATER"                     ,
            "TID_UI_EQUIP_UNEQUIP"                   ,
            "TID_UI_USE"                             ,
            "TID_UI_OPEN"                            ,
            "TID_UI_EXIT"                            ,
            "TID_UI_ACTIVATE"                        ,
            "TID_UI_DE_ACTIVATE"                     ,
            "TID_UI_GAME_OVER"                       ,
            "TID_UI_RETRY"                           ,
            "TID_UI_ON"                              ,
            "TID_UI_OFF"                             ,
            "TID_UI_REGULAR"                         ,
            "TID_UI_INVERTED"                        ,
            "TID_PopupAction_Yes"                    ,
            "TID_PopupAction_No"                     ,
            "TID_PopupAction_Ok"                     ,
            "TID_UI_EXIT_TO_MENU_OPTION"             ,
            "TID_Exit_To_Main_Menu"                  ,
            "TID_Exit_To_Main_Menu_Body"             ,
            "TID_UI_QUIT_OPTION"                     ,
            "TID_UI_Quit_game"                       ,
            "TID_UI_Quit_game_Body"                  ,
            "TID_Delete_Slot_Menu"                   ,
            "TID_Delete_Slot_Menu_Body"              ,
            "TID_UI_INVENTORY"                       ,
            "TID_UI_EQUIPMENT"                       ,
            "TID_UI_ITEMS"                           ,
            "TID_UI_HERBS"                           ,
            "TID_UI_ORE"                             ,
            "TID_UI_DRAGON_ARTIFACTS"                ,
            "TID_UI_TERROR_MAIL"                     ,
            "TID_UI_ASTRIDS_SHOP"                    ,
            "TID_UI_HEALTH"                          ,
            "TID_UI_BUFF"                            ,
            "TID_UI_GOBBERS_SHOP"                    ,
            "TID_UI_UPGRADES"                        ,
            "TID_UI_CRAFTING"                        ,
            "TID_UI_APPLY_VIDEO_SETTINGS"            ,
            "TID_UI_APPLY_VIDEO_SETTINGS_BODY"       ,
            "TID_UI_EXIT_VIDEO_MENU"                 ,
            "TID_UI_EXIT_VIDEO_MENU_BODY"            ,
            "TID_BUY"                                ,
            "TID_INSUFFICENT"                        ,
            "TID_LIMIT"                              ,
            "TID_NEED_SPECIAL_ITEM"                  ,
            "TID_NEED_WEAPON"                        ,
            "TID_ALREADY_OWN"                        ,
            "TID_UI_USE_AIRSTRIKE"                   ,
            "TID_HOBGOBBLER_AIRSTRIKE"               ,
            "TID_HOBGOBBLER_AIRSTRIKE_DESC"          ,
            "TID_HOTBURPLE_AIRSTRIKE"                ,
            "TID_HOTBURPLE_AIRSTRIKE_DESC"           ,
            "TID_DEADLY_NADDER_AIRSTRIKE"            ,
            "TID_DEADLY_NADDER_AIRSTRIKE_DESC"       ,
            "TID_SKRILL_AIRSTRIKE"                   ,
            "TID_SKRILL_AIRSTRIKE_DESC"              ,
            "TID_STORMCUTTER_AIRSTRIKE"              ,
            "TID_STORMCUTTER_AIRSTRIKE_DESC"         ,
            "TID_CONTROLS_SCREEN_GROUND_TOP_BUTTON"  ,
            "TID_CONTROLS_SCREEN_GROUND_BOTTOM_BUTTON",
            "TID_CONTROLS_SCREEN_GROUND_LEFT_BUTTON" ,
            "TID_CONTROLS_SCREEN_GROUND_RIGHT_BUTTON",
            "TID_CONTROLS_SCREEN_GROUND_LEFT_BUMPER" ,
            "TID_CONTROLS_SCREEN_GROUND_LEFT_TRIGGER",
            "TID_CONTROLS_SCREEN_GROUND_RIGHT_BUMPER",
            "TID_CONTROLS_SCREEN_GROUND_RIGHT_TRIGGER",
            "TID_CONTROLS_SCREEN_GROUND_LEFT_STICK"  ,
            "TID_CONTROLS_SCREEN_GROUND_DPAD_UP"     ,
            "TID_CONTROLS_SCREEN_GROUND_DPAD_DOWN"   ,
            "TID_CONTROLS_SCREEN_GROUND_DPAD_LEFT"   ,
            "TID_CONTROLS_SCREEN_GROUND_DPAD_RIGHT"  ,
            "TID_CONTROLS_SCREEN_GROUND_START"       ,
            "TID_CONTROLS_SCREEN_GROUND_SELECT"      ,
            "TID_CONTROLS_SCREEN_AIR_TOP_BUTTON"     ,
            "TID_CONTROLS_SCREEN_AIR_BOTTOM_BUTTON"  ,
            "TID_CONTROLS_SCREEN_AIR_LEFT_BUTTON"    ,
            "TID_CONTROLS_SCREEN_AIR_RIGHT_BUTTON"   ,
            "TID_CONTROLS_SCREEN_AIR_LEFT_BUMPER"    ,
            "TID_CONTROLS_SCREEN_AIR_LEFT_TRIGGER"   ,
            "TID_CONTROLS_SCREEN_AIR_RIGHT_BUMPER"   ,
            "TID_CONTROLS_SCREEN_AIR_RIGHT_TRIGGER"  ,
            "TID_CONTROLS_SCREEN_AIR_LEFT_STICK"     ,
            "TID_CONTROLS_SCREEN_AIR_RIGHT_STICK"    ,
            "TID_CONTROLS_SCREEN_AIR_DPAD_UP"        ,
            "TID_CONTROLS_SCREEN_AIR_DPAD_DOWN"      ,
            "TID_CONTROLS_SCREEN_AIR_DPAD_LEFT"      ,
            "TID_CONTROLS_SCREEN_AIR_DPAD_RIGHT"     ,
            "TID_CONTROLS_SCREEN_AIR_START"          ,
            "TID_CONTROLS_SCREEN_AIR_SELECT"         ,
            "TID_UI_SELECT_AUDIO"                    ,
            "TID_UI_SELECT_SAVE_SELECTION"           ,
            "TID_UI_SELECT_CONTROLS"                 ,
            "TID_UI_SELECT_VIDEO"                    ,
            "TID_AIR_HUB_LAND"                       ,
            "TID_AIR_HUB_DUNGEON"                    ,
            "TID_OBJECTIVE_01"                       ,
            "TID_OBJECTIVE_02"                       ,
            "TID_OBJECTIVE_03"                       ,
            "TID_OBJECTIVE_04"                       ,
            "TID_OBJECTIVE_05"                       ,
            "TID_OBJECTIVE_06"                       ,
            "TID_OBJECTIVE_07"                       ,
            "TID_OBJECTIVE_08"                       ,
            "TID_OBJECTIVE_09"                       ,
            "TID_OBJECTIVE_10"                       ,
            "TID_OBJECTIVE_11"                       ,
            "TID_OBJECTIVE_12"                       ,
            "TID_OBJECTIVE_13"                       ,
            "TID_OBJECTIVE_14"                       ,
            "TID_OBJECTIVE_15"                       ,
            "TID_OBJECTIVE_16"                       ,
            "TID_UI_MAP"                             ,
            "TID_UI_MAP_ZOOMIN"                      ,
            "TID_UI_MAP_ZOOMOUT"                     ,
            "TID_UI_MAP_MOVE"                        ,
            "TID_UI_MAP_RECENTER"                    ,
            "TID_UI_MAP_TOGGLEFASTTRAVEL"            ,
            "TID_UI_MAP_TOGGLEMAP"                   ,
            "TID_UI_MAP_FASTTRAVEL"                  ,
            "TID_UI_RESOURCES"                       ,
            "TID_UI_MAPLEVEL"                        ,
            "TID_UI_TERROR_MAIL_CLOSE"               ,
            "TID_UI_TERROR_MAIL_OPEN_PREVIOUS"       ,
            "TID_UI_TERROR_MAIL_OPEN_NEXT"           ,
            "TID_UI_TERROR_MAIL_SCROLL"              ,
            "TID_LOADING_TIP_00"                     ,
            "TID_LOADING_TIP_01"                     ,
            "TID_LOADING_TIP_02"                     ,
            "TID_LOADING_TIP_03"                     ,
            "TID_LOADING_TIP_03_PS4"                 ,
            "TID_LOADING_TIP_04"                     ,
            "TID_LOADING_TIP_05"                     ,
            "TID_LOADING_TIP_06"                     ,
            "TID_LOADING_TIP_07"                     ,
            "TID_LOADING_TIP_08"                     ,
            "TID_LOADING_TIP_09"                     ,
            "TID_LOADING_TIP_10"                     ,
            "TID_LOADING_TIP_11"                     ,
            "TID_LOADING_TIP_12"                     ,
            "TID_LOADING_TIP_13"                     ,
            "TID_LOADING_TIP_14"                     ,
            "TID_LOADING_TIP_15"                     ,
            "TID_LOADING_TIP_16"                     ,
            "TID_LOADING_TIP_17"                     ,
            "TID_LOADING_TIP_18"                     ,
            "TID_LOADING_TIP_19"                     ,
            "TID_LOADING_TIP_20"                     ,
            "TID_LOADING_TIP_21"                     ,
            "TID_LOADING_TIP_22"                     ,
            "TID_LOADING_TIP_23"                     ,
            "TID_LOADING_TIP_24"                     ,
            "TID_LOADING_TIP_25"                     ,
            "TID_LOADING_TIP_26"                     ,
            "TID_LOADING_TIP_27"                     ,
            "TID_LOADING_TIP_28"                     ,
            "TID_LOADING_TIP_29"                     ,
            "TID_HAVEHOLME_FIRE_TEXT_00"             ,
            "TID_UI_RUMBLE"                          ,
            "TID_UI_RUMBLE_PS4"                      ,
            "TID_UI_RUMBLE_SWITCH"                   ,
            "TID_UI_AIRHUB"                          ,
            "TID_UI_LAND"                            ,
            "TID_UI_OBJECTIVE_PRESSMAP"              ,
            "TID_UI_OBJECTIVE_PRESSMAP_PS4"          ,
            "TID_UI_OBJECTIVE_PRESSMAP_SWITCH"       ,
            "TID_UI_CONTROLLER_DISCONNECTED_PS4"     ,
            "TID_UI_CONTROLLER_DISCONNECTED_XBOX_ONE",
            "TID_UI_CONTROLLER_DISCONNECTED_SWITCH_JOYCON",
            "TID_UI_CONTROLLER_DISCONNECTED_SWITCH_PRO"  ,
            "TID_UI_CONTROLLER_DISCONNECTED_RECONNECT"   ,
            "TID_UI_CONTROLLER_DISCONNECTED_RECONNECT_GENERIC",
            "TID_UI_MAP_LEGEND_SHOP"                 ,
            "TID_UI_MAP_LEGEND_SHOP_GOBBERS"         ,
            "TID_UI_MAP_LEGEND_PLAYER"               ,
            "TID_UI_MAP_LEGEND_OBJECTIVE"            ,
            "TID_UI_BANNERS_NEWDRAGONUNLOCKED"       ,
            "TID_UI_PRESSANYBUTTONTOCONTINUE"        ,
            "TID_UI_PRESSANYBUTTONTOCONTINUE_PS4"    ,
            "TID_UI_PRESSANYBUTTONTOCONTINUE_XBOX"   ,
            "TID_UI_PRESSANYBUTTONTOCONTINUE_SWITCH" ,
            "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER" ,
            "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_PS4",
            "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_XBOX",
            "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_SWITCH",
            "TID_UI_PRESSCHANGEUSER"                 ,
            "TID_UI_CHANGEUSER"                      ,
            "TID_Dungeon_Leaving_Warning_00"         ,
            "TID_Boss_Room_Leaving_00"               ,
            "TID_Take_Off_Title"                     ,
            "TID_USER_NOT_LOGGEDIN_TITLE"            ,
            "TID_USER_NOT_LOGGEDIN_BODY"             ,
            "TID_USER_CHANGE_DETECTED_TITLE"         ,
            "TID_USER_CHANGE_DETECTED_BODY"          ,
            "TID_CorruptData_Progress"               ,
            "TID_CorruptData_Settings"               ,
            "TID_SaveCorruptData_Progress"           ,
            "TID_SaveCorruptData_Settings"           ,
            "TID_SaveSpace_Progress"                 ,
            "TID_SaveSpace_Settings"                 ,
            "TID_CorruptData_SettingDelete"          ,
            "TID_CorruptData_SaveDelete"             ,
            "LOC_UI_LOAD_AUTOSAVE_MSG_1"             ,
            "LOC_UI_LOAD_AUTOSAVE_MSG_2"             ,
            "LOC_UI_LOAD_AUTOSAVE_MSG_2_PS4"         ,
            "LOC_UI_LOAD_AUTOSAVE_MSG_2_XBOX"        ,
            "LOC_UI_LOAD_AUTOSAVE_MSG_2_SWITCH"      ,
            "TID_Boss_Room"                          ,
            "TID_INCREASE"                           ,
            "TID_DECREASE"                            
        };

        /// <summary>
        /// Maps Row names to a rowId for easy lookup
        /// </summary>
        private Dictionary<string, rowIds> m_lookUpTable = new Dictionary<string, rowIds>();

        /// <summary>
        /// A list of all the rows
        /// </summary>
        public List<MenuRow> Rows = new List<MenuRow>();

        /// <summary>
        /// Singleton constructor.
        /// </summary>
        private Menu()
        {
            // Index i becomes the enum value stored for rowNames[i]. For example, i = 3 maps
            // "TID_UI_OPTIONS" to (rowIds)3, and that equals rowIds.TID_UI_OPTIONS only because
            // the enum lists the names in this same order.
            for(int i = 0; i < rowNames.Length; ++i)
            {
                // Dictionary.Add throws ArgumentException on a repeated key, so a duplicate entry
                // in rowNames aborts the constructor. Because the constructor runs from
                // NestedMenu's static constructor, that failure shows up as a
                // TypeInitializationException on every later access to Instance. A null entry
                // fails the same way with ArgumentNullException.
                m_lookUpTable.Add(rowNames[i], (rowIds)i);
            }

            // Rows[0]. No lookup in this class reads this first argument:
            // GetRow("TID_CANT_TRANSITION") finds 0 in m_lookUpTable and returns Rows[0]. The
            // row's position, not its name text, decides what a caller receives. The arguments
            // after the name follow the column order given in the inline comments.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CANT_TRANSITION", /* ChineseT */ "不要抛下你的同伴！回去复活你的朋友，然后你们就可以自由离开该地了。", /* FrenchT */ "Tu ne peux pas abandonner ton compagnon ! Retournes-y et réanime ton ami, ensuite vous pourrez tous les deux quitter la région si vous le voulez.", /* GermanT */ "Du kannst deinen Gefährten nicht zurücklassen! Kehre zurück und belebe deinen Freund wieder, um die Region gemeinsam verlassen zu können.", /* ItalianT */ "Non puoi lasciare indietro il tuo compagno! Torna e risveglia il tuo amico, così da poter lasciare entrambi l’area se volete.", /* Portuguese_PortugalT */ "Você não pode deixar sua companhia para trás! Volte e busque o seu amigo, então ambos poderão sair para a região que deseja.", /* Spanish_SpainT */ "¡No puedes dejar atrás a tu compañero! Vuelve y reanima a tu amigo. Cuando lo hagas, podréis abandonar la región si lo deseáis.", /* Spanish_MexicoT */ "¡No puedes abandonar a tu compañero! Vuelve y reanima a tu amigo, y luego podrán escapar de esta región si quieren."));
            // Rows[1], reached through rowIds.TID_UI_NEW_GAME (value 1) or through rowNames[1].
            // Inserting a row above this line without also inserting the matching name and enum
            // member would make both kinds of lookup return the wrong row from here on.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_NEW_GAME", /* ChineseT */ "游玩", /* FrenchT */ "Jouer", /* GermanT */ "Spielen", /* ItalianT */ "Gioca", /* Portuguese_PortugalT */ "Jogar", /* Spanish_SpainT */ "Jugar", /* Spanish_MexicoT */ "Jugar"));
            // Rows[2]. rowIds.TID_UI_CREATE_NEW_GAME has value 2, so
            // GetRow(rowIds.TID_UI_CREATE_NEW_GAME) reads Rows[2] directly, without consulting
            // m_lookUpTable.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CREATE_NEW_GAME", /* ChineseT */ "新游戏", /* FrenchT */ "Nouvelle Partie", /* GermanT */ "Neues Spiel", /* ItalianT */ "Nuova partita", /* Portuguese_PortugalT */ "Novo Jogo", /* Spanish_SpainT */ "Partida nueva", /* Spanish_MexicoT */ "Partida nueva"));
            // Rows[3]. GetRow("TID_UI_OPTIONS") goes through m_lookUpTable to (rowIds)3, casts
            // that back to the int 3, and indexes here.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_OPTIONS", /* ChineseT */ "选项", /* FrenchT */ "Options", /* GermanT */ "Optionen", /* ItalianT */ "Opzioni", /* Portuguese_PortugalT */ "Opções", /* Spanish_SpainT */ "Opciones", /* Spanish_MexicoT */ "Opciones"));
            // Rows[4]. The eight positional arguments give this row one name followed by seven
            // translations, in the fixed column order labelled by the inline comments. Every
            // Rows.Add call in this constructor uses that same order.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CREDITS", /* ChineseT */ "游侠网汉化", /* FrenchT */ "Crédits", /* GermanT */ "Mitwirkende", /* ItalianT */ "Crediti", /* Portuguese_PortugalT */ "Créditos", /* Spanish_SpainT */ "Créditos", /* Spanish_MexicoT */ "Créditos"));
            // Rows[5]. Several columns here hold the same word, but each column is passed as its
            // own argument, so editing one language never changes another.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_AUDIO", /* ChineseT */ "音频", /* FrenchT */ "Audio", /* GermanT */ "Audio", /* ItalianT */ "Audio", /* Portuguese_PortugalT */ "Áudio", /* Spanish_SpainT */ "Sonido", /* Spanish_MexicoT */ "Sonido"));
            // Rows[6], matching rowIds.TID_UI_VIDEO = 6. The two Spanish columns hold different
            // words here, which shows that the Spain and Mexico texts are independent arguments.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_VIDEO", /* ChineseT */ "视频", /* FrenchT */ "Vidéo", /* GermanT */ "Video", /* ItalianT */ "Video", /* Portuguese_PortugalT */ "Vídeo", /* Spanish_SpainT */ "Gráficos", /* Spanish_MexicoT */ "Video"));
            // Rows[7], for rowIds.TID_UI_CONTROLS = 7. GetSafeRow("TID_UI_CONTROLS") succeeds on
            // its first attempt, so it never tries the suffixed names.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLS", /* ChineseT */ "控制", /* FrenchT */ "Commandes", /* GermanT */ "Steuerung", /* ItalianT */ "Comandi", /* Portuguese_PortugalT */ "Controles", /* Spanish_SpainT */ "Controles", /* Spanish_MexicoT */ "Controles"));
            // Rows[8]. Its seven texts match those of Rows[55] (TID_PopupAction_Yes) column for
            // column. They are still two separate entries, so editing one leaves the other
            // unchanged.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_YES", /* ChineseT */ "是", /* FrenchT */ "Oui", /* GermanT */ "Ja", /* ItalianT */ "Sì", /* Portuguese_PortugalT */ "Sim", /* Spanish_SpainT */ "Sí", /* Spanish_MexicoT */ "Sí"));
            // Rows[9]. Its texts mirror Rows[56] (TID_PopupAction_No) one for one, but the two are
            // separate rows with their own names and enum values.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_NO", /* ChineseT */ "否", /* FrenchT */ "Non", /* GermanT */ "Nein", /* ItalianT */ "No", /* Portuguese_PortugalT */ "Não", /* Spanish_SpainT */ "No", /* Spanish_MexicoT */ "No"));
            // Rows[10], the first of three slot rows whose texts differ only in the trailing
            // digit. Slots 1 to 3 map to rowIds values 10, 11 and 12.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SLOT_1", /* ChineseT */ "槽位1", /* FrenchT */ "Emplacement 1", /* GermanT */ "Slot 1", /* ItalianT */ "Slot 1", /* Portuguese_PortugalT */ "Slot 1", /* Spanish_SpainT */ "Espacio 1", /* Spanish_MexicoT */ "Ranura 1"));
            // Rows[11]. rowIds.TID_UI_SLOT_2 = 11, one above TID_UI_SLOT_1, so deriving a slot row
            // as TID_UI_SLOT_1 plus an offset only works while these three stay adjacent, both
            // here and in the enum.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SLOT_2", /* ChineseT */ "槽位2", /* FrenchT */ "Emplacement 2", /* GermanT */ "Slot 2", /* ItalianT */ "Slot 2", /* Portuguese_PortugalT */ "Slot 2", /* Spanish_SpainT */ "Espacio 2", /* Spanish_MexicoT */ "Ranura 2"));
            // Rows[12], the last slot row. Position 13 belongs to TID_UI_MUSIC, so adding a fourth
            // slot here would renumber every later row unless its name and enum member are
            // inserted at the same spot.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SLOT_3", /* ChineseT */ "槽位3", /* FrenchT */ "Emplacement 3", /* GermanT */ "Slot 3", /* ItalianT */ "Slot 3", /* Portuguese_PortugalT */ "Slot 3", /* Spanish_SpainT */ "Espacio 3", /* Spanish_MexicoT */ "Ranura 3"));
            // Rows[13]. rowIds.TID_UI_MUSIC = 13, and the row can be reached through GetRow or
            // GetGenRow with either the enum value or the string "TID_UI_MUSIC".
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MUSIC", /* ChineseT */ "音乐", /* FrenchT */ "Musique", /* GermanT */ "Musik", /* ItalianT */ "Musica", /* Portuguese_PortugalT */ "Música", /* Spanish_SpainT */ "Música", /* Spanish_MexicoT */ "Música"));
            // Rows[14]. Three columns keep the abbreviation and the others spell it out, each as a
            // separate argument.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SFX", /* ChineseT */ "SFX", /* FrenchT */ "Effets sonores", /* GermanT */ "SFX", /* ItalianT */ "Effetti sonori", /* Portuguese_PortugalT */ "SFX", /* Spanish_SpainT */ "Efectos de sonido", /* Spanish_MexicoT */ "Efectos"));
            // Rows[15], for rowIds.TID_UI_VOICE. HasRow("TID_UI_VOICE") is true because the
            // constructor loop added that name with value 15.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_VOICE", /* ChineseT */ "语音", /* FrenchT */ "Voix", /* GermanT */ "Sprache", /* ItalianT */ "Voce", /* Portuguese_PortugalT */ "Voz", /* Spanish_SpainT */ "Voz", /* Spanish_MexicoT */ "Voces"));
            // Rows[16], rowIds.TID_UI_CAMERA_SENSITIVITY. Name lookups are case-sensitive because
            // m_lookUpTable uses the default string comparer, so "tid_ui_camera_sensitivity" is
            // not found.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CAMERA_SENSITIVITY", /* ChineseT */ "镜头灵敏度", /* FrenchT */ "Sensibilité caméra", /* GermanT */ "Kameraempfindlichkeit", /* ItalianT */ "Sensibilità della telecamera", /* Portuguese_PortugalT */ "Sensibilidade da Câmera", /* Spanish_SpainT */ "Sensibilidad de la cámara", /* Spanish_MexicoT */ "Sensibilidad de la cámara"));
            // Rows[17]. rowIds.TID_UI_CAMERA_AXIS = 17, one past TID_UI_CAMERA_SENSITIVITY,
            // matching the order of the two names in rowNames.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CAMERA_AXIS", /* ChineseT */ "镜头轴线", /* FrenchT */ "Sensibilité axes", /* GermanT */ "Kameraachse", /* ItalianT */ "Asse della telecamera", /* Portuguese_PortugalT */ "Eixo da Câmera", /* Spanish_SpainT */ "Eje de la cámara", /* Spanish_MexicoT */ "Eje de la cámara"));
            // Rows[18]. GetGenRow(rowIds.TID_UI_GRAPHICAL_QUALITY) returns this same object typed
            // as IGoogle2uRow, while GetRow returns it as MenuRow.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_GRAPHICAL_QUALITY", /* ChineseT */ "画质", /* FrenchT */ "Qualité graphique", /* GermanT */ "Grafikqualität", /* ItalianT */ "Qualità della grafica", /* Portuguese_PortugalT */ "Qualidade Gráfica", /* Spanish_SpainT */ "Calidad gráfica", /* Spanish_MexicoT */ "Calidad gráfica"));
            // Rows[19], for rowIds.TID_UI_RESOLUTION. Each text is a plain literal with no
            // placeholder, unlike later rows that carry {0} or angle-bracket tokens.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_RESOLUTION", /* ChineseT */ "分辨率", /* FrenchT */ "Résolution", /* GermanT */ "Auflösung", /* ItalianT */ "Risoluzione", /* Portuguese_PortugalT */ "Resolução", /* Spanish_SpainT */ "Resolución", /* Spanish_MexicoT */ "Resolución"));
            // Rows[20]. rowIds.TID_UI_SCREEN = 20, followed at 21 and 22 by TID_UI_FULLSCREEN and
            // TID_UI_WINDOWED.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SCREEN", /* ChineseT */ "屏幕", /* FrenchT */ "Écran", /* GermanT */ "Bildschirm", /* ItalianT */ "Schermo", /* Portuguese_PortugalT */ "Tela", /* Spanish_SpainT */ "Pantalla", /* Spanish_MexicoT */ "Pantalla"));
            // Rows[21]. Its texts are short words such as "Plein" and "Completa", stored as
            // separate columns like every other row.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_FULLSCREEN", /* ChineseT */ "全屏", /* FrenchT */ "Plein", /* GermanT */ "Vollbild", /* ItalianT */ "Intero", /* Portuguese_PortugalT */ "Cheia", /* Spanish_SpainT */ "Completa", /* Spanish_MexicoT */ "Completa"));
            // Rows[22], rowIds.TID_UI_WINDOWED. A name lookup with a trailing space,
            // "TID_UI_WINDOWED ", misses because keys must match exactly.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_WINDOWED", /* ChineseT */ "窗口化", /* FrenchT */ "Fenêtré", /* GermanT */ "Fenstermodus", /* ItalianT */ "A finestra", /* Portuguese_PortugalT */ "Janela", /* Spanish_SpainT */ "Modo ventana", /* Spanish_MexicoT */ "Ventana"));
            // Rows[23], value 23 in rowIds. Some columns spell the same setting differently, for
            // example "VSync" and "V Sync", and each is kept verbatim.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_VSYNC", /* ChineseT */ "垂直同步", /* FrenchT */ "Synchro verticale", /* GermanT */ "VSync", /* ItalianT */ "Sincronizzazione verticale", /* Portuguese_PortugalT */ "V Sync", /* Spanish_SpainT */ "Sincronización vertical", /* Spanish_MexicoT */ "Sincronización vertical"));
            // Rows[24], rowIds.TID_UI_TEXTURE_QUALITY. GetSafeRow with this name returns on its
            // first lookup.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_TEXTURE_QUALITY", /* ChineseT */ "材质", /* FrenchT */ "Qualité textures", /* GermanT */ "Texturqualität", /* ItalianT */ "Qualità delle texture", /* Portuguese_PortugalT */ "Qualidade da Textura", /* Spanish_SpainT */ "Calidad de las texturas", /* Spanish_MexicoT */ "Calidad de las texturas"));
            // Rows[25]. Four columns share one spelling and two share a hyphenated one, all passed
            // independently.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ANTI_ALIASING", /* ChineseT */ "抗锯齿", /* FrenchT */ "Antialiasing", /* GermanT */ "Antialiasing", /* ItalianT */ "Antialiasing", /* Portuguese_PortugalT */ "Anti-Aliasing", /* Spanish_SpainT */ "Antialiasing", /* Spanish_MexicoT */ "Anti-Aliasing"));
            // Rows[26], rowIds.TID_UI_SHADOW_QUALITY = 26. It is the last of the per-feature
            // quality labels before the quality level rows at 27 to 30.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SHADOW_QUALITY", /* ChineseT */ "阴影质量", /* FrenchT */ "Qualité ombres", /* GermanT */ "Schattenqualität", /* ItalianT */ "Qualità delle ombre", /* Portuguese_PortugalT */ "Qualidade da Sombra", /* Spanish_SpainT */ "Calidad de las sombras", /* Spanish_MexicoT */ "Calidad de las sombras"));
            // Rows[27], the first of four consecutive quality level rows: HIGH 27, MEDIUM 28, LOW
            // 29 and CUSTOM 30.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_QUALITY_HIGH", /* ChineseT */ "高", /* FrenchT */ "Haut", /* GermanT */ "Hoch", /* ItalianT */ "Alta", /* Portuguese_PortugalT */ "Alta", /* Spanish_SpainT */ "Alta", /* Spanish_MexicoT */ "Alta"));
            // Rows[28]. Enum value 28 sits between TID_UI_QUALITY_HIGH and TID_UI_QUALITY_LOW,
            // matching the order in rowNames.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_QUALITY_MEDIUM", /* ChineseT */ "中等", /* FrenchT */ "Moyen", /* GermanT */ "Mittel", /* ItalianT */ "Media", /* Portuguese_PortugalT */ "Média", /* Spanish_SpainT */ "Media", /* Spanish_MexicoT */ "Mediana"));
            // Rows[29], for rowIds.TID_UI_QUALITY_LOW. GetRow((rowIds)29) returns this row because
            // the cast value is used directly as the list index.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_QUALITY_LOW", /* ChineseT */ "低", /* FrenchT */ "Bas", /* GermanT */ "Niedrig", /* ItalianT */ "Bassa", /* Portuguese_PortugalT */ "Baixa", /* Spanish_SpainT */ "Baja", /* Spanish_MexicoT */ "Baja"));
            // Rows[30] closes the quality group. Position 31 starts the button-label rows with
            // TID_UI_APPLY.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_QUALITY_CUSTOM", /* ChineseT */ "自定义", /* FrenchT */ "Personnaliser", /* GermanT */ "Benutzerdefiniert", /* ItalianT */ "Personalizzata", /* Portuguese_PortugalT */ "Customizado", /* Spanish_SpainT */ "Personalizar", /* Spanish_MexicoT */ "Personalizada"));
            // Rows[31], rowIds.TID_UI_APPLY. A different row, TID_UI_APPLY_VIDEO_SETTINGS at 79,
            // holds a question built on a related phrase, and the two share nothing in storage.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_APPLY", /* ChineseT */ "应用", /* FrenchT */ "Appliquer", /* GermanT */ "Anwenden", /* ItalianT */ "Applica", /* Portuguese_PortugalT */ "Aplicar", /* Spanish_SpainT */ "Aplicar", /* Spanish_MexicoT */ "Aplicar"));
            // Rows[32], rowIds.TID_UI_ACCEPT = 32. Its two Spanish columns hold the same text as
            // the Spanish columns of Rows[57], but each row keeps its own copy.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ACCEPT", /* ChineseT */ "接受", /* FrenchT */ "Accepter", /* GermanT */ "Annehmen", /* ItalianT */ "Accetta", /* Portuguese_PortugalT */ "Aceitar", /* Spanish_SpainT */ "Aceptar", /* Spanish_MexicoT */ "Aceptar"));
            // Rows[33], for rowIds.TID_UI_CANCEL. HasRow("TID_UI_CANCEL") returns true, while
            // HasRow("TID_UI_CANCEL_PC") returns false because that key is never added.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CANCEL", /* ChineseT */ "取消", /* FrenchT */ "Annuler", /* GermanT */ "Abbrechen", /* ItalianT */ "Annulla", /* Portuguese_PortugalT */ "Cancelar", /* Spanish_SpainT */ "Cancelar", /* Spanish_MexicoT */ "Cancelar"));
            // Rows[34], rowIds.TID_UI_SELECT = 34. It is distinct from the TID_UI_SELECT_* rows at
            // 131 to 134, which are separate keys and are not found by a suffix.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SELECT", /* ChineseT */ "选择", /* FrenchT */ "Sélectionner", /* GermanT */ "Auswählen", /* ItalianT */ "Seleziona", /* Portuguese_PortugalT */ "Selecionar", /* Spanish_SpainT */ "Seleccionar", /* Spanish_MexicoT */ "Seleccionar"));
            // Rows[35], rowIds.TID_UI_BACK. Both Spanish columns share one text here.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_BACK", /* ChineseT */ "返回", /* FrenchT */ "Retour", /* GermanT */ "Zurück", /* ItalianT */ "Indietro", /* Portuguese_PortugalT */ "Voltar", /* Spanish_SpainT */ "Atrás", /* Spanish_MexicoT */ "Atrás"));
            // Rows[36]. Together with Rows[37] below it forms a pair: rowIds.TID_UI_NEXT = 36 and
            // TID_UI_PREVIOUS = 37.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_NEXT", /* ChineseT */ "下一个", /* FrenchT */ "Suivant", /* GermanT */ "Weiter", /* ItalianT */ "Successiva", /* Portuguese_PortugalT */ "Próximo", /* Spanish_SpainT */ "Siguiente", /* Spanish_MexicoT */ "Siguiente"));
            // Rows[37], rowIds.TID_UI_PREVIOUS. Its text is independent of Rows[164], which holds
            // a longer related phrase.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PREVIOUS", /* ChineseT */ "前一个", /* FrenchT */ "Précédent", /* GermanT */ "Vorherige", /* ItalianT */ "Precedente", /* Portuguese_PortugalT */ "Anterior", /* Spanish_SpainT */ "Previo", /* Spanish_MexicoT */ "Anterior"));
            // Rows[38], for rowIds.TID_UI_CONTINUE. GetGenRow("TID_UI_CONTINUE") resolves 38
            // through m_lookUpTable and returns this row as IGoogle2uRow.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTINUE", /* ChineseT */ "继续", /* FrenchT */ "Continuer", /* GermanT */ "Fortfahren", /* ItalianT */ "Continua", /* Portuguese_PortugalT */ "Continue", /* Spanish_SpainT */ "Continuar", /* Spanish_MexicoT */ "Continuar"));
            // Rows[39], rowIds.TID_UI_DELETE_SAVE. The related confirmation texts live at 64 and
            // 65 as separate rows.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_DELETE_SAVE", /* ChineseT */ "删除存档", /* FrenchT */ "Supprimer la sauvegarde", /* GermanT */ "Speicherstand löschen", /* ItalianT */ "Elimina salvataggio", /* Portuguese_PortugalT */ "Deletar Save", /* Spanish_SpainT */ "Borrar partida guardada", /* Spanish_MexicoT */ "Eliminar ajustes"));
            // Rows[40], the first of four equip rows at 40 to 43. Their names share the
            // TID_UI_EQUIP prefix, but lookups match whole keys, so no prefix search links them.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EQUIP", /* ChineseT */ "装备", /* FrenchT */ "Équiper", /* GermanT */ "Ausrüsten", /* ItalianT */ "Equipaggia", /* Portuguese_PortugalT */ "Equipar", /* Spanish_SpainT */ "Equipar", /* Spanish_MexicoT */ "Equipar"));
            // Rows[41]. Every non-Chinese column here is in capitals and is kept exactly as
            // written, since nothing in this class changes letter case.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EQUIP_NOW", /* ChineseT */ "立即装备", /* FrenchT */ "ÉQUIPER MAINTENANT", /* GermanT */ "JETZT AUSRÜSTEN", /* ItalianT */ "EQUIPAGGIA ORA", /* Portuguese_PortugalT */ "EQUIPAR AGORA", /* Spanish_SpainT */ "EQUIPAR AHORA", /* Spanish_MexicoT */ "EQUIPAR AHORA"));
            // Rows[42], rowIds.TID_UI_EQUIP_LATER. As in Rows[41], the non-Chinese columns are
            // stored in capitals.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EQUIP_LATER", /* ChineseT */ "稍后装备", /* FrenchT */ "ÉQUIPER PLUS TARD", /* GermanT */ "SPÄTER AUSRÜSTEN", /* ItalianT */ "EQUIPAGGIA DOPO", /* Portuguese_PortugalT */ "EQUIPAR DEPOIS", /* Spanish_SpainT */ "EQUIPAR DESPUÉS", /* Spanish_MexicoT */ "EQUIPAR LUEGO"));
            // Rows[43], for rowIds.TID_UI_EQUIP_UNEQUIP = 43, the last of the equip rows.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EQUIP_UNEQUIP", /* ChineseT */ "卸除", /* FrenchT */ "Déséquiper", /* GermanT */ "Ablegen", /* ItalianT */ "Disequipaggiare", /* Portuguese_PortugalT */ "Desequipar", /* Spanish_SpainT */ "Quitar", /* Spanish_MexicoT */ "Desequipar"));
            // Rows[44]. rowIds.TID_UI_USE = 44, separate from TID_UI_USE_AIRSTRIKE at 89.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_USE", /* ChineseT */ "使用", /* FrenchT */ "Utiliser", /* GermanT */ "Verwenden", /* ItalianT */ "Usa", /* Portuguese_PortugalT */ "Usar", /* Spanish_SpainT */ "Usar", /* Spanish_MexicoT */ "Utilizar"));
            // Rows[45]. Its Chinese text is the same string as in Rows[51] (TID_UI_ON), so the two
            // uses are told apart only by the name or enum value a caller passes, not by the text.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_OPEN", /* ChineseT */ "开启", /* FrenchT */ "Ouvrir", /* GermanT */ "Öffnen", /* ItalianT */ "Apri", /* Portuguese_PortugalT */ "Abrir", /* Spanish_SpainT */ "Abrir", /* Spanish_MexicoT */ "Abierto"));
            // Rows[46]. Its seven texts equal those of Rows[81] (TID_UI_EXIT_VIDEO_MENU), while
            // Rows[61] differs from both only in the Spain Spanish column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EXIT", /* ChineseT */ "退出", /* FrenchT */ "Quitter", /* GermanT */ "Verlassen", /* ItalianT */ "Esci", /* Portuguese_PortugalT */ "Sair", /* Spanish_SpainT */ "Salir", /* Spanish_MexicoT */ "Salir"));
            // Rows[47], rowIds.TID_UI_ACTIVATE, paired with TID_UI_DE_ACTIVATE at 48.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ACTIVATE", /* ChineseT */ "启动", /* FrenchT */ "Activer", /* GermanT */ "Aktivieren", /* ItalianT */ "Attivato", /* Portuguese_PortugalT */ "Ativar", /* Spanish_SpainT */ "Activar", /* Spanish_MexicoT */ "Activar"));
            // Rows[48]. Its Chinese text matches Rows[52] (TID_UI_OFF) and Rows[163]
            // (TID_UI_TERROR_MAIL_CLOSE), each stored as its own row.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_DE_ACTIVATE", /* ChineseT */ "关闭", /* FrenchT */ "Désactiver", /* GermanT */ "Deaktivieren", /* ItalianT */ "Disattivato", /* Portuguese_PortugalT */ "Desativar", /* Spanish_SpainT */ "Desactivar", /* Spanish_MexicoT */ "Desactivar"));
            // Rows[49], rowIds.TID_UI_GAME_OVER. The non-Chinese columns are in capitals and
            // stored verbatim.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_GAME_OVER", /* ChineseT */ "游戏结束", /* FrenchT */ "FIN DE PARTIE", /* GermanT */ "GAME OVER", /* ItalianT */ "GAME OVER", /* Portuguese_PortugalT */ "FIM DE JOGO", /* Spanish_SpainT */ "ELIMINADO", /* Spanish_MexicoT */ "FIN DEL JUEGO"));
            // Rows[50], rowIds.TID_UI_RETRY = 50.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_RETRY", /* ChineseT */ "重试", /* FrenchT */ "Réessayer", /* GermanT */ "Erneut versuchen", /* ItalianT */ "Riprova", /* Portuguese_PortugalT */ "Tentar Novamente", /* Spanish_SpainT */ "Reintentar", /* Spanish_MexicoT */ "Reintentar"));
            // Rows[51], rowIds.TID_UI_ON, paired with TID_UI_OFF at 52. See Rows[45] for a shared
            // Chinese text.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ON", /* ChineseT */ "开启", /* FrenchT */ "Activé", /* GermanT */ "Ein", /* ItalianT */ "On", /* Portuguese_PortugalT */ "Ligado", /* Spanish_SpainT */ "Activado", /* Spanish_MexicoT */ "Encendido"));
            // Rows[52], for rowIds.TID_UI_OFF = 52.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_OFF", /* ChineseT */ "关闭", /* FrenchT */ "Désactivé", /* GermanT */ "Aus", /* ItalianT */ "Off", /* Portuguese_PortugalT */ "Desligado", /* Spanish_SpainT */ "Desactivado", /* Spanish_MexicoT */ "Apagado"));
            // Rows[53], rowIds.TID_UI_REGULAR, paired with TID_UI_INVERTED at 54.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_REGULAR", /* ChineseT */ "正常", /* FrenchT */ "Ordinaire", /* GermanT */ "Normal", /* ItalianT */ "Regolare", /* Portuguese_PortugalT */ "Normal", /* Spanish_SpainT */ "Normal", /* Spanish_MexicoT */ "Normal"));
            // Rows[54], rowIds.TID_UI_INVERTED = 54.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_INVERTED", /* ChineseT */ "反转", /* FrenchT */ "Inversé", /* GermanT */ "Umgekehrt", /* ItalianT */ "Invertito", /* Portuguese_PortugalT */ "Invertido", /* Spanish_SpainT */ "Invertido", /* Spanish_MexicoT */ "Invertido"));
            // Rows[55], the first of three popup action rows at 55 to 57. Its texts equal those of
            // Rows[8] but are kept as a separate row.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_PopupAction_Yes", /* ChineseT */ "是", /* FrenchT */ "Oui", /* GermanT */ "Ja", /* ItalianT */ "Sì", /* Portuguese_PortugalT */ "Sim", /* Spanish_SpainT */ "Sí", /* Spanish_MexicoT */ "Sí"));
            // Rows[56], rowIds.TID_PopupAction_No. Its texts equal Rows[9]. Name keys here mix
            // letter cases, so "TID_POPUPACTION_NO" would not be found.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_PopupAction_No", /* ChineseT */ "否", /* FrenchT */ "Non", /* GermanT */ "Nein", /* ItalianT */ "No", /* Portuguese_PortugalT */ "Não", /* Spanish_SpainT */ "No", /* Spanish_MexicoT */ "No"));
            // Rows[57], for rowIds.TID_PopupAction_Ok = 57.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_PopupAction_Ok", /* ChineseT */ "好", /* FrenchT */ "Ok", /* GermanT */ "Okay", /* ItalianT */ "Ok", /* Portuguese_PortugalT */ "Okay", /* Spanish_SpainT */ "Aceptar", /* Spanish_MexicoT */ "Aceptar"));
            // Rows[58]. It differs from Rows[59] only in the Chinese column, which lacks the
            // trailing full-width question mark that Rows[59] carries.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EXIT_TO_MENU_OPTION", /* ChineseT */ "退出至主菜单", /* FrenchT */ "Menu Principal", /* GermanT */ "Hauptmenü", /* ItalianT */ "Menu Principale", /* Portuguese_PortugalT */ "Menu Principal", /* Spanish_SpainT */ "Menú Principal", /* Spanish_MexicoT */ "Menú Principal"));
            // Rows[59], rowIds.TID_Exit_To_Main_Menu, a title row whose body text comes next at
            // 60.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Exit_To_Main_Menu", /* ChineseT */ "退出至主菜单？", /* FrenchT */ "Menu Principal", /* GermanT */ "Hauptmenü", /* ItalianT */ "Menu Principale", /* Portuguese_PortugalT */ "Menu Principal", /* Spanish_SpainT */ "Menú Principal", /* Spanish_MexicoT */ "Menú Principal"));
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Exit_To_Main_Menu_Body", /* ChineseT */ "确定想要退至主菜单？你将丢失所有未保存进度。", /* FrenchT */ "Es-tu sûr de vouloir retourner au Menu Principal\u00A0\u00A0? Toute progression non sauvegardée sera perdue.", /* GermanT */ "Möchtest du wirklich zurück zum Hauptmenü? Jeglicher Fortschritt geht dabei verloren.", /* ItalianT */ "Sei sicuro di voler ritornare al Menu principale?\\nI progressi non salvati verranno persi.", /* Portuguese_PortugalT */ "Tem certeza que gostaria de sair para o Menu Principal? Qualquer progresso não salvo será perdido.", /* Spanish_SpainT */ "¿Seguro que quieres salir al menú principal? El progreso no guardado se perderá.", /* Spanish_MexicoT */ "¿Estás seguro de que quieres cerrar sesión? Cualquier progreso que no haya sido guardado se perderá."));
            // Rows[61], rowIds.TID_UI_QUIT_OPTION. See Rows[46] for the one column that differs.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_QUIT_OPTION", /* ChineseT */ "退出", /* FrenchT */ "Quitter", /* GermanT */ "Verlassen", /* ItalianT */ "Esci", /* Portuguese_PortugalT */ "Sair", /* Spanish_SpainT */ "Abandonar", /* Spanish_MexicoT */ "Salir"));
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_Quit_game", /* ChineseT */ "退出游戏？", /* FrenchT */ "Quitter le jeu\u00A0\u00A0\u00A0?", /* GermanT */ "Spiel verlassen?", /* ItalianT */ "Esci dal gioco?", /* Portuguese_PortugalT */ "Sair do Jogo?", /* Spanish_SpainT */ "¿Abandonar el juego?", /* Spanish_MexicoT */ "¿Salir del juego?"));
            // Rows[63], the body text for TID_UI_Quit_game at 62. Unlike Rows[62], its French
            // question mark follows an ordinary space.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_Quit_game_Body", /* ChineseT */ "确定想要退出游戏？你将丢失所有未保存进度。", /* FrenchT */ "Es-tu sûr de vouloir quitter le jeu ? Toute progression non sauvegardée sera perdue.", /* GermanT */ "Möchtest du das Spiel wirklich verlassen? Jeglicher Fortschritt geht dabei verloren.", /* ItalianT */ "Sei sicuro di voler uscire dal gioco? I progressi non salvati verranno persi.", /* Portuguese_PortugalT */ "Tem certeza que gostaria de sair do Jogo? Qualquer progresso não salvo será perdido.", /* Spanish_SpainT */ "¿Seguro que quieres abandonar el juego? El progreso no guardado se perderá.", /* Spanish_MexicoT */ "¿Estás seguro de que quieres salir del juego? Cualquier progreso que no haya sido guardado se perderá."));
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Delete_Slot_Menu", /* ChineseT */ "删除存档？", /* FrenchT */ "Supprimer l'emplacement de sauvegarde\u00A0\u00A0?", /* GermanT */ "Speicherstand löschen?", /* ItalianT */ "Elimina lo slot di salvataggio?", /* Portuguese_PortugalT */ "Deletar Save?", /* Spanish_SpainT */ "¿Borrar partida guardada?", /* Spanish_MexicoT */ "¿Deseas eliminar esta partida guardada?"));
            // Rows[65], rowIds.TID_Delete_Slot_Menu_Body, the body paired with the title at 64.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Delete_Slot_Menu_Body", /* ChineseT */ "确定删除存档？你将丢失所有进度。", /* FrenchT */ "Es-tu sûr de vouloir supprimer cet emplacement de sauvegarde ? Tout progrès sera perdu.", /* GermanT */ "Möchtest du diesen Speicherstand wirklich löschen? Jeglicher Fortschritt geht dabei verloren.", /* ItalianT */ "Sei sicuro di voler eliminare questo slot di salvataggio? Tutti i progressi verranno persi.", /* Portuguese_PortugalT */ "Você tem certeza que gostaria de deletar esse save? Todo o progresso será perdido", /* Spanish_SpainT */ "¿Estás seguro que quieres borrar esta partida guarda? Todo el progreso se perderá.", /* Spanish_MexicoT */ "¿Seguro que deseas eliminar esta partida guardada? Perderás todo el progreso que hayas realizado."));
            // Rows[66], the first of the inventory-section rows, which run to 78.
            // rowIds.TID_UI_INVENTORY = 66.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_INVENTORY", /* ChineseT */ "物品栏", /* FrenchT */ "Inventaire", /* GermanT */ "Inventar", /* ItalianT */ "Inventario", /* Portuguese_PortugalT */ "Inventário", /* Spanish_SpainT */ "Inventario", /* Spanish_MexicoT */ "Inventario"));
            // Rows[67]. Its Chinese text equals that of Rows[40] (TID_UI_EQUIP), so the two rows
            // differ only in their non-Chinese columns.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EQUIPMENT", /* ChineseT */ "装备", /* FrenchT */ "Équipement", /* GermanT */ "Ausrüstung", /* ItalianT */ "Equipaggiamento", /* Portuguese_PortugalT */ "Equipamento", /* Spanish_SpainT */ "Equipo", /* Spanish_MexicoT */ "Equipo"));
            // Rows[68], for rowIds.TID_UI_ITEMS = 68.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ITEMS", /* ChineseT */ "道具", /* FrenchT */ "Objets", /* GermanT */ "Gegenstände", /* ItalianT */ "Oggetti", /* Portuguese_PortugalT */ "Itens", /* Spanish_SpainT */ "Objetos", /* Spanish_MexicoT */ "Objetos"));
            // Rows[69], rowIds.TID_UI_HERBS = 69.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_HERBS", /* ChineseT */ "草药", /* FrenchT */ "Herbes", /* GermanT */ "Kräuter", /* ItalianT */ "Erbe", /* Portuguese_PortugalT */ "Ervas", /* Spanish_SpainT */ "Hierbas", /* Spanish_MexicoT */ "Hierbas"));
            // Rows[70], rowIds.TID_UI_ORE = 70.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ORE", /* ChineseT */ "矿石", /* FrenchT */ "Minerais", /* GermanT */ "Erz", /* ItalianT */ "Minerali", /* Portuguese_PortugalT */ "Minério", /* Spanish_SpainT */ "Mineral", /* Spanish_MexicoT */ "Minerales"));
            // Rows[71], rowIds.TID_UI_DRAGON_ARTIFACTS = 71.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_DRAGON_ARTIFACTS", /* ChineseT */ "龙族秘宝", /* FrenchT */ "Artefacts draconique", /* GermanT */ "Drachen-Artefakte", /* ItalianT */ "Artefatti del Drago", /* Portuguese_PortugalT */ "Artefatos de Dragão", /* Spanish_SpainT */ "Artefactos de dragón", /* Spanish_MexicoT */ "Artefactos de dragón"));
            // Rows[72], rowIds.TID_UI_TERROR_MAIL. It is separate from the TID_UI_TERROR_MAIL_*
            // control rows at 163 to 166, which are distinct keys.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_TERROR_MAIL", /* ChineseT */ "恐怖邮件", /* FrenchT */ "Courrier Terreur", /* GermanT */ "Schrecken-Post", /* ItalianT */ "Posta Aerea", /* Portuguese_PortugalT */ "Mensagem de Terror", /* Spanish_SpainT */ "Correo aéreo", /* Spanish_MexicoT */ "Correo del terror"));
            // Rows[73]. Its non-Chinese texts are in capitals and stored unchanged. Rows[213]
            // holds mixed-case texts for a map legend as its own entry.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_ASTRIDS_SHOP", /* ChineseT */ "阿斯翠的炼金药水", /* FrenchT */ "ALCHIMIE D’ASTRID", /* GermanT */ "ASTRIDS ALCHEMIE", /* ItalianT */ "ALCHIMIA DI ASTRID", /* Portuguese_PortugalT */ "ALQUIMIA DA ASTRID", /* Spanish_SpainT */ "LA ALQUIMIA DE ASTRID", /* Spanish_MexicoT */ "LA BOTICA DE ASTRID"));
            // Rows[74], for rowIds.TID_UI_HEALTH = 74.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_HEALTH", /* ChineseT */ "生命值", /* FrenchT */ "Santé", /* GermanT */ "Gesundheit", /* ItalianT */ "Salute", /* Portuguese_PortugalT */ "Vida", /* Spanish_SpainT */ "Salud", /* Spanish_MexicoT */ "Salud"));
            // Rows[75], rowIds.TID_UI_BUFF. Three columns keep the same short word.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_BUFF", /* ChineseT */ "加成", /* FrenchT */ "Bonus", /* GermanT */ "Buff", /* ItalianT */ "Potenziamento", /* Portuguese_PortugalT */ "Buff", /* Spanish_SpainT */ "Efecto", /* Spanish_MexicoT */ "Buff"));
            // Rows[76], an all-capital shop title. Its mixed-case counterpart is the separate
            // Rows[214].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_GOBBERS_SHOP", /* ChineseT */ "戈伯的装备", /* FrenchT */ "FORGE DE GUEULFOR", /* GermanT */ "GROBIANS AUSRÜSTUNG", /* ItalianT */ "SKARACCHIO", /* Portuguese_PortugalT */ "LOJA DO BOCÃO", /* Spanish_SpainT */ "EQUIPO DE BOCÓN", /* Spanish_MexicoT */ "EL EQUIPO DE BOCÓN"));
            // Rows[77], rowIds.TID_UI_UPGRADES, with its non-Chinese texts in capitals.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_UPGRADES", /* ChineseT */ "升级", /* FrenchT */ "AMÉLIORATIONS", /* GermanT */ "VERBESSERUNGEN", /* ItalianT */ "MIGLIORAMENTI", /* Portuguese_PortugalT */ "MELHORAMENTOS", /* Spanish_SpainT */ "MEJORAS", /* Spanish_MexicoT */ "MEJORAS"));
            // Rows[78], for rowIds.TID_UI_CRAFTING = 78, the last of the inventory-section rows.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CRAFTING", /* ChineseT */ "打造", /* FrenchT */ "ARTISANAT", /* GermanT */ "HERSTELLUNG", /* ItalianT */ "CREAZIONE", /* Portuguese_PortugalT */ "CRIAÇÃO", /* Spanish_SpainT */ "FABRICAR", /* Spanish_MexicoT */ "FABRICAR"));
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_APPLY_VIDEO_SETTINGS", /* ChineseT */ "应用设定？", /* FrenchT */ "Appliquer les Paramètres\u00A0\u00A0?", /* GermanT */ "Einstellungen übernehmen?", /* ItalianT */ "Applica le impostazioni?", /* Portuguese_PortugalT */ "Aplicar Configurações?", /* Spanish_SpainT */ "¿Aplicar ajustes?", /* Spanish_MexicoT */ "¿Aplicar la configuración?"));
            // Rows[80], rowIds.TID_UI_APPLY_VIDEO_SETTINGS_BODY = 80.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_APPLY_VIDEO_SETTINGS_BODY", /* ChineseT */ "按任意键应用设定。", /* FrenchT */ "Appuie sur n’importe quelle touche pour appliquer ces paramètres.", /* GermanT */ "Drücke eine beliebige Taste, um diese Einstellungen zu übernehmen.", /* ItalianT */ "Premi qualsiasi tasto per applicare queste impostazioni.", /* Portuguese_PortugalT */ "Pressione qualquer botão para aplicar as configurações", /* Spanish_SpainT */ "Pulsa un botón para aplicar estos ajustes.", /* Spanish_MexicoT */ "Oprime cualquier botón para aplicar esta configuración."));
            // Rows[81]. It has the same seven texts as Rows[46], under its own name and enum value
            // 81.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EXIT_VIDEO_MENU", /* ChineseT */ "退出", /* FrenchT */ "Quitter", /* GermanT */ "Verlassen", /* ItalianT */ "Esci", /* Portuguese_PortugalT */ "Sair", /* Spanish_SpainT */ "Salir", /* Spanish_MexicoT */ "Salir"));
            // Rows[82]. Each \n in the Chinese text compiles to a single newline character,
            // splitting that text over three lines. The other columns contain no newline.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_EXIT_VIDEO_MENU_BODY", /* ChineseT */ "你有未应用设定，如果\n不应用将会恢复先前状态。\n确定退出？", /* FrenchT */ "Il y a des paramètres non appliqués, ils seront annulés si tu quittes sans les appliquer. Es-tu sûr de vouloir quitter ?", /* GermanT */ "Es wurden einige Einstellungen nicht übernommen. Diese werden rückgängig gemacht, solltest du sie nicht übernehmen. Wirklich verlassen?", /* ItalianT */ "Non hai applicato le impostazioni, queste verranno ripristinate se esci senza applicarle. Sei sicuro di voler uscire?", /* Portuguese_PortugalT */ "Você tem configurações não aplicadas, elas serão revertidas se você sair sem aplicá-las. Você tem certeza que gostaria de sair?", /* Spanish_SpainT */ "Tienes ajustes sin aplicar, estos se revertirán si abandonas sin aplicarlos. ¿Seguro que quieres salir?", /* Spanish_MexicoT */ "No has aplicado tus ajustes, si no lo haces, quedarán sin efecto. ¿Estás seguro de que quieres salir?"));
            // Rows[83], the first of six shop status rows at 83 to 88. rowIds.TID_BUY = 83.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_BUY", /* ChineseT */ "交易", /* FrenchT */ "Échanger", /* GermanT */ "Handeln", /* ItalianT */ "Scambia", /* Portuguese_PortugalT */ "Trocar", /* Spanish_SpainT */ "Negociar", /* Spanish_MexicoT */ "Negociar"));
            // Rows[84]. The key is spelled "TID_INSUFFICENT" in both rowNames and rowIds, and a
            // lookup must use that exact spelling.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_INSUFFICENT", /* ChineseT */ "资源不足", /* FrenchT */ "Ressources insuffisantes", /* GermanT */ "Nicht genügend Ressourcen", /* ItalianT */ "Non abbastanza risorse", /* Portuguese_PortugalT */ "Sem recursos suficientes", /* Spanish_SpainT */ "Recursos insuficientes", /* Spanish_MexicoT */ "No hay suficientes recursos"));
            // Rows[85], for rowIds.TID_LIMIT = 85.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LIMIT", /* ChineseT */ "物品栏已满", /* FrenchT */ "Inventaire plein", /* GermanT */ "Inventar voll", /* ItalianT */ "Inventario pieno", /* Portuguese_PortugalT */ "Inventário Cheio", /* Spanish_SpainT */ "Inventario lleno", /* Spanish_MexicoT */ "Inventario lleno"));
            // Rows[86]. The Italian text begins with \r\n, a carriage return followed by a newline
            // character, before the words.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_NEED_SPECIAL_ITEM", /* ChineseT */ "需要特殊道具", /* FrenchT */ "Objet spécial nécessaire", /* GermanT */ "Besonderer Objekt benötigt", /* ItalianT */ "\r\nArticolo speciale necessario", /* Portuguese_PortugalT */ "Precisa de um item especial", /* Spanish_SpainT */ "Se necesita un objeto especial", /* Spanish_MexicoT */ "Necesita un objeto especial"));
            // Rows[87], rowIds.TID_NEED_WEAPON = 87.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_NEED_WEAPON", /* ChineseT */ "还未找到武器", /* FrenchT */ "L’arme n’a pas été trouvée", /* GermanT */ "Diese Waffe wurde noch nicht gefunden", /* ItalianT */ "Arma non trovata", /* Portuguese_PortugalT */ "Não encontrou a arma", /* Spanish_SpainT */ "No se ha encontrado el arma", /* Spanish_MexicoT */ "No se encuentra el arma"));
            // Rows[88], rowIds.TID_ALREADY_OWN, which closes the shop status rows.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_ALREADY_OWN", /* ChineseT */ "你已经拥有", /* FrenchT */ "Tu possèdes déjà cela", /* GermanT */ "Bereits in deinem Besitz", /* ItalianT */ "Già possiedi questo", /* Portuguese_PortugalT */ "Você já tem isso", /* Spanish_SpainT */ "Ya posees esto", /* Spanish_MexicoT */ "Ya tienes esto"));
            // Rows[89]. Its texts equal those of Rows[106]
            // (TID_CONTROLS_SCREEN_GROUND_RIGHT_BUMPER), but the two are separate entries.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_USE_AIRSTRIKE", /* ChineseT */ "呼叫空中打击", /* FrenchT */ "Appeler une Frappe Aérienne", /* GermanT */ "Luftschlag anfordern", /* ItalianT */ "Chiama l’Incursione Aerea", /* Portuguese_PortugalT */ "Chamar Ataque Aéreo", /* Spanish_SpainT */ "Solicitar ataque aéreo", /* Spanish_MexicoT */ "Solicitar ataque aéreo"));
            // Rows[90], the start of five name/description pairs at 90 to 99. Each even index
            // holds a name and the odd index after it holds that name's description.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_HOBGOBBLER_AIRSTRIKE", /* ChineseT */ "贪噬龙", /* FrenchT */ "Globegobeur", /* GermanT */ "Nimmersatt", /* ItalianT */ "Gargarozzone", /* Portuguese_PortugalT */ "Rapatacho", /* Spanish_SpainT */ "Pavo Candente", /* Spanish_MexicoT */ "Hobglotón"));
            // Rows[91], the description paired with Rows[90]. rowIds.TID_HOBGOBBLER_AIRSTRIKE_DESC
            // = 91, and within this block each description's value is its name's value plus one.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_HOBGOBBLER_AIRSTRIKE_DESC", /* ChineseT */ "呼叫贪噬龙快速投掷哈芬荷蒙岛补给。", /* FrenchT */ "Fais appel aux Globegobeurs pour obtenir une caisse de ravitaillement d'Havenholme.", /* GermanT */ "Rufe die Hobgobbler, damit sie schnell eine Versorgungskiste aus Havenholme abwerfen.", /* ItalianT */ "Chiama i Gargarozzoni per lasciare rapidamente una cassa di rifornimenti da Havenholme.", /* Portuguese_PortugalT */ "Chame os Rapatachos para trazer rapidamente uma caixa de suprimentos de Havenholme.", /* Spanish_SpainT */ "Llama a los Pavos Candentes para que lancen rápidamente una caja de suministros de Isla Refugio.", /* Spanish_MexicoT */ "Llama a los Hobglotones para soltar una caja de suministros de Havenholme."));
            // Rows[92], the name row of the second pair. Its description is at 93.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_HOTBURPLE_AIRSTRIKE", /* ChineseT */ "霍特博尔", /* FrenchT */ "Hotburple", /* GermanT */ "Heißrülpser", /* ItalianT */ "Hotburple", /* Portuguese_PortugalT */ "Bafo Quente", /* Spanish_SpainT */ "Eructcálido", /* Spanish_MexicoT */ "Eructcálido"));
            // Rows[93], rowIds.TID_HOTBURPLE_AIRSTRIKE_DESC = 93.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_HOTBURPLE_AIRSTRIKE_DESC", /* ChineseT */ "呼叫霍特博尔投掷熔岩块。", /* FrenchT */ "Fais appel au Hotburple pour qu'il tire des boules de lave en fusion.", /* GermanT */ "Rufe den Heißrülpser, damit er Feuerbälle aus geschmolzener Lava abfeuert.", /* ItalianT */ "Chiama l’Hotburple per sparare palle di lava incandescente.", /* Portuguese_PortugalT */ "Chame o Bafo Quente para atirar bolas de lava derretida incandescente.", /* Spanish_SpainT */ "Llama al Eructcálido para que dispare bolas de fuego de lava fundida.", /* Spanish_MexicoT */ "Llama al Eructcálido para disparar bolas de lava ardiente."));
            // Rows[94], the name row of the third pair, with rowIds value 94.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_DEADLY_NADDER_AIRSTRIKE", /* ChineseT */ "致命纳得龙", /* FrenchT */ "Dragon Vipère", /* GermanT */ "Tödlicher Nadder", /* ItalianT */ "Uncinato Mortale", /* Portuguese_PortugalT */ "Nadder Mortal", /* Spanish_SpainT */ "Nader Mortífero", /* Spanish_MexicoT */ "Nadder Mortífero"));
            // Rows[95], the description for Rows[94]. rowIds.TID_DEADLY_NADDER_AIRSTRIKE_DESC =
            // 95.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_DEADLY_NADDER_AIRSTRIKE_DESC", /* ChineseT */ "呼唤致命纳得龙投射剧毒脊刺。。", /* FrenchT */ "Fais appel au Dragon Vipère pour qu'il tire des pics empoisonnés.", /* GermanT */ "Rufe den Tödlichen Nadder, damit er giftige Dornen verschießt.", /* ItalianT */ "Chiama l'Uncinato Mortale per sparare spuntoni a setole velenosi.", /* Portuguese_PortugalT */ "Chame o Nadder Mortal para disparar espinhos venenosos.", /* Spanish_SpainT */ "Llama al Nader Mortífero para que dispare púas venenosas.", /* Spanish_MexicoT */ "Llama al Nadder Mortífero para disparar espinas venenosas."));
            // Rows[96], the name row of the fourth pair. Four columns share one word.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_SKRILL_AIRSTRIKE", /* ChineseT */ "唤雷龙", /* FrenchT */ "Ecrevasse", /* GermanT */ "Skrill", /* ItalianT */ "Skrill", /* Portuguese_PortugalT */ "Estridente", /* Spanish_SpainT */ "Skrill", /* Spanish_MexicoT */ "Skrill"));
            // Rows[97], rowIds.TID_SKRILL_AIRSTRIKE_DESC = 97.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_SKRILL_AIRSTRIKE_DESC", /* ChineseT */ "呼叫唤雷龙发射闪电束。", /* FrenchT */ "Fais appel à l'Ecrevasse pour libérer un déluge de tirs électriques.", /* GermanT */ "Rufe den Skrill, damit er einen Regen aus elektrischen Blitzen freisetzt.", /* ItalianT */ "Chiama lo Skrill per scatenare un torrente di colpi di fulmini elettrizzanti.", /* Portuguese_PortugalT */ "Chame o Estridente para soltar uma torrente de relâmpagos.", /* Spanish_SpainT */ "Llama al Skrill para que dispare un torrente de rayos electrificantes.", /* Spanish_MexicoT */ "Llama al Skrill para desatar una ráfaga de rayos electrizantes."));
            // Rows[98], the name row of the last pair, with value 98.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_STORMCUTTER_AIRSTRIKE", /* ChineseT */ "斩风龙", /* FrenchT */ "Stormcutter", /* GermanT */ "Sturmbrecher", /* ItalianT */ "Tagliatempeste", /* Portuguese_PortugalT */ "Cortatempestade", /* Spanish_SpainT */ "Cortatormentas", /* Spanish_MexicoT */ "Cortatormentas"));
            // Rows[99] closes the pairs. Rows[100] begins the controls-screen block.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_STORMCUTTER_AIRSTRIKE_DESC", /* ChineseT */ "呼叫斩风龙释放一次燃烧风暴。", /* FrenchT */ "Fais appel au Stormcutter pour envoyer un disque enflammé.", /* GermanT */ "Rufe den Sturmbrecher, damit er einen Flammenring explodieren lässt.", /* ItalianT */ "Chiama il Tagliatempeste per far esplodere il tuo toro di fuoco.", /* Portuguese_PortugalT */ "Chame o Corta-tempestade para soltar uma rajada flamejante.", /* Spanish_SpainT */ "Llama al Cortatormentas para que dispare un anillo flamígero.", /* Spanish_MexicoT */ "Llama al Cortatormentas para disparar un anillo llameante."));
            // Rows[100], the first of fifteen ground control rows at 100 to 114. The enum member
            // TID_CONTROLS_SCREEN_GROUND_TOP_BUTTON has value 100.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_TOP_BUTTON", /* ChineseT */ "出发/退出地牢", /* FrenchT */ "S’envoler / S’échapper du donjon", /* GermanT */ "Abheben/Kerker ausbrechen", /* ItalianT */ "Alzati in volo / Esci dalla cella sotterranea", /* Portuguese_PortugalT */ "Decole / Escape da masmorra", /* Spanish_SpainT */ "Despegar / Huir de la mazmorra", /* Spanish_MexicoT */ "Despegar / Escapar del calabozo"));
            // Rows[101]. In every column, the parenthesised qualifiers and the slashes are part of
            // the stored text.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_BOTTOM_BUTTON", /* ChineseT */ "(按下) 躲避/ (长按) 奔跑/ 互动", /* FrenchT */ "(Appuyer) Esquiver / (Maintenir) Courir / Interagir", /* GermanT */ "(Drücken) Ausweichen / (Halten) Laufen/Interagieren", /* ItalianT */ "(Premi) Schiva / (Tieni premuto) Corri / Interagisci", /* Portuguese_PortugalT */ "(Apertar) Esquivar / (Segurar) Correr/Interagir", /* Spanish_SpainT */ "(Pulsar) Esquivar. / (Mantener) Correr / Interactuar", /* Spanish_MexicoT */ "(Oprime) Esquivar / (Mantener oprimido) Correr / Interactuar"));
            // Rows[102], rowIds.TID_CONTROLS_SCREEN_GROUND_LEFT_BUTTON = 102.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_LEFT_BUTTON", /* ChineseT */ "(按下) 攻击/ (长按) 蓄力攻击", /* FrenchT */ "(Appuyer) Attaque / (Maintenir) Charger l’attaque", /* GermanT */ "(Drücken) Angriff / (Halten) Angriff laden", /* ItalianT */ "(Premi) Attacco / (Tieni premuto) Carica attacco", /* Portuguese_PortugalT */ "(Apertar) Ataque / (Segurar) Ataque carregado", /* Spanish_SpainT */ "(Pulsar) Ataque / (Mantener) Ataque de carga", /* Spanish_MexicoT */ "(Oprime) Atacar / (Mantener oprimido) Ataque de carga"));
            // Rows[103], the ground right button, value 103.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_RIGHT_BUTTON", /* ChineseT */ "使用生命药剂", /* FrenchT */ "Utiliser un boost de santé", /* GermanT */ "Gesundheitstonikum verwenden", /* ItalianT */ "Usa la Salute Tonificante", /* Portuguese_PortugalT */ "Use Tônico de Vida", /* Spanish_SpainT */ "Usar tónico de salud", /* Spanish_MexicoT */ "Usar Tónico de salud"));
            // Rows[104], the ground left bumper, value 104.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_LEFT_BUMPER", /* ChineseT */ "切换角色", /* FrenchT */ "Changer de personnage", /* GermanT */ "Charakter wechseln", /* ItalianT */ "Cambia Personaggio", /* Portuguese_PortugalT */ "Troque de Personagem", /* Spanish_SpainT */ "Cambiar personaje", /* Spanish_MexicoT */ "Cambiar personaje"));
            // Rows[105], rowIds.TID_CONTROLS_SCREEN_GROUND_LEFT_TRIGGER = 105.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_LEFT_TRIGGER", /* ChineseT */ "(长按) 格挡", /* FrenchT */ "(Maintenir) Parer", /* GermanT */ "(Halten) Blocken", /* ItalianT */ "(Tieni premuto) Blocca", /* Portuguese_PortugalT */ "(Segure) Bloquear", /* Spanish_SpainT */ "(Mantener) Bloquear", /* Spanish_MexicoT */ "(Mantener oprimido) Bloquear"));
            // Rows[106]. See Rows[89] for identical texts.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_RIGHT_BUMPER", /* ChineseT */ "呼叫空中打击", /* FrenchT */ "Appeler une Frappe Aérienne", /* GermanT */ "Luftschlag anfordern", /* ItalianT */ "Chiama l’Incursione Aerea", /* Portuguese_PortugalT */ "Chamar Ataque Aéreo", /* Spanish_SpainT */ "Solicitar ataque aéreo", /* Spanish_MexicoT */ "Solicitar ataque aéreo"));
            // Rows[107]. Every column writes /\\n, so each stored string holds a slash, a
            // backslash and the letter n at its break point, not a newline character.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_RIGHT_TRIGGER", /* ChineseT */ "切换武器(潦草王) /\\n切换元素(帕茨)", /* FrenchT */ "Changer d’arme (Gribouille) /\\nChanger d’élément (Patch)", /* GermanT */ "Waffe wechseln (Scribbler) /\\nElement wechseln (Patch)", /* ItalianT */ "Cambia Arma (Scribbler) /\\nCambia Elemento (Patch)", /* Portuguese_PortugalT */ "Trocar Arma (Rabisco) /\\nTrocar Elemento (Remendo)", /* Spanish_SpainT */ "Cambiar de arma (Escritorzuelo). /\\nCambiar de elemento (Parche)", /* Spanish_MexicoT */ "Cambiar arma (Garabato) /\\nCambiar elemento (Parche)"));
            // Rows[108], the ground left stick. Its texts equal Rows[123] and Rows[156]. Its air
            // counterpart sits 15 positions later, at 123.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_LEFT_STICK", /* ChineseT */ "移动", /* FrenchT */ "Se déplacer", /* GermanT */ "Bewegen", /* ItalianT */ "Muoviti", /* Portuguese_PortugalT */ "Mover", /* Spanish_SpainT */ "Mover", /* Spanish_MexicoT */ "Moverse"));
            // Rows[109], the ground d-pad up. Its air counterpart,
            // TID_CONTROLS_SCREEN_AIR_DPAD_UP, is at 125, 16 positions later, because the air
            // block has an extra right-stick row at 124.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_DPAD_UP", /* ChineseT */ "上移", /* FrenchT */ "Se déplacer vers le haut", /* GermanT */ "Nach oben bewegen", /* ItalianT */ "Muoviti verso l’alto", /* Portuguese_PortugalT */ "Mova-se para Cima", /* Spanish_SpainT */ "Mover hacia arriba", /* Spanish_MexicoT */ "Moverse hacia arriba"));
            // Rows[110], the ground d-pad down, value 110. Its air counterpart is at 126.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_DPAD_DOWN", /* ChineseT */ "下移", /* FrenchT */ "Se déplacer vers le bas", /* GermanT */ "Noch unten bewegen", /* ItalianT */ "Muoviti verso il basso", /* Portuguese_PortugalT */ "Mova-se para Baixo", /* Spanish_SpainT */ "Mover hacia abajo", /* Spanish_MexicoT */ "Moverse hacia abajo"));
            // Rows[111], the ground d-pad left, value 111. Its air counterpart is at 127.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_DPAD_LEFT", /* ChineseT */ "左移", /* FrenchT */ "Se déplacer vers la gauche", /* GermanT */ "Nach links bewegen", /* ItalianT */ "Muoviti verso sinistra", /* Portuguese_PortugalT */ "Mova-se para a Esquerda", /* Spanish_SpainT */ "Mover a la izquierda", /* Spanish_MexicoT */ "Moverse hacia la izq."));
            // Rows[112], the ground d-pad right, value 112. Its air counterpart is at 128.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_DPAD_RIGHT", /* ChineseT */ "右移", /* FrenchT */ "Se déplacer vers la droite", /* GermanT */ "Nach rechts bewegen", /* ItalianT */ "Muoviti verso destra", /* Portuguese_PortugalT */ "Mova-se para Direita", /* Spanish_SpainT */ "Mover a la derecha", /* Spanish_MexicoT */ "Moverse hacia la der."));
            // Rows[113]. Its texts equal those of Rows[129], the air start row, 16 positions
            // later.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_START", /* ChineseT */ "游戏菜单", /* FrenchT */ "Menu Jeu", /* GermanT */ "Spielmenü", /* ItalianT */ "Menu di gioco", /* Portuguese_PortugalT */ "Menu do Jogo", /* Spanish_SpainT */ "Menú del juego", /* Spanish_MexicoT */ "Menú del juego"));
            // Rows[114], the last ground row. Its texts equal those of Rows[130].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_GROUND_SELECT", /* ChineseT */ "地图菜单", /* FrenchT */ "Menu Carte", /* GermanT */ "Kartenmenü", /* ItalianT */ "Menu della mappa", /* Portuguese_PortugalT */ "Menu do Mapa", /* Spanish_SpainT */ "Menú del mapa", /* Spanish_MexicoT */ "Menú del mapa"));
            // Rows[115], the first of sixteen air control rows at 115 to 130. Value 115 is the
            // ground top button's 100 plus 15.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_TOP_BUTTON", /* ChineseT */ "降落", /* FrenchT */ "Atterrir", /* GermanT */ "Landen", /* ItalianT */ "Atterra", /* Portuguese_PortugalT */ "Território", /* Spanish_SpainT */ "Tierra", /* Spanish_MexicoT */ "Tierra"));
            // Rows[116]. All seven columns hold the literal marker "_EMPTY_", and nothing in this
            // class treats that string differently from other text.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_BOTTOM_BUTTON", /* ChineseT */ "_EMPTY_", /* FrenchT */ "_EMPTY_", /* GermanT */ "_EMPTY_", /* ItalianT */ "_EMPTY_", /* Portuguese_PortugalT */ "_EMPTY_", /* Spanish_SpainT */ "_EMPTY_", /* Spanish_MexicoT */ "_EMPTY_"));
            // Rows[117], another row whose seven columns all hold "_EMPTY_".
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_LEFT_BUTTON", /* ChineseT */ "_EMPTY_", /* FrenchT */ "_EMPTY_", /* GermanT */ "_EMPTY_", /* ItalianT */ "_EMPTY_", /* Portuguese_PortugalT */ "_EMPTY_", /* Spanish_SpainT */ "_EMPTY_", /* Spanish_MexicoT */ "_EMPTY_"));
            // Rows[118], the third consecutive "_EMPTY_" row, value 118.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_RIGHT_BUTTON", /* ChineseT */ "_EMPTY_", /* FrenchT */ "_EMPTY_", /* GermanT */ "_EMPTY_", /* ItalianT */ "_EMPTY_", /* Portuguese_PortugalT */ "_EMPTY_", /* Spanish_SpainT */ "_EMPTY_", /* Spanish_MexicoT */ "_EMPTY_"));
            // Rows[119], rowIds.TID_CONTROLS_SCREEN_AIR_LEFT_BUMPER = 119.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_LEFT_BUMPER", /* ChineseT */ "左翻滚", /* FrenchT */ "Rouler vers la gauche", /* GermanT */ "Nach links rollen", /* ItalianT */ "Ruota verso sinistra", /* Portuguese_PortugalT */ "Role para a esquerda", /* Spanish_SpainT */ "Rotar a la izquierda", /* Spanish_MexicoT */ "Girar hacia la izq."));
            // Rows[120], the air left trigger, value 120.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_LEFT_TRIGGER", /* ChineseT */ "空中制动", /* FrenchT */ "Aérofrein", /* GermanT */ "Luftbremse", /* ItalianT */ "Aerofreno", /* Portuguese_PortugalT */ "Freio de Ar", /* Spanish_SpainT */ "Frenar en el aire", /* Spanish_MexicoT */ "Freno aéreo"));
            // Rows[121], the air right bumper, value 121.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_RIGHT_BUMPER", /* ChineseT */ "右翻滚", /* FrenchT */ "Rouler vers la droite", /* GermanT */ "Nach rechts rollen", /* ItalianT */ "Ruota verso destra", /* Portuguese_PortugalT */ "Role para a direita", /* Spanish_SpainT */ "Rotar a la derecha", /* Spanish_MexicoT */ "Girar hacia la der."));
            // Rows[122], the air right trigger, value 122.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_RIGHT_TRIGGER", /* ChineseT */ "拍打双翼", /* FrenchT */ "Battre des ailes", /* GermanT */ "Mit Flügeln flattern", /* ItalianT */ "Sbatti le ali", /* Portuguese_PortugalT */ "Bata as Asas", /* Spanish_SpainT */ "Aletear", /* Spanish_MexicoT */ "Batir alas"));
            // Rows[123]. It has the same texts as Rows[108], 15 positions earlier.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_LEFT_STICK", /* ChineseT */ "移动", /* FrenchT */ "Se déplacer", /* GermanT */ "Bewegen", /* ItalianT */ "Muoviti", /* Portuguese_PortugalT */ "Mover", /* Spanish_SpainT */ "Mover", /* Spanish_MexicoT */ "Moverse"));
            // Rows[124]. This right-stick row has no counterpart in the ground block, which is why
            // the air block holds 16 rows against the ground block's 15.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_RIGHT_STICK", /* ChineseT */ "旋转镜头", /* FrenchT */ "Tourner la caméra", /* GermanT */ "Kamera drehen", /* ItalianT */ "Ruota videocamera", /* Portuguese_PortugalT */ "Rode a Câmera", /* Spanish_SpainT */ "Rotar cámara", /* Spanish_MexicoT */ "Rotar cámara"));
            // Rows[125], the air d-pad up, value 125.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_DPAD_UP", /* ChineseT */ "俯冲", /* FrenchT */ "Plonger", /* GermanT */ "Sturzflug", /* ItalianT */ "Scendi", /* Portuguese_PortugalT */ "Mergulhe", /* Spanish_SpainT */ "Descender", /* Spanish_MexicoT */ "Bajar"));
            // Rows[126], the air d-pad down, value 126.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_DPAD_DOWN", /* ChineseT */ "爬升", /* FrenchT */ "Grimper", /* GermanT */ "Klettern", /* ItalianT */ "Sali", /* Portuguese_PortugalT */ "Suba", /* Spanish_SpainT */ "Ascender", /* Spanish_MexicoT */ "Subir"));
            // Rows[127], the air d-pad left, value 127.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_DPAD_LEFT", /* ChineseT */ "左平移", /* FrenchT */ "S’incliner à gauche", /* GermanT */ "Nach links neigen", /* ItalianT */ "Inclinati verso sinistra", /* Portuguese_PortugalT */ "Vire à Esquerda", /* Spanish_SpainT */ "Giro a la izquierda", /* Spanish_MexicoT */ "Girar hacia la izq."));
            // Rows[128], the air d-pad right, value 128.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_DPAD_RIGHT", /* ChineseT */ "右平移", /* FrenchT */ "S’incliner à droite", /* GermanT */ "Nach rechts neigen", /* ItalianT */ "Inclinati verso destra", /* Portuguese_PortugalT */ "Vire à Direita", /* Spanish_SpainT */ "Giro a la derecha", /* Spanish_MexicoT */ "Girar hacia la der."));
            // Rows[129]. It has the same texts as Rows[113].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_START", /* ChineseT */ "游戏菜单", /* FrenchT */ "Menu Jeu", /* GermanT */ "Spielmenü", /* ItalianT */ "Menu di gioco", /* Portuguese_PortugalT */ "Menu do Jogo", /* Spanish_SpainT */ "Menú del juego", /* Spanish_MexicoT */ "Menú del juego"));
            // Rows[130], the last air row. It has the same texts as Rows[114].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CONTROLS_SCREEN_AIR_SELECT", /* ChineseT */ "地图菜单", /* FrenchT */ "Menu Carte", /* GermanT */ "Kartenmenü", /* ItalianT */ "Menu della mappa", /* Portuguese_PortugalT */ "Menu do Mapa", /* Spanish_SpainT */ "Menú del mapa", /* Spanish_MexicoT */ "Menú del mapa"));
            // Rows[131]. Its texts equal those of Rows[133] and Rows[134]: three separate keys
            // sharing one wording.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SELECT_AUDIO", /* ChineseT */ "调整", /* FrenchT */ "MODIFIER", /* GermanT */ "BEARBEITEN", /* ItalianT */ "MODIFICA", /* Portuguese_PortugalT */ "MODIFICAR", /* Spanish_SpainT */ "MODIFICAR", /* Spanish_MexicoT */ "MODIFICAR"));
            // Rows[132], rowIds.TID_UI_SELECT_SAVE_SELECTION = 132, with its non-Chinese texts in
            // capitals.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SELECT_SAVE_SELECTION", /* ChineseT */ "读取", /* FrenchT */ "CHARGER", /* GermanT */ "LADEN", /* ItalianT */ "CARICA", /* Portuguese_PortugalT */ "CARREGAR", /* Spanish_SpainT */ "CARGAR", /* Spanish_MexicoT */ "CARGAR"));
            // Rows[133]. See Rows[131].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SELECT_CONTROLS", /* ChineseT */ "调整", /* FrenchT */ "MODIFIER", /* GermanT */ "BEARBEITEN", /* ItalianT */ "MODIFICA", /* Portuguese_PortugalT */ "MODIFICAR", /* Spanish_SpainT */ "MODIFICAR", /* Spanish_MexicoT */ "MODIFICAR"));
            // Rows[134]. See Rows[131]. This row closes the group.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_SELECT_VIDEO", /* ChineseT */ "调整", /* FrenchT */ "MODIFIER", /* GermanT */ "BEARBEITEN", /* ItalianT */ "MODIFICA", /* Portuguese_PortugalT */ "MODIFICAR", /* Spanish_SpainT */ "MODIFICAR", /* Spanish_MexicoT */ "MODIFICAR"));
            // Rows[135], rowIds.TID_AIR_HUB_LAND = 135.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_AIR_HUB_LAND", /* ChineseT */ "降落至营地", /* FrenchT */ "Atterrir au Campement", /* GermanT */ "Lande beim Lagerplatz", /* ItalianT */ "Atterra all’Accampamento", /* Portuguese_PortugalT */ "Pousar no Acampamento", /* Spanish_SpainT */ "Aterriza en el campamento", /* Spanish_MexicoT */ "Aterrizar en el campamento"));
            // Rows[136], rowIds.TID_AIR_HUB_DUNGEON = 136.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_AIR_HUB_DUNGEON", /* ChineseT */ "降落至废墟", /* FrenchT */ "Atterrir aux Ruines", /* GermanT */ "Lande bei den Ruinen", /* ItalianT */ "Atterra alle Rovine", /* Portuguese_PortugalT */ "Pousar nas Ruínas", /* Spanish_SpainT */ "Aterriza en las ruinas", /* Spanish_MexicoT */ "Aterrizar en las ruinas"));
            // Rows[137], the first of sixteen objective rows at 137 to 152. TID_OBJECTIVE_NN has
            // value 136 + NN, so 01 gives 137 and 16 gives 152.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_01", /* ChineseT */ "回收龙蛋", /* FrenchT */ "Récupére l’œuf", /* GermanT */ "Beschaffe das Ei", /* ItalianT */ "Recupera l’Uovo", /* Portuguese_PortugalT */ "Recupere o Ovo", /* Spanish_SpainT */ "Recupera el huevo", /* Spanish_MexicoT */ "Recuperar el huevo"));
            // Rows[138], objective 02 = 136 + 2.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_02", /* ChineseT */ "找到咆哮之龙", /* FrenchT */ "Trouve le Dragon Hurleur", /* GermanT */ "Finde den brüllenden Drachen", /* ItalianT */ "Trova il Drago ruggente", /* Portuguese_PortugalT */ "Ache o Dragão Rugindo", /* Spanish_SpainT */ "Encuentra al dragón que ruge", /* Spanish_MexicoT */ "Encontrar al dragón rugiente"));
            // Rows[139], objective 03 = 139.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_03", /* ChineseT */ "探索哈芬荷蒙岛废墟", /* FrenchT */ "Explore les Ruines d'Havenholme", /* GermanT */ "Erkunde die Ruinen", /* ItalianT */ "Esplora le Rovine", /* Portuguese_PortugalT */ "Explore as Ruínas", /* Spanish_SpainT */ "Explora las ruinas de Isla Refugio", /* Spanish_MexicoT */ "Explorar las ruinas de Havelnholme"));
            // Rows[140], objective 04 = 140.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_04", /* ChineseT */ "解救哈芬荷蒙岛废墟中的龙族", /* FrenchT */ "Libére le Dragon des Ruines d'Havenholme", /* GermanT */ "Befreie den Drachen", /* ItalianT */ "Libera il Drago", /* Portuguese_PortugalT */ "Liberte o Dragão", /* Spanish_SpainT */ "Libera al dragón de las ruinas de Isla Refugio", /* Spanish_MexicoT */ "Liberar al dragón de las ruinas de Havenholme"));
            // Rows[141], objective 05. Its texts equal those of Rows[146] (objective 10).
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_05", /* ChineseT */ "返回哈芬荷蒙岛营地", /* FrenchT */ "Retourne au campement d'Havenholme", /* GermanT */ "Kehre nach Havenholme zurück", /* ItalianT */ "Ritorna ad Havenholme", /* Portuguese_PortugalT */ "Retorne para Havenholme", /* Spanish_SpainT */ "Regresa a Isla Refugio", /* Spanish_MexicoT */ "Volver a Havenholme"));
            // Rows[142], objective 06. The German text ends with a trailing space, which is kept
            // as part of the string.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_06", /* ChineseT */ "飞向瓦尔卡山", /* FrenchT */ "Vole à la montagne de Valka", /* GermanT */ "Fliege zu Valkas Berg ", /* ItalianT */ "Vola verso la Montagna di Valka", /* Portuguese_PortugalT */ "Voe para a Montanha da Valka", /* Spanish_SpainT */ "Vuela hasta la Montaña de Valka", /* Spanish_MexicoT */ "Volar a la Montaña de Valka"));
            // Rows[143], objective 07 = 143.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_07", /* ChineseT */ "搜索瓦尔卡山废墟", /* FrenchT */ "Cherche les Ruines de la montagne de Valka", /* GermanT */ "Durchsuche Valkas Berg nach den Ruinen", /* ItalianT */ "Cerca le Rovine della Montagna di Valka", /* Portuguese_PortugalT */ "Procure na Montanha da Valka pelas Ruínas", /* Spanish_SpainT */ "Busca las ruinas en la Montaña de Valka", /* Spanish_MexicoT */ "Buscar ruinas en la Montaña de Valka"));
            // Rows[144], objective 08 = 144.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_08", /* ChineseT */ "想办法打开瓦尔卡山废墟大门", /* FrenchT */ "Trouve un moyen d’ouvrir la porte des Ruines de Valka", /* GermanT */ "Finde eine Möglichkeit, die Tür zu öffnen", /* ItalianT */ "Trova un modo per aprire la porta", /* Portuguese_PortugalT */ "Descubra uma Maneira de Abrir a Porta", /* Spanish_SpainT */ "Busca cómo abrir la puerta en las ruinas de la Montaña de Valka", /* Spanish_MexicoT */ "Encontrar la manera de abrir la puerta en las ruinas de la Montaña de Valka"));
            // Rows[145], objective 09 = 145.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_09", /* ChineseT */ "解决瓦尔卡山废墟中的龙族", /* FrenchT */ "Libére le Dragon des Ruines de Valka", /* GermanT */ "Befreie den Drachen", /* ItalianT */ "Libera il Drago", /* Portuguese_PortugalT */ "Liberte o Dragão", /* Spanish_SpainT */ "Libera al dragón de las ruinas de la Montaña de Valka", /* Spanish_MexicoT */ "Liberar al dragón de las ruinas de la Montaña de Valka"));
            // Rows[146], objective 10. It has the same texts as Rows[141].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_10", /* ChineseT */ "返回哈芬荷蒙岛营地", /* FrenchT */ "Retourne au campement d'Havenholme", /* GermanT */ "Kehre nach Havenholme zurück", /* ItalianT */ "Ritorna ad Havenholme", /* Portuguese_PortugalT */ "Retorne para Havenholme", /* Spanish_SpainT */ "Regresa a Isla Refugio", /* Spanish_MexicoT */ "Volver a Havenholme"));
            // Rows[147], objective 11 = 147.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_11", /* ChineseT */ "前往血棘", /* FrenchT */ "Vole à la Bruyère Sanglante", /* GermanT */ "Fliege nach Blutbeere", /* ItalianT */ "Vola verso Rovo Rossosangue", /* Portuguese_PortugalT */ "Voe para Sarça Sangrenta", /* Spanish_SpainT */ "Vuela a Zarza de Sangre", /* Spanish_MexicoT */ "Volar hacia Rosa de Sangre"));
            // Rows[148], objective 12 = 148.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_12", /* ChineseT */ "搜寻血棘废墟", /* FrenchT */ "Cherche les Ruines de la Bruyère Sanglante", /* GermanT */ "Durchsuche Blutbeere nach Ruinen", /* ItalianT */ "Cerca le Rovine di Rovo Rossosangue", /* Portuguese_PortugalT */ "Procure em Sarça Sangrenta por Ruínas", /* Spanish_SpainT */ "Busca ruinas en Zarza de Sangre", /* Spanish_MexicoT */ "Buscar ruinas en Rosa de Sangre"));
            // Rows[149], objective 13 = 149.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_13", /* ChineseT */ "在血棘废墟中寻找伊雅", /* FrenchT */ "Cherche les Ruines de la Bruyère Sanglante pour Eir", /* GermanT */ "Durchsuche die Ruinen nach Eir", /* ItalianT */ "Cerca Eir tra le Rovine", /* Portuguese_PortugalT */ "Procure nas Ruínas por Eir", /* Spanish_SpainT */ "Busca a Eir en las ruinas de Zarza de Sangre", /* Spanish_MexicoT */ "Buscar a Eir en las ruinas de Rosa de Sangre"));
            // Rows[150], objective 14 = 150.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_14", /* ChineseT */ "解决血棘废墟中的龙族", /* FrenchT */ "Libére le Dragon des Ruines de la Bruyère Sanglante", /* GermanT */ "Befreie den Drachen", /* ItalianT */ "Libera il Drago", /* Portuguese_PortugalT */ "Liberte o Dragão", /* Spanish_SpainT */ "Libera al dragón de las ruinas de Zarza de Sangre", /* Spanish_MexicoT */ "Liberar al dragón de las ruinas de Rosa de Sangre"));
            // Rows[151], objective 15 = 151.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_15", /* ChineseT */ "打败血棘废墟中的伊雅", /* FrenchT */ "Combats Eir", /* GermanT */ "Bekämpfe Eir", /* ItalianT */ "Affronta Eir", /* Portuguese_PortugalT */ "Lute com Eir", /* Spanish_SpainT */ "Lucha contra Eir en las ruinas de Zarza de Sangre", /* Spanish_MexicoT */ "Luchar con Eir en las ruinas de Rosa de Sangre"));
            // Rows[152], objective 16, the last in the block at 136 + 16.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_OBJECTIVE_16", /* ChineseT */ "返回哈芬荷蒙岛营地", /* FrenchT */ "Retourne au campement d'Havenholme", /* GermanT */ "Kehre nach Havenholme zurück", /* ItalianT */ "Ritorna ad Havenholme", /* Portuguese_PortugalT */ "Retorne para Haveholme", /* Spanish_SpainT */ "Regresa a Isla Refugio", /* Spanish_MexicoT */ "Volver a Havenholme"));
            // Rows[153], rowIds.TID_UI_MAP = 153, the first of the map rows at 153 to 162.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP", /* ChineseT */ "地图", /* FrenchT */ "CARTE", /* GermanT */ "KARTE", /* ItalianT */ "MAPPA", /* Portuguese_PortugalT */ "Mapa", /* Spanish_SpainT */ "MAPA", /* Spanish_MexicoT */ "MAPA"));
            // Rows[154]. The French, German and Italian texts start with a space that is part of
            // the stored string.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_ZOOMIN", /* ChineseT */ "放大", /* FrenchT */ " Zoomer", /* GermanT */ " Hereinzoomen", /* ItalianT */ " Ingrandisci", /* Portuguese_PortugalT */ "Mais Zoom", /* Spanish_SpainT */ "Acercar", /* Spanish_MexicoT */ "Acercar"));
            // Rows[155]. It has the same leading-space pattern as Rows[154].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_ZOOMOUT", /* ChineseT */ "缩小", /* FrenchT */ " Dézoomer", /* GermanT */ " Herauszoomen", /* ItalianT */ " Riduci", /* Portuguese_PortugalT */ "Menos Zoom", /* Spanish_SpainT */ "Alejar", /* Spanish_MexicoT */ "Alejar"));
            // Rows[156]. It has the same texts as Rows[108] and Rows[123].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_MOVE", /* ChineseT */ "移动", /* FrenchT */ "Se déplacer", /* GermanT */ "Bewegen", /* ItalianT */ "Muoviti", /* Portuguese_PortugalT */ "Mover", /* Spanish_SpainT */ "Mover", /* Spanish_MexicoT */ "Moverse"));
            // Rows[157], rowIds.TID_UI_MAP_RECENTER = 157.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_RECENTER", /* ChineseT */ "归中", /* FrenchT */ "Recentrer", /* GermanT */ "Zentrieren", /* ItalianT */ "Ricentra", /* Portuguese_PortugalT */ "Centralizar", /* Spanish_SpainT */ "Centrar", /* Spanish_MexicoT */ "Centrar"));
            // Rows[158]. Its texts equal those of Rows[159], and the German column ends with a
            // trailing space.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_TOGGLEFASTTRAVEL", /* ChineseT */ "切换快速移动", /* FrenchT */ "Voyage Rapide", /* GermanT */ "Schnell Reise ", /* ItalianT */ "Viaggio Veloce", /* Portuguese_PortugalT */ "Viagem Rápida", /* Spanish_SpainT */ "Viaje rápido", /* Spanish_MexicoT */ "Viaje Rápido"));
            // Rows[159]. See Rows[158].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_TOGGLEMAP", /* ChineseT */ "切换快速移动", /* FrenchT */ "Voyage Rapide", /* GermanT */ "Schnell Reise ", /* ItalianT */ "Viaggio Veloce", /* Portuguese_PortugalT */ "Viagem Rápida", /* Spanish_SpainT */ "Viaje rápido", /* Spanish_MexicoT */ "Viaje Rápido"));
            // Rows[160], rowIds.TID_UI_MAP_FASTTRAVEL = 160.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_FASTTRAVEL", /* ChineseT */ "快速移动", /* FrenchT */ "Voyage rapide", /* GermanT */ "Schnell Reise", /* ItalianT */ "Viaggio Veloce", /* Portuguese_PortugalT */ "Viagem Rápida", /* Spanish_SpainT */ "Viaje rápido", /* Spanish_MexicoT */ "Viaje Rápido"));
            // Rows[161], rowIds.TID_UI_RESOURCES = 161.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_RESOURCES", /* ChineseT */ "资源", /* FrenchT */ "Ressources", /* GermanT */ "Ressourcen", /* ItalianT */ "Risorse", /* Portuguese_PortugalT */ "Recursos", /* Spanish_SpainT */ "Recursos", /* Spanish_MexicoT */ "Recursos"));
            // Rows[162]. Most columns end with a colon; the Chinese one ends with a full-width
            // colon.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAPLEVEL", /* ChineseT */ "等级：", /* FrenchT */ "Niveau :", /* GermanT */ "Level:", /* ItalianT */ "Livello:", /* Portuguese_PortugalT */ "Level:", /* Spanish_SpainT */ "Nivel", /* Spanish_MexicoT */ "Nivel:"));
            // Rows[163], the first of four mail control rows at 163 to 166.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_TERROR_MAIL_CLOSE", /* ChineseT */ "关闭", /* FrenchT */ "Fermer", /* GermanT */ "Schließen", /* ItalianT */ "Chiudi", /* Portuguese_PortugalT */ "Fechar", /* Spanish_SpainT */ "Cerrar", /* Spanish_MexicoT */ "Cerrar"));
            // Rows[164]. Every column except the Chinese one starts with a space.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_TERROR_MAIL_OPEN_PREVIOUS", /* ChineseT */ "开启前一个", /* FrenchT */ " Ouvrir précédent", /* GermanT */ " Vorheriges öffnen", /* ItalianT */ " Apri precedente", /* Portuguese_PortugalT */ " Abrir Anterior", /* Spanish_SpainT */ " Abrir anterior", /* Spanish_MexicoT */ " Abrir anterior"));
            // Rows[165]. It has the same leading-space pattern as Rows[164].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_TERROR_MAIL_OPEN_NEXT", /* ChineseT */ "开启下一个", /* FrenchT */ " Ouvrir suivant", /* GermanT */ " Nächstes öffnen", /* ItalianT */ " Apri successiva", /* Portuguese_PortugalT */ " Abrir Próximo", /* Spanish_SpainT */ " Abrir siguiente", /* Spanish_MexicoT */ " Abrir próximo"));
            // Rows[166], rowIds.TID_UI_TERROR_MAIL_SCROLL = 166.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_TERROR_MAIL_SCROLL", /* ChineseT */ "滚动", /* FrenchT */ "Faire défiler", /* GermanT */ "Schriftrolle", /* ItalianT */ "Scorri", /* Portuguese_PortugalT */ "Rolar", /* Spanish_SpainT */ "Desplazarse", /* Spanish_MexicoT */ "Deslizar"));
            // Rows[167], the first loading tip. The token <QUICKHEAL> appears with the same
            // spelling in all seven columns, so renaming it means editing every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_00", /* ChineseT */ "长按<QUICKHEAL>快速使用药水。", /* FrenchT */ "Maintiens <QUICKHEAL> pour utiliser rapidement une potion.", /* GermanT */ "Halte <QUICKHEAL> gedrückt, um schnell einen Trank zu benutzen.", /* ItalianT */ "Tieni premuto <QUICKHEAL> per usare velocemente una pozione.", /* Portuguese_PortugalT */ "Segure <QUICKHEAL> para usar uma poção rapidamente.", /* Spanish_SpainT */ "Mantén <QUICKHEAL> para usar rápidamente una poción.", /* Spanish_MexicoT */ "Mantén oprimido <QUICKHEAL> para usar una poción rápidamente."));
            // Rows[168], tip 01. The <GAMEMENU> token appears in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_01", /* ChineseT */ "按<GAMEMENU>打开物品栏。你在游戏中的收集与发现都储存在了这里。", /* FrenchT */ "Appuie sur <GAMEMENU> pour ouvrir ton inventaire. Tout ce que tu trouveras et récolteras y est stocké.", /* GermanT */ "Drücke <GAMEMENU>, um dein Inventar zu öffnen. Alle Dinge, die du im Spiel findest und einsammelst, werden hier abgelegt.", /* ItalianT */ "Premi <GAMEMENU> per aprire il tuo inventario. Tutte le cose che trovi e raccogli nel gioco sono conservate lì.", /* Portuguese_PortugalT */ "Aperte <GAMEMENU> para abrir seu inventário. Tudo que você encontra e recolhe no jogo é mantido nele.", /* Spanish_SpainT */ "Pulsa <GAMEMENU> para abrir el inventario. Aquí se guardará todo lo que encuentres y reúnas durante el juego.", /* Spanish_MexicoT */ "Oprime <GAMEMENU> para abrir tu inventario. Todas las cosas que encuentras en el juego se guardan ahí."));
            // Rows[169], tip 02. The <GAMEMENU> token again appears in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_02", /* ChineseT */ "你可以在物品栏中更换撩草王穿戴的护甲。按<GAMEMENU>随时开启物品栏。", /* FrenchT */ "Tu peux changer l'armure de Gribouille depuis ton inventaire. Appuie sur <GAMEMENU> pour ouvrir ton inventaire à n'importe quel moment.", /* GermanT */ "Du kannst die Rüstung, die Scribbler trägt, über dein Inventar wechseln. Drücke <GAMEMENU>, um dein Inventar jederzeit zu öffnen.", /* ItalianT */ "Puoi cambiare l’armatura indossata da Scribbler nel tuo inventario. Premi <GAMEMENU> per aprire il tuo inventario in qualsiasi momento.", /* Portuguese_PortugalT */ "Você pode trocar a armadura que Rabisco está vestindo no seu inventário. Aperte <GAMEMENU> para abrir seu inventário a qualquer momento.", /* Spanish_SpainT */ "Puedes cambiar la armadura que lleva Escritorzuelo desde el inventario. Pulsa <GAMEMENU> para abrir el inventario en cualquier momento.", /* Spanish_MexicoT */ "Para cambiar la armadura que está usando Garabato, ingresa a tu inventario. Oprime <GAMEMENU> para abrir tu inventario en cualquier momento."));
            // Rows[170], tip 03, with <MAPMENU> in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_03", /* ChineseT */ "按<MAPMENU>打开探索地图。你的当前目标将会永远显示在地图界面中。", /* FrenchT */ "Appuie sur <MAPMENU> pour ouvrir la carte d'exploration. Ton objectif en cours sera toujours affiché sur l'écran de carte.", /* GermanT */ "Drücke <MAPMENU>, um die Erkundungskarte zu öffnen. Dein gegenwärtiges Ziel wird immer auf dem Kartenbildschirm angezeigt.", /* ItalianT */ "Premi <MAPMENU> per aprire la mappa di esplorazione. Il tuo obiettivo attuale sarà sempre visualizzato sulla schermata della mappa.", /* Portuguese_PortugalT */ "Aperte <MAPMENU> para abrir o mapa de exploração. Seu objetivo atual será sempre exibido na tela do mapa.", /* Spanish_SpainT */ "Pulsa <MAPMENU> para desplegar el mapa de exploración. En la pantalla de mapa siempre se marca tu objetivo actual.", /* Spanish_MexicoT */ "Oprime <MAPMENU> para abrir el mapa de exploración. Tu objetivo actual siempre se mostrará en la pantalla del mapa."));
            // Rows[171]. This _PS4 variant of tip 03 sits right after it, so every tip from 04 on
            // has value 168 + its number; for example, TID_LOADING_TIP_04 = 172.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_03_PS4", /* ChineseT */ "点击<MAPMENU>打开探索地图。你的当前目标将会永远显示在地图界面中。", /* FrenchT */ "Cliquer sur <MAPMENU> pour ouvrir la carte d'exploration. Ton objectif en cours sera toujours affiché sur l'écran de carte.", /* GermanT */ "Klicken <MAPMENU>, um die Erkundungskarte zu öffnen. Dein gegenwärtiges Ziel wird immer auf dem Kartenbildschirm angezeigt.", /* ItalianT */ "Fare clic <MAPMENU> per aprire la mappa di esplorazione. Il tuo obiettivo attuale sarà sempre visualizzato sulla schermata della mappa.", /* Portuguese_PortugalT */ "Clicar <MAPMENU> para abrir o mapa de exploração. Seu objetivo atual será sempre exibido na tela do mapa.", /* Spanish_SpainT */ "Hacer clic <MAPMENU> para desplegar el mapa de exploración. En la pantalla de mapa siempre se marca tu objetivo actual.", /* Spanish_MexicoT */ "Hacer clic <MAPMENU> para abrir el mapa de exploración. Tu objetivo actual siempre se mostrará en la pantalla del mapa."));
            // Rows[172], tip 04. The <ATTACK_SPECIALATTACK> token appears in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_04", /* ChineseT */ "奔跑时按<ATTACK_SPECIALATTACK>发动冲刺攻击。", /* FrenchT */ "Appuie sur <ATTACK_SPECIALATTACK> lors d'un sprint pour effectuer une attaque rapide.", /* GermanT */ "Drücke <ATTACK_SPECIALATTACK>, während du sprintest, um einen Sturmangriff auszuführen.", /* ItalianT */ "Premi <ATTACK_SPECIALATTACK> mentre scatti per eseguire un attacco rapido.", /* Portuguese_PortugalT */ "Aperte <ATTACK_SPECIALATTACK> durante uma arrancada para fazer uma investida.", /* Spanish_SpainT */ "Pulsa <ATTACK_SPECIALATTACK> mientras corres para ejecutar un ataque en carrera.", /* Spanish_MexicoT */ "Oprime <ATTACK_SPECIALATTACK> mientras corres para realizar un ataque de carga."));
            // Rows[173], tip 05 = 168 + 5.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_05", /* ChineseT */ "特定武器对某些猎龙者有特效。确保尝试全部组合以发现最优选择。", /* FrenchT */ "Certains Trappeurs sont plus sensibles à certaines armes qu'à d'autres. Assure-toi de toutes les essayer pour trouver la plus adaptée.", /* GermanT */ "Manche Fallensteller sind anfälliger gegen bestimmte Waffen. Achte darauf, sie alle auszuprobieren, um zu sehen, welche am besten funktioniert.", /* ItalianT */ "Alcuni Cacciatori sono più deboli contro determinate armi. Assicurati di provarle tutte per vedere quale funziona meglio.", /* Portuguese_PortugalT */ "Alguns Caçadores são mais fracos contra determinadas armas. Tente usar todas elas para ver qual funciona melhor.", /* Spanish_SpainT */ "Algunos tramperos son más vulnerables a ciertas armas. Asegúrate de probarlas todas para ver cuál es más eficaz.", /* Spanish_MexicoT */ "Algunos atrapadores son más débiles contra ciertas armas. Asegúrate de probarlas todas para ver cuál funciona mejor."));
            // Rows[174], tip 06 = 174.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_06", /* ChineseT */ "在旅途中时记得拜访次要岛屿。", /* FrenchT */ "N'oublie pas de visiter les îles secondaires découvertes pendant ton voyage.", /* GermanT */ "Achte darauf, die Nebeninseln die während deiner Reise gefunden sind, zu besuchen.", /* ItalianT */ "Assicurati di visitare le isole secondarie trovate durante il tuo viaggio in volo.", /* Portuguese_PortugalT */ "Não se esqueça de visitar as ilhas secundárias encontradas durante a sua jornada.", /* Spanish_SpainT */ "No olvides visitar las islas secundarias que encuentres en tus viajes por el aire.", /* Spanish_MexicoT */ "No olvides visitar las islas secundarias que se encuentran a lo largo de tu viaje."));
            // Rows[175], tip 07. The German text uses typographic quotation marks inside the
            // literal, which need no escaping in C#.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_07", /* ChineseT */ "你可以快速移动至已拜访过的区域。打开地图，选择快速移动。", /* FrenchT */ "Tu peux effectuer un Voyage rapide vers une région que tu as déjà visitée. Ouvre la carte et sélectionne Voyage rapide pour voir les destinations possibles.", /* GermanT */ "Du kannst in einer Region, die du bereits besucht hast, eine Schnellreise durchführen. Öffne die Karte und wähle „Schnellreise“, um zu sehen, wohin du reisen kannst.", /* ItalianT */ "Puoi viaggiare velocemente verso una regione che hai già visitato. Apri la mappa e seleziona il viaggio veloce per vedere dove puoi andare.", /* Portuguese_PortugalT */ "Você pode deslocar-se rapidamente em uma região que já tenha visitado. Abra o mapa e selecione viagem rápida para ver os locais aonde você pode ir.", /* Spanish_SpainT */ "Puedes viajar rápidamente por una región que ya hayas visitado. Despliega el mapa y elige Viaje rápido para ver adónde puedes ir.", /* Spanish_MexicoT */ "Puedes realizar un Viaje Rápido por una región que ya hayas visitado. Abre el mapa y selecciona Viaje Rápido para ver a dónde puedes ir."));
            // Rows[176], tip 08 = 176.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_08", /* ChineseT */ "每种武器的终极升级都需要一种特殊的龙族秘宝。你可以在次要岛屿上找到这些秘宝。", /* FrenchT */ "Les améliorations finales de chaque arme nécessitent un artefact draconique spécial. Ces artefacts se trouvent sur les îles secondaires.", /* GermanT */ "Die letzten Verbesserungen jeder Waffe erfordern ein spezielles Drachenartefakt. Diese Artefakte können auf Nebeninseln gefunden werden.", /* ItalianT */ "Gli aggiornamenti finali per ciascuna arma richiederanno uno speciale artefatto del drago. Questi artefatti possono essere trovati sulle isole secondarie.", /* Portuguese_PortugalT */ "As melhorias finais para cada arma exigirão um artefato de dragão especial. Esses artefatos podem ser encontrados em ilhas secundárias.", /* Spanish_SpainT */ "Las mejoras finales de cada arma requieren un artefacto especial de dragón. Estos pueden encontrarse en las islas secundarias.", /* Spanish_MexicoT */ "Las mejoras finales para cada arma tendrán como requisito un artefacto de dragón especial. Estos objetos pueden encontrarse en las islas secundarias."));
            // Rows[177], tip 09 = 177.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_09", /* ChineseT */ "饮用龙蛋酒将能够减轻受到的伤害。你可以从宝箱中获取，或者也可以从阿斯翠处购买。", /* FrenchT */ "Le Yaknog réduit les dégâts que tu subis. Il se trouve dans des coffres, mais tu peux aussi l'acheter auprès d'Astrid.", /* GermanT */ "Wenn du Yaknog trinkst, verringerst du die erlittene Schadensmenge. Finde es in Truhen oder kaufe es bei Astrid.", /* ItalianT */ "Bevendo Yaknog ridurrai la quantità di danni subiti. Cercalo nelle casse o acquistalo da Astrid.", /* Portuguese_PortugalT */ "Beber Yaknog irá reduzir o dano sofrido. Pode ser encontrado em baús ou comprado com Astrid.", /* Spanish_SpainT */ "Beber ponche de Yak reduce la cantidad de daños que recibes. Encuéntralo en los cofres o puedes comprárselo  a Astrid.", /* Spanish_MexicoT */ "Si bebes Yaknog reducirás la cantidad de daño que sufres. Podrás encontrarlo en cofres o comprárselo a Astrid."));
            // Rows[178], tip 10 = 178.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_10", /* ChineseT */ "喝粥将能够提升你对猎龙者们造成的伤害。你可以从宝箱中获取，或者也可以从阿斯翠处购买。", /* FrenchT */ "Le Porridge augmente les dégâts que tu infliges aux Trappeurs. Il se trouve dans des coffres, mais tu peux aussi l'acheter auprès d'Astrid.", /* GermanT */ "Wenn du Brei isst, steigerst du die Schadensmenge, die du bei Fallenstellern verursachst. Finde es in Truhen oder kaufe es bei Astrid.", /* ItalianT */ "Mangiando Porridge aumenterai la quantità di danni inflitti ai Cacciatori. Cercalo nelle casse o acquistalo da Astrid.", /* Portuguese_PortugalT */ "Comer Mingau irá aumentar o dano causado a Caçadores. Pode ser encontrado em baús ou comprado com Astrid.", /* Spanish_SpainT */ "Comer gachas aumentará la cantidad de daños que infliges a los tramperos. Aparece en cofres o puede comprarse a Astrid.", /* Spanish_MexicoT */ "Comer un plato de avena aumentará la cantidad de daño que haces a los atrapadores. Podrás encontrarlo en cofres o comprárselo a Astrid."));
            // Rows[179], tip 11 = 179.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_11", /* ChineseT */ "吃甜菜根将能够加快你的攻击与移动速度。你可以从宝箱中获取，或者也可以从阿斯翠处购买。", /* FrenchT */ "La Betterave augmente la vitesse de tes attaques et de tes déplacements. Elle se trouve dans des coffres, mais tu peux aussi l'acheter auprès d'Astrid.", /* GermanT */ "Wenn du Rote Beete isst, erhöhst du die Geschwindigkeit deiner Angriffe und Bewegungen. Finde es in Truhen oder kaufe es bei Astrid.", /* ItalianT */ "Mangiando Barbabietola accelererai i tuoi attacchi e movimenti. Cercala nelle casse o acquistala da Astrid.", /* Portuguese_PortugalT */ "Comer Beterraba irá aumentar a velocidade dos seus ataques e da sua movimentação. Pode ser encontrado em baús ou comprado com Astrid.", /* Spanish_SpainT */ "Comer remolacha acelera tus ataques y movimientos. Aparece en cofres o puede comprarse a Astrid.", /* Spanish_MexicoT */ "Comer un plato de remolacha acelerará tus ataques y movimientos. Podrás encontrarlo en cofres o comprárselo a Astrid."));
            // Rows[180], tip 12 = 180.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_12", /* ChineseT */ "万龙之角将允许你召唤已经救援的龙类。在战斗中吹响号角，扭转乾坤。", /* FrenchT */ "La Corne du Dramillion te permet de faire appel aux dragons que tu as secourus. Utilise-la en combat pour renverser la tendance en votre faveur.", /* GermanT */ "Mit dem Horn des Tramplers kannst Drachen herbeirufen, die du gerettet hast. Benutze es im Kampf, um das Blatt zu deinen Gunsten zu wenden.", /* ItalianT */ "Il Corno di Dramillion ti consente di radunare i draghi che hai salvato. Usalo in battaglia per invertire la tendenza a tuo favore.", /* Portuguese_PortugalT */ "O Chifre de Dramillion permite que você peça ajuda aos dragões que você resgatou. Use-o na batalha para virar o jogo a seu favor.", /* Spanish_SpainT */ "El cuerno de Dramillón te permite llamar a los dragones que hayas rescatado. Úsalo en combate para inclinar la batalla a tu favor.", /* Spanish_MexicoT */ "El Cuerno del Dramillón te permite llamar a los dragones que hayas rescatado. Úsalo para cambiar el rumbo de la batalla a tu favor."));
            // Rows[181], tip 13 = 168 + 13.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_13", /* ChineseT */ "探索时，记得查看某些雕像的眼睛。有可能会给你意想不到的线索……", /* FrenchT */ "Pendant tes explorations, regarde bien les yeux d'une certaine statue. Ils essaient peut-être de vous indiquer quelque chose...", /* GermanT */ "Wenn du auf Erkundung bist, wirf einen genauen Blick auf die Augen bestimmter Statuen. Sie könnten versuchen, dir etwas zu zeigen ...", /* ItalianT */ "Durante l'esplorazione, guarda con attenzione gli occhi di determinate statue. Potrebbero tentare di mostrarti qualcosa...", /* Portuguese_PortugalT */ "Durante a exploração, olhe bem de perto nos olhos de determinadas estátuas. Elas podem estar tentando mostrar algo a você...", /* Spanish_SpainT */ "Cuando explores, fíjate bien en los ojos de cierta estatua. Puede que intente mostrarte algo...", /* Spanish_MexicoT */ "Cuando estés explorando, dale un vistazo a los ojos de ciertas estatuas. Podrían estar tratando de mostrarte algo..."));
            // Rows[182], tip 14 = 182.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_14", /* ChineseT */ "记得时不时去拜访戈伯。武器与护甲升级对于战斗至关重要。", /* FrenchT */ "Assure-toi de rendre souvent visite à Gueulfor. La clé de la victoire réside dans l'amélioration de tes armes et armures.", /* GermanT */ "Denk daran, Grobian regelmäßig zu besuchen. Ein Schlüssel für den Erfolg im Kampf ist, deine Waffen und Rüstung zu verbessern.", /* ItalianT */ "Assicurati di visitare spesso Skaracchio. Il potenziamento delle tue armi e dell’armatura è la chiave del tuo successo in combattimento.", /* Portuguese_PortugalT */ "Lembre-se de visitar o Bocão com freqüência. Melhorar suas armas e armadura é fundamental para o sucesso no combate.", /* Spanish_SpainT */ "Visita a Bocón frecuentemente. Mejorar tus armas y armadura es clave para tener éxito en el combate.", /* Spanish_MexicoT */ "No olvides visitar a Bocón a menudo. Mejorar tus armas y armaduras es clave para triunfar en combate."));
            // Rows[183], tip 15. Two tokens, <GUARD> and <DODGE_RUN>, appear in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_15", /* ChineseT */ "有些敌人的正面攻击太过凶猛。按<GUARD>锁定，<DODGE_RUN>翻滚躲避他们的攻击。", /* FrenchT */ "Certains ennemis sont trop puissants pour être attaqués de face. Utilise <GUARD> pour les verrouiller, puis <DODGE_RUN> pour esquiver leurs attaques.", /* GermanT */ "Manche Feinde sind zu stark, um sie einfach anzugreifen. Verwende <GUARD>, um aufzuschalten, und <DODGE_RUN>, um von ihren Angriffen wegzurollen.", /* ItalianT */ "Alcuni nemici sono troppo potenti da affrontare. Usa <GUARD> per bloccare e <DODGE_RUN> per aggirare i loro attacchi.", /* Portuguese_PortugalT */ "Alguns inimigos são perigosos demais para enfrentar cara a cara. Use <GUARD> para travar a mira e <DODGE_RUN> para esquivar dos ataques.", /* Spanish_SpainT */ "Algunos enemigos son demasiado poderosos para atacarlos de frente. Usa <GUARD> para fijar y <DODGE_RUN> para esquivar sus ataques.", /* Spanish_MexicoT */ "Algunos enemigos son demasiado poderosos para atacarlos sin estar preparado. Usa <GUARD> para bloquear y <DODGE_RUN> para esquivar sus ataques."));
            // Rows[184], tip 16 = 184.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_16", /* ChineseT */ "小心闪烁着的红色攻击！这种打击无法被格挡。", /* FrenchT */ "Fais attention aux attaques, qui clignotent en rouge ! Celles-ci ne peuvent être bloquées.", /* GermanT */ "Achte auf blinkende rote Angriffe! Diese Schläge können nicht geblockt werden.", /* ItalianT */ "Fai attenzione agli attacchi rossi lampeggianti! Questi attacchi non possono essere bloccati.", /* Portuguese_PortugalT */ "Fique atento a ataques em vermelho piscante! Esses golpes não podem ser bloqueados.", /* Spanish_SpainT */ "¡Cuidado con los ataques con luz roja parpadeante! Estos golpes no se pueden bloquear.", /* Spanish_MexicoT */ "Ten cuidado con los ataques rojos que parpadean. No podrás bloquear esos golpes."));
            // Rows[185], tip 17. As in Rows[172], <ATTACK_SPECIALATTACK> appears in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_17", /* ChineseT */ "按住<ATTACK_SPECIALATTACK>发动强大的蓄力攻击。", /* FrenchT */ "Maintiens <ATTACK_SPECIALATTACK> pour effectuer une puissante attaque chargée.", /* GermanT */ "Halte <ATTACK_SPECIALATTACK> gedrückt, um einen mächtigen geladenen Angriff auszuführen.", /* ItalianT */ "Tieni premuto <ATTACK_SPECIALATTACK> per eseguire un potente attacco caricato.", /* Portuguese_PortugalT */ "Segure <ATTACK_SPECIALATTACK> para executar um poderoso ataque carregado.", /* Spanish_SpainT */ "Mantén <ATTACK_SPECIALATTACK> para ejecutar un potente ataque de carga.", /* Spanish_MexicoT */ "Mantén oprimido <ATTACK_SPECIALATTACK> para realizar un poderoso ataque de carga."));
            // Rows[186], tip 18 = 186.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_18", /* ChineseT */ "精英战士们全副武装，他们能够轻松抵消潦草王的武器。但是，帕茨的元素攻击可以伤害到他们……", /* FrenchT */ "Les Champions sont lourdement blindés et peuvent dévier les attaques de Gribouille. Toutefois, les attaques élémentaires de Patch peuvent les blesser...", /* GermanT */ "Champions sind schwer gepanzert und lassen Scribblers Waffen abprallen. Patchs Elementarkräfte können ihnen jedoch Schaden zufügen ...", /* ItalianT */ "I campioni sono dotati di corazze pesanti e devieranno le armi di Scribbler. Tuttavia, le abilità elementali possono danneggiarli...", /* Portuguese_PortugalT */ "Campeões têm uma armadura bastante resistente e irão repelir as armas do Rabisco. No entanto, as habilidades elementais do Remendo podem ferir esses inimigos.", /* Spanish_SpainT */ "Los paladines están fuertemente acorazados y repelerán los ataques de las armas de Escritorzuelo. Sin embargo, son vulnerables a los ataques elementales de Parche.", /* Spanish_MexicoT */ "Los campeones tienen una armadura muy gruesa y desviarán los golpes de Garabato. Sin embargo, los ataques elementales de Parche pueden dañarlos..."));
            // Rows[187], tip 19 = 187.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_19", /* ChineseT */ "猎手们倾向防御。使用蓄力攻击打破他们的格挡。", /* FrenchT */ "Les Chasseurs sont très défensifs. Utilise des attaques chargées pour briser leurs défenses.", /* GermanT */ "Jäger sind sehr defensiv eingestellt. Benutze einen geladenen Angriff, um ihren Block zu durchbrechen.", /* ItalianT */ "I cacciatori sono molto difensivi. Usa un attacco caricato per rompere il loro blocco.", /* Portuguese_PortugalT */ "Caçadores são bastante defensivos. Use um ataque carregado para romper o bloqueio deles.", /* Spanish_SpainT */ "Los cazadores se defienden muy bien. Usa un ataque de carga para quebrar su bloqueo.", /* Spanish_MexicoT */ "Los cazadores son muy defensivos. Usa un ataque de carga para romper su bloqueo."));
            // Rows[188], tip 20 = 188.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_20", /* ChineseT */ "唤雷龙快速而且敏捷。使用帕茨的冰霜攻击减缓他们的速度。", /* FrenchT */ "Les Ecrevasses sont rapides et forts en esquive. Utilise les attaques de glace de Patch pour les ralentir.", /* GermanT */ "Skrills sind schnell und weichen aus. Verwende Patchs Eisangriffe, um sie zu bremsen.", /* ItalianT */ "Gli Skrill sono veloci e sfuggenti. Usa gli attacchi di ghiaccio di Patch per rallentarli.", /* Portuguese_PortugalT */ "Estridentes são rápidos e evasivos. Use os ataques de gelo de Remendo para freá-los.", /* Spanish_SpainT */ "Los Skrills son rápidos y evasivos. Usa los ataques de hielo de Parche para ralentizarlos.", /* Spanish_MexicoT */ "Los Skrills son rápidos y evasivos. Utiliza los ataques de hielo de Parche para ralentizarlos."));
            // Rows[189], tip 21 = 189.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_21", /* ChineseT */ "咆哮之龙都受到了伊雅的剧毒灵球的影响。打破灵球以解救他们！", /* FrenchT */ "Les Dragons errants sont sous l'effet des orbes toxiques d'Eir. Détruis-les pour les libérer !", /* GermanT */ "Umherfliegende Drachen stehen unter der Wirkung von Eirs giftigen Orbs. Zerbreche diese, um sie zu befreien!", /* ItalianT */ "I draghi vaganti sono sotto gli effetti dei globi tossici di Eir. Rompili per liberarli!", /* Portuguese_PortugalT */ "Dragões errantes estão sob os efeitos dos orbes tóxicos de Eir. Quebre os orbes para libertar os dragões!", /* Spanish_SpainT */ "Los dragones errantes están bajo los efectos de los orbes tóxicos de Eir. ¡Rómpelos para liberarlos de su control!", /* Spanish_MexicoT */ "Los dragones errantes están bajo los efectos de los orbes tóxicos de Eir. ¡Rómpelos para liberarlos!"));
            // Rows[190], tip 22 = 190.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_22", /* ChineseT */ "猎手们会用捕捉网困住帕茨。利用潦草王摧毁捕捉网以解救帕茨。", /* FrenchT */ "Les Chasseurs peuvent piéger Patch dans leur filet. Utilise Gribouille pour détruire le filet et libérer Patch.", /* GermanT */ "Jäger sind in der Lage, Patch mit einem Netz einzufangen. Setze Scribbler ein, um das Netz zu zerstören und Patch zu befreien.", /* ItalianT */ "I cacciatori sono capaci di intrappolare Patch in una rete. Usa Scribbler per distruggere la rete e liberare Patch.", /* Portuguese_PortugalT */ "Caçadores são capazes de aprisionar Remendo em uma rede. Use Rabisco para destruir a rede e libertar Remendo.", /* Spanish_SpainT */ "Los cazadores pueden atrapar a Parche con una red. Destrúyela con Escritorzuelo para liberar a Parche.", /* Spanish_MexicoT */ "Los cazadores pueden atrapar a Parche con sus redes. Usa a Garabato para destruir la red, y así poder liberar a Parche."));
            // Rows[191], tip 23 = 191.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_23", /* ChineseT */ "刺客能够借助烟雾弹逃离英雄的攻击。尝试使用冲刺攻击解决他们。", /* FrenchT */ "Les Assassins peuvent disparaître derrière un écran de fumée lorsqu'un héros est proche. Effectue une attaque rapide pour les toucher avant qu'ils ne disparaissent.", /* GermanT */ "Assassinen können in einer Rauchbombe verschwinden, wenn ein Held in der Nähe ist. Versuche es mit dem rasenden Angriff, um anzugreifen, bevor sie fliehen können.", /* ItalianT */ "Gli assassini possono scomparire in una bomba fumogena quando un eroe è vicino. Prova a usare l’attacco rapido prima che possano scappare.", /* Portuguese_PortugalT */ "Assassinos podem desaparecer em uma bomba de fumaça quando um herói estiver por perto. Tente usar a investida para atacar antes que eles consigam escapar.", /* Spanish_SpainT */ "Los asesinos pueden desaparecer con una bomba de humo cuando tienen a un héroe cerca. Usa un ataque en carrera para atacarlos antes de que escapen.", /* Spanish_MexicoT */ "Los asesinos pueden desaparecer con una bomba de humo cuando un héroe está cerca. Intenta usar el ataque de carga para atacar antes de que puedan escapar."));
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_24", /* ChineseT */ "使用重火力攻击重型敌人！挥舞大锤的伏击者们很怕锤子的攻击。", /* FrenchT */ "Frappe les ennemis lourds avec des armes lourdes ! Les Embusqués armés de marteaux résistent moins aux attaques de marteau.", /* GermanT */ "Triff schwere Feinde mit schweren Waffen! Der hammerschwingende Wegelagerer ist schwach gegen Hammerangriffe.", /* ItalianT */ "Colpisci i nemici duri con armi pesanti! I nemici che brandiscono martelli hanno meno resistenza agli attacchi con il martello.", /* Portuguese_PortugalT */ "Acerte inimigos pesados com armas pesadas! O Emboscador que empunha um martelo é fraco contra ataques de martelo.", /* Spanish_SpainT */ "¡Ataca a los enemigos pesados con armas pesadas! El acechador con martillo es vulnerable a ataques con martillo.", /* Spanish_MexicoT */ "¡Golpea a los enemigos pesados \u200B\u200Bcon armas pesadas! El Emboscador que ataca con su martillo es débil contra los ataques con martillos."));
            // Rows[193], tip 25 = 193.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_25", /* ChineseT */ "帕茨的元素投射物会直接穿过格里莫拉水蛭，但是潦草王的锋利宝剑对他们有奇效！", /* FrenchT */ "Les projectiles élémentaires de Patch traverseront sans problème les sangsues Grimora, mais sont moins efficaces que les coups d'épée rapides de Gribouille.", /* GermanT */ "Patchs Elementarprojektile schlagen direkt durch die Grimora-Egel, sie sind jedoch schwach gegen Scribblers schnelles, schlitzendes Schwert!", /* ItalianT */ "I proiettili elementali di Patch attraverseranno le Sanguisuga di Grimora, ma sono deboli contro la spada veloce di Scribbler!", /* Portuguese_PortugalT */ "Os projéteis elementais do Remendo passarão direto pelas Sanguessugas de Grimora, mas elas são fracas diante da espada mordaz de Rabisco!", /* Spanish_SpainT */ "Los proyectiles elementales de Parche no pueden alcanzar a las sanguijuelas de grimora, pero ¡estas son vulnerables a la veloz espada de Escritorzuelo!", /* Spanish_MexicoT */ "Los proyectiles elementales de Parche no penetrarán a las Sanguijuelas Grimora, pero no se comparan con la veloz espada de Garabato."));
            // Rows[194], tip 26 = 194.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_26", /* ChineseT */ "资源不足？确保杂碎眼前的一切，你将能收集更多资源。", /* FrenchT */ "En manque de ressources ? N'oublie pas de détruire tout ce que tu peux pour en collecter plus.", /* GermanT */ "Nicht genügend Ressourcen? Achte darauf, alles zu zerschlagen, damit du mehr sammeln kannst.", /* ItalianT */ "Le risorse non sono abbastanza? Assicurati di distruggere tutto ciò che puoi per raccoglierne altre.", /* Portuguese_PortugalT */ "Recursos insuficientes? Quebre tudo o que você ver pela frente para coletar mais recursos.", /* Spanish_SpainT */ "¿No tienes recursos suficientes? Abre todo en tu camino para recoger más.", /* Spanish_MexicoT */ "¿No tienes suficientes recursos? Asegúrate de romper todo lo que puedas para recolectar más."));
            // Rows[195], tip 27 = 195.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_27", /* ChineseT */ "你可以雇佣更多龙类以在战斗中呼唤他们的增援。从次要岛屿中解决他们后就能够呼唤他们的援手了。", /* FrenchT */ "Tu peux recruter plus de dragons à appeler en renforts. Va à leur rescousse sur les îles secondaires pour pouvoir les appeler.", /* GermanT */ "Du kannst weitere Drachen rekrutieren, um sie als Verstärkung herbeirufen zu können. Rette sie von den Nebeninseln, und sie werden deinem Ruf folgen.", /* ItalianT */ "Puoi reclutare altri draghi da convocare come rinforzi. Salvali dalle isole secondarie e saranno tuoi.", /* Portuguese_PortugalT */ "Você pode recrutar mais dragões para chamar como reforços. Resgate-os de ilhas secundárias e você poderá chamá-los quando quiser.", /* Spanish_SpainT */ "Puedes reclutar más dragones para llamarlos como refuerzos. Rescátalos en las islas secundarias para poder invocarlos.", /* Spanish_MexicoT */ "Puedes reclutar más dragones para llamar como refuerzos. Rescátalos de las islas secundarias y serán tuyos llamarlos."));
            // Rows[196], tip 28 = 196.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_28", /* ChineseT */ "格挡猎龙者的攻击就能够取消他们的连击动作，这样你就有反击的机会了。", /* FrenchT */ "En bloquant les attaques des Trappeurs, tu peux arrêter leur combo, te donnant ainsi une chance de contre-attaquer.", /* GermanT */ "Wenn der Angriff eines Fallenstellers geblockt wird, kann seine Combo gestoppt werden, wodurch du die Chance zum Gegenschlag erhältst.", /* ItalianT */ "Bloccando gli attacchi di un Cacciatore puoi fermare la sua combo, dandoti la possibilità di contrattaccare.", /* Portuguese_PortugalT */ "Bloquear os ataques de um Caçador pode interromper seu combo, dando uma chance a você para contra-atacar.", /* Spanish_SpainT */ "Bloquear los ataques de un trampero interrumpirá su combo, lo que te dará la oportunidad de contraatacar.", /* Spanish_MexicoT */ "Si bloqueas los ataques de un atrapador frenarás su combo, y te dará la oportunidad de contraatacar."));
            // Rows[197], tip 29, the last tip, at 168 + 29.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_LOADING_TIP_29", /* ChineseT */ "使用炸弹与法杖的伊雅狡黠而又凶猛，但是当她精疲力竭时就会直接逃离战斗。不要让她逃跑了！", /* FrenchT */ "Avec ses bombes et son bâton, Eir est rapide et mortelle, mais elle finira par se fatiguer et fuir le combat. Attaque-la avant qu'elle ne puisse s'enfuir !", /* GermanT */ "Eir ist schnell und tödlich mit ihren Bomben und ihrem Stab, sie wird aber ermüden und sich dem Kampf entziehen. Greife sie an, bevor sie fliehen kann!", /* ItalianT */ "Eir è veloce e mortale con le sue bombe e la sua squadra, ma si stancherà e uscirà dal combattimento. Attaccala prima che possa scappare!", /* Portuguese_PortugalT */ "Eir é rápida e mortal com suas bombas e seu cajado mas ela ficará cansada e fugirá da luta. Ataque-a antes que ela fuja!", /* Spanish_SpainT */ "Eir es rápida y letal con sus bombas y su bastón, pero se agotará y huirá de la lucha en tirolina. ¡Atácala antes de que escape!", /* Spanish_MexicoT */ "Eir es rápida y mortal cuando usa sus bombas y su bastón, pero se cansará rápidamente e intentará abandonar la pelea. ¡Atácala antes de que pueda escapar!"));
            // Rows[198], rowIds.TID_HAVEHOLME_FIRE_TEXT_00 = 198. Lookups must match the key's
            // spelling exactly.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_HAVEHOLME_FIRE_TEXT_00", /* ChineseT */ "飞翔探索时，无牙仔与小嗝嗝注意到哈芬荷蒙岛上散出了浓烟……", /* FrenchT */ "Alors qu'ils explorent le ciel, Krokmou et Harold remarquent de la fumée provenant de l'île d'Havenholme...", /* GermanT */ "Während sie den Himmel erkundigen, bemerken Ohnezahn und Hicks Rauch, der von der Havenholme-Insel emporsteigt ...", /* ItalianT */ "Mentre stanno esplorando i cieli, Sdentato e Hiccup notano del fumo proveniente dall’isola di Havenholme...", /* Portuguese_PortugalT */ "Durante a exploração dos céus, Banguela e Soluço notam uma fumaça vinda da ilha de Havenholme...", /* Spanish_SpainT */ "Mientras exploran desde las alturas, Hipo y Desdentao ven una columna de humo que se levanta sobre Isla Refugio.", /* Spanish_MexicoT */ "Mientras exploran los cielos, Chimuelo e Hipo notan humo saliendo de la isla de Havenholme..."));
            // Rows[199], the base rumble row. Its texts equal those of Rows[200].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_RUMBLE", /* ChineseT */ "震动", /* FrenchT */ "Vibration", /* GermanT */ "Vibration", /* ItalianT */ "Vibrazione", /* Portuguese_PortugalT */ "Vibração", /* Spanish_SpainT */ "Vibración", /* Spanish_MexicoT */ "Vibración"));
            // Rows[200], a separate key with its own suffix. GetSafeRow does not derive it from
            // the base name, because it appends only "_PC" and "_All_Platforms".
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_RUMBLE_PS4", /* ChineseT */ "震动", /* FrenchT */ "Vibration", /* GermanT */ "Vibration", /* ItalianT */ "Vibrazione", /* Portuguese_PortugalT */ "Vibração", /* Spanish_SpainT */ "Vibración", /* Spanish_MexicoT */ "Vibración"));
            // Rows[201]. It differs from Rows[199] only in the French column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_RUMBLE_SWITCH", /* ChineseT */ "震动", /* FrenchT */ "Vibrations", /* GermanT */ "Vibration", /* ItalianT */ "Vibrazione", /* Portuguese_PortugalT */ "Vibração", /* Spanish_SpainT */ "Vibración", /* Spanish_MexicoT */ "Vibración"));
            // Rows[202], rowIds.TID_UI_AIRHUB, with its non-Chinese texts in capitals.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_AIRHUB", /* ChineseT */ "空港", /* FrenchT */ "DANS LES AIRS", /* GermanT */ "IN DER LUFT", /* ItalianT */ "IN VOLO", /* Portuguese_PortugalT */ "VOANDO", /* Spanish_SpainT */ "CENTRO AÉREO", /* Spanish_MexicoT */ "CENTRO AÉREO"));
            // Rows[203], rowIds.TID_UI_LAND = 203.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_LAND", /* ChineseT */ "降落", /* FrenchT */ "AU SOL", /* GermanT */ "AN DEM LAND", /* ItalianT */ "A TERRA", /* Portuguese_PortugalT */ "NO SOLO", /* Spanish_SpainT */ "TIERRA", /* Spanish_MexicoT */ "TIERRA"));
            // Rows[204]. The <MAPMENU> token appears in every column, and the texts equal those of
            // Rows[206].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_OBJECTIVE_PRESSMAP", /* ChineseT */ "按<MAPMENU>打开地图。", /* FrenchT */ "Appuie sur <MAPMENU> pour ouvrir la carte.", /* GermanT */ "Drücke <MAPMENU>, um die Karte zu öffnen.", /* ItalianT */ "Premi <MAPMENU> per aprire la mappa.", /* Portuguese_PortugalT */ "Aperte <MAPMENU> para abrir o mapa.", /* Spanish_SpainT */ "Pulsa <MAPMENU> para desplegar el mapa.", /* Spanish_MexicoT */ "Oprime <MAPMENU> para abrir el mapa."));
            // Rows[205], a separate key with its own wording. <MAPMENU> appears in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_OBJECTIVE_PRESSMAP_PS4", /* ChineseT */ "按<MAPMENU>打开点图。", /* FrenchT */ "Cliquer sur <MAPMENU> pour ouvrir la carte.", /* GermanT */ "Klicken <MAPMENU>, um die Karte zu öffnen.", /* ItalianT */ "Fare clic <MAPMENU> per aprire la mappa.", /* Portuguese_PortugalT */ "Clicar <MAPMENU> para abrir o mapa.", /* Spanish_SpainT */ "Hacer clic <MAPMENU> para desplegar el mapa.", /* Spanish_MexicoT */ "Hacer clic <MAPMENU> para abrir el mapa."));
            // Rows[206]. See Rows[204].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_OBJECTIVE_PRESSMAP_SWITCH", /* ChineseT */ "按<MAPMENU>打开地图。", /* FrenchT */ "Appuie sur <MAPMENU> pour ouvrir la carte.", /* GermanT */ "Drücke <MAPMENU>, um die Karte zu öffnen.", /* ItalianT */ "Premi <MAPMENU> per aprire la mappa.", /* Portuguese_PortugalT */ "Aperte <MAPMENU> para abrir o mapa.", /* Spanish_SpainT */ "Pulsa <MAPMENU> para desplegar el mapa.", /* Spanish_MexicoT */ "Oprime <MAPMENU> para abrir el mapa."));
            // Rows[207], the first of four device-specific disconnect rows at 207 to 210. Some
            // texts include trademark sign characters, stored as plain Unicode.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLLER_DISCONNECTED_PS4", /* ChineseT */ "推荐使用PS4无线手柄", /* FrenchT */ "Manette sans fil DUALSHOCK®4 déconnectée", /* GermanT */ "Verbindung zum DUALSHOCK®4 Wireless-Controller abgebrochen", /* ItalianT */ "Controller wireless DUALSHOCK®4 disconnesso", /* Portuguese_PortugalT */ "Controle sem fio DUALSHOCK®4 desconectado", /* Spanish_SpainT */ "Mando inalámbrico DUALSHOCK®4 desconectado", /* Spanish_MexicoT */ "Se desconectó el control inalámbrico DUALSHOCK®4"));
            // Rows[208], value 208.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLLER_DISCONNECTED_XBOX_ONE", /* ChineseT */ "Xbox One 无线手柄已断开连接", /* FrenchT */ "Manette sans fil Xbox One déconnectée", /* GermanT */ "Verbindung zum Xbox One Wireless-Controller abgebrochen", /* ItalianT */ "Controller Wireless per Xbox One disconnesso", /* Portuguese_PortugalT */ "Controle sem fio Xbox One desconectado", /* Spanish_SpainT */ "Mando Inalámbrico Xbox One desconectado", /* Spanish_MexicoT */ "Se desconectó el control inalámbrico Xbox One"));
            // Rows[209], value 209.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLLER_DISCONNECTED_SWITCH_JOYCON", /* ChineseT */ "Joy-Con手柄已断开连接", /* FrenchT */ "Joy-Con déconnecté", /* GermanT */ "Verbindung zum Joy-Con-Controller abgebrochen", /* ItalianT */ "Controller Joy-Con disconnesso", /* Portuguese_PortugalT */ "Comandos Joy-Con desconectado", /* Spanish_SpainT */ "Mandos Joy-Con desconectados", /* Spanish_MexicoT */ "Se desconectó el controles Joy-Con"));
            // Rows[210], value 210, the last device-specific disconnect row.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLLER_DISCONNECTED_SWITCH_PRO", /* ChineseT */ "Pro手柄已经断开连接", /* FrenchT */ "Manette Pro déconnectée", /* GermanT */ "Verbindung zum Pro Controller abgebrochen", /* ItalianT */ "Pro Controller disconnesso", /* Portuguese_PortugalT */ "Pro Controller desconectado", /* Spanish_SpainT */ "Mando Pro desconectado", /* Spanish_MexicoT */ "Se desconectó el control Pro"));
            // Rows[211]. Every column holds {0} wrapped in <nobr> tags. If a text is passed to
            // string.Format, {0} takes the first argument, and any literal brace added to a column
            // would then have to be doubled.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLLER_DISCONNECTED_RECONNECT", /* ChineseT */ "请连接一个手柄至<nobr>{0}</nobr>。", /* FrenchT */ "Veuillez connecter un contrôleur pour <nobr>{0}</nobr>.", /* GermanT */ "Bitte verbinde einen Controller für <nobr>{0}</nobr> .", /* ItalianT */ "Connettere un controller per <nobr>{0}</nobr>.", /* Portuguese_PortugalT */ "Conecte um controle para <nobr>{0}</nobr>.", /* Spanish_SpainT */ "Conecta un mando para el jugador <nobr>{0}</nobr>.", /* Spanish_MexicoT */ "Conecta un controlador para <nobr>{0}</nobr>."));
            // Rows[212]. Only the Chinese column has text; the other six arguments are empty
            // string literals.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CONTROLLER_DISCONNECTED_RECONNECT_GENERIC", /* ChineseT */ "手柄断开连接，请重新连接", /* FrenchT */ "", /* GermanT */ "", /* ItalianT */ "", /* Portuguese_PortugalT */ "", /* Spanish_SpainT */ "", /* Spanish_MexicoT */ ""));
            // Rows[213], a mixed-case entry related to Rows[73] but stored on its own.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_LEGEND_SHOP", /* ChineseT */ "阿斯翠的炼金药水", /* FrenchT */ "Alchimie d'Astrid", /* GermanT */ "Astrids Alchemie", /* ItalianT */ "Alchimia di Astrid", /* Portuguese_PortugalT */ "Alquimia da Astrid", /* Spanish_SpainT */ "La alquimia de Astrid", /* Spanish_MexicoT */ "La Botica de Astrid"));
            // Rows[214], a mixed-case entry related to Rows[76] but stored on its own.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_LEGEND_SHOP_GOBBERS", /* ChineseT */ "戈伯的装备", /* FrenchT */ "Forge de Gueulfor", /* GermanT */ "Grobians Ausrüstung", /* ItalianT */ "Skaracchio", /* Portuguese_PortugalT */ "Bocão", /* Spanish_SpainT */ "Equipo de Bocón", /* Spanish_MexicoT */ "El equipo de Bocón"));
            // Rows[215], rowIds.TID_UI_MAP_LEGEND_PLAYER = 215.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_LEGEND_PLAYER", /* ChineseT */ "玩家", /* FrenchT */ "Joueur", /* GermanT */ "Spieler", /* ItalianT */ "Giocatore", /* Portuguese_PortugalT */ "Jogador", /* Spanish_SpainT */ "Jugador", /* Spanish_MexicoT */ "Jugador"));
            // Rows[216], rowIds.TID_UI_MAP_LEGEND_OBJECTIVE = 216.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_MAP_LEGEND_OBJECTIVE", /* ChineseT */ "目标", /* FrenchT */ "Objectif", /* GermanT */ "Ziel", /* ItalianT */ "Obiettivo", /* Portuguese_PortugalT */ "Objetivo", /* Spanish_SpainT */ "Objetivo", /* Spanish_MexicoT */ "Objetivo"));
            // Rows[217]. The exclamation marks, including the Spanish opening mark, are part of
            // the stored texts.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_BANNERS_NEWDRAGONUNLOCKED", /* ChineseT */ "解锁新龙类！", /* FrenchT */ "Nouveau dragon débloqué !", /* GermanT */ "Neuer Drache freigeschalten!", /* ItalianT */ "Nuovo drago sbloccato!", /* Portuguese_PortugalT */ "Novo dragão desbloqueado!", /* Spanish_SpainT */ "¡Nuevo dragón desbloqueado!", /* Spanish_MexicoT */ "¡Has desbloqueado un nuevo dragón!"));
            // Rows[218], the base row of a set of four at 218 to 221. Its texts equal those of
            // Rows[220].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE", /* ChineseT */ "按任意键开始", /* FrenchT */ "Appuie sur n'importe quelle touche pour commencer", /* GermanT */ "Beliebige Taste drücken, um zu starten", /* ItalianT */ "Premi qualsiasi pulsante per iniziare", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar"));
            // Rows[219]. It differs from the base row only in the Italian column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_PS4", /* ChineseT */ "按任意键开始", /* FrenchT */ "Appuie sur n'importe quelle touche pour commencer", /* GermanT */ "Beliebige Taste drücken, um zu starten", /* ItalianT */ "Premi qualsiasi tasto per iniziare", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar"));
            // Rows[220]. It has the same texts as Rows[218].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_XBOX", /* ChineseT */ "按任意键开始", /* FrenchT */ "Appuie sur n'importe quelle touche pour commencer", /* GermanT */ "Beliebige Taste drücken, um zu starten", /* ItalianT */ "Premi qualsiasi pulsante per iniziare", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar"));
            // Rows[221]. It differs from Rows[218] only in the French column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_SWITCH", /* ChineseT */ "按任意键开始", /* FrenchT */ "Appuie sur n'importe quelle bouton pour commencer", /* GermanT */ "Beliebige Taste drücken, um zu starten", /* ItalianT */ "Premi qualsiasi pulsante per iniziare", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar"));
            // Rows[222], the base of a second set of four at 222 to 225. Each value is 4 above its
            // counterpart in the first set; for example, 218 becomes 222.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER", /* ChineseT */ "按任意键扮演：", /* FrenchT */ "Appuie sur n'importe quelle touche pour commencer en tant que :", /* GermanT */ "Beliebige Taste drücken, um zu starten als:", /* ItalianT */ "Premi qualsiasi pulsante per iniziare come:", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar como:", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar como:", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar como:"));
            // Rows[223]. It differs from Rows[222] only in the Italian column, mirroring
            // Rows[219].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_PS4", /* ChineseT */ "按任意键扮演：", /* FrenchT */ "Appuie sur n'importe quelle touche pour commencer en tant que :", /* GermanT */ "Beliebige Taste drücken, um zu starten als:", /* ItalianT */ "Premi qualsiasi tasto per iniziare come:", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar como:", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar como:", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar como:"));
            // Rows[224]. Its texts equal those of Rows[222].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_XBOX", /* ChineseT */ "按任意键扮演：", /* FrenchT */ "Appuie sur n'importe quelle touche pour commencer en tant que :", /* GermanT */ "Beliebige Taste drücken, um zu starten als:", /* ItalianT */ "Premi qualsiasi pulsante per iniziare come:", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar como:", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar como:", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar como:"));
            // Rows[225]. It differs from Rows[222] only in the French column, mirroring Rows[221].
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_SWITCH", /* ChineseT */ "按任意键扮演：", /* FrenchT */ "Appuie sur n'importe quelle bouton pour commencer en tant que :", /* GermanT */ "Beliebige Taste drücken, um zu starten als:", /* ItalianT */ "Premi qualsiasi pulsante per iniziare come:", /* Portuguese_PortugalT */ "Aperte qualquer botão para começar como:", /* Spanish_SpainT */ "Pulsa cualquier botón para empezar como:", /* Spanish_MexicoT */ "Oprime cualquier botón para comenzar como:"));
            // Rows[226]. The <CHANGE_USER> token appears in every column.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_PRESSCHANGEUSER", /* ChineseT */ "按<CHANGE_USER>更换使用者", /* FrenchT */ "Appuie sur <CHANGE_USER> pour changer d'utilisateur", /* GermanT */ "Drücke <CHANGE_USER>, um den Nutzer zu ändern", /* ItalianT */ "Premi <CHANGE_USER> per cambiare utente", /* Portuguese_PortugalT */ "Aperte <CHANGE_USER> para trocar de usuário", /* Spanish_SpainT */ "Pulsa <CHANGE_USER> para cambiar de usuario", /* Spanish_MexicoT */ "Oprime <CHANGE_USER> para cambiar de usuario"));
            // Rows[227], rowIds.TID_UI_CHANGEUSER = 227.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_UI_CHANGEUSER", /* ChineseT */ "更换使用者", /* FrenchT */ "Changer d'utilisateur", /* GermanT */ "Nutzer ändern", /* ItalianT */ "Cambia utente", /* Portuguese_PortugalT */ "Trocar de usuário", /* Spanish_SpainT */ "Cambiar de usuario", /* Spanish_MexicoT */ "Cambiar usuario"));
            // Rows[228], rowIds.TID_Dungeon_Leaving_Warning_00 = 228.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Dungeon_Leaving_Warning_00", /* ChineseT */ "确定想要离开废墟？所有谜题都将重置，返回时你将需要从头开始。", /* FrenchT */ "Es-tu sûr de vouloir quitter les ruines ? Toutes les énigmes seront réinitialisées et à ton retour, tu recommenceras depuis le début.", /* GermanT */ "Möchtest du die Ruinen wirklich verlassen? Alle Rätsel werden zurückgesetzt, und wenn du zurückkehrst, beginnst du wieder von Anfang an.", /* ItalianT */ "Sei sicuro di voler lasciare le rovine? Tutti gli enigmi verranno ripristinati e al tuo ritorno comincerai dall’inizio.", /* Portuguese_PortugalT */ "Você tem certeza que deseja sair das ruínas? Todos os enigmas serão reiniciados e, quando você voltar, começará do zero.", /* Spanish_SpainT */ "¿Seguro que quieres abandonar las ruinas? Se reiniciarán todos los rompecabezas y cuando vuelvas deberás empezar desde el principio.", /* Spanish_MexicoT */ "¿Estás seguro de que quieres abandonar las ruinas? Se reiniciarán todos los acertijos, y cuando vuelvas, comenzarás desde el principio."));
            // Rows[229]. Each text is one literal with no escape sequences.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Boss_Room_Leaving_00", /* ChineseT */ "身处这些房间时，你可以返回哈芬荷蒙岛升级装备或者探索次要岛屿。返回时，你将回到这些地方，而不用从头开始。确定想要离开吗？", /* FrenchT */ "Depuis ces salles, tu peux retourner à Havenholme pour améliorer ton équipement ou bien explorer les îles secondaires. À ton retour, tu reviendras au même endroit et non au début des ruines.Es-tu sûr de vouloir quitter ?", /* GermanT */ "Von diesen Räumen aus kannst du abheben und nach Havenholme zurückkehren, um deine Ausrüstung zu verbessern oder die Nebeninseln zu erkunden. Wenn du zurückkehrst, wirst zu hierher zurückkehren und nicht zum Beginn der Ruinen. Wirklich verlassen?", /* ItalianT */ "Da queste stanze puoi decollare e tornare ad Havenholme per potenziare le tue attrezzature o esplorare le isole secondarie. Al tuo ritorno, ripartirai da qui, non dall’inizio delle rovine. Sei sicuro di voler abbandonare?", /* Portuguese_PortugalT */ "A partir dessas ruínas você pode levantar voo e retornar a Havenholme para melhorar seus equipamentos ou explorar as ilhas secundárias. Ao retornar, você voltará para cá, não para o início das ruínas. Você tem certeza que deseja sair?", /* Spanish_SpainT */ "Puedes despegar desde estas salas y volver a Isla Refugio para mejorar tu equipo o explorar islas secundarias. Cuando vuelvas, lo harás aquí, no a la entrada de las ruinas. ¿Seguro que quieres salir?", /* Spanish_MexicoT */ "Desde estas habitaciones podrás despegar y regresar a Havenholme para mejorar tu equipo o explorar las islas secundarias. Cuando vuelvas, regresarás a este punto y no al comienzo de las ruinas. ¿Estás seguro de que quieres salir?"));
            // Rows[230], rowIds.TID_Take_Off_Title = 230.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Take_Off_Title", /* ChineseT */ "离开", /* FrenchT */ "Décoller", /* GermanT */ "Abheben", /* ItalianT */ "Decolla", /* Portuguese_PortugalT */ "Levantar voo", /* Spanish_SpainT */ "Despegar", /* Spanish_MexicoT */ "Despegar"));
            // Rows[231], a title row. Its body is at 232.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_USER_NOT_LOGGEDIN_TITLE", /* ChineseT */ "无用户登录", /* FrenchT */ "Aucun utilisateur connecté", /* GermanT */ "Kein Nutzer angemeldet", /* ItalianT */ "Nessun utente connesso", /* Portuguese_PortugalT */ "Nenhum usuário conectado", /* Spanish_SpainT */ "No hay sesión de usuario iniciada", /* Spanish_MexicoT */ "Ningún usuario ha iniciado sesión"));
            // Rows[232], the body for the title at 231.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_USER_NOT_LOGGEDIN_BODY", /* ChineseT */ "确定想要不登录继续？所有进度都将丢失。", /* FrenchT */ "Es-tu sûr de vouloir continuer sans utilisateur ? Toute progression sera perdue", /* GermanT */ "Möchtest du wirklich ohne Nutzer fortfahren? Jeglicher Fortschritt geht dabei verloren.", /* ItalianT */ "Sei sicuro di voler continuare senza un utente? Tutti i progressi andranno persi", /* Portuguese_PortugalT */ "Você tem certeza que quer continuar sem um usuário? Todo o progresso será perdido", /* Spanish_SpainT */ "¿Seguro que quieres continuar sin usuario? Todo el progreso se perderá", /* Spanish_MexicoT */ "¿Estás seguro de que quieres continuar sin usuario? Perderás tu progreso."));
            // Rows[233], a title row. Its body is at 234.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_USER_CHANGE_DETECTED_TITLE", /* ChineseT */ "账号变化", /* FrenchT */ "Changement de compte", /* GermanT */ "Konto ändern", /* ItalianT */ "Cambio account", /* Portuguese_PortugalT */ "Mudança de conta", /* Spanish_SpainT */ "Cambio de cuenta", /* Spanish_MexicoT */ "Cambio de cuenta"));
            // Rows[234], the body for the title at 233.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_USER_CHANGE_DETECTED_BODY", /* ChineseT */ "我们侦测到登录用户改变，因此结束了你的游戏进程。你将返回至标题界面。", /* FrenchT */ "Nous avons détecté un changement d'utilisateur, ce qui a mis fin à ta session. Tu vas être redirigé vers l'écran d'accueil.", /* GermanT */ "Wir haben eine Änderung der Nutzeranmeldung entdeckt, die zur Beendigung deiner Sitzung führte. Du wirst zum Startbildschirm weitergeleitet.", /* ItalianT */ "Abbiamo rilevato una modifica dell’accesso utente che ha interrotto la sessione. Sarai riportato alla Schermata iniziale.", /* Portuguese_PortugalT */ "Detectamos uma troca de início de sessão de usuários que encerrou a sua sessão. Você retornará à tela inicial.", /* Spanish_SpainT */ "Hemos detectado un cambio del usuario que inició la sesión, lo que ha hecho que esta se cierre. Se te devolverá a la pantalla de inicio.", /* Spanish_MexicoT */ "Se ha detectado un cambio de inicio de sesión de usuario que ha provocado el fin de tu sesión. Serás redirigido a la pantalla de inicio."));
            // Rows[235]. The Chinese text ends with \n, one newline character.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CorruptData_Progress", /* ChineseT */ "游戏进度损坏。你的进度数据已损坏，因此无法读取。将使用新游戏覆盖损坏进度。\n", /* FrenchT */ "La progression dans le jeu est corrompue. Les données de sauvegarde de ta progression sont endommagées et ne seront pas chargées. Ta progression corrompue sera alors écrasée par une nouvelle partie.", /* GermanT */ "Spielfortschritt beschädigt. Dein Speicherstand ist beschädigt und kann nicht geladen werden. Dein beschädigter Fortschritt wird nun mit einem neuen Spiel überschrieben.", /* ItalianT */ "Progressi di gioco compromessi. I tuoi dati di salvataggio sono danneggiati e non verranno caricati. I dati danneggiati saranno ora sovrascritti con una nuova partita.", /* Portuguese_PortugalT */ "Progresso do jogo corrompido. Seu save foi corrompido e não será carregado. Seu progresso será substituído por um novo jogo.", /* Spanish_SpainT */ "Datos de progreso en el juego dañados. Tus datos de progreso guardados están dañados y no se pueden cargar. Se sobrescribirá el progreso dañado con una partida nueva.", /* Spanish_MexicoT */ "El progreso se ha dañado. Los datos guardados de tu progreso están dañados y no se pueden cargar. El progreso que estaba dañado será reemplazado con una nueva partida."));
            // Rows[236], rowIds.TID_CorruptData_Settings = 236.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CorruptData_Settings", /* ChineseT */ "游戏设定损坏。你的设定数据已损坏，无法读取。将使用默认设定覆盖损坏的设定数据。", /* FrenchT */ "Les réglages du jeu sont corrompus. Les données de sauvegarde de tes réglages sont endommagées et ne seront pas chargées. Tes réglages corrompus vont maintenant être réinitialisés aux réglages par défaut.", /* GermanT */ "Spieleinstellungen beschädigt. Deine Einstellungen sind beschädigt und können nicht geladen werden. Deine beschädigten Einstellungen werden nun auf die Standardeinstellungen zurückgesetzt.", /* ItalianT */ "Impostazioni di gioco danneggiate. I tuoi dati di salvataggio delle impostazioni sono danneggiati e non verranno caricati. Le impostazioni danneggiate saranno ora ripristinate alle impostazioni predefinite.", /* Portuguese_PortugalT */ "Configurações do jogo corrompidas. Suas configurações salvas estão corrompidas e não serão carregadas. Suas configurações serão redefinidas para as configurações padrão.", /* Spanish_SpainT */ "Ajustes de juego dañados. Tus datos de ajustes guardados están dañados y no se pueden cargar. Tus ajustes dañados se revertirán a los valores por defecto.", /* Spanish_MexicoT */ "La configuración del juego se ha dañado. Los datos guardados de tu configuración están dañados y no se pueden cargar. Tu configuración dañada se restablecerá a los valores predeterminados."));
            // Rows[237]. The two Spanish columns hold identical texts.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_SaveCorruptData_Progress", /* ChineseT */ "存档损坏。游戏将会删除存档并重建，进度将丢失。如果再次收到此条信息，请尝试手动删除存档数据。", /* FrenchT */ "Ta sauvegarde est corrompue. Le jeu va essayer de la supprimer et la recréer afin qu'aucune progression ne soit perdue. Si tu reçois ce message à nouveau, veuille essayer de supprimer la sauvegarde manuellement.", /* GermanT */ "Dein Spielstand ist beschädigt. Das Spiel wird versuchen ihn zu löschen und neu zu erstellen. Kein Fortschritt wird verloren gehen. Wenn du diese Nachricht erneut erhältst, versuche bitte, deine Speicherdaten manuell zu löschen.", /* ItalianT */ "Il tuo salvataggio è danneggiato. Il gioco proverà ad eliminarlo e a ricrearlo di nuovo in modo da non perdere i progressi di gioco. Se dovessi ricevere nuovamente questo messaggio, prova a cancellare il tuo salvataggio manualmente.", /* Portuguese_PortugalT */ "Seu jogo salvo está corrompido. O jogo tentará deletá-lo e criá-lo novamente e nenhum progresso será perdido. Se você receber esta mensagem novamente, tente excluir os dados salvos manualmente.", /* Spanish_SpainT */ "Tu partida guardada está dañada. El juego intentará borrarla y crearla de nuevo. Así no se perderá ningún progreso. Si aparece este mensaje otra vez, por favor intenta borrar tu partida guardada manualmente.", /* Spanish_MexicoT */ "Tu partida guardada está dañada. El juego intentará borrarla y crearla de nuevo. Así no se perderá ningún progreso. Si aparece este mensaje otra vez, por favor intenta borrar tu partida guardada manualmente."));
            // Rows[238]. Again, the two Spanish columns are identical.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_SaveCorruptData_Settings", /* ChineseT */ "设定数据已损坏。游戏将会删除存档并重建，进度将丢失。如果再次收到此条信息，请尝试手动删除存档数据。", /* FrenchT */ "Les données de tes réglages sont corrompues. Le jeu va essayer de les supprimer et les recréer afin qu'aucune progression ne soit perdue. Si tu reçois ce message à nouveau, veuille essayer de supprimer la sauvegarde manuellement.", /* GermanT */ "Deine Einstellungsdaten sind beschädigt. Das Spiel wird versuchen es zu löschen und neu zu erstellen. Kein Fortschritt wird verloren gehen. Wenn du diese Nachricht erneut erhältst, versuche bitte, deine Speicherdaten manuell zu löschen.", /* ItalianT */ "I tuoi dati di salvataggio delle impostazioni sono danneggiati. Il gioco proverà ad eliminarli e a ricrearli di nuovo in modo da non perdere le modifiche effettuate. Se dovessi ricevere nuovamente questo messaggio, prova a cancellare i dati di salvataggio manualmente.", /* Portuguese_PortugalT */ "Seus dados de configuração estão corrompidos. O jogo tentará deletá-lo e criá-lo novamente e nenhum progresso será perdido. Se você receber esta mensagem novamente, tente excluir os dados salvos manualmente.", /* Spanish_SpainT */ "Tus datos de ajustes están dañados. El juego intentará borrarlos y crearlos de nuevo. Así no se perderá ningún progreso. Si aparece este mensaje otra vez, por favor intenta borrar tu partida guardada manualmente.", /* Spanish_MexicoT */ "Tus datos de ajustes están dañados. El juego intentará borrarlos y crearlos de nuevo. Así no se perderá ningún progreso. Si aparece este mensaje otra vez, por favor intenta borrar tu partida guardada manualmente."));
            // Rows[239], rowIds.TID_SaveSpace_Progress = 239.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_SaveSpace_Progress", /* ChineseT */ "空间不足，无法保存进度。请释放更多空间以继续。", /* FrenchT */ "Il n’y a pas assez d’espace libre pour sauvegarder ta progression dans le jeu. Veuille libérer l'espace requis dans ton stockage avant de continuer.", /* GermanT */ "Es ist nicht ausreichend Speicherplatz verfügbar, um deinen Spielfortschritt zu speichern. Bitte gib die erforderliche Menge Speicherplatz frei, um fortzufahren.", /* ItalianT */ "Spazio libero insufficiente per salvare i tuoi progressi nel gioco. Libera nella memoria lo spazio richiesto per poter continuare.", /* Portuguese_PortugalT */ "Não há espaço livre suficiente para salvar seu progresso no jogo. Por favor, libere a quantidade necessária de espaço no seu armazenamento antes de continuar.", /* Spanish_SpainT */ "No hay suficiente espacio disponible para guardar tu progreso.", /* Spanish_MexicoT */ "No hay espacio libre suficiente para guardar tu progreso en el juego. Por favor, libera el espacio requerido en  "));
            // Rows[240]. The Chinese text ends with \n.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_SaveSpace_Settings", /* ChineseT */ "空间不足，无法保存游戏设定数据。请释放更多空间以继续。\n", /* FrenchT */ "Il n’y a pas assez d’espace libre pour sauvegarder tes données de réglages du jeu. Veuille libérer l'espace requis dans ton stockage avant de continuer.", /* GermanT */ "Es ist nicht ausreichend Speicherplatz verfügbar, um deine Spieleinstellungen zu speichern. Bitte gib die erforderliche Menge Speicherplatz frei, um fortzufahren.", /* ItalianT */ "Spazio libero insufficiente per salvare i tuoi dati relativi alle impostazioni di gioco. Libera nella memoria lo spazio richiesto per poter continuare.", /* Portuguese_PortugalT */ "Não há espaço livre suficiente para salvar os dados das configurações do jogo. Por favor, libere a quantidade necessária de espaço no seu armazenamento antes de continuar.", /* Spanish_SpainT */ "No hay suficiente espacio disponible para guardar los datos de la configuración del juego. Por favor libera el espacio requerido en tu almacenamiento antes de continuar.", /* Spanish_MexicoT */ "No hay espacio libre suficiente para guardar los datos de tus ajustes de juego. Por favor libera el espacio requerido en tu almacenamiento antes de continuar."));
            // Rows[241], rowIds.TID_CorruptData_SettingDelete = 241.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CorruptData_SettingDelete", /* ChineseT */ "设定损坏，将启用默认设定。", /* FrenchT */ "Tes réglages sont corrompus, ils seront supprimés et redéfinis par défaut.", /* GermanT */ "Deine Einstellungen sind beschädigt, sie werden gelöscht und die Standardeinstellungen werden verwendet.", /* ItalianT */ "Le tue impostazioni sono danneggiate e saranno eliminate. Verranno utilizzate le impostazioni predefinite.", /* Portuguese_PortugalT */ "Suas configurações estão corrompidas, elas serão excluídas e o padrão será usado.", /* Spanish_SpainT */ "Tu configuración está dañada, se borrará y se utilizarán los valores predeterminados.", /* Spanish_MexicoT */ "Tus ajustes están dañados, serán borrados y se utilizarán los valores por defecto."));
            // Rows[242]. The German text contains a \n newline between its two sentences.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_CorruptData_SaveDelete", /* ChineseT */ "你的存档数据将被删除。将使用新游戏覆盖损坏的进度。", /* FrenchT */ "Tes données de sauvegarde sont corrompues et seront supprimées. La progression actuelle sera perdue et sera remplacée par une nouvelle partie.", /* GermanT */ "Dein Spielstand ist beschädigt und wird gelöscht.\nDer aktuelle Fortschritt wird verloren gehen und durch ein neues Spiel ersetzt werden.", /* ItalianT */ "I tuoi dati di salvataggio sono danneggiati e saranno cancellati. Gli attuali progressi andranno persi e verranno sovrascritti da una nuova partita.", /* Portuguese_PortugalT */ "Seus dados salvos estão corrompidos e serão excluídos. O progresso atual será perdido e substituído por um novo jogo.", /* Spanish_SpainT */ "Tus datos guardados están dañados y serán borrados. Los datos de progreso actuales se perderán y serán reemplazados por una partida nueva.", /* Spanish_MexicoT */ "Tus datos guardados están dañados y serán borrados. Los datos de progreso actuales se perderán y serán reemplazados por una partida nueva."));
            // Rows[243]. The key starts with LOC_ rather than TID_, and lookups accept whatever
            // prefix a key has. The Portuguese text begins with \n.
            Rows.Add(new MenuRow(
                        /* TID                      */       "LOC_UI_LOAD_AUTOSAVE_MSG_1", /* ChineseT */ "自动保存警告", /* FrenchT */ "Sauvegarde auto", /* GermanT */ "Autospeichern-Warnung", /* ItalianT */ "Avviso Auto Salvataggio", /* Portuguese_PortugalT */ "\nAviso de Salvamento Automático", /* Spanish_SpainT */ "Advertencia de guardado automático", /* Spanish_MexicoT */ "Advertencia de guardado automático"));
            // Rows[244]. The Portuguese text begins with \n.
            Rows.Add(new MenuRow(
                        /* TID                      */       "LOC_UI_LOAD_AUTOSAVE_MSG_2", /* ChineseT */ "出现这些符号时请不要关闭系统", /* FrenchT */ "Ne pas éteindre l'appareil quand ce symbole est affiché.", /* GermanT */ "Bitte schalte dein System nicht aus, wenn du dieses Symbol siehst.", /* ItalianT */ "Ti preghiamo di non spegnere il sistema quando vedi questo simbolo", /* Portuguese_PortugalT */ "\nPor favor, não desligue o seu sistema quando você ver o símbolo acima", /* Spanish_SpainT */ "Por favor, no apagues tu sistema cuando veas este símbolo arriba", /* Spanish_MexicoT */ "No apagues tu sistema cuando veas este símbolo"));
            // Rows[245], a separate key that GetSafeRow's suffixes do not reach from the base
            // name.
            Rows.Add(new MenuRow(
                        /* TID                      */       "LOC_UI_LOAD_AUTOSAVE_MSG_2_PS4", /* ChineseT */ "出现这些符号时请不要关闭PS系统", /* FrenchT */ "Ne pas éteindre votre système PlayStation®4 quand ce symbole est affiché.", /* GermanT */ "Bitte schalte dein PlayStation®4-System nicht aus, wenn du dieses Symbol siehst.", /* ItalianT */ "Ti preghiamo di non spegnere il sistema PlayStation®4 quando vedi questo simbolo", /* Portuguese_PortugalT */ "Por favor, não desligue o seu sistema PlayStation®4 quando você ver o símbolo acima", /* Spanish_SpainT */ "Por favor, no apagues tu sistema PlayStation®4 cuando veas este símbolo arriba", /* Spanish_MexicoT */ "No apagues tu consola PlayStation®4 cuando veas este símbolo"));
            // Rows[246]. The Portuguese text begins with \n.
            Rows.Add(new MenuRow(
                        /* TID                      */       "LOC_UI_LOAD_AUTOSAVE_MSG_2_XBOX", /* ChineseT */ "出现这些符号时请不要关闭XBOX系统", /* FrenchT */ "Ne pas éteindre votre Console Xbox One quand ce symbole est affiché.", /* GermanT */ "Bitte schalte dein Xbox One Konsole nicht aus, wenn du dieses Symbol siehst.", /* ItalianT */ "Ti preghiamo di non spegnere il console Xbox One quando vedi questo simbolo", /* Portuguese_PortugalT */ "\nPor favor, não desligue seu Console Xbox One quando você ver o símbolo acima", /* Spanish_SpainT */ "Por favor, no apagues tu Consola Xbox One cuando veas este símbolo arriba", /* Spanish_MexicoT */ "No apagues tu consola Xbox One cuando veas este símbolo"));
            // Rows[247], the last LOC_ row, value 247.
            Rows.Add(new MenuRow(
                        /* TID                      */       "LOC_UI_LOAD_AUTOSAVE_MSG_2_SWITCH", /* ChineseT */ "出现这些符号时请不要关系NS系统", /* FrenchT */ "Ne pas éteindre votre console Nintendo Switch™ quand ce symbole est affiché.", /* GermanT */ "Bitte schalte dein Nintendo Switch™-Konsole nicht aus, wenn du dieses Symbol siehst.", /* ItalianT */ "Ti preghiamo di non spegnere il console Nintendo Switch™ quando vedi questo simbolo", /* Portuguese_PortugalT */ "Por favor, não desligue o seu console Nintendo Switch™ quando você ver o símbolo acima", /* Spanish_SpainT */ "Por favor, no apagues tu consola Nintendo Switch™ cuando veas este símbolo arriba", /* Spanish_MexicoT */ "No apagues tu consola Nintendo Switch™ cuando veas este símbolo"));
            // Rows[248], rowIds.TID_Boss_Room = 248.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_Boss_Room", /* ChineseT */ "Boss房间", /* FrenchT */ "Salle du Boss", /* GermanT */ "Boss-Raum", /* ItalianT */ "Sala del Capo", /* Portuguese_PortugalT */ "Sala do Chefe", /* Spanish_SpainT */ "Sala del Jefe", /* Spanish_MexicoT */ "Sala del Jefe"));
            // Rows[249], paired with TID_DECREASE at 250.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_INCREASE", /* ChineseT */ "增加", /* FrenchT */ "Augmenter", /* GermanT */ "Erhöhen", /* ItalianT */ "Aumenta", /* Portuguese_PortugalT */ "Aumentar", /* Spanish_SpainT */ "Incrementar", /* Spanish_MexicoT */ "Incrementar"));
            // Rows[250], the final row. With 251 rows, the valid indexes are 0 to 250, matching
            // the enum's last value.
            Rows.Add(new MenuRow(
                        /* TID                      */       "TID_DECREASE", /* ChineseT */ "减少", /* FrenchT */ "Diminuer", /* GermanT */ "Verringern", /* ItalianT */ "Diminuisci", /* Portuguese_PortugalT */ "Diminuir", /* Spanish_SpainT */ "Disminuir", /* Spanish_MexicoT */ "Disminuir"));


        }

        /// <summary>
        /// Access to singleton.
        /// </summary>
        public static Menu Instance
        {
            // Reading NestedMenu.instance runs NestedMenu's static constructor the first time, so
            // the Menu and its 251 rows are built on the first access to Instance. Every later
            // call returns that same object.
            get { return NestedMenu.instance; }
        }

        /// <summary>
        /// Returns a generic <c>IGoogle2uRow</c> for the specified Row.
        /// </summary>
        /// <param name="in_RowString">The Row ID.</param>
        /// <returns>The Row</returns>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            // A two-step lookup: the name gives a rowIds value, which is cast to int and used as
            // the list index. An unknown name throws KeyNotFoundException from the dictionary, and
            // a null name throws ArgumentNullException; neither is caught here. Example:
            // "TID_UI_YES" gives rowIds 8, which gives Rows[8].
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        /// <summary>
        /// Returns a generic <c>IGoogle2uRow</c> for the specified Row.
        /// </summary>
        /// <param name="in_RowID">The Row enum.</param>
        /// <returns>The Row</returns>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            // row stays null unless the indexing below completes.
            IGoogle2uRow row = null;
            try
            {
                // The enum value is used directly as the list index, with no dictionary step; for
                // example, rowIds.TID_UI_MAP (153) returns Rows[153].
                row = Rows[(int)in_RowID];
            }
            catch(System.Collections.Generic.KeyNotFoundException ex)
            {
                // Logs the enum name with the exception message to the Unity console, then falls
                // through to return the still-null row.
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }
            // The result is typed as IGoogle2uRow; callers that need MenuRow members use GetRow
            // instead.
            return row;
        }

        /// <summary>
        /// Returns a <c>rowHandle</c> for the specified Row.
        /// </summary>
        /// <param name="in_RowID">The Row enum.</param>
        /// <returns>The Row</returns>
        public MenuRow GetRow(rowIds in_RowID)
        {
            // null by default, as in GetGenRow(rowIds).
            MenuRow row = null;
            try
            {
                // Uses the same direct indexing as GetGenRow(rowIds), but keeps the MenuRow type;
                // for example, rowIds.TID_DECREASE (250) returns Rows[250].
                row = Rows[(int)in_RowID];
            }
            catch (System.Collections.Generic.KeyNotFoundException ex)
            {
                // Same logging as in GetGenRow(rowIds), after which the method returns null.
                Debug.LogError(in_RowID + " not found: " + ex.Message);
            }
            // Either the row at the enum's position or null.
            return row;
        }

        /// <summary>
        /// Returns a <c>rowHandle</c> for the specified Row.
        /// </summary>
        /// <param name="in_RowString">The Row ID.</param>
        /// <returns>The Row</returns>

        public MenuRow GetRow(string in_RowString)
        {
            // The same two-step lookup as GetGenRow(string), returning MenuRow. An unknown or null
            // name throws, and the exception propagates to the caller.
            return Rows[(int)m_lookUpTable[in_RowString]];
        }

        /// <summary>
        /// Returns a <c>rowHandle</c> for the specified Row.  Returns either the regular row if it exists,
        /// otherwise tries to return the same row with _PC or _All_Platforms appended.
        /// </summary>
        /// <param name="in_RowString">The Row ID.</param>
        /// <returns>The Row</returns>

        public MenuRow GetSafeRow(string in_RowString)
        {
            // Stays null unless one of the three lookups below succeeds, so callers must check the
            // result for null.
            MenuRow row = null;
            try
            {
                // The first attempt uses the exact name. Any exception, KeyNotFoundException
                // included, moves on to the suffixed names.
                row = Rows[(int)m_lookUpTable[in_RowString]];
            }
            catch (Exception)
            {
                try
                {
                    // The second attempt appends "_PC", so "TID_FOO" becomes "TID_FOO_PC". A null
                    // name still forms a key here, "_PC", because C# string concatenation treats
                    // null as empty.
                    row = Rows[(int)m_lookUpTable[in_RowString + "_PC"]];
                }
                catch (Exception)
                {
                    try
                    {
                        // The last attempt appends "_All_Platforms". If it also fails, the empty
                        // catch leaves row null.
                        row = Rows[(int)m_lookUpTable[in_RowString + "_All_Platforms"]];
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // Example: "TID_UI_MAP" returns Rows[153] on the first try, while a name matching none
            // of the three forms returns null without logging.
            return row;
        }

        /// <summary>
        /// Returns whether the specified Row is in the Google sheet.
        /// </summary>
        /// <param name="in_RowString">The Row ID.</param>
        public bool HasRow(string in_RowString)
        {
            // A plain key test with no suffix fallback, so HasRow can return false for a name that
            // GetSafeRow still resolves. A null name throws ArgumentNullException.
            return m_lookUpTable.ContainsKey(in_RowString);
        }

        /// <summary>
        /// Lazily created holder of the singleton.
        /// </summary>
        private class NestedMenu
        {
            /// <summary>
            /// Holds the only Menu. It is readonly, so the reference is set once, in the static
            /// constructor below.
            /// </summary>
            internal static readonly Menu instance;

            /// <summary>
            /// An explicit static constructor stops the runtime from initialising the type early,
            /// so the Menu is built when NestedMenu.instance is first read. The runtime runs this
            /// constructor once, even when several threads access it.
            /// </summary>
            static NestedMenu()
            {
                // Calls the private constructor. If that throws, the type stays uninitialised and
                // every access to Instance throws TypeInitializationException.
                instance = new Menu();
            }
        }

        /// <summary>
        /// All the Row names in enum form.
        /// </summary>
        public enum rowIds
        {
            /// <summary>
            /// Value 0. Members take consecutive values from 0, none assigned explicitly, so each
            /// value equals the member's position and doubles as its Rows index.
            /// </summary>
            TID_CANT_TRANSITION,
            TID_UI_NEW_GAME,
            TID_UI_CREATE_NEW_GAME,
            TID_UI_OPTIONS,
            TID_UI_CREDITS,
            TID_UI_AUDIO,
            TID_UI_VIDEO,
            TID_UI_CONTROLS,
            /// <summary>
            /// Value 8, the same index that m_lookUpTable stores for "TID_UI_YES".
            /// </summary>
            TID_UI_YES,
            TID_UI_NO,
            TID_UI_SLOT_1,
            TID_UI_SLOT_2,
            TID_UI_SLOT_3,
            TID_UI_MUSIC,
            TID_UI_SFX,
            TID_UI_VOICE,
            TID_UI_CAMERA_SENSITIVITY,
            TID_UI_CAMERA_AXIS,
            TID_UI_GRAPHICAL_QUALITY,
            TID_UI_RESOLUTION,
            TID_UI_SCREEN,
            TID_UI_FULLSCREEN,
            TID_UI_WINDOWED,
            TID_UI_VSYNC,
            TID_UI_TEXTURE_QUALITY,
            TID_UI_ANTI_ALIASING,
            TID_UI_SHADOW_QUALITY,
            TID_UI_QUALITY_HIGH,
            TID_UI_QUALITY_MEDIUM,
            TID_UI_QUALITY_LOW,
            TID_UI_QUALITY_CUSTOM,
            TID_UI_APPLY,
            TID_UI_ACCEPT,
            TID_UI_CANCEL,
            TID_UI_SELECT,
            TID_UI_BACK,
            TID_UI_NEXT,
            TID_UI_PREVIOUS,
            TID_UI_CONTINUE,
            TID_UI_DELETE_SAVE,
            TID_UI_EQUIP,
            TID_UI_EQUIP_NOW,
            TID_UI_EQUIP_LATER,
            TID_UI_EQUIP_UNEQUIP,
            TID_UI_USE,
            TID_UI_OPEN,
            TID_UI_EXIT,
            TID_UI_ACTIVATE,
            TID_UI_DE_ACTIVATE,
            TID_UI_GAME_OVER,
            TID_UI_RETRY,
            TID_UI_ON,
            TID_UI_OFF,
            TID_UI_REGULAR,
            TID_UI_INVERTED,
            /// <summary>
            /// Value 55. Inserting a member anywhere above this line would shift this value to 56
            /// and point it at a different row.
            /// </summary>
            TID_PopupAction_Yes,
            TID_PopupAction_No,
            TID_PopupAction_Ok,
            TID_UI_EXIT_TO_MENU_OPTION,
            TID_Exit_To_Main_Menu,
            TID_Exit_To_Main_Menu_Body,
            TID_UI_QUIT_OPTION,
            TID_UI_Quit_game,
            TID_UI_Quit_game_Body,
            TID_Delete_Slot_Menu,
            TID_Delete_Slot_Menu_Body,
            TID_UI_INVENTORY,
            TID_UI_EQUIPMENT,
            TID_UI_ITEMS,
            TID_UI_HERBS,
            TID_UI_ORE,
            TID_UI_DRAGON_ARTIFACTS,
            TID_UI_TERROR_MAIL,
            TID_UI_ASTRIDS_SHOP,
            TID_UI_HEALTH,
            TID_UI_BUFF,
            /// <summary>
            /// Value 76, the index GetRow uses for TID_UI_GOBBERS_SHOP.
            /// </summary>
            TID_UI_GOBBERS_SHOP,
            TID_UI_UPGRADES,
            TID_UI_CRAFTING,
            TID_UI_APPLY_VIDEO_SETTINGS,
            TID_UI_APPLY_VIDEO_SETTINGS_BODY,
            TID_UI_EXIT_VIDEO_MENU,
            TID_UI_EXIT_VIDEO_MENU_BODY,
            TID_BUY,
            TID_INSUFFICENT,
            TID_LIMIT,
            TID_NEED_SPECIAL_ITEM,
            TID_NEED_WEAPON,
            TID_ALREADY_OWN,
            TID_UI_USE_AIRSTRIKE,
            TID_HOBGOBBLER_AIRSTRIKE,
            TID_HOBGOBBLER_AIRSTRIKE_DESC,
            TID_HOTBURPLE_AIRSTRIKE,
            TID_HOTBURPLE_AIRSTRIKE_DESC,
            TID_DEADLY_NADDER_AIRSTRIKE,
            TID_DEADLY_NADDER_AIRSTRIKE_DESC,
            TID_SKRILL_AIRSTRIKE,
            TID_SKRILL_AIRSTRIKE_DESC,
            TID_STORMCUTTER_AIRSTRIKE,
            TID_STORMCUTTER_AIRSTRIKE_DESC,
            /// <summary>
            /// Value 100, the first ground control member. The ground members run from 100 to 114.
            /// </summary>
            TID_CONTROLS_SCREEN_GROUND_TOP_BUTTON,
            TID_CONTROLS_SCREEN_GROUND_BOTTOM_BUTTON,
            TID_CONTROLS_SCREEN_GROUND_LEFT_BUTTON,
            TID_CONTROLS_SCREEN_GROUND_RIGHT_BUTTON,
            TID_CONTROLS_SCREEN_GROUND_LEFT_BUMPER,
            TID_CONTROLS_SCREEN_GROUND_LEFT_TRIGGER,
            TID_CONTROLS_SCREEN_GROUND_RIGHT_BUMPER,
            TID_CONTROLS_SCREEN_GROUND_RIGHT_TRIGGER,
            TID_CONTROLS_SCREEN_GROUND_LEFT_STICK,
            TID_CONTROLS_SCREEN_GROUND_DPAD_UP,
            TID_CONTROLS_SCREEN_GROUND_DPAD_DOWN,
            TID_CONTROLS_SCREEN_GROUND_DPAD_LEFT,
            TID_CONTROLS_SCREEN_GROUND_DPAD_RIGHT,
            TID_CONTROLS_SCREEN_GROUND_START,
            TID_CONTROLS_SCREEN_GROUND_SELECT,
            /// <summary>
            /// Value 115, the first air control member. The air members run from 115 to 130.
            /// </summary>
            TID_CONTROLS_SCREEN_AIR_TOP_BUTTON,
            TID_CONTROLS_SCREEN_AIR_BOTTOM_BUTTON,
            TID_CONTROLS_SCREEN_AIR_LEFT_BUTTON,
            TID_CONTROLS_SCREEN_AIR_RIGHT_BUTTON,
            TID_CONTROLS_SCREEN_AIR_LEFT_BUMPER,
            TID_CONTROLS_SCREEN_AIR_LEFT_TRIGGER,
            TID_CONTROLS_SCREEN_AIR_RIGHT_BUMPER,
            TID_CONTROLS_SCREEN_AIR_RIGHT_TRIGGER,
            TID_CONTROLS_SCREEN_AIR_LEFT_STICK,
            /// <summary>
            /// Value 124, the only right-stick member, which gives the air block one more member
            /// than the ground block.
            /// </summary>
            TID_CONTROLS_SCREEN_AIR_RIGHT_STICK,
            TID_CONTROLS_SCREEN_AIR_DPAD_UP,
            TID_CONTROLS_SCREEN_AIR_DPAD_DOWN,
            TID_CONTROLS_SCREEN_AIR_DPAD_LEFT,
            TID_CONTROLS_SCREEN_AIR_DPAD_RIGHT,
            TID_CONTROLS_SCREEN_AIR_START,
            TID_CONTROLS_SCREEN_AIR_SELECT,
            TID_UI_SELECT_AUDIO,
            TID_UI_SELECT_SAVE_SELECTION,
            TID_UI_SELECT_CONTROLS,
            TID_UI_SELECT_VIDEO,
            TID_AIR_HUB_LAND,
            TID_AIR_HUB_DUNGEON,
            /// <summary>
            /// Value 137. Objective NN has value 136 + NN.
            /// </summary>
            TID_OBJECTIVE_01,
            TID_OBJECTIVE_02,
            TID_OBJECTIVE_03,
            TID_OBJECTIVE_04,
            TID_OBJECTIVE_05,
            TID_OBJECTIVE_06,
            TID_OBJECTIVE_07,
            TID_OBJECTIVE_08,
            TID_OBJECTIVE_09,
            TID_OBJECTIVE_10,
            TID_OBJECTIVE_11,
            TID_OBJECTIVE_12,
            TID_OBJECTIVE_13,
            TID_OBJECTIVE_14,
            TID_OBJECTIVE_15,
            TID_OBJECTIVE_16,
            /// <summary>
            /// Value 153, where the map members begin.
            /// </summary>
            TID_UI_MAP,
            TID_UI_MAP_ZOOMIN,
            TID_UI_MAP_ZOOMOUT,
            TID_UI_MAP_MOVE,
            TID_UI_MAP_RECENTER,
            TID_UI_MAP_TOGGLEFASTTRAVEL,
            TID_UI_MAP_TOGGLEMAP,
            TID_UI_MAP_FASTTRAVEL,
            TID_UI_RESOURCES,
            TID_UI_MAPLEVEL,
            TID_UI_TERROR_MAIL_CLOSE,
            TID_UI_TERROR_MAIL_OPEN_PREVIOUS,
            TID_UI_TERROR_MAIL_OPEN_NEXT,
            TID_UI_TERROR_MAIL_SCROLL,
            TID_LOADING_TIP_00,
            TID_LOADING_TIP_01,
            TID_LOADING_TIP_02,
            TID_LOADING_TIP_03,
            /// <summary>
            /// Value 171. Its place between TIP_03 and TIP_04 pushes TID_LOADING_TIP_04 to 172, so
            /// from TIP_04 on each tip's value is its number plus 168.
            /// </summary>
            TID_LOADING_TIP_03_PS4,
            TID_LOADING_TIP_04,
            TID_LOADING_TIP_05,
            TID_LOADING_TIP_06,
            TID_LOADING_TIP_07,
            TID_LOADING_TIP_08,
            TID_LOADING_TIP_09,
            TID_LOADING_TIP_10,
            TID_LOADING_TIP_11,
            TID_LOADING_TIP_12,
            TID_LOADING_TIP_13,
            TID_LOADING_TIP_14,
            TID_LOADING_TIP_15,
            TID_LOADING_TIP_16,
            TID_LOADING_TIP_17,
            TID_LOADING_TIP_18,
            TID_LOADING_TIP_19,
            TID_LOADING_TIP_20,
            TID_LOADING_TIP_21,
            TID_LOADING_TIP_22,
            TID_LOADING_TIP_23,
            TID_LOADING_TIP_24,
            TID_LOADING_TIP_25,
            TID_LOADING_TIP_26,
            TID_LOADING_TIP_27,
            TID_LOADING_TIP_28,
            TID_LOADING_TIP_29,
            TID_HAVEHOLME_FIRE_TEXT_00,
            /// <summary>
            /// Value 199. The rumble variants follow at 200 and 201 as separate members, not as
            /// suffix-derived names.
            /// </summary>
            TID_UI_RUMBLE,
            TID_UI_RUMBLE_PS4,
            TID_UI_RUMBLE_SWITCH,
            TID_UI_AIRHUB,
            TID_UI_LAND,
            TID_UI_OBJECTIVE_PRESSMAP,
            TID_UI_OBJECTIVE_PRESSMAP_PS4,
            TID_UI_OBJECTIVE_PRESSMAP_SWITCH,
            TID_UI_CONTROLLER_DISCONNECTED_PS4,
            TID_UI_CONTROLLER_DISCONNECTED_XBOX_ONE,
            TID_UI_CONTROLLER_DISCONNECTED_SWITCH_JOYCON,
            TID_UI_CONTROLLER_DISCONNECTED_SWITCH_PRO,
            TID_UI_CONTROLLER_DISCONNECTED_RECONNECT,
            /// <summary>
            /// Value 212, matching the row whose non-Chinese columns are empty strings.
            /// </summary>
            TID_UI_CONTROLLER_DISCONNECTED_RECONNECT_GENERIC,
            TID_UI_MAP_LEGEND_SHOP,
            TID_UI_MAP_LEGEND_SHOP_GOBBERS,
            TID_UI_MAP_LEGEND_PLAYER,
            TID_UI_MAP_LEGEND_OBJECTIVE,
            TID_UI_BANNERS_NEWDRAGONUNLOCKED,
            /// <summary>
            /// Value 218, the base of the first set of four at 218 to 221.
            /// </summary>
            TID_UI_PRESSANYBUTTONTOCONTINUE,
            TID_UI_PRESSANYBUTTONTOCONTINUE_PS4,
            TID_UI_PRESSANYBUTTONTOCONTINUE_XBOX,
            TID_UI_PRESSANYBUTTONTOCONTINUE_SWITCH,
            TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER,
            TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_PS4,
            TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_XBOX,
            TID_UI_PRESSANYBUTTONTOCONTINUE_ASUSER_SWITCH,
            TID_UI_PRESSCHANGEUSER,
            TID_UI_CHANGEUSER,
            TID_Dungeon_Leaving_Warning_00,
            TID_Boss_Room_Leaving_00,
            TID_Take_Off_Title,
            TID_USER_NOT_LOGGEDIN_TITLE,
            TID_USER_NOT_LOGGEDIN_BODY,
            TID_USER_CHANGE_DETECTED_TITLE,
            TID_USER_CHANGE_DETECTED_BODY,
            /// <summary>
            /// Value 235, the first of the save-data message members, which run to 242.
            /// </summary>
            TID_CorruptData_Progress,
            TID_CorruptData_Settings,
            TID_SaveCorruptData_Progress,
            TID_SaveCorruptData_Settings,
            TID_SaveSpace_Progress,
            TID_SaveSpace_Settings,
            TID_CorruptData_SettingDelete,
            TID_CorruptData_SaveDelete,
            /// <summary>
            /// Value 243. Members with the LOC_ prefix sit in the same sequence as the TID_
            /// members.
            /// </summary>
            LOC_UI_LOAD_AUTOSAVE_MSG_1,
            LOC_UI_LOAD_AUTOSAVE_MSG_2,
            LOC_UI_LOAD_AUTOSAVE_MSG_2_PS4,
            LOC_UI_LOAD_AUTOSAVE_MSG_2_XBOX,
            LOC_UI_LOAD_AUTOSAVE_MSG_2_SWITCH,
            TID_Boss_Room,
            TID_INCREASE,
            /// <summary>
            /// Value 250, the last member; C# allows the trailing comma, and it adds no member.
            /// Adding a new member here also needs a name appended to rowNames and a Rows.Add at
            /// the end of the constructor.
            /// </summary>
            TID_DECREASE,
        }
    }
}
