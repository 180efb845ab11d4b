/*
 * Holds a fixed table of trophy titles and descriptions, where each row is keyed by a text ID and
 * carries one string per language. TrophiesRow stores one row and returns its language columns by
 * position or by column name. Trophies builds all twenty rows once, inside a single instance that
 * is created lazily. Lookups go from a row name through a dictionary to an enum value, and from
 * that value's integer straight to a position in Rows. So the enum, the rowNames array and the
 * order of the Rows.Add calls must stay aligned.
 */
namespace Google2u {
				using System;
				using System.Collections.Generic;
				using UnityEngine;
				using Google2u;

	/// <summary>
	/// One table row: the id plus seven language columns, kept as public fields so Unity can
	/// serialize them under the Serializable attribute.
	/// </summary>
	[Serializable]
	public class TrophiesRow : IGoogle2uRow
	{
			/// <summary>
			/// Row key such as TID_Trophy_Title_01; it is not one of the columns counted by Length
			/// or reached by index or by column name.
			/// </summary>
			public string id;
			public string en;
			public string fr;
			public string de;
			public string it;
			public string pt;
			public string es;
			/// <summary>
			/// Latin American Spanish column, kept apart from es; several rows hold different
			/// wording in the two.
			/// </summary>
			public string es_419;
		
					public TrophiesRow(string _id, string _en, string _fr, string _de, string _it, string _pt, string _es, string _es_419)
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
				/// Counts only the seven language columns, matching indexes 0 to 6 of
				/// GetStringDataByIndex; id is left out.
				/// </summary>
				public int Length {
					get { return 7; }
				}

				public string this[int i] {
					get { return GetStringDataByIndex (i); }
				}

				public string GetStringDataByIndex(int index)
				{
					// Starts empty, so any index outside 0 to 6, negatives included, returns an
					// empty string instead of throwing.
					string __col = string.Empty;
					switch (index) 
					{
						case 0 : // en
							// Each column is read through ToString, so every column must be
							// non-null for this and the other accessors to return a value.
							__col = ((en.ToString()));
							break;
						case 1 : // fr
							__col = ((fr.ToString()));
							break;
						case 2 : // de
							__col = ((de.ToString()));
							break;
						case 3 : // it
							__col = ((it.ToString()));
							break;
						case 4 : // pt
							__col = ((pt.ToString()));
							break;
						case 5 : // es
							__col = ((es.ToString()));
							break;
						case 6 : // es_419
							__col = ((es_419.ToString()));
							break;
				}
					return __col;
				}

				public string GetStringData(string colID)
				{
					// Keys match the field names exactly and are case sensitive; "id", "EN" or any
					// other string falls through and returns empty.
					string __col = string.Empty;
					switch (colID) 
					{
						case "en" :
							__col = ((en.ToString()));
							break;
						case "fr" :
							__col = ((fr.ToString()));
							break;
						case "de" :
							__col = ((de.ToString()));
							break;
						case "it" :
							__col = ((it.ToString()));
							break;
						case "pt" :
							__col = ((pt.ToString()));
							break;
						case "es" :
							__col = ((es.ToString()));
							break;
						case "es_419" :
							__col = ((es_419.ToString()));
							break;
				}
					return __col;
				}

				/// <summary>
				/// Joins the language columns in index order as {name : text} pairs, each followed
				/// by a space, and leaves out id; the sixth title row gives "{en : 收藏家} {fr :
				/// Collectionneur} ...".
				/// </summary>
				public override string ToString()
				{
					string __col = string.Empty;
					__col +="{en : " + ((en.ToString()))+"} ";
					__col +="{fr : " + ((fr.ToString()))+"} ";
					__col +="{de : " + ((de.ToString()))+"} ";
					__col +="{it : " + ((it.ToString()))+"} ";
					__col +="{pt : " + ((pt.ToString()))+"} ";
					__col +="{es : " + ((es.ToString()))+"} ";
					__col +="{es_419 : " + ((es_419.ToString()))+"} ";
					return __col;
				}
			}
			
				/// <summary>
				/// Sealed with a private constructor, so Instance is the only way to reach the
				/// table.
				/// </summary>
				public sealed class Trophies : IGoogle2uDB
				{
			/// <summary>
			/// Each member's integer value is its position in Rows; for example TID_Trophy_Title_03
			/// is 4 and selects the fifth row added.
			/// </summary>
			public enum rowIds
			{
				TID_Trophy_Title_01,
				TID_Trophy_Description_01,
				TID_Trophy_Title_02,
				TID_Trophy_Description_02,
				TID_Trophy_Title_03,
				TID_Trophy_Description_03,
				TID_Trophy_Title_04,
				TID_Trophy_Description_04,
				TID_Trophy_Title_05,
				TID_Trophy_Description_05,
				TID_Trophy_Title_06,
				TID_Trophy_Description_06,
				TID_Trophy_Title_07,
				TID_Trophy_Description_07,
				TID_Trophy_Title_08,
				TID_Trophy_Description_08,
				TID_Trophy_Title_09,
				TID_Trophy_Description_09,
				TID_Trophy_Title_10,
				TID_Trophy_Description_10,
			};

			/// <summary>
			/// Must list the same names in the same order as rowIds, because the constructor casts
			/// each array position to rowIds.
			/// </summary>
			public string[] rowNames = new string[] {
				"TID_Trophy_Title_01", "TID_Trophy_Description_01", "TID_Trophy_Title_02", "TID_Trophy_Description_02", "TID_Trophy_Title_03", "TID_Trophy_Description_03", "TID_Trophy_Title_04", "TID_Trophy_Description_04", "TID_Trophy_Title_05", "TID_Trophy_Description_05", "TID_Trophy_Title_06", "TID_Trophy_Description_06", "TID_Trophy_Title_07", "TID_Trophy_Description_07", "TID_Trophy_Title_08", "TID_Trophy_Description_08", "TID_Trophy_Title_09", "TID_Trophy_Description_09", "TID_Trophy_Title_10", "TID_Trophy_Description_10",
			};
			
			/// <summary>
			/// Maps a row name to its rowIds value; filled once in the constructor and read by the
			/// string-keyed lookups and HasRow.
			/// </summary>
			private Dictionary<string,rowIds> m_lookUpTable = new Dictionary<string, rowIds>();
			
			/// <summary>
			/// Public and mutable; every lookup assumes its positions still line up with rowIds.
			/// </summary>
			public List<TrophiesRow> Rows = new List<TrophiesRow>();
			
			public static Trophies Instance
			{
				// The first read of Instance touches NestedTrophies, which creates the table at
				// that point.
				get	{return NestedTrophies.instance;}
			}
			
			private Trophies()
			{	
				// Dictionary.Add throws on a repeated key, so a duplicate name in rowNames would
				// make building the singleton fail.
				for (int i = 0; i < rowNames.Length; i++)
				{
					m_lookUpTable.Add(rowNames[i], (rowIds)i);
				}
				
				// ROWS
				Rows.Add(new TrophiesRow("TID_Trophy_Title_01", "去见混合龙", "Rencontrer le Chimeragon", "Triff dich mit dem Chimeragon", "Incontra il Chimerdrago", "Encontre o Quimeragão", "Encuentra al Quimeragón", "Encuentra al Quimeragón"));
				// Rows are appended in rowIds order so that Rows[i] holds the row whose id is
				// rowNames[i]; inserting or reordering a line here shifts every later lookup.
				Rows.Add(new TrophiesRow("TID_Trophy_Description_01", "第一次见帕茨", "Rencontrer Patch pour la première fois", "Triff Patch zum ersten Mal", "Incontra Patch per la prima volta", "Encontre Remendo pela Primeira Vez", "Encuentra a Parche por primera vez", "Encuentra a Parche por primera vez"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_02", "高压电", "Haute Tension", "Hochspannung", "Alta Tensione", "Alta Voltagem", "Alto voltaje", "Alto voltaje"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_02", "获得帕茨的电能力", "Obtenir la capacité électrique de Patch", "Erlange Patchs elektrische Fähigkeit", "Ottieni l’Abilità Elettrica di Patch", "Adquira a Habilidade Elétrica do Remendo", "Adquiere la habilidad eléctrica de Parche", "Adquirir la habilidad eléctrica de Parche"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_03", "点亮", "Étincelle", "Licht an", "Illuminazione", "Ilumine-se", "Encender", "Encender"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_03", "获得帕茨的火焰能力", "Obtenir la capacité de feu de Patch", "Erlange Patchs Feuer-Fähigkeit", "Ottieni l’Abilità Infuocante di Patch", "Adquira a Habilidade de Fogo do Remendo", "Adquiere la habilidad de fuego de Parche", "Adquirir la habilidad de fuego de Parche"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_04", "一起飞吧", "Allons Voler", "Lass uns fliegen", "Andiamo a Volare", "Vamos Voar", "Vamos a volar", "Vamos a volar"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_04", "第一次和帕茨飞上天空", "Aller jusqu’aux cieux avec Patch pour la première fois", "Erobere die Lüfte zum ersten Mal auf Patch", "Alzati in volo con Patch per la prima volta", "Vá aos Céus no Remendo pela primeira vez", "Surca los cielos con Parche por primera vez", "Llega a los cielos con Parche por primera vez"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_05", "空中支援", "Assistance Venue du Ciel", "Unterstützung von oben", "Sostegno dall’Alto", "Ajude de Cima", "Apoyo desde arriba", "Ayuda Superior"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_05", "营救被俘虏的空袭龙", "Secourir tous les dragons de frappe aérienne en captivité", "Rette jeden gefangenen Luftangriffsdrachen", "Salva ogni Drago Incursione Area in cattività", "Resgate Todos os Dragões de Ataque Aéreo", "Rescata todos los dragones de ataque aéreo cautivos", "Rescata a todos los dragones de ataque aéreo en cautiverio"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_06", "收藏家", "Collectionneur", "Sammler", "Collezionista", "Coletor", "Coleccionista", "Coleccionista"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_06", "打开100个箱子", "Ouvrir 100 coffres", "Öffne 100 Truhen", "Apri 100 Cesti", "Abrir 100 Baús", "Abre 100 cofres", "Abre 100 cofres"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_07", "想方设法", "Aucune Pierre Laissée Inchangée", "Jeder Stein wird umgedreht", "Nulla di Intentato", "Sem deixar pedra sobre Pedra", "Hasta el último rincón", "No quedó piedra sin mover"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_07", "探索所有侧岛", "Découvrir chaque île secondaire", "Entdecke jede Nebeninsel", "Scopri ogni angolo dell’Isola", "Descubra todas as Ilhas ao Redor", "Descubre todas las islas secundarias", "Descubre todas las islas secundarias"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_08", "所有最好的玩具", "Tous Les Meilleurs Jouets", "Alle besten Spielzeuge", "Tutti i migliori Giocattoli", "Todos os Melhores Brinquedos", "Todos los mejores juguetes", "Los mejores juguetes"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_08", "将所有武器升级到最高等级", "Améliorer chaque arme au niveau maximum", "Verbessere jede Waffe auf ihre maximale Stufe", "Migliora tutte le Armi al Livello Massimo", "Maximize todas as Armas ao Máximo", "Mejora todas las armas a su nivel máximo", "Mejora cada arma a su nivel máximo"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_09", "工匠大师", "Maître Artisan", "Handwerksmeister", "Maestro di Creazione", "Mestre Criador", "Maestro artesano", "Maestro artesano"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_09", "制作戈伯商店的所有物品", "Fabriquer chaque objet dans le magasin de Gueulfor", "Stelle jeden Gegenstand in Grobians Laden her", "Crea ogni oggetto nel Negozio di Skaracchio", "Construa Todos os Itens da Loja do Bocão", "Fabrica todos los objetos en la tienda de Bocón", "Diseña todos los objetos en la tienda de Bocón"));
				Rows.Add(new TrophiesRow("TID_Trophy_Title_10", "新的开始", "Un Nouveau Départ", "Ein Neuanfang", "Un Nuovo Inizio", "Um Novo Começo", "Un nuevo comienzo", "Un nuevo comienzo"));
				Rows.Add(new TrophiesRow("TID_Trophy_Description_10", "通关游戏", "Terminer le jeu", "Schließe das Spiel ab", "Completa il Gioco", "Complete o Jogo", "Completa el juego", "Completa el juego"));
						
			}

				// Functions
				public IGoogle2uRow GetGenRow(string in_RowString)
				{
					// A name missing from the table makes the dictionary throw
					// KeyNotFoundException; HasRow or GetSafeRow can be used to avoid that.
					return Rows[(int)m_lookUpTable[in_RowString]];
				}

				public IGoogle2uRow GetGenRow(rowIds in_RowID)
				{
					IGoogle2uRow __row = null;
					try{
						// Indexes the list directly by the enum's integer value, with no
						// dictionary step.
						__row = Rows[(int)in_RowID];
					}
					catch(KeyNotFoundException ex)
					{
						// Error
						Debug.LogError(in_RowID + " not found: " + ex.Message);
					}
					return __row;
				}

				public TrophiesRow GetRow(rowIds in_RowID)
				{
					TrophiesRow __row = null;
					try{
						__row = Rows[(int)in_RowID];
					}
					catch(KeyNotFoundException ex)
					{
						// Error
						Debug.LogError(in_RowID + " not found: " + ex.Message);
					}
					return __row;
				}

				public TrophiesRow GetRow(string in_RowString)
				{
					// Same lookup as the string overload of GetGenRow, typed as TrophiesRow;
					// unknown names throw from the dictionary.
					return Rows[(int)m_lookUpTable[in_RowString]];
				}

				/// <summary>
				/// Tries the exact name, then the name with _PC appended, then with _All_Platforms
				/// appended, and returns null if all three fail. Any exception at one step moves on
				/// to the next. No name in rowNames carries either suffix, so in this table a miss
				/// on the exact name ends in null.
				/// </summary>
				public TrophiesRow GetSafeRow(string in_RowString)
				{
					TrophiesRow __row = null;
					
					try
					{
						__row = Rows[(int)m_lookUpTable[in_RowString]];					
					}
					catch(Exception)
					{
						try
						{
							__row = Rows[(int)m_lookUpTable[in_RowString + "_PC"]];							
						}
						catch(Exception)
						{
							try
							{
								__row = Rows[(int)m_lookUpTable[in_RowString + "_All_Platforms"]];								
							}
							catch(Exception)
							{
							}
						}
					}
					
					return __row;
				}

				/// <summary>
				/// Checks only the exact name, without the suffix fallbacks GetSafeRow tries.
				/// </summary>
				public bool HasRow(string in_RowString)
				{
					return m_lookUpTable.ContainsKey(in_RowString);
				}
			
				private class NestedTrophies
				{
					/// <summary>
					/// An explicit static constructor stops the runtime from marking the type
					/// beforefieldinit, so instance is built on first use rather than earlier.
					/// </summary>
					static NestedTrophies()
					{}

					//Nested
					internal static readonly Trophies instance = new Trophies();
				}
			}
		
}
