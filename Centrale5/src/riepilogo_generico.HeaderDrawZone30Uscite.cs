/*
 * Custom header painting for the grids of riepilogo_generico, done by draw filters nested in the
 * form. Each filter asks the grid to call it after it paints each header or row selector element,
 * but acts only on column headers. For a column header it clears the column caption, picks a text
 * by column index, either a string-table lookup through myLib.StringheFunct.CercaStringa or an
 * area description from _ram.Descrizioni.aree, and draws it with DisegnaTestoOrizzontale.
 * HeaderDrawZone30 chooses one of four column layouts from _tipo. The three Uscite filters work
 * only on band 0, and one layout is wider than the other two.
 */
namespace Centrale5 {
    
    
    /// <summary>
    /// Summary description for riepilogo_generico.
    /// </summary>
    public partial class riepilogo_generico : System.Windows.Forms.Form {
partial class HeaderDrawZone30 : Infragistics.Win.IUIElementDrawFilter {
				/// <summary>
				/// Tells the grid which paint phases to route to DrawElement: after-draw for header
				/// and row selector elements, and no phase for anything else.
				/// </summary>
				public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams) {
					// A header element gets its custom text painted over it once the grid has
					// finished drawing it.
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;

					// Row selectors are routed here as well, but DrawElement returns false for
					// them because it only acts on header elements.
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;

					// Every other element type is painted by the grid with no call into this
					// filter.
					return Infragistics.Win.DrawPhase.None;
				}

				/// <summary>
				/// Paints the header text for the column behind the element, using the layout
				/// chosen by _tipo, and returns true once it has drawn. It returns false for row
				/// selectors, for headers with no column, for columns 0 to 3 and 5, and for any
				/// _tipo other than 0 to 3.
				/// </summary>
				public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams) {
					// Both conditions are needed because GetPhasesToFilter also sends row selector
					// elements to this method.
					if(drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) {
						// The column is taken from the element's context; the result is null when
						// the header has no column behind it.
						Infragistics.Win.UltraWinGrid.UltraGridColumn column=(Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						
						// A header with no column falls through to the final return false and
						// keeps the grid's own look.
						if (column != null) {
                            // Layout 3 uses the same column-to-text mapping as layout 0: column 4,
                            // columns 6 to 10 from lookups, five area descriptions in columns 11
                            // to 15, then ten lookups in columns 16 to 25.
                            if (_tipo == 3) {
                                // Columns 0 to 3 and column 5 keep the header the grid drew,
                                // caption included, because the method returns before the caption
                                // is cleared.
                                if (column.Index <= 3 || column.Index == 5) return false;
                                
                                string testov = "";
                                // The caption is cleared before the custom text is drawn, so the
                                // grid's own header paints no caption text of its own under the
                                // text drawn here.
                                column.Header.Caption = "";
						
							    // Any index the switch does not list, such as 26 or higher in this
							    // layout, leaves testov empty, so the header is drawn with no
							    // text.
							    switch(column.Index) 
                                {
						            case 4:
                                        // Each CercaStringa call passes a numeric key, the shared
                                        // string table and a second number. Columns 6 to 9 pair
                                        // keys 9334 and 9336 with 100 and 101.
                                        testov = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 7:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 8:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 9:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 10:
                                        // Column 10 is the one header built from two lookups,
                                        // joined by a single space.
                                        testov = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " +
                                          myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // Area columns read descriptions straight from
                                        // _ram.Descrizioni.aree, so in this layout aree must hold
                                        // at least five entries. Column 11 maps to aree[0], and so
                                        // on up to column 15 to aree[4].
                                        testov = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testov = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testov = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testov = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testov = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        // The last ten columns use key 9065 with second values 100
                                        // to 109 in column order. For example, column 18 gives 18
                                        // - 16 = 2, so the value is 102.
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 17:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 18:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 19:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 20:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 21:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 22:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 23:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 24:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 25:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                        break;
                                }

                                // StringheGlobali is passed by ref, so DisegnaTestoOrizzontale can
                                // replace the form's shared string table and not only read it.
                                DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true reports to the grid that this filter drew the
                                // header for this phase.
                                return true;
                            } else if (_tipo == 0) {
                                // The same columns as in layout 3 keep their default header.
                                if (column.Index <= 3 || column.Index == 5) return false;
                                
                                string testov = "";
                                column.Header.Caption = "";
						
							    switch(column.Index) 
                                {
						            case 4:
                                        testov = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 7:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 8:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 9:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 10:
                                        testov = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " +
                                          myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        testov = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testov = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testov = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testov = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testov = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 17:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 18:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 19:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 20:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 21:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 22:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 23:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 24:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 25:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                        break;
                                }

                                DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            } else if (_tipo == 1) {
                                if (column.Index <= 3 || column.Index == 5) return false;
                                
                                string testov = "";
                                column.Header.Caption = "";
						
							    switch(column.Index) 
                                {
						            case 4:
                                        testov = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 7:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 8:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 9:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 10:
                                        testov = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " +
                                          myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // Column n in the range 11 to 20 reads aree[n - 11]. For
                                        // example, column 16 reads aree[5].
                                        testov = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testov = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testov = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testov = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testov = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        testov = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 17:
                                        testov = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 18:
                                        testov = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 19:
                                        testov = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 20:
                                        testov = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case 21:
                                        // The lookup block starts at column 21 here. For example,
                                        // column 25 gives 25 - 21 = 4, so it uses key 9065 with
                                        // 104.
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 22:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 23:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 24:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 25:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 26:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 27:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 28:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 29:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 30:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                        break;
                                }

                                DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            } else if (_tipo == 2) {
                                if (column.Index <= 3 || column.Index == 5) return false;
                                
                                string testov = "";
                                column.Header.Caption = "";
						
							    switch(column.Index) 
                                {
						            case 4:
                                        testov = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 7:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 100,true);
                                        break;
                                    case 8:
                                        testov = myLib.StringheFunct.CercaStringa(9334,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 9:
                                        testov = myLib.StringheFunct.CercaStringa(9336,_datiglob.StringheGlobali, 101,true);
                                        break;
                                    case 10:
                                        testov = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " +
                                          myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        testov = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testov = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testov = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testov = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testov = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        testov = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 17:
                                        testov = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 18:
                                        testov = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 19:
                                        testov = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 20:
                                        testov = _ram.Descrizioni.aree[9].descrizione;
                                        break;

                                    case 21:
                                        // Columns 21 to 25 exist as area headers only in this
                                        // layout. In layouts 1 and 3 these indices hold key 9065
                                        // lookups, so a column index means different things in
                                        // each layout.
                                        testov = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case 22:
                                        testov = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    case 23:
                                        testov = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 24:
                                        testov = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 25:
                                        testov = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case 26:
                                        // Here the lookup block starts at column 26. For example,
                                        // column 30 gives 30 - 26 = 4, so it uses 104, the same
                                        // string as column 25 in layout 1.
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 27:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 28:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 29:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 30:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 31:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 32:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 33:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 34:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 35:
                                        testov = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                        break;
                                }

                                // The header is drawn in the element's full rectangle on the
                                // graphics object the grid supplies for this paint.
                                DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
								return true;
                            }
                        }
					}
					
					// Reached for row selectors, for headers with no column, and for any _tipo
					// other than 0 to 3; the grid's own drawing is left unchanged.
					return false;
				}
			}
			
			/// <summary>
			/// Header draw filter for the widest outputs grid, built from the data handed to its
			/// constructor. It rewrites the headers of band 0 columns 2 to 12.
			/// </summary>
			class HeaderDrawUscite60 : Infragistics.Win.IUIElementDrawFilter {
				/// <summary>
				/// Holds StringheGlobali, the string table used for every header lookup and passed
				/// by ref to DisegnaTestoOrizzontale.
				/// </summary>
				private globaldef.globaldatatype _datiglob;
				/// <summary>
				/// Global RAM structure handed in by the constructor.
				/// </summary>
				private general.Tag_RAM_Globale _ram;

				/// <summary>
				/// Keeps the two references it is given. Both are read when headers are painted, so
				/// they must be set before the filter is attached to a grid.
				/// </summary>
				public HeaderDrawUscite60(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram) {
					_datiglob = DatiGlobali;
                    _ram = ram;
				}
				
				/// <summary>
				/// Requests the after-draw phase for header and row selector elements, the same as
				/// the other filters in this form.
				/// </summary>
				public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams) {
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;

					// Row selectors reach DrawElement but are not header elements, so they end at
					// the final return false.
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;
					
					return Infragistics.Win.DrawPhase.None;
				}

				/// <summary>
				/// Draws lookup text over band 0 column headers from column 2 up. Child bands and
				/// columns 0 and 1 keep the grid's default header.
				/// </summary>
				public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams) {
					// Only after-draw header elements are handled; the phase and type checks
					// together filter out the row selectors that GetPhasesToFilter also routes
					// here.
					if(drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) {
						// The column comes from the element's context and is null when the header
						// has no column.
						Infragistics.Win.UltraWinGrid.UltraGridColumn column=(Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						
						if (column != null) {
							// Only band 0 headers are rewritten; headers in any other band return
							// false at once.
							if (column.Band.Index==0)
							{
								// Columns 0 and 1 skip the block, keep their caption and fall
								// through to return false.
								if (column.Index!=0 && column.Index!=1)
								{
									// The caption is cleared before drawing so the grid's own
									// header paints no caption text of its own.
									column.Header.Caption = "";
									string testov = "";
						
									// Columns above 12 match no case, so they get an empty text
									// and a blank header.
									switch (column.Index)
									{
										// Column 2 uses key 9313 with second value 0, and column 3
										// uses key 9325 with 102. Columns 4 to 12 all use key
										// 9312.
										case 2:
											testov=myLib.StringheFunct.CercaStringa(9313,_datiglob.StringheGlobali,0,true);
											break;
                                        case 3:
											// The same key 9325 with 102 appears for column 3 in
											// all three Uscite filters.
											testov=myLib.StringheFunct.CercaStringa(9325,_datiglob.StringheGlobali,102,true);
											break;
										case 4:
											// Columns 4, 5 and 6 use key 9312 with 100, 101 and
											// 102 in order.
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,100,true);
											break;
										case 5:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,101,true);
											break;
										case 6:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,102,true);
											break;
										case 7:
											// From column 7 the second values run 107, 106, 105,
											// so the column order does not follow the numbers;
											// keep this pairing when editing.
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,107,true);
											break;
										case 8:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,106,true);
											break;
										case 9:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,105,true);
											break;
										case 10:
											// Columns 10 to 12 exist only in this filter and
											// continue with 108, 109 and 110.
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,108,true);
											break;
										case 11:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,109,true);
											break;
										case 12:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,110,true);
											break;
									}

									// Draws the chosen text across the whole header rectangle;
									// StringheGlobali is passed by ref, as in the other filters.
									DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									// Returns true once the header has been drawn; every other
									// path in this method returns false.
									return true;
								}
							}
							else return false;
						}
					}
					// Reached for row selectors, for headers with no column and for band 0 columns
					// 0 and 1.
					return false;
				}
			}
			
			/// <summary>
			/// Header draw filter for a narrower outputs grid. It rewrites band 0 headers of
			/// columns 2 to 9 with the same texts as the first eight columns handled by
			/// HeaderDrawUscite60.
			/// </summary>
			class HeaderDrawUscite40 : Infragistics.Win.IUIElementDrawFilter {
				private globaldef.globaldatatype _datiglob;
				private general.Tag_RAM_Globale _ram;

				public HeaderDrawUscite40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram) {
					_datiglob = DatiGlobali;
                    _ram = ram;
				}
				
				/// <summary>
				/// Routes header and row selector elements to the after-draw phase; other elements
				/// are not filtered.
				/// </summary>
				public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams) {
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;

					if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;
					
					return Infragistics.Win.DrawPhase.None;
				}

				/// <summary>
				/// Same flow as HeaderDrawUscite60.DrawElement: band 0 only, columns 0 and 1 left
				/// to the grid, caption cleared, then text drawn and true returned.
				/// </summary>
				public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams) {
					if(drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) {
						Infragistics.Win.UltraWinGrid.UltraGridColumn column=(Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						
						if (column != null) {
							// Headers outside band 0 return false without being changed.
							if (column.Band.Index==0)
							{
								if (column.Index!=0 && column.Index!=1)
								{
									column.Header.Caption = "";
									string testov = "";
						
									// The switch stops at column 9; for example, column 10 gets an
									// empty string and a blank header.
									switch(column.Index) {
										case 2:
											testov=myLib.StringheFunct.CercaStringa(9313,_datiglob.StringheGlobali,0,true);
											break;
                                        case 3:
											testov=myLib.StringheFunct.CercaStringa(9325,_datiglob.StringheGlobali,102,true);
											break;
										case 4:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,100,true);
											break;
										case 5:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,101,true);
											break;
										case 6:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,102,true);
											break;
										// Columns 7 to 9 use second values 107, 106 and 105,
										// matching the same columns in the other two Uscite
										// filters.
										case 7:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,107,true);
											break;
										case 8:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,106,true);
											break;
										case 9:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,105,true);
											break;
									}

									// The text is drawn over the header's own rectangle, after the
									// grid has already painted its background.
									DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else return false;
						}
					}
					// Row selectors, headers with no column, and columns 0 and 1 all end here.
					return false;
				}
			}
			
			/// <summary>
			/// Header draw filter with the same column mapping as HeaderDrawUscite40, columns 2 to
			/// 9 of band 0. A change to these texts has to be made in both classes.
			/// </summary>
			class HeaderDrawUscite : Infragistics.Win.IUIElementDrawFilter {
				private globaldef.globaldatatype _datiglob;
				private general.Tag_RAM_Globale _ram;

				public HeaderDrawUscite(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram) {
					_datiglob = DatiGlobali;
                    _ram = ram;
				}
				
				/// <summary>
				/// Asks for the after-draw phase on header and row selector elements only.
				/// </summary>
				public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams) {
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;

					if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
						return Infragistics.Win.DrawPhase.AfterDrawElement;
					
					return Infragistics.Win.DrawPhase.None;
				}

				/// <summary>
				/// Rewrites band 0 column headers from index 2 and returns true after drawing, or
				/// false when it leaves the header alone.
				/// </summary>
				public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams) {
					if(drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) {
						Infragistics.Win.UltraWinGrid.UltraGridColumn column=(Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						
						if (column != null) {
							// Other bands keep their default header.
							if (column.Band.Index==0)
							{
								// Columns 0 and 1 keep their grid caption because the block that
								// clears it is skipped.
								if (column.Index!=0 && column.Index!=1)
								{
									column.Header.Caption = "";
									string testov = "";
						
									// Column n from 4 to 6 uses key 9312 with 96 + n; for example,
									// column 5 gives 101. Columns 7 to 9 then count down, from 107
									// to 105.
									switch(column.Index) {
										case 2:
											testov=myLib.StringheFunct.CercaStringa(9313,_datiglob.StringheGlobali,0,true);
											break;
                                        case 3:
											testov=myLib.StringheFunct.CercaStringa(9325,_datiglob.StringheGlobali,102,true);
											break;
										case 4:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,100,true);
											break;
										case 5:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,101,true);
											break;
										case 6:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,102,true);
											break;
										case 7:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,107,true);
											break;
										case 8:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,106,true);
											break;
										case 9:
											testov=myLib.StringheFunct.CercaStringa(9312,_datiglob.StringheGlobali,105,true);
											break;
									}
									
									// Columns above 9 reach this call with an empty testov, so
									// their header shows no text.
									DisegnaTestoOrizzontale(testov,drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else return false;
						}
					}
					// Row selectors, headers with no column, and the first two columns of band 0
					// leave the grid's drawing as it is.
					return false;
				}
			}
    }
}
