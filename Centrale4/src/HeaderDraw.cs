/*
 * Draws the headers of an Infragistics grid's known columns as vertical text in place of the
 * normal caption. GetPhasesToFilter routes header and row selector elements into DrawElement just
 * before their foreground is painted. DrawElement then picks a label by column key, either from
 * the global string table or from a zone label in the RAM tag object given to the constructor.
 * Returning true tells the grid that the foreground is already drawn. Returning false lets the
 * grid draw the element normally.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using globaldef;

namespace Centrale4
{
  class HeaderDraw : Infragistics.Win.IUIElementDrawFilter
  {


    /// <summary>
    /// Its StringheGlobali table supplies the captions for the day and option columns.
    /// </summary>
    private globaldatatype DatiGlobali;
    /// <summary>
    /// Source of zone labels: the zona columns read ZoneBase entries 0 to 3.
    /// </summary>
    private general.Tag_RAM_Globale Tag_Ram;

    #region COSTRUTTORE
    /// <summary>
    /// Both references are kept as given. If either is null, a matching header's lookup throws
    /// inside DrawElement's try, and that header falls back to default drawing.
    /// </summary>
    public HeaderDraw(globaldatatype dg, general.Tag_RAM_Globale RAM)
    {
      DatiGlobali = dg;
      Tag_Ram = RAM;
    }
    #endregion

    #region IUIElementDrawFilter

    /// <summary>
    /// Every element other than headers and row selectors returns DrawPhase.None and never reaches
    /// DrawElement.
    /// </summary>
    public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
    {

      if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
        return Infragistics.Win.DrawPhase.BeforeDrawForeground;
      else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
        return Infragistics.Win.DrawPhase.BeforeDrawForeground;
      else
        return Infragistics.Win.DrawPhase.None;
    }


    /// <summary>
    /// Row selectors pass the phase filter but fail the HeaderUIElement test, so they reach the
    /// final return false and draw normally.
    /// </summary>
    public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
    {

      if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
      {
        // A null result means no column was found in the element's context, and that takes the
        // else branch, which returns false.
        Infragistics.Win.UltraWinGrid.UltraGridColumn curColumn = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

        try
        {
          if (curColumn != null)
          {
            string testo = curColumn.Header.Caption;
            bool testo_a_90 = false;

            // Keys are compared lower-cased, so "Lunedi" and "LUNEDI" both match. The checks are
            // separate ifs, but each tests a different string, so at most one matches.
            if (curColumn.Key.ToLower() == "lunedi")
            {
              testo_a_90 = true;
              // The day columns share string id 7022 and differ by the index: 101 to 106 for
              // lunedi through sabato, 100 for domenica, 107 for festivi and 108 for nosefestivo.
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 101, true);
            }
            if (curColumn.Key.ToLower() == "martedi")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 102, true);
            }
            if (curColumn.Key.ToLower() == "mercoledi")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 103, true);
            }
            if (curColumn.Key.ToLower() == "giovedi")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 104, true);
            }
            if (curColumn.Key.ToLower() == "venerdi")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 105, true);
            }
            if (curColumn.Key.ToLower() == "sabato")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 106, true);
            }
            if (curColumn.Key.ToLower() == "domenica")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 100, true);
            }
            if (curColumn.Key.ToLower() == "festivi")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 107, true);
            }
            if (curColumn.Key.ToLower() == "nosefestivo")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7022, DatiGlobali.StringheGlobali, 108, true);
            }
            if (curColumn.Key.ToLower() == "passagiorno")
            {
              testo_a_90 = true;
              // Option columns each use their own string id with index 0, for example passagiorno
              // looks up 7033.
              testo = myLib.StringheFunct.CercaStringa(7033, DatiGlobali.StringheGlobali, 0, true);
            }
            if (curColumn.Key.ToLower() == "passanotte")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7034, DatiGlobali.StringheGlobali, 0, true);
            }
            if (curColumn.Key.ToLower() == "forzanotte")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7035, DatiGlobali.StringheGlobali, 0, true);
            }
            if (curColumn.Key.ToLower() == "escludiverificazone")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7046, DatiGlobali.StringheGlobali, 0, true);
            }


            if (curColumn.Key.ToLower() == "inczona")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7065, DatiGlobali.StringheGlobali, 0, true);
            }
            if (curColumn.Key.ToLower() == "esczona")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7066, DatiGlobali.StringheGlobali, 0, true);
            }

            if (curColumn.Key.ToLower() == "zonad01")
            {
              testo_a_90 = true;
              // zonad01 and zonad11 both show entry 0, and zonad02 and zonad12 both show entry 1.
              // A ZoneBase shorter than the index throws, and the catch below turns that into
              // default drawing.
              testo = Tag_Ram.ZoneBase[0].Label;
            }
            if (curColumn.Key.ToLower() == "zonad02")
            {
              testo_a_90 = true;
              testo = Tag_Ram.ZoneBase[1].Label;
            }
            if (curColumn.Key.ToLower() == "zonad11")
            {
              testo_a_90 = true;
              testo = Tag_Ram.ZoneBase[0].Label;
            }
            if (curColumn.Key.ToLower() == "zonad12")
            {
              testo_a_90 = true;
              testo = Tag_Ram.ZoneBase[1].Label;
            }
            if (curColumn.Key.ToLower() == "zonad13")
            {
              testo_a_90 = true;
              testo = Tag_Ram.ZoneBase[2].Label;
            }
            if (curColumn.Key.ToLower() == "zonad14")
            {
              testo_a_90 = true;
              testo = Tag_Ram.ZoneBase[3].Label;
            }


            if (curColumn.Key.ToLower() == "dettzone1")
            {
              testo_a_90 = true;
              testo = myLib.StringheFunct.CercaStringa(7047, DatiGlobali.StringheGlobali, 0, true);
            }

            // Any key not listed leaves testo_a_90 false and falls through to return false, so the
            // grid paints the caption itself.
            if(testo_a_90)
            {
              // This changes the column itself. After the first paint, Header.Caption is empty for
              // any other code that reads it.
              curColumn.Header.Caption = "";
              // The text fills the whole header rectangle. Returning true then stops the grid from
              // drawing its own foreground over it.
              myLib.general.DisegnaTestoVerticale(testo, (Graphics)drawParams.Graphics, drawParams.Element.Rect);
              return true;
            }
          }
          else
            return false;
        }
        catch
        {
          // Any exception from the lookup or the drawing is swallowed here. Returning false makes
          // the grid draw the header as usual.
          return false;
        }

      }//end if draw phase

      return false;
    }//END METODO
    #endregion


  }
}
