/*
 * Nested value types describe a system: a central type byte and an array of components, each with
 * numbers, text fields and two flags.
 */
using System.Windows.Forms;
using System.Data.Odbc;

namespace Centrale7
{
public partial class Living_Terminali : System.Windows.Forms.Form
{
public struct componente
{
  public int device;
  public int ord;
  public string terminali;
  public string zone;
  public bool Abilitato;
  public bool ViaRadio;
};

public struct descr
{
  public bool usata;
  public string descrizione;
};

public struct impianto
{
  public byte TipoCentrale;
  /// <summary>
  /// This stays null until assigned, because a struct's reference fields default to null.
  /// </summary>
  public componente[] componenti;
};
} // fine classe
} // fine namespace
