/*
 * Two Infragistics grid draw filters replace the header text of the top band's columns with labels
 * chosen by a stored type value, _tipo, and by the column's position. For each header about to be
 * painted, DrawElement takes the label either from the area descriptions in _ram or from the
 * global string table in _datiglob through CercaStringa. It then blanks the column's own caption,
 * paints the text through DisegnaTestoOrizzontale and returns true, so the grid skips its default
 * header drawing. Columns 0 and 1, one further column per type, child bands and every other
 * element return false and are drawn normally. HeaderDrawCodici40 repeats HeaderDrawCodici30's
 * mapping with one more trailing label, so each type's labelled columns reach one column further.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using TalmenexOnvifCTRL_2010;
using globaldef;
using static Centrale7.general;
using myLib;

namespace Centrale7
{
	public partial class riepilogo_generico : Form
	{


		 private partial class HeaderDrawCodici30 : Infragistics.Win.IUIElementDrawFilter
		 {

				/// <summary>
				/// Acts only in the BeforeDrawElement phase and only on top-band column headers,
				/// and returns true only after it has painted such a header itself; every other
				/// path returns false so the grid paints the element as usual.
				/// </summary>
				public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				// The work is done before the grid paints, so returning true here suppresses the
				// default header painting.
				if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement)
				{

					// Any element that is not a header, such as a row selector, skips this block
					// and reaches the return false at the end of the phase block.
					if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						// GetContext looks up the column that owns this header and yields null
						// when the header is not tied to a column.
						Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						
						// A header with no column context is left to the grid.
						if (column != null)
						{
							// Only the top-level band (index 0) is relabelled; headers in child
							// bands return false and keep their default look.
							if (column.Band.Index == 0)
							{
								// Columns 0 and 1 are never relabelled, and each type leaves one
								// more column alone: 13 for _tipo 3 and 0, 18 for _tipo 1 and 23
								// for _tipo 2. Those columns, and every column when _tipo has any
								// other value, skip the block and end at the return false below,
								// so they show their own caption. Example: _tipo 1 with column 18
								// makes every part of the condition false.
								if (column.Index != 0 && column.Index != 1 && (((_tipo == 3) && (column.Index != 13)) || ((_tipo == 0) && (column.Index != 13)) || ((_tipo == 1) && (column.Index != 18)) || ((_tipo == 2) && (column.Index != 23))))
								{
						
									// The caption is blanked on the column object itself, so it
									// stays empty after this paint; the text shown comes only from
									// the switch below.
									column.Header.Caption = "";
	                                    // i starts empty, so a column index with no case below,
	                                    // such as 37 in this filter, is still painted and returns
	                                    // true, just with no text.
	                                    string i="";
										// Columns 2 to 6 always show area descriptions 0 to 4;
										// _tipo 1 adds five more area columns and _tipo 2 ten
										// more. So the block of six fixed strings (codes 9047,
										// 9048, 9378, 9051, 9052, 9043) starts at column 7 for
										// _tipo 0 and 3, at 12 for _tipo 1 and at 17 for _tipo 2.
										// The excluded column follows that block, and then comes a
										// run of code 9058 entries.
										switch (column.Index)
										{
											// Area columns read _ram.Descrizioni.aree by position,
											// so aree must hold at least 5 entries for _tipo 0 and
											// 3, 10 for _tipo 1 and 15 for _tipo 2, or the index
											// is out of range while the header is painting.
											case 2:
												i = _ram.Descrizioni.aree[0].descrizione;
											break;

											case 3:
												i = _ram.Descrizioni.aree[1].descrizione;
											break;

											case 4:
												i = _ram.Descrizioni.aree[2].descrizione;
											break;

											case 5:
												i = _ram.Descrizioni.aree[3].descrizione;
											break;

											case 6:
                                                i = _ram.Descrizioni.aree[4].descrizione;                                                
											break;

											case 7:
                                                // _tipo 3 and _tipo 0 get the same label. The test
                                                // for 3 is a separate if, and the else-if chain that
                                                // follows the test for 0 cannot overwrite its value,
                                                // because a _tipo of 3 matches none of 0, 1 or 2.
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[5].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[5].descrizione;
											break;

											case 8:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[6].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[6].descrizione;
											break;

											case 9:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
												else if (_tipo == 1) i = _ram.Descrizioni.aree[7].descrizione;
												else if (_tipo == 2) i = _ram.Descrizioni.aree[7].descrizione;
											break;

											case 10:
                                                // The doubled assignment i = i = … stores the same
                                                // value as a single assignment would.
                                                if (_tipo == 3) i =i= myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i =i= myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[8].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[8].descrizione;
											break;

											case 11:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[9].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[9].descrizione; 
											break;

											// Column 12 closes the fixed block for _tipo 0 and 3
											// and opens it for _tipo 1, which gets 9047 as column
											// 7 does for _tipo 0. For _tipo 2 it is still an area
											// column, aree[10].
											case 12:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[10].descrizione;
											break;

											// The "" for _tipo 3 and 0 is never painted, because
											// 13 is the column the filter condition leaves alone
											// for those types; the same holds for column 18 with
											// _tipo 1 and column 23 with _tipo 2.
											case 13:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
												else if (_tipo == 2) i = _ram.Descrizioni.aree[11].descrizione;
											break;

											// From here each type reads a run of 9058 entries that
											// differ only in the third argument, in the order 100
											// to 108, 114, 109, 110, 115. Worked example: for
											// _tipo 1 the run starts at column 19, so column 21 is
											// its third step and gets 9058 with 102.
											case 14:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
												else if (_tipo == 2) i = _ram.Descrizioni.aree[12].descrizione;
											break;

											case 15:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
												else if (_tipo == 2) i = _ram.Descrizioni.aree[13].descrizione;
											break;

											case 16:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
												else if (_tipo == 2) i = _ram.Descrizioni.aree[14].descrizione;
											break;

											case 17:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
											break;

											// For _tipo 1 this is the excluded column, so the ""
											// assigned to it is never reached by a paint.
											case 18:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
											break;

											// For _tipo 2, column 19 is the third fixed string
											// (9378), which matches column 9 for _tipo 0 shifted
											// by ten columns.
											case 19:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
											break;

											case 20:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
											break;

											case 21:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
											break;

											case 22:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
											break;

											// For _tipo 0 and 3 the run steps from 108 to 114
											// here, then goes back to 109 and 110 before 115; the
											// other types keep the same order, shifted by 5 or 10
											// columns.
											case 23:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
												else if (_tipo == 2) i = "";
											break;

											case 24:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
											break;

											case 25:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
											break;

											case 26:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
											break;

											// For _tipo 0 and 3 the run ended at column 26, so
											// from here those types paint an empty header; _tipo 1
											// has labels up to column 31 and _tipo 2 up to column
											// 36.
											case 27:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
											break;

											case 28:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
											break;

											case 29:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
											break;

											case 30:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
											break;

											case 31:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
											break;

											// From column 32 to 36 only _tipo 2 still has labels.
											case 32:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
											break;

											case 33:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
											break;

											case 34:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
											break;

											case 35:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
											break;

											// Column 36 is the last labelled column in this
											// filter, holding the 9058/115 entry for _tipo 2;
											// higher columns fall to no case and paint empty.
											case 36:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i =i= myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
											break;


										}



										// Paints the chosen text through DisegnaTestoOrizzontale
										// with the element's Graphics and rectangle. The global
										// string table is passed by reference, so the call can
										// replace the table reached through _datiglob.
										DisegnaTestoOrizzontale(i, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
										// Returning true tells the grid this header is already
										// drawn, so its default drawing, caption included, is
										// skipped.
										return true;




								}
							}

							else
							{
								// Headers of child bands get default drawing.
								return false;
							}
						}
						else
						{
							// With no column context the element is left to the grid.
							return false;
						}
					}


					// Reached by elements that are not headers and by top-band columns the
					// condition excludes: 0, 1, the per-type column, or any column when _tipo is
					// not 0 to 3.
					return false;

				}

				// Any phase other than BeforeDrawElement is not handled.
				return false;

			}
		
		
		
		 }


		 /// <summary>
		 /// Applies the same relabelling as HeaderDrawCodici30 as a self-contained filter with its
		 /// own fields, constructor and phase selection. Its 9058 run has one more entry (116)
		 /// after 115, so the labelled columns end at 27 for _tipo 0 and 3, at 32 for _tipo 1 and
		 /// at 37 for _tipo 2.
		 /// </summary>
		 private class HeaderDrawCodici40 : Infragistics.Win.IUIElementDrawFilter
		 {


				/// <summary>
				/// Source of the global string table that CercaStringa reads and that the painting
				/// call receives by reference.
				/// </summary>
				private globaldef.globaldatatype _datiglob;
				/// <summary>
				/// Holds Descrizioni.aree, whose entries label the area columns by position.
				/// </summary>
				private general.Tag_RAM_Globale _ram;
				/// <summary>
				/// Selects the column layout: only 0, 1, 2 and 3 lead to relabelling, and 0 and 3
				/// share one layout.
				/// </summary>
				private short _tipo;


				/// <summary>
				/// These fields are assigned only here, so the layout is fixed for the filter's
				/// lifetime and a different tipo needs a new filter; nothing is checked, so an aree
				/// too short for tipo shows up only when headers are painted.
				/// </summary>
				public HeaderDrawCodici40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram,short tipo)
				{
					_datiglob = DatiGlobali;
					_ram = ram; 
					_tipo = tipo;

				}


			 /// <summary>
			 /// Asks the grid to call DrawElement before painting headers and row selectors and to
			 /// skip the filter for everything else. Row selectors are requested, but DrawElement
			 /// returns false for them, so they still get default drawing.
			 /// </summary>
			 public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
				{
					if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
						return Infragistics.Win.DrawPhase.BeforeDrawElement;
					else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
						return Infragistics.Win.DrawPhase.BeforeDrawElement;
					else
						return Infragistics.Win.DrawPhase.None;
				}



				/// <summary>
				/// Returns true only after painting a top-band column header itself; row selectors,
				/// excluded columns, child bands and other phases get false.
				/// </summary>
				public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
				{
					// Before the grid paints, so that returning true replaces the default header
					// painting.
					if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement)
					{

						// Row selectors arrive here too through GetPhasesToFilter, but they fail
						// this test and end at the return false below.
						if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
						{
							// Null when the header has no owning column.
							Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

							if (column != null)
							{
								// Child-band headers are not relabelled.
								if (column.Band.Index == 0)
								{
									// Same exclusions as in HeaderDrawCodici30: columns 0 and 1,
									// then 13 for _tipo 0 and 3, 18 for _tipo 1 and 23 for _tipo
									// 2; any other _tipo leaves every header untouched.
									if ((column.Index != 0) && (column.Index != 1) && (((_tipo == 3) && (column.Index != 13)) || ((_tipo == 0) && (column.Index != 13)) || ((_tipo == 1) && (column.Index != 18)) || ((_tipo == 2) && (column.Index != 23))))
									{

										// The caption is cleared on the column itself, so it stays
										// empty beyond this paint.
										column.Header.Caption = "";
										// Stays empty for any column index without a case, such as
										// 38, which is then painted blank.
										string i = "";
										// Example for _tipo 2, column 24: ten extra area columns
										// push the fixed block to 17–22, column 23 is excluded, so
										// 24 opens the 9058 run and shows the entry with 100.
										switch (column.Index)
										{
											// Area columns index aree by position, so aree needs
											// 5, 10 or 15 entries for _tipo 0/3, 1 or 2.
											case 2:
												i = _ram.Descrizioni.aree[0].descrizione;
											break;

											case 3:
												i = _ram.Descrizioni.aree[1].descrizione;
											break;

											case 4:
												i = _ram.Descrizioni.aree[2].descrizione;
											break;

											case 5:
												i = _ram.Descrizioni.aree[3].descrizione;
											break;

											case 6:
                                                i = _ram.Descrizioni.aree[4].descrizione;                                                
											break;

											// As in the other filter, _tipo 3 gets its value from
											// a separate if that the later else-if chain cannot
											// undo.
											case 7:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[5].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[5].descrizione;
											break;

											case 8:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[6].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[6].descrizione;
											break;

											case 9:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[7].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[7].descrizione; 
											break;

											case 10:
                                                // The doubled assignment stores the same value as a
                                                // single one.
                                                if (_tipo == 3) i =i= myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i =i= myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[8].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[8].descrizione;
											break;

											case 11:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = _ram.Descrizioni.aree[9].descrizione;
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[9].descrizione;
											break;

											// Column 12 is the last fixed string for _tipo 0 and
											// 3, the first for _tipo 1, and area aree[10] for
											// _tipo 2.
											case 12:
                                                if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                                if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[10].descrizione;
											break;

											// Not painted for _tipo 0 and 3, because 13 is their
											// excluded column.
											case 13:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[11].descrizione;
											break;

											// Start of the 9058 run for _tipo 0 and 3; _tipo 1
											// starts it at 19 and _tipo 2 at 24.
											case 14:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[12].descrizione;
											break;

											case 15:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[13].descrizione;
											break;

											case 16:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = _ram.Descrizioni.aree[14].descrizione;
											break;

											case 17:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
											break;

											// For _tipo 1 this is the excluded column, so its ""
											// is never painted.
											case 18:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
											break;

											case 19:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
											break;

											case 20:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
											break;

											case 21:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
											break;

											case 22:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
											break;

											// Column 23 is excluded for _tipo 2, so only _tipo 0,
											// 1 and 3 reach a label here.
											case 23:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
												else if (_tipo == 2) i = "";
											break;

											case 24:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
											break;

											case 25:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
											break;

											case 26:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
											break;

											// Unlike HeaderDrawCodici30, column 27 gives _tipo 0
											// and 3 the extra 9058/116 entry instead of an empty
											// header.
											case 27:
												if (_tipo == 3) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
												if (_tipo == 0) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
											break;

											// Past 27 the run for _tipo 0 and 3 has ended and
											// their headers paint empty.
											case 28:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
											break;

											case 29:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
											break;

											case 30:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
											break;

											case 31:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
                                                else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
											break;

											// Column 32 gives _tipo 1 its extra 116 entry; after
											// this only _tipo 2 has labels.
											case 32:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
											break;

											case 33:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
											break;

											case 34:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
											break;

											case 35:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
											break;

											// The doubled assignment stores the same value as a
											// single one.
											case 36:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
											break;

											// Column 37, the 116 entry for _tipo 2, is the last
											// labelled column; higher columns keep the initial ""
											// and paint empty.
											case 37:
												if (_tipo == 3) i = "";
												if (_tipo == 0) i = "";
												else if (_tipo == 1) i = "";
                                                else if (_tipo == 2) i = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
											break;






										}

										// Paints the chosen text through DisegnaTestoOrizzontale
										// in the header's rectangle, passing the string table by
										// reference.
										DisegnaTestoOrizzontale(i, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
										// The header is fully drawn here, so the grid skips its
										// default painting.
										return true;




									}
								}

								else
								{
									// Child-band headers fall back to default drawing.
									return false;
								}
							}
							else
							{
								// No column context, so the grid draws the element itself.
								return false;
							}
						}

						// Reached by row selectors and by top-band columns the condition excludes.
						return false;

					}

					// Phases other than BeforeDrawElement are not handled.
					return false;

				}
		


		 
		 
		 }


		
	}

}
