/*
 * Lists the saved solutions from the customer data, lets the user filter them by tree category or
 * panel type and by name, and lets the user open, delete, convert or export the selected one. On
 * load, CaricaStrutturaCentrali builds MyCategorie, a three-level table of categories, panel types
 * and model/firmware variants, from authorization checks and personal settings.
 * CaricaTreeTipoProgetti builds the matching tree, and the customer rows are loaded into dsClienti
 * before CaricaListaSoluzioni fills the list. The tree node keys, the list group keys and the
 * TIPOCENTRALE column share the same type codes, so a row appears only when its type has a group
 * built from MyCategorie. Selecting a row stores it in drSoluzione and PosCliente, fills the
 * detail labels and decides which action buttons show; delete and conversion reload dsClienti and
 * rebuild the list. Confirming writes the row's code to the front of a five-line recent-solutions
 * file.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Personal;
using myLib;

namespace IxraVex
{
	#region Classi
	public partial class frmApriSoluzione : Form
	{
    #region Enumeratori
    /// <summary>
    /// Top level of the panel table. Cat is "0" for the category holding types 1, 2 and 3 and "1"
    /// for the one holding types 0, 4 and 7, matching the C#0 and C#1 tree keys. MyListCentrali
    /// holds only the types configured in that category.
    /// </summary>
    public struct Categorie
		{
			public string Cat;
			public string Descrizione;
			public TipoCentrali[] MyListCentrali;

		}
		/// <summary>
		/// One panel type. Tipo is the type code as text; it is the same text as a TIPOCENTRALE
		/// value, the list group key and the number after T# in the tree key. ListaCentrali holds
		/// the type's model/firmware variants.
		/// </summary>
		public struct TipoCentrali
		{
			public string Tipo;
			public string Descrizione;
			public Centrali[] ListaCentrali;

		}

		/// <summary>
		/// One selectable variant of a panel type: TipoCentrale repeats the owning type code as a
		/// number, while Modello and Firmware are small indexes. CodificaDescrizione matches on
		/// Modello alone and takes the first hit, so a later entry with the same model but another
		/// firmware never supplies the list text.
		/// </summary>
		public struct Centrali
		{
			public short TipoCentrale;
			public short Modello;
			public short Firmware;
			public string DescrizioneBreve;
			public string DescrizioneLunga;
			public string DescrizioneFirmware;

		}
    #endregion

    #region Variabili globali
		/// <summary>
		/// Shared program data passed to the constructor: the string table for every caption, the
		/// group authorizations, the data folder path, the riarex switch and the panel type names.
		/// </summary>
		private globaldef.globaldatatype DatiGlobali;
		/// <summary>
		/// Array given to the constructor; isSoluzioneEliminabile refuses to delete any solution
		/// whose serial number appears in it.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici[] ArrayClienti;
    /// <summary>
    /// Row of the solution selected in the list, set by lstRight_SelectedIndexChanged and read by
    /// the OK, delete, conversion and export handlers. It is public, so code outside the form can
    /// read it. It keeps its last value when the list is reloaded or the selection is cleared.
    /// </summary>
    public DataRow drSoluzione;
		/// <summary>
		/// Customer data loaded from INIMDATA.FDB in the data folder. Tables[0] is filtered by
		/// CaricaListaSoluzioni and searched by serial number when a row is selected.
		/// </summary>
		private DataSet dsClienti;

		/// <summary>
		/// Built by CaricaStrutturaCentrali. When the incendio category is present it is at index
		/// 0, and the intrusione category follows it.
		/// </summary>
		public Categorie[] MyCategorie;
		/// <summary>
		/// Serial number of the selected row, or -1 after a tree selection resets the form.
		/// </summary>
		private int PosCliente = -1;

		/// <summary>
		/// Sorter attached to lstRight in the constructor.
		/// </summary>
		private ListViewColumnSorter lvwColumnSorter;

		/// <summary>
		/// Type-code lists in the form "(1,3)" for the DataTable filter TIPOCENTRALE IN ...; Cat0
		/// serves tree key C#0 and Cat1 serves C#1. Both are set at the end of
		/// CaricaStrutturaCentrali.
		/// </summary>
		private string sTipoCentraliCat0 = "";
		private string sTipoCentraliCat1 = "";

		personalSettings personal = new personalSettings();
    #endregion

    #region Manipolazione delle stringhe
    /// <summary>
    /// Replaces the designer captions with text looked up by StringheFunct.CercaStringa in
    /// DatiGlobali.StringheGlobali. It needs the controls from InitializeComponent and a set
    /// DatiGlobali, so the constructor calls it after both. Column indexes 0 to 5 follow the header
    /// order added in InitializeComponent: code, name, model, firmware, address, city.
    /// </summary>
    private void ImpostaLingua()
		{
			Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 113, true);
			lblProgetto.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 114, true);
			lblCercaSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 118, true);
			btnConversione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 124, true);
      btnExportPrime.Text = StringheFunct.CercaStringa(25013, DatiGlobali.StringheGlobali, 116, true);

      btnElimina.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 125, true);

			btnOK.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 116, true);
			btnAnnulla.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 117, true);

			lstRight.Columns[0].Text = StringheFunct.CercaStringa(31, DatiGlobali.StringheGlobali, 0, true);
      lstRight.Columns[1].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 119, true);
			lstRight.Columns[2].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 120, true);
			lstRight.Columns[3].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 121, true);
			lstRight.Columns[4].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 122, true);
			lstRight.Columns[5].Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 123, true);
    }
    #endregion

    #region Salva l'utima soluzione
    /// <summary>
    /// Puts codice at the top of lastsol.dat in the data folder and keeps five lines. Nothing is
    /// written when the file does not exist yet. Example: a file holding A, B, C, D, E with codice
    /// X is rewritten as X, A, B, C, D, and E is dropped. A file with only A and B becomes X, A, B
    /// and two empty lines, because the unfilled slots are null and WriteLine writes only a line
    /// break for them.
    /// </summary>
    private void scriviultimasoluzione(string codice)
    {
      string myFile = @"\lastsol.dat";
      string line;
      // Five fixed slots; any slot past the end of a short file stays null.
      string[] soluzioni = new string[5];

      int position = -1;

      if (System.IO.File.Exists(DatiGlobali.path_data + myFile))
      {
        using (System.IO.StreamReader file = new System.IO.StreamReader(DatiGlobali.path_data + myFile))
        {
          int counter = 0;
          // Each line read goes into the five-slot array; lines after the fifth are not read.
          while (counter < soluzioni.Length && (line = file.ReadLine()) != null)
          {
            soluzioni[counter] = line;
            counter++;
          }
        }
        position = -1;
        for (int i = 0; i < soluzioni.Length; i++)
        {
          if (soluzioni[i] == codice)
          {
            position = i;
            break;
          }
        }

        // Moves every slot down by one, overwriting the fifth, so that slot 0 is free for the new
        // code.
        for (int i = soluzioni.Length - 1; i > 0; i--)
          soluzioni[i] = soluzioni[i - 1];
        soluzioni[0] = codice;

        // Rewrites the whole file with the five slots in their new order.
        using (System.IO.StreamWriter file = new System.IO.StreamWriter(DatiGlobali.path_data + myFile))
        {
          for (int i = 0; i < 5; i++)
          {
            file.WriteLine(soluzioni[i]);
          }
          file.Close();
        }

      }
    }

    /// <summary>
    /// Builds MyCategorie in three passes that must stay in step. The first pass counts categories
    /// to size the outer array. The second sizes each category's type array by counting configured
    /// type names. The third fills the types with the same conditions and in the same order. A
    /// condition changed in one pass must change in the others, or an index runs past its array.
    /// Last, it builds sTipoCentraliCat0 and sTipoCentraliCat1 from the authorizations alone.
    /// </summary>
    private void CaricaStrutturaCentrali()
		{
			// Local settings object for the category switches and the per-type display names; it
			// hides the field of the same name.
			Personal.personalSettings personal = new Personal.personalSettings ();
			byte cont;
			string sTmp = "";
			byte Categ = 0;

			// Pass one: the intrusione category counts when CentraleInc_Ibrida or CentraleInc_Lux
			// is authorized and personal.intrusione is on.
			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida) || general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
			{
				if (personal.intrusione)
					Categ++;
			}

			// The incendio category counts when any of the three authorizations for types 1, 2 and
			// 3 is granted and personal.incendio is on. Example: with both categories enabled,
			// Categ is 2 and MyCategorie gets two slots.
			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
			{
				if (personal.incendio)
					Categ++;
			}

			// When neither category qualifies the array is empty, and the later loops over it do
			// nothing.
			MyCategorie = new Categorie[Categ];
			cont = 0;

			// contMy counts the type entries to allocate in the current category.
			byte contMy = 0;

			// Pass two, incendio category first so that it lands at index 0: it gets one type per
			// authorized panel that has a non-empty display name.
			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
			{
				if (personal.incendio)
				{
					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc))
					{
						if (personal.nomecentrale2 != "")
							contMy++;
					}
					
                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40))
                    {
                        if (personal.nomecentrale3 != "")
                            contMy++;
                    }

                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
					{
						if (personal.nomecentrale4 != "")
							contMy++;
					}

					MyCategorie[cont].Cat = "0";
					MyCategorie[cont].Descrizione = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 100, true);
					// This size must equal the number of type entries the third pass writes for
					// this category.
					MyCategorie[cont].MyListCentrali = new TipoCentrali[contMy];
					cont++;
				}
			}

			// Pass two for the intrusione category, at index cont, which is 0 when the incendio
			// category was skipped.
			contMy = 0;

			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida) || general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
			{
				if (personal.intrusione)
				{
					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida))
					{
						// Type 0 counts once, whether its name comes from nomecentrale1 or from
						// nomecentrale1_1.
						if (personal.nomecentrale1 != "" || personal.nomecentrale1_1 != "")
							contMy++;
					}
					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
					{
						if (personal.nomecentrale5 != "")
							contMy++;
						// Type 7 needs no display name in the settings: the riarex switch alone
						// adds it, under the Lux authorization.
						if (DatiGlobali.inetSettings.riarex)
							contMy++;
					}
					MyCategorie[cont].Cat = "1";
					MyCategorie[cont].Descrizione = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true);
					MyCategorie[cont].MyListCentrali = new TipoCentrali[contMy];
				}
			}
			// Pass three: cont restarts at 0, and each category's types are filled in the order
			// they were counted.
			cont = 0;
			byte contParz;

			byte contCent = 0;

			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
			{
				if (personal.incendio)
				{
					contMy = 0;

					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc))
					{
						if (personal.nomecentrale2 != "")
						{
							// Type 1 has a single variant, model 0 with firmware 0, described by
							// its name alone.
							MyCategorie[cont].MyListCentrali[contMy].Tipo = "1";
							MyCategorie[cont].MyListCentrali[contMy].Descrizione = personal.nomecentrale2;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali = new Centrali[1];
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].TipoCentrale = 1;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Modello = 0;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Firmware = 0;
							sTmp = personal.nomecentrale2;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneBreve = sTmp;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 101, true);
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneFirmware = "1.0x";
							contMy++;
						}
					}

                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40))
                    {
                        if (personal.nomecentrale3 != "")
                        {
                            // Type 2 has two models, each with firmware 0. The short description
                            // appends the model name to the type name, for example nomecentrale3
                            // followed by nomecentrale3_mod2 for model 1.
                            MyCategorie[cont].MyListCentrali[contMy].Tipo = "2";
                            MyCategorie[cont].MyListCentrali[contMy].Descrizione = personal.nomecentrale3;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali = new Centrali[2];
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].TipoCentrale = 2;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Modello = 0;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Firmware = 0;
                            sTmp = personal.nomecentrale3 + " " + personal.nomecentrale3_mod1;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneBreve = sTmp;                            
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 102, true);
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneFirmware = "1.0x";

                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].TipoCentrale = 2;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].Modello = 1;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].Firmware = 0;
                            sTmp = personal.nomecentrale3 + " " + personal.nomecentrale3_mod2;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneBreve = sTmp;
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneLunga = StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 102, true);
                            MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneFirmware = "1.0x";
                            contMy++;
                        }
                    }

					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
					{
						if (personal.nomecentrale4 != "")
						{
							// Type 3 has four variants: models 0 and 1 at firmware 0, then the
							// same two models at firmware 1. The long description depends only on
							// the model.
							MyCategorie[cont].MyListCentrali[contMy].Tipo = "3";
							MyCategorie[cont].MyListCentrali[contMy].Descrizione = personal.nomecentrale4;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali = new Centrali[4];
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].TipoCentrale = 3;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Modello = 0;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Firmware = 0;
							sTmp = personal.nomecentrale4 + " " + personal.nomecentrale4_mod1;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneBreve = sTmp;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 100, true);
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneFirmware = "1.0x";

							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].TipoCentrale = 3;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].Modello = 1;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].Firmware = 0;
							sTmp = personal.nomecentrale4 + " " + personal.nomecentrale4_mod2;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneBreve = sTmp;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneLunga = StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 101, true);
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneFirmware = "1.0x";

							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].TipoCentrale = 3;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].Modello = 0;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].Firmware = 1;
							sTmp = personal.nomecentrale4 + " " + personal.nomecentrale4_mod1;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].DescrizioneBreve = sTmp;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].DescrizioneLunga = StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 100, true);
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].DescrizioneFirmware = "2.0x";

							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].TipoCentrale = 3;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].Modello = 1;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].Firmware = 1;
							sTmp = personal.nomecentrale4 + " " + personal.nomecentrale4_mod2;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].DescrizioneBreve = sTmp;
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].DescrizioneLunga = StringheFunct.CercaStringa(7000, DatiGlobali.StringheGlobali, 101, true);
							MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].DescrizioneFirmware = "2.0x";
						}
					}
					cont++;
				}
			}

			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida) || general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
			{
				if (personal.intrusione)
				{
					// Intrusione category: the counters restart for its own type array.
					contMy = 0;
					contCent = 0;
					contParz = 0;

					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida))
					{
						if (personal.nomecentrale1 != "" || personal.nomecentrale1_1 != "")
						{
							if (personal.intrusione)
							{
								// Variant count for type 0: seven fixed entries when nomecentrale1
								// is set, plus one for each non-empty optional model name.
								// Example: with nomecentrale1, nomecentrale1_mod4 and
								// nomecentrale1_mod6 set, the count is 7 + 1 + 1 = 9.
								contCent = 0;

								if (personal.nomecentrale1 != "")
									contCent = 7;
								if (personal.nomecentrale1_mod4 != "")
									contCent++;
								if (personal.nomecentrale1_mod5 != "")
									contCent++;
								if (personal.nomecentrale1_mod6 != "")
									contCent++;

								// With only nomecentrale1_1 set and no optional models, contCent
								// stays 0 and the type is added with an empty model list.
								if (personal.nomecentrale1 != "" || personal.nomecentrale1_1 != "")
								{
									MyCategorie[cont].MyListCentrali[contMy].Tipo = "0";
									if (personal.nomecentrale1 != "")
										MyCategorie[cont].MyListCentrali[contMy].Descrizione = personal.nomecentrale1;
									else
										MyCategorie[cont].MyListCentrali[contMy].Descrizione = personal.nomecentrale1_1;

									// contModelli is the next free slot, so the optional models
									// follow the fixed ones without gaps. In the example above,
									// mod4 goes to index 7 as model 3 and mod6 to index 8 as model
									// 5.
									int contModelli = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali = new Centrali[contCent];
									if (personal.nomecentrale1 != "")
									{
										// Fixed entries: model 0 at firmware 0, 1 and 2, model 1
										// at firmware 0, 1 and 2, and model 2 at firmware 2.
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 0;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod1;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 100, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.0x";
										contModelli++;

										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 1;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod1;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 100, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.1x";
										contModelli++;

										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 2;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod1;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(85, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "2.0x";
										contModelli++;

										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 1;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 0;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod2;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.0x";
										contModelli++;

										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 1;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 1;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod2;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.1x";
										contModelli++;

										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 1;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 2;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod2;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "2.0x";
										contModelli++;

										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 2;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 2;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod3;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "2.0x";
										contModelli++;
									}

									// Each optional model takes the next slot with firmware 1 and
									// its own model number, 3, 4 or 5.
									if (personal.nomecentrale1_mod4 != "")
									{
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 3;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 1;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod4;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.0x";
										contModelli++;
									}

									if (personal.nomecentrale1_mod5 != "")
									{
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 4;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 1;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod5;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.0x";
										contModelli++;
									}

									if (personal.nomecentrale1_mod6 != "")
									{
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].TipoCentrale = 0;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Modello = 5;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].Firmware = 1;
										sTmp = personal.nomecentrale1 + " " + personal.nomecentrale1_mod6;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneBreve = sTmp;
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneLunga = StringheFunct.CercaStringa(86, DatiGlobali.StringheGlobali, 0, true);
										MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[contModelli].DescrizioneFirmware = "1.0x";
										contModelli++;
									}
									contMy++;
								}
							}
						}
					}

						if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
						{
							if (personal.nomecentrale5 != "")
							{
								if (personal.intrusione)
								{
									MyCategorie[cont].MyListCentrali[contMy].Tipo = "4";
									MyCategorie[cont].MyListCentrali[contMy].Descrizione = personal.nomecentrale5;
									// Twenty-six entries are allocated and all of them are filled
									// below.
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali = new Centrali[26];

									// Layout by index: 0 to 2 are models 0, 1, 2 at firmware 0,
									// and 3 to 5 are the same models at firmware 1. For firmware 2
									// to 6, each step adds four entries, model 3 first and then
									// models 0, 1, 2, giving 3 + 3 + 5 × 4 = 26. The long
									// description index is 100 plus the model number.
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Firmware = 0;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneFirmware = "1.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].Firmware = 0;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[1].DescrizioneFirmware = "1.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].Firmware = 0;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[2].DescrizioneFirmware = "1.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].Firmware = 1;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[3].DescrizioneFirmware = "2.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[4].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[4].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[4].Firmware = 1;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[4].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[4].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[4].DescrizioneFirmware = "2.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[5].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[5].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[5].Firmware = 1;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[5].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[5].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[5].DescrizioneFirmware = "2.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[6].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[6].Modello = 3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[6].Firmware = 2;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[6].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[6].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[6].DescrizioneFirmware = "2.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[7].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[7].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[7].Firmware = 2;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[7].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[7].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[7].DescrizioneFirmware = "2.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[8].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[8].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[8].Firmware = 2;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[8].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[8].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[8].DescrizioneFirmware = "2.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[9].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[9].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[9].Firmware = 2;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[9].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[9].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[9].DescrizioneFirmware = "2.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[10].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[10].Modello = 3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[10].Firmware = 3;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[10].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[10].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[10].DescrizioneFirmware = "3.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[11].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[11].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[11].Firmware = 3;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[11].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[11].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[11].DescrizioneFirmware = "3.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[12].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[12].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[12].Firmware = 3;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[12].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[12].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[12].DescrizioneFirmware = "3.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[13].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[13].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[13].Firmware = 3;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[13].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[13].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[13].DescrizioneFirmware = "3.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[14].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[14].Modello = 3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[14].Firmware = 4;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[14].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[14].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[14].DescrizioneFirmware = "4.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[15].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[15].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[15].Firmware = 4;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[15].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[15].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[15].DescrizioneFirmware = "4.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[16].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[16].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[16].Firmware = 4;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[16].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[16].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[16].DescrizioneFirmware = "4.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[17].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[17].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[17].Firmware = 4;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[17].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[17].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[17].DescrizioneFirmware = "4.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[18].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[18].Modello = 3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[18].Firmware = 5;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[18].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[18].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[18].DescrizioneFirmware = "5.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[19].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[19].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[19].Firmware = 5;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[19].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[19].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[19].DescrizioneFirmware = "5.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[20].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[20].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[20].Firmware = 5;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[20].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[20].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[20].DescrizioneFirmware = "5.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[21].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[21].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[21].Firmware = 5;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[21].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[21].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[21].DescrizioneFirmware = "5.0x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[22].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[22].Modello = 3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[22].Firmware = 6;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[22].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[22].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 103, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[22].DescrizioneFirmware = "5.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[23].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[23].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[23].Firmware = 6;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[23].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[23].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 100, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[23].DescrizioneFirmware = "5.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[24].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[24].Modello = 1;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[24].Firmware = 6;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[24].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[24].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[24].DescrizioneFirmware = "5.1x";

									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[25].TipoCentrale = 4;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[25].Modello = 2;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[25].Firmware = 6;
									sTmp = personal.nomecentrale5 + " " + personal.nomecentrale5_mod3;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[25].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[25].DescrizioneLunga = StringheFunct.CercaStringa(9300, DatiGlobali.StringheGlobali, 102, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[25].DescrizioneFirmware = "5.1x";
									// contMy advances only when the type 4 entry was written, so
									// the type 7 entry below takes the next free slot.
									contMy++;
								}
							}

							if (personal.intrusione)
							{
								if (DatiGlobali.inetSettings.riarex)
								{
									// Type 7 is listed under Lux only when the riarex setting is
									// on. Its label comes from
									// TipiCentrale[7].
									MyCategorie[cont].MyListCentrali[contMy].Tipo = "7";
									MyCategorie[cont].MyListCentrali[contMy].Descrizione = DatiGlobali.TipiCentrale[7].modello[0];
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali = new Centrali[1];
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].TipoCentrale = 7;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Modello = 0;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].Firmware = 7;
									sTmp = DatiGlobali.TipiCentrale[7].modello[0];
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneBreve = sTmp;
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneLunga = StringheFunct.CercaStringa(9879, DatiGlobali.StringheGlobali, 101, true);
									MyCategorie[cont].MyListCentrali[contMy].ListaCentrali[0].DescrizioneFirmware = "1.0x";
								}
							}
						}
				}
			}

				// Filter list for tree key C#0, built from authorizations only. Example:
				// CentraleInc and CentraleInc_Hyperlon granted give "1,3,", which becomes "(1,3)"
				// once the trailing comma is cut. With no authorization the result is "()".
				sTipoCentraliCat0 = "";
				if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc))
					sTipoCentraliCat0 += "1,";
     		if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40))
					sTipoCentraliCat0 += "2,";
				if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
					sTipoCentraliCat0 += "3,";
				if (sTipoCentraliCat0.Length >= 1)
					sTipoCentraliCat0 = sTipoCentraliCat0.Substring(0, (sTipoCentraliCat0.Length - 1));
				sTipoCentraliCat0 = "(" + sTipoCentraliCat0 + ")";

				// Filter list for C#1: CentraleInc_Ibrida adds 0 and CentraleInc_Lux adds both 4
				// and 7, so granting both gives "(0,4,7)". Code 7 is listed even when the riarex
				// switch is off.
				sTipoCentraliCat1 = "";
				if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida))
					sTipoCentraliCat1 += "0,";
				if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
					sTipoCentraliCat1 += "4,7,";

				if (sTipoCentraliCat1.Length >= 1)
					sTipoCentraliCat1 = sTipoCentraliCat1.Substring(0, (sTipoCentraliCat1.Length - 1));
				sTipoCentraliCat1 = "(" + sTipoCentraliCat1 + ")";
		}

		/// <summary>
		/// Adds one root node per category, under the same conditions CaricaStrutturaCentrali uses,
		/// with a child node for each configured type. Node names follow the pattern
		/// C#&lt;category&gt; and T#&lt;type code&gt;. CaricaListaSoluzioni splits the selected
		/// name on '#' to build its filter, so the keys must keep that shape.
		/// </summary>
		private void CaricaTreeTipoProgetti()
		{
			Personal.personalSettings personal = new Personal.personalSettings ();


			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40) ||
                general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
			{
				if (personal.incendio)
				{
					tvTipoProgetti.Nodes.Add("C#0", StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 100, true));
      		if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc))
					{
						if (personal.nomecentrale2 != "")
							tvTipoProgetti.Nodes["C#0"].Nodes.Add("T#1", personal.nomecentrale2);
					}

                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Talmenex40))
                    {
                        if (personal.nomecentrale3 != "")
                            tvTipoProgetti.Nodes["C#0"].Nodes.Add("T#2", personal.nomecentrale3);
                    }

                    if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Hyperlon))
					{
						if (personal.nomecentrale4 != "")
							tvTipoProgetti.Nodes["C#0"].Nodes.Add("T#3", personal.nomecentrale4);
					}
				}
			}

			if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida) || general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
			{
				if (personal.intrusione)
				{
					tvTipoProgetti.Nodes.Add("C#1", StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 101, true));
					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Ibrida))
					{
						// The else pairs with the inner if. The T#0 node is added only when one of
						// the two names is set, and it takes nomecentrale1 before nomecentrale1_1,
						// as the type entry in MyCategorie does.
						if (personal.nomecentrale1 != "" || personal.nomecentrale1_1 != "")
						if (personal.nomecentrale1 != "")
							tvTipoProgetti.Nodes["C#1"].Nodes.Add("T#0", personal.nomecentrale1);
						else
							tvTipoProgetti.Nodes["C#1"].Nodes.Add("T#0", personal.nomecentrale1_1);
					}
					if (general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, (byte)authorizationV2.enumAut.CentraleInc_Lux))
					{
						if (personal.nomecentrale5 != "")
							tvTipoProgetti.Nodes["C#1"].Nodes.Add("T#4", personal.nomecentrale5);
						if (DatiGlobali.inetSettings.riarex)
							tvTipoProgetti.Nodes["C#1"].Nodes.Add("T#7", DatiGlobali.TipiCentrale[7].modello[0]);
					}
					// ExpandAll runs only in this branch; it also expands the C#0 node when that
					// node was added above.
					tvTipoProgetti.ExpandAll();
				}
			}
		}

		/// <summary>
		/// Returns the short description of the first variant whose type code and model number
		/// match, or an empty string when none does; firmware is not compared. Example:
		/// TipoCentrale "4" with Modello "3" stops at index 6 of the type 4 list and returns
		/// nomecentrale5 followed by nomecentrale5_mod4. The break leaves only the innermost loop,
		/// and the outer loops keep scanning, which changes nothing while type codes are unique
		/// across categories.
		/// </summary>
		private string CodificaDescrizione(string TipoCentrale, string Modello)
		{
			string Result = "";

			for (int i = 0; i < MyCategorie.Length; i++)
			{
				for (int j = 0; j < MyCategorie[i].MyListCentrali.Length; j++)
				{
					if (MyCategorie[i].MyListCentrali[j].Tipo == TipoCentrale)
					{
						for (int z = 0; z < MyCategorie[i].MyListCentrali[j].ListaCentrali.Length; z++)
						{
							// The model number is compared as text with the string form of the
							// MODELLO column.
							if (MyCategorie[i].MyListCentrali[j].ListaCentrali[z].Modello.ToString() == Modello)
							{
								Result = MyCategorie[i].MyListCentrali[j].ListaCentrali[z].DescrizioneBreve;
								break;
							}
						}
					}
				}
			}

			return Result;
		}

		/// <summary>
		/// Makes user text literal inside a DataTable LIKE pattern. The wildcards * and % and both
		/// brackets are each wrapped in brackets, and a single quote is doubled so it does not end
		/// the quoted string. Example: 50%'x becomes 50[%]''x. Empty input returns an empty string.
		/// </summary>
		private static string EscapeFiltroLike(string valore)
		{
			StringBuilder sb = new StringBuilder();
			foreach (char c in valore)
			{
				if (c == '[' || c == ']' || c == '*' || c == '%')
					sb.Append('[').Append(c).Append(']');
				else if (c == '\'')
					sb.Append("''");
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Rebuilds the list from dsClienti, using the selected tree node and the search box.
		/// Groups are recreated first, one per type in MyCategorie and keyed by its code. Each row
		/// is placed by looking up its TIPOCENTRALE in those groups and is dropped when none
		/// matches, so rows of unconfigured types stay out even with no node selected. Rows are
		/// sorted with the newest modification first. When the tree has no nodes the list stays
		/// empty.
		/// </summary>
		private void CaricaListaSoluzioni()
		{
			personalSettings personal = new personalSettings();
			string[] words;
			ListViewItem itmX;
			string[] sTmp;
			
			string sQuery;
			string sDescr;

			DataRow[] drMyRow;

			// Groups are cleared with the items because they are added again, by type code, on
			// every call.
			this.lstRight.Items.Clear();
			this.lstRight.Groups.Clear();

			for (int i = 0; i < MyCategorie.Length; i++)
			{
				for (int j = 0; j < MyCategorie[i].MyListCentrali.Length; j++)
					this.lstRight.Groups.Add(MyCategorie[i].MyListCentrali[j].Tipo, MyCategorie[i].MyListCentrali[j].Descrizione);
			}

			sQuery = "";
			// The type filter comes from the node name: C#0 and C#1 use the IN lists, T#n compares
			// with n directly, and no selection, as after a search click, leaves no type filter.
			if (tvTipoProgetti.SelectedNode != null)
			{
				words = tvTipoProgetti.SelectedNode.Name.Split('#');
				if (words.Length == 2)
				{
					switch (words[0])
					{
						case "C":
							switch (words[1])
							{
								case "0": 
									sQuery = "(TIPOCENTRALE IN "+sTipoCentraliCat0+")"; 
									break;

								case "1":
									sQuery = "(TIPOCENTRALE IN " + sTipoCentraliCat1 + ")";
									break;

								default:
									break;
							}
							break;

						case "T":
							sQuery = "(TIPOCENTRALE = " + words[1] + ")";
							break;
					}
				}
			}

			if (tvTipoProgetti.Nodes.Count>0)
			{
				if (sQuery != "")
					sQuery = sQuery + " AND";
				// Example: with node T#4 selected and search text abc, the filter is (TIPOCENTRALE
				// = 4) AND NOME like '%abc%'. With no node selected only the NOME clause remains.
				drMyRow = dsClienti.Tables[0].Select(sQuery + " NOME like '%" + EscapeFiltroLike(txtRicerca.Text) + "%'", "DATAULTMODIFICA desc");

				for (int i = 0; i < drMyRow.Length; i++)
				{
					// Six cells, in the same order as the list columns.
					sTmp = new string[6];
					sTmp[0] = drMyRow[i]["CODICE"].ToString();
					// VETT_DESCRIZIONE replaces NOME only when it is non-empty, is not "0" after
					// trimming and contains '#'. It is turned into text by
					// general.Vettore2Stringa.
					if (drMyRow[i]["VETT_DESCRIZIONE"].ToString() != "" && drMyRow[i]["VETT_DESCRIZIONE"].ToString().Trim() != "0" && drMyRow[i]["VETT_DESCRIZIONE"].ToString().Contains("#"))
						sDescr = general.Vettore2Stringa(drMyRow[i]["VETT_DESCRIZIONE"].ToString());
					else
						sDescr = drMyRow[i]["NOME"].ToString();
					sTmp[1] = sDescr;
					sTmp[2] = CodificaDescrizione(drMyRow[i]["TIPOCENTRALE"].ToString(), drMyRow[i]["MODELLO"].ToString());
					// The FIRMWARE text is formatted by general.CodificaVersioneFW, which also
					// receives the type code, so TIPOCENTRALE must convert to a short.
					sTmp[3] = general.CodificaVersioneFW(personal, drMyRow[i]["FIRMWARE"].ToString(), Convert.ToInt16(drMyRow[i]["TIPOCENTRALE"]));
					sTmp[4] = drMyRow[i]["INDIRIZZO"].ToString();
					sTmp[5] = drMyRow[i]["CITTA"].ToString();
					itmX = new ListViewItem(sTmp);
					// The serial number travels in Tag. lstRight_SelectedIndexChanged converts it
					// back to an int to find the row again.
					itmX.Tag = drMyRow[i]["NUMEROSERIE"].ToString();
					// Groups are keyed by type code. A null group means the type is not in
					// MyCategorie, and the row is skipped.
					itmX.Group = this.lstRight.Groups[drMyRow[i]["TIPOCENTRALE"].ToString()];
					if (itmX.Group != null)
						this.lstRight.Items.Add(itmX);
				}
			}
		}
    #endregion


    #region Costruttore
    /// <summary>
    /// Keeps the shared data and the array used by the delete check, builds the controls, then
    /// localizes them. ImpostaLingua must follow InitializeComponent because it writes into the
    /// controls created there. The list sorter is attached last, and data loading waits for the
    /// Load event.
    /// </summary>
    public frmApriSoluzione(ref globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici[] _ArrayClienti)
		{
			ArrayClienti = _ArrayClienti;
			DatiGlobali = _DatiGlobali;
			InitializeComponent();

			ImpostaLingua();

			lvwColumnSorter = new ListViewColumnSorter();
			this.lstRight.ListViewItemSorter = lvwColumnSorter;
		}
    #endregion

    #region Eventi
    /// <summary>
    /// Order matters here. CaricaStrutturaCentrali must run before CaricaListaSoluzioni, because
    /// the list groups and the IN filter strings come from it. dsClienti must also hold the rows
    /// from INIMDATA.FDB in the data folder before the list is filtered.
    /// </summary>
    private void frmApriSoluzione_Load(object sender, EventArgs e)
		{
			dsClienti = new DataSet();

			CaricaStrutturaCentrali();
			CaricaTreeTipoProgetti();

      myLib.general.LoadCustomersToDataset(DatiGlobali.path_data + "INIMDATA.FDB", 0, ref dsClienti);

      CaricaListaSoluzioni();
		}

		/// <summary>
		/// KeyPreview is on in the designer, so Escape closes the form even when a child control
		/// has focus.
		/// </summary>
		private void frmApriSoluzione_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == ((char)Keys.Escape))
				Close();
		}

		/// <summary>
		/// btnAnnulla also has DialogResult.Cancel set in the designer.
		/// </summary>
		private void btnAnnulla_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Clearing the tree selection removes the type filter, so the search runs by name over
		/// every type that has a list group.
		/// </summary>
		private void btnCercaSoluzione_Click(object sender, EventArgs e)
		{
			this.tvTipoProgetti.SelectedNode = null;
			CaricaListaSoluzioni();
		}

		/// <summary>
		/// A new tree selection puts the action buttons and detail labels back in their
		/// no-selection state, sets PosCliente to -1 and reloads the list with the node's filter.
		/// </summary>
		private void tvTipoProgetti_AfterSelect(object sender, TreeViewEventArgs e)
		{
			btnConversione.Visible = false;
      btnExportPrime.Visible = false;
			btnOK.Enabled = false;
			btnElimina.Enabled = false;

			lblNomeSoluzione.Text = "";
			lblTipoCentraliSoluzione.Text = "";
			lblFirmwareSoluzione.Text = "";
			lblIndirizzoSoluzione.Text = "";
			lblNomeSoluzione.Text = "";
			lblCittaSoluzione.Text = "";
			lblTelefonoSoluzione.Text = "";
			lblDataModSoluzione.Text = "";
			lblDataCreSoluzione.Text = "";
			PosCliente = -1;
			CaricaListaSoluzioni();
		}

		/// <summary>
		/// Handles a change of list selection; MultiSelect is off, so the count is 0 or 1. With one
		/// item, the serial number in Tag finds the row in dsClienti, which becomes drSoluzione and
		/// fills the detail labels. The panel type then decides whether the conversion and export
		/// buttons show. With no item, OK and delete are disabled and the labels are emptied.
		/// </summary>
		private void lstRight_SelectedIndexChanged(object sender, EventArgs e)
		{
			Personal.personalSettings personal = new Personal.personalSettings ();
			DataRow[] drSelez;
			ListView lstX = (ListView)sender;
			if (lstX.SelectedItems.Count == 1)
			{
				btnOK.Enabled = true;
				btnElimina.Enabled = true;
				// Tag holds NUMEROSERIE as text; Convert.ToInt32 turns it back into the number
				// used in the Select filter.
				PosCliente = Convert.ToInt32(lstX.SelectedItems[0].Tag);
				drSelez = dsClienti.Tables[0].Select("NUMEROSERIE="+PosCliente);
				// The first row with that serial number becomes the selected solution.
				drSoluzione = drSelez[0];
				lblNomeSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 104, true) + " " + drSelez[0]["NOME"];
				lblTipoCentraliSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 105, true) + " " + CodificaDescrizione(drSelez[0]["TIPOCENTRALE"].ToString(), drSelez[0]["MODELLO"].ToString());
				lblFirmwareSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 106, true) + " " + general.CodificaVersioneFW(personal, drSelez[0]["FIRMWARE"].ToString(), Convert.ToInt16(drSelez[0]["TIPOCENTRALE"]));
				lblIndirizzoSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 107, true) + " " + drSelez[0]["INDIRIZZO"];
				lblNotaSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 126, true) + " " + drSelez[0]["NOTE"];
				lblCittaSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 109, true) + " " + drSelez[0]["CITTA"];
				lblTelefonoSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 108, true) + " " + drSelez[0]["TELEFONO1"];
				lblDataCreSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 110, true) + " " + drSelez[0]["DATACREAZIONE"];
				lblDataModSoluzione.Text = StringheFunct.CercaStringa(182, DatiGlobali.StringheGlobali, 111, true) + " " + drSelez[0]["DATAULTMODIFICA"];

				// Conversion is offered by type, based on the first three characters of FIRMWARE.
				// Types 2 and 3 show it only when the value starts with 1.0 and hide it for any
				// other prefix, such as 2.0.
				switch (drSelez[0]["TIPOCENTRALE"].ToString())
				{
					case "2":
						if (drSelez[0]["FIRMWARE"].ToString().Substring(0, 3) == "1.0")
							{
								btnConversione.Visible = true;
							}
						else
						{
							btnConversione.Visible = false;
						}
                        btnExportPrime.Visible = false; 
						break;

					case "3":
						if (drSelez[0]["FIRMWARE"].ToString().Substring(0, 3) == "1.0")
						{
							btnConversione.Visible = true;
						}
						else
						{
							btnConversione.Visible = false;
						}
                        btnExportPrime.Visible = false;
						break;

					// Type 4 shows conversion for every firmware except 6.0 on model 2; a 6.0
					// solution on model 3 still shows it.
					case "4":
						if (drSelez[0]["FIRMWARE"].ToString().Substring(0, 3) == "6.0" && drSelez[0]["MODELLO"].ToString() == "2")
							btnConversione.Visible = false;
						else
							btnConversione.Visible = true;
              
              // Export is offered for type 4 only when every one of these personal flags is false.
              // The single & evaluates all of them without short-circuiting, and for bools the
              // result equals that of &&.
              if (
                !personal.isBrirolix 
                &
                !personal.isLorvivo
                &
                !personal.isSIM
                &
                !personal.isNess
                &
                !personal.isVellazo
                &
                !personal.isRenravia
                &
                !personal.isMivaRen 
                &
                !personal.isPeldeVia
                &
                !personal.isValrotra
                &
                !personal.isTalmenexUK
                &
                !personal.isSynonex
                &
                !personal.isBriraRen
                &
                !personal.isBrirolix
                )
                btnExportPrime.Visible = true;
              else
                btnExportPrime.Visible = false;
						break;

					case "7":
						// Centrale7's wizard converts from 1.0 to 5.1: a 6.0 solution has no conversion to run.
						if (drSelez[0]["FIRMWARE"].ToString().Substring(0, 3) == "6.0")
							btnConversione.Visible = false;
						else
							btnConversione.Visible = true;
						btnExportPrime.Visible = false;
						break;

					// Any other type, such as 0 or 1, offers neither conversion nor export.
					default:
						btnConversione.Visible = false;
            btnExportPrime.Visible = false;
						break;

				}
			}
			else
			{
				btnConversione.Visible = false;
				btnOK.Enabled = false;
				btnElimina.Enabled = false;
				lblNomeSoluzione.Text = "";
				lblTipoCentraliSoluzione.Text = "";
				lblFirmwareSoluzione.Text = "";
				lblIndirizzoSoluzione.Text = "";
				lblNomeSoluzione.Text = "";
				lblCittaSoluzione.Text = "";
				lblTelefonoSoluzione.Text = "";
				lblDataModSoluzione.Text = "";
				lblDataCreSoluzione.Text = "";
			}
		}

		/// <summary>
		/// Opens the version conversion wizard for the selected row's type as a modal dialog,
		/// passing DatiGlobali and drSoluzione. Delete, OK and this button are disabled while it
		/// runs. Afterwards the button is enabled again but hidden, dsClienti is emptied and
		/// reloaded from the database file, and the list is rebuilt. The user must then pick a row
		/// again before OK or delete are enabled.
		/// </summary>
		private void btnConversione_Click(object sender, EventArgs e)
		{
			if (drSoluzione != null)
			{
			btnElimina.Enabled = false;
			btnOK.Enabled = false;
			btnConversione.Enabled = false;
			switch (drSoluzione["TIPOCENTRALE"].ToString())
			{
				case "2":
					Centrale3.frmConversioneGuidataVersione conv3 = new Centrale3.frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
					conv3.ShowDialog();
					conv3.Close();
					conv3.Dispose();
					conv3 = null;
					break;

				case "3":
					Centrale4.frmConversioneGuidataVersione conv4 = new Centrale4.frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
					conv4.ShowDialog();
					conv4.Close();
					conv4.Dispose();
					conv4 = null;
					break;

				// Any exception from the type 4 wizard is swallowed, so the reload below still
				// runs.
				case "4":
					try
					{
						Centrale5.frmConversioneGuidataVersione conv5 = new Centrale5.frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
						conv5.ShowDialog();
						conv5.Close();
						conv5.Dispose();
						conv5 = null;
					}
					catch
					{
					}
					break;

				case "7":
					Centrale7.frmConversioneGuidataVersione conv7 = new Centrale7.frmConversioneGuidataVersione(DatiGlobali, drSoluzione);
					conv7.ShowDialog();
					conv7.Close();
					conv7.Dispose();
					conv7 = null;
					break;

				// A type without a wizard only hides the button.
				default:
					btnConversione.Visible = false;
					break;
				}
		btnConversione.Enabled = true;
		btnConversione.Visible = false;
		// The list is rebuilt from a fresh load of the database file, so it shows whatever the
		// wizard saved.
		dsClienti.Clear();
    myLib.general.LoadCustomersToDataset(DatiGlobali.path_data + "INIMDATA.FDB", 0, ref dsClienti);
		CaricaListaSoluzioni();
			}
		}

		/// <summary>
		/// Returns false and shows a message when the selected row's serial number equals the
		/// Seriale of any entry in ArrayClienti. Otherwise, including when the array is empty, it
		/// returns true. It reads drSoluzione, so a row must have been selected first.
		/// </summary>
		private bool isSoluzioneEliminabile()
		{
			int seriale;
			int i;
			seriale = Convert.ToInt32(drSoluzione["NUMEROSERIE"]);
			for (i = 0; i < ArrayClienti.Length; i++)
			{
				if (seriale == ArrayClienti[i].Seriale)
				{
					MessageBox.Show(StringheFunct.CercaStringa(9482, DatiGlobali.StringheGlobali, 0, true));
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Asks for confirmation, checks isSoluzioneEliminabile, then passes the serial number and
		/// the database path to the delete method of the panel type's own database class. Each
		/// type's class takes different constructor arguments. A type not listed deletes nothing,
		/// but the buttons are still reset and the list reloaded. Failures for type 4 are
		/// swallowed.
		/// </summary>
		private void btnElimina_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(StringheFunct.CercaStringa(73, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				if (isSoluzioneEliminabile())
				{
					switch (drSoluzione["TIPOCENTRALE"].ToString())
					{
						case "0":
							Centrale1.database database1;
							database1 = new Centrale1.database();
              database1.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.FDB");
							break;

						case "1":
							Centrale2.database database2;
              database2 = new Centrale2.database(null, 0, DatiGlobali.StringheGlobali, DatiGlobali.CommSettings);
							database2.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.FDB");
							break;

						case "2":
							Centrale3.database database3;
							database3 = new Centrale3.database(null, DatiGlobali.StringheGlobali);
							database3.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.FDB");
							break;

						case "3":
							Centrale4.database database4;
							database4 = new Centrale4.database(null, DatiGlobali.StringheGlobali);
							database4.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.FDB");
							break;

						case "4":
							try
							{
								Centrale5.Database database5;
								database5 = new Centrale5.Database(null, DatiGlobali.StringheGlobali);
								database5.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.FDB");
							}
							catch
							{
							}
							break;
						
						case "7":
							Centrale7.Database database7;
							database7 = new Centrale7.Database(null, DatiGlobali.StringheGlobali);
							database7.EliminaProgrammazione(Convert.ToInt32(drSoluzione["NUMEROSERIE"]), DatiGlobali.path_data + "INIMDATA.FDB");
							break;

					}
					// After a delete no row is selected, so every action is disabled or hidden
					// until the user picks a new row.
					btnElimina.Enabled = false;
					btnOK.Enabled = false;
					btnConversione.Visible = false;
          btnExportPrime.Visible = false;
					dsClienti.Clear();
          myLib.general.LoadCustomersToDataset(DatiGlobali.path_data + "INIMDATA.FDB", 0, ref dsClienti);
					CaricaListaSoluzioni();
				}
			}
		}

		/// <summary>
		/// btnOK has DialogResult.OK set in the designer, so the form closes with OK after this
		/// handler has written the code to the recent-solutions file.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
      if (drSoluzione != null)
        scriviultimasoluzione(drSoluzione["CODICE"].ToString());
		}

    /// <summary>
    /// Double-click acts like OK, but only while OK is enabled, which means a row is currently
    /// selected.
    /// </summary>
    private void lstRight_DoubleClick(object sender, EventArgs e)
    {
      if (btnOK.Enabled)
      {
        if (drSoluzione != null)
          scriviultimasoluzione(drSoluzione["CODICE"].ToString());

        DialogResult = DialogResult.OK;
        Close();
      }
    }

    private void lstRight_ColumnClick(object sender, ColumnClickEventArgs e)
    {          
    }
    
    /// <summary>
    /// Opens the type 4 export wizard for the selected row as a modal dialog. Delete and OK are
    /// disabled first and are not enabled again here; selecting a row again enables them. The list
    /// is not reloaded afterwards.
    /// </summary>
    private void btnExportPrime_Click(object sender, EventArgs e)
    {
      if (drSoluzione != null)
      {
        btnElimina.Enabled = false;
        btnOK.Enabled = false;

        Centrale5.frmConversioneGuidata2Prime conv5p = new Centrale5.frmConversioneGuidata2Prime(DatiGlobali, drSoluzione);
        conv5p.ShowDialog();
        conv5p.Close();
        conv5p.Dispose();
        conv5p = null;
      }
    }
    #endregion
  }
	#endregion
}
