/*
 * Draw filters for the riepilogo_generico form's grids replace the text of band-0 column headers
 * with headings chosen by column index. Each filter is given to a grid as an IUIElementDrawFilter.
 * GetPhasesToFilter asks for the BeforeDrawHeader phase on header and row-selector elements.
 * DrawElement then finds the column behind the header, picks a heading and paints it with the
 * form's DisegnaTestoOrizzontale. Headings come from CercaStringa lookups by numeric id in the
 * shared StringheGlobali table, or, in the events variants, from the telefono descriptions of the
 * Tag_RAM_Globale object. The variants differ only in which indices they map, so each must match
 * the column layout of the grid it is attached to.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        private partial class HeaderDrawTelefono50: Infragistics.Win.IUIElementDrawFilter
		{
			/// <summary>
			/// Maps band-0 columns 3 to 7, 9 and 10 to string-table headings. Column 8, and any
			/// index above 10, keeps the custom path but gets an empty heading, so its header is
			/// painted blank. Returns true only when it has painted a header itself.
			/// </summary>
			public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				// Only the BeforeDrawHeader phase is handled. Any other phase returns false, so
				// the grid draws that phase normally.
				if(drawPhase == Infragistics.Win.DrawPhase.BeforeDrawHeader)
				{
					// Row selectors are also routed to BeforeDrawHeader by the sibling filters'
					// GetPhasesToFilter, but they fail this test and reach the final return false,
					// so they keep their default look.
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						// GetContext looks up the column that owns this header element. It yields
						// null when the header has no column context, and the null case is handled
						// on the next line.
						Infragistics.Win.UltraWinGrid.UltraGridColumn c = (Infragistics.Win.UltraWinGrid.UltraGridColumn) drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						if(c != null)
						{
							// Only the top-level band is customised. Headers of child bands return
							// false and are drawn by the grid.
							if(c.Band.Index == 0 )
							{
								// Columns 0, 1 and 2 skip this block. They then fall through to
								// the return false below, so they keep the grid's own caption and
								// drawing.
								if((c.Index != 0) && (c.Index != 1) && (c.Index != 2))
								{
									// The column's own caption is emptied, so the only heading
									// text comes from the painted string below. The change stays
									// on the column after painting.
									c.Header.Caption = "";
									// The heading stays empty for any index without a case, and an
									// empty string is then painted.
									string intestaz = "";
									switch(c.Index)
									{
										case 3: intestaz = myLib.StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true); break;
										case 4: intestaz = myLib.StringheFunct.CercaStringa(9818, _datiglob.StringheGlobali, 0, true); break;
										case 5: intestaz = myLib.StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true); break;
										case 6: intestaz = myLib.StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true); break;
										case 7: intestaz = myLib.StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true); break;
										// Columns 9 and 10 both use string id 9804. They differ
										// only in the third argument, 100 for column 9 and 101 for
										// column 10.
										case 9: intestaz = myLib.StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 100, true); break;
										case 10: intestaz = myLib.StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 101, true); break;
									}
									// The heading is painted inside the header element's own
									// rectangle, so it follows the header's size and position.
									DisegnaTestoOrizzontale(intestaz, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									// Returning true tells the grid this phase is already drawn,
									// so its default header drawing is skipped.
									return true;
								}
							}
							else
								return false;
						}
						else
							return false;
					}
					// Reached for band-0 columns 0 to 2 and for non-header elements such as row
					// selectors. Returning false leaves drawing to the grid.
					return false;
				}
				return false;
			}


		}

        /// <summary>
        /// This filter works the same way as HeaderDrawTelefono50 but has no 9818 column. Ids 9734,
        /// 9029, 9030 and 9031 sit on columns 3 to 6, and id 9804 with arguments 100 and 101 sits
        /// on columns 8 and 9.
        /// </summary>
        private class HeaderDrawTelefono40 : Infragistics.Win.IUIElementDrawFilter
		{
			/// <summary>
			/// Shared global data. Its StringheGlobali table is the source for every heading lookup
			/// and is passed on to DisegnaTestoOrizzontale by ref.
			/// </summary>
			globaldef.globaldatatype _datiglob;
			general.Tag_RAM_Globale _ram;
			/// <summary>
			/// Keeps the global data and RAM object given by the form for later DrawElement calls.
			/// </summary>
			public HeaderDrawTelefono40(
				globaldef.globaldatatype DatiGlobali,
				general.Tag_RAM_Globale ram)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
			}


            /// <summary>
            /// The grid calls this per element to ask which phases to route to DrawElement. Headers
            /// and row selectors get BeforeDrawHeader, and every other element gets None, so it is
            /// never passed to this filter.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else
					return Infragistics.Win.DrawPhase.None;
			}

			public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				// Any phase other than BeforeDrawHeader is left to the grid.
				if(drawPhase == Infragistics.Win.DrawPhase.BeforeDrawHeader)
				{
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						Infragistics.Win.UltraWinGrid.UltraGridColumn c = (Infragistics.Win.UltraWinGrid.UltraGridColumn) drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						if(c != null)
						{
							if(c.Band.Index == 0 )
							{
								// Columns 0 to 2 are left to the grid's own header drawing.
								if((c.Index != 0) && (c.Index != 1) && (c.Index != 2))
								{
									c.Header.Caption = "";
									string intestaz = "";
									// Example: column 5 looks up id 9030 and column 9 looks up id
									// 9804 with argument 101. Column 7, and any index above 9,
									// matches no case and gets an empty heading.
									switch(c.Index)
									{
										case 3: intestaz = myLib.StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true); break;
										case 4: intestaz = myLib.StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true); break;
										case 5: intestaz = myLib.StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true); break;
										case 6: intestaz = myLib.StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true); break;
										case 8: intestaz = myLib.StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 100, true); break;
										case 9: intestaz = myLib.StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 101, true); break;
									}
									// Unmatched columns still reach this call with an empty
									// string, so their header area is painted without text instead
									// of by the grid.
									DisegnaTestoOrizzontale(intestaz, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else
								return false;
						}
						else
							return false;
					}
					return false;
				}
				return false;
			}


		}

        /// <summary>
        /// This is the smallest telephone variant. Only columns 3 to 6 get headings, from ids 9734,
        /// 9029, 9030 and 9031. Band-0 columns from 7 upward are painted with an empty heading.
        /// </summary>
        private class HeaderDrawTelefono : Infragistics.Win.IUIElementDrawFilter
		{
			globaldef.globaldatatype _datiglob;
			general.Tag_RAM_Globale _ram;
			public HeaderDrawTelefono(
                globaldef.globaldatatype DatiGlobali,
				general.Tag_RAM_Globale ram)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
			}


            /// <summary>
            /// The routing is the same as in the other filters: header and row-selector elements
            /// get BeforeDrawHeader, and everything else gets None.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else
					return Infragistics.Win.DrawPhase.None;
			}

			public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawPhase == Infragistics.Win.DrawPhase.BeforeDrawHeader)
				{
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						Infragistics.Win.UltraWinGrid.UltraGridColumn c = (Infragistics.Win.UltraWinGrid.UltraGridColumn) drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						if(c != null)
						{
							if(c.Band.Index == 0 )
							{
								// Columns 0 to 2 return false further down and keep their default
								// header.
								if((c.Index != 0) && (c.Index != 1) && (c.Index != 2))
								{
									c.Header.Caption = "";
									string intestaz = "";
									// Columns 3 to 6 map to ids 9734, 9029, 9030 and 9031 in that
									// order. Any other index keeps the empty heading.
									switch(c.Index)
									{
										case 3: intestaz = myLib.StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true); break;
										case 4: intestaz = myLib.StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true); break;
										case 5: intestaz = myLib.StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true); break;
										case 6: intestaz = myLib.StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true); break;
									}
									DisegnaTestoOrizzontale(intestaz, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else
								return false;
						}
						else
							return false;
					}
					return false;
				}
				return false;
			}


		}

        /// <summary>
        /// Events variant for a grid whose band-0 columns 1 to 30 carry two blocks of fifteen
        /// telefono descriptions, with string-table headings on columns 31 to 47 and 49 to 53.
        /// </summary>
        private class HeaderDrawEventi40 : Infragistics.Win.IUIElementDrawFilter
		{
			/// <summary>
			/// Supplies the string table used for the fixed headings of columns 31 and up.
			/// </summary>
			globaldef.globaldatatype _datiglob;
			/// <summary>
			/// Source of the per-entry telefono descriptions used for columns 1 to 30.
			/// </summary>
			general.Tag_RAM_Globale _ram;
			public HeaderDrawEventi40(
				globaldef.globaldatatype DatiGlobali,
				general.Tag_RAM_Globale ram)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
			}


            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else
					return Infragistics.Win.DrawPhase.None;
			}

			public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawPhase == Infragistics.Win.DrawPhase.BeforeDrawHeader)
				{
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						Infragistics.Win.UltraWinGrid.UltraGridColumn c = (Infragistics.Win.UltraWinGrid.UltraGridColumn) drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						if(c != null)
						{
							if(c.Band.Index == 0 )
							{
								// Only column 0 keeps the grid's own header. Every other band-0
								// column is painted here.
								if(c.Index != 0)
								{
									c.Header.Caption = "";
									string intestaz = "";
									// Columns 1 to 30 read _ram.Descrizioni.telefono, which must
									// hold at least 15 entries, or the index lookup fails for the
									// higher columns.
									switch(c.Index)
									{
										case 1:
										case 2:
										case 3:
										case 4:
										case 5:
										case 6:
										case 7:
										case 8:
										case 9:
										case 10:
										case 11:
										case 12:
										case 13:
										case 14:
										case 15:
											// The first block maps column N to entry N-1. Example:
											// column 1 reads entry 0 and column 15 reads entry 14.
											intestaz = _ram.Descrizioni.telefono[c.Index-1].descrizione;
											break;
										case 16:
										case 17:
										case 18:
										case 19:
										case 20:
										case 21:
										case 22:
										case 23:
										case 24:
										case 25:
										case 26:
										case 27:
										case 28:
										case 29:
										case 30:
											// The second block reuses the same fifteen entries.
											// Example: column 16 reads entry 16-16 = 0, so it gets
											// the same heading as column 1, and column 30 matches
											// column 15.
											intestaz = _ram.Descrizioni.telefono[c.Index-16].descrizione;
											break;
										// From column 31 on, headings are fixed string ids. They
										// are not all in ascending order: column 39 uses 9155,
										// between 9163 and 9165.
										case 31: intestaz = myLib.StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
										case 32: intestaz = myLib.StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
										case 33: intestaz = myLib.StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
										case 34: intestaz = myLib.StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
										case 35: intestaz = myLib.StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
										case 36: intestaz = myLib.StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
										case 37: intestaz = myLib.StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
										case 38: intestaz = myLib.StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
										case 39: intestaz = myLib.StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
										case 40: intestaz = myLib.StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
										case 41: intestaz = myLib.StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
										case 42: intestaz = myLib.StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
										case 43: intestaz = myLib.StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
										case 44: intestaz = myLib.StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
										case 45: intestaz = myLib.StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
										case 46: intestaz = myLib.StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
										case 47: intestaz = myLib.StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
										// Column 48 has no case and is painted with an empty
										// heading. Columns 49 to 53 use ids 9451, 9699, 9700, 9701
										// and 9698.
										case 49: intestaz = myLib.StringheFunct.CercaStringa(9451, _datiglob.StringheGlobali, 0, true); break;
										case 50: intestaz = myLib.StringheFunct.CercaStringa(9699, _datiglob.StringheGlobali, 0, true); break;
										case 51: intestaz = myLib.StringheFunct.CercaStringa(9700, _datiglob.StringheGlobali, 0, true); break;
										case 52: intestaz = myLib.StringheFunct.CercaStringa(9701, _datiglob.StringheGlobali, 0, true); break;
										case 53: intestaz = myLib.StringheFunct.CercaStringa(9698, _datiglob.StringheGlobali, 0, true); break;
									}
									// Every band-0 column except 0 reaches this call, including
									// unmapped ones, which get an empty string.
									DisegnaTestoOrizzontale(intestaz, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else
								return false;
						}
						else
							return false;
					}
					return false;
				}
				return false;
			}


		}

        /// <summary>
        /// This variant is the ten-entry form of HeaderDrawEventi40. Columns 1 to 20 hold two
        /// blocks of ten telefono descriptions, columns 21 to 37 use the same fixed ids as columns
        /// 31 to 47 there, and column 39 uses id 9451.
        /// </summary>
        private class HeaderDrawEventi20 : Infragistics.Win.IUIElementDrawFilter
		{
			globaldef.globaldatatype _datiglob;
			general.Tag_RAM_Globale _ram;
			public HeaderDrawEventi20(
				globaldef.globaldatatype DatiGlobali,
				general.Tag_RAM_Globale ram)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
			}


            /// <summary>
            /// Header and row-selector elements are routed to BeforeDrawHeader, and other elements
            /// are not filtered.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else
					return Infragistics.Win.DrawPhase.None;
			}

			public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawPhase == Infragistics.Win.DrawPhase.BeforeDrawHeader)
				{
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						Infragistics.Win.UltraWinGrid.UltraGridColumn c = (Infragistics.Win.UltraWinGrid.UltraGridColumn) drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						if(c != null)
						{
							if(c.Band.Index == 0 )
							{
								// Column 0 keeps its default header, and all other band-0 columns
								// are painted here.
								if(c.Index != 0)
								{
									c.Header.Caption = "";
									string intestaz = "";
									// _ram.Descrizioni.telefono must hold at least 10 entries for
									// the two description blocks.
									switch(c.Index)
									{
										case 1:
										case 2:
										case 3:
										case 4:
										case 5:
										case 6:
										case 7:
										case 8:
										case 9:
										case 10:
											// Example: column 7 reads entry 7-1 = 6.
											intestaz = _ram.Descrizioni.telefono[c.Index-1].descrizione;
											break;
										case 11:
										case 12:
										case 13:
										case 14:
										case 15:
										case 16:
										case 17:
										case 18:
										case 19:
										case 20:
											// Columns 11 to 20 restart at entry 0. Example: column
											// 11 reads entry 11-11 = 0, the same description as
											// column 1.
											intestaz = _ram.Descrizioni.telefono[c.Index-11].descrizione;
											break;
										// Columns 21 to 37 map one-to-one onto the ids used by
										// HeaderDrawEventi40 for columns 31 to 47.
										case 21: intestaz = myLib.StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
										case 22: intestaz = myLib.StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
										case 23: intestaz = myLib.StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
										case 24: intestaz = myLib.StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
										case 25: intestaz = myLib.StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
										case 26: intestaz = myLib.StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
										case 27: intestaz = myLib.StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
										case 28: intestaz = myLib.StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
										case 29: intestaz = myLib.StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
										case 30: intestaz = myLib.StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
										case 31: intestaz = myLib.StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
										case 32: intestaz = myLib.StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
										case 33: intestaz = myLib.StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
										case 34: intestaz = myLib.StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
										case 35: intestaz = myLib.StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
										case 36: intestaz = myLib.StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
										case 37: intestaz = myLib.StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
										// Column 38, and every column from 40 upward, has no case
										// and is painted blank. Only column 39 gets id 9451.
										case 39: intestaz = myLib.StringheFunct.CercaStringa(9451, _datiglob.StringheGlobali, 0, true); break;
									}
									DisegnaTestoOrizzontale(intestaz, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else
								return false;
						}
						else
							return false;
					}
					return false;
				}
				return false;
			}


		}

        /// <summary>
        /// The headings match HeaderDrawEventi20 for columns 1 to 37, without the column 39
        /// heading. Band-0 columns from 38 upward are painted with an empty heading.
        /// </summary>
        private class HeaderDrawEventi : Infragistics.Win.IUIElementDrawFilter
		{
			globaldef.globaldatatype _datiglob;
			general.Tag_RAM_Globale _ram;
			public HeaderDrawEventi(
				globaldef.globaldatatype DatiGlobali,
				general.Tag_RAM_Globale ram)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
			}


            /// <summary>
            /// Header and row-selector elements get BeforeDrawHeader, and every other element gets
            /// None.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else
					return Infragistics.Win.DrawPhase.None;
			}

			public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawPhase == Infragistics.Win.DrawPhase.BeforeDrawHeader)
				{
					if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					{
						Infragistics.Win.UltraWinGrid.UltraGridColumn c = (Infragistics.Win.UltraWinGrid.UltraGridColumn) drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
						if(c != null)
						{
							if(c.Band.Index == 0 )
							{
								// Every band-0 column except column 0 has its header painted by
								// this filter.
								if(c.Index != 0)
								{
									c.Header.Caption = "";
									string intestaz = "";
									// Two blocks of ten telefono entries cover columns 1 to 20,
									// then fixed string ids cover columns 21 to 37.
									switch(c.Index)
									{
										case 1:
										case 2:
										case 3:
										case 4:
										case 5:
										case 6:
										case 7:
										case 8:
										case 9:
										case 10:
											intestaz = _ram.Descrizioni.telefono[c.Index-1].descrizione;
											break;
										case 11:
										case 12:
										case 13:
										case 14:
										case 15:
										case 16:
										case 17:
										case 18:
										case 19:
										case 20:
											// Example: column 20 reads entry 20-11 = 9, the same
											// description as column 10.
											intestaz = _ram.Descrizioni.telefono[c.Index-11].descrizione;
											break;
										case 21: intestaz = myLib.StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
										case 22: intestaz = myLib.StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
										case 23: intestaz = myLib.StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
										case 24: intestaz = myLib.StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
										case 25: intestaz = myLib.StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
										case 26: intestaz = myLib.StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
										case 27: intestaz = myLib.StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
										case 28: intestaz = myLib.StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
										case 29: intestaz = myLib.StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
										case 30: intestaz = myLib.StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
										case 31: intestaz = myLib.StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
										case 32: intestaz = myLib.StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
										case 33: intestaz = myLib.StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
										case 34: intestaz = myLib.StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
										case 35: intestaz = myLib.StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
										case 36: intestaz = myLib.StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
										case 37: intestaz = myLib.StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
									}
									// The heading is painted in the header rectangle, and true is
									// returned even when the heading is empty.
									DisegnaTestoOrizzontale(intestaz, drawParams.Graphics,ref _datiglob.StringheGlobali, drawParams.Element.Rect);
									return true;
								}
							}
							else
								return false;
						}
						else
							return false;
					}
					return false;
				}
				return false;
			}


		}

        private partial class HeaderDrawZone10_20 : Infragistics.Win.IUIElementDrawFilter
		{
			/// <summary>
			/// Global data whose string table feeds heading lookups, stored for this filter like in
			/// the other variants.
			/// </summary>
			globaldef.globaldatatype _datiglob;
			general.Tag_RAM_Globale _ram;
			/// <summary>
			/// The tipo value passed by the creator is kept for the filter's later drawing calls.
			/// </summary>
			short _tipo;
			/// <summary>
			/// Stores the global data, RAM object and tipo for use while drawing.
			/// </summary>
			public HeaderDrawZone10_20(
				globaldef.globaldatatype DatiGlobali,
				general.Tag_RAM_Globale ram,short tipo)
			{
				_datiglob = DatiGlobali;
				_ram = ram;
				_tipo = tipo;
			}


            /// <summary>
            /// Header and row-selector elements are routed to BeforeDrawHeader, and all other
            /// elements are excluded from filtering.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
			{
				if(drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else if(drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
					return Infragistics.Win.DrawPhase.BeforeDrawHeader;
				else
					return Infragistics.Win.DrawPhase.None;
			}
		}
    }
}
