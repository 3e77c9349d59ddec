/*
 * Reads the stored programming for one serial number from a Firebird database into the shared
 * _RamGlobaleSOURCE structure. There are three variants: Tiny_20, Tiny_30 and Tiny_60. Each
 * variant opens a connection with general.ApriChiudiConnessione. It then runs a fixed sequence of
 * Database.Load* calls, each getting the same serial number, the same connection and a ref to
 * _RamGlobaleSOURCE. After each step it advances progressBar2 and repaints it. The 20 and 30
 * variants end by allocating empty arrays and objects for several members (the 20 variant also
 * builds an empty receiver table), while the 60 variant has no allocation block and ends with
 * further loaders instead.
 */
namespace Centrale5
{
    using DbManager;
    using FirebirdSql.Data.FirebirdClient;
    using global::myLib;
    using Infragistics.Win.UltraWinEditors;
    using System.Windows.Forms;

    public partial class frmConversioneGuidataVersione : Form
    {
        // Methods
        private void LoadProgrammazioneTiny_20()
        {
            // A new Database helper and a new connection are made on every call; nothing is kept
            // between calls, so each run reopens the database named by _NomeData.
            Database _Database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connCentrale = new FbConnection();
            // Loading goes ahead only when ApriChiudiConnessione returns true; on false the method
            // returns with _RamGlobaleSOURCE and progressBar2 untouched. The connection goes by
            // ref, so the helper can set up or replace the object that every loader below then
            // shares.
            if (general.ApriChiudiConnessione(ref connCentrale, "SYSDBA", "masterkey", this._NomeData, true))
            {
                // The bar counts one unit per loader step. This variant has 29 increments against
                // a Maximum of 30, so it stops at 29. ProgressBar throws when Value is set above
                // Maximum, so any added step must keep the increment count at or below this
                // number.
                this.progressBar2.Maximum = 30;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                // Refresh forces an immediate repaint. The loads run on the UI thread without
                // pumping messages, so without these calls the bar would not visibly move until
                // the method had returned.
                this.progressBar2.Refresh();
                this.progressBar2.Minimum = 0;
                // Every loader writes into _RamGlobaleSOURCE through ref, so a loader can replace
                // whole members of the structure, not only fill them. This variant uses its own
                // loaders for events, zones, devices and the panel (LoadEvento1020, LoadZone10,
                // LoadDispositivi, LoadCentrale10, LoadTimerWOD_10); the other two swap in
                // differently suffixed ones at the same positions.
                _Database.LoadAree20(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Only LoadModiInserimento and LoadChiavi also take _ClienteSRC, and only these
                // two get the serial number cast to long; the other loaders receive _NumeroSerie
                // as it is.
                _Database.LoadModiInserimento((long) this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadTelefono10_50, LoadMacro, LoadCodiciTasti and LoadTastiere are called the
                // same way and in the same relative order in all three variants.
                _Database.LoadTelefono10_50(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMacro(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadChiavi((long) this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCodici10_50(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCodiciTasti(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadEvento1020 is the event loader for this variant; Tiny_30 calls LoadEvento30
                // and Tiny_60 calls LoadEvento60 at the matching point.
                _Database.LoadEvento1020(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTastiere(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadFunzTastiere(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadIcona(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadProxi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadExpander(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTimerEXCEPTION(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTimerWOD_10(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTerminali(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadUscite(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadZone10 is used only here; both other variants call LoadZone30.
                _Database.LoadZone10(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadVettoreTerm(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMessaggi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMessaggiBuff(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadDescrizioni10_51(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadDispositivi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadDispositivi and LoadCentrale10 are the device and panel loaders for this
                // variant only.
                _Database.LoadCentrale10(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLan(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLanAddressBook(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartMail(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadWlsPgmData(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadExpWls appears only in this variant. At this point in the sequence the other
                // two instead call LoadViaradio30, the siren loaders and the four
                // LoadPrg*Ricevitore loaders.
                _Database.LoadExpWls(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Replaces Ricevitore_viaradio with a fresh array of general.MAX_NUM_PROXI
                // receivers, discarding anything a loader above may have stored there. This
                // variant calls none of the LoadPrg*Ricevitore loaders, so later code gets an
                // allocated but empty receiver table.
                this._RamGlobaleSOURCE.Ricevitore_viaradio = new general.t_ricevitore[general.MAX_NUM_PROXI];
                int index = 0;
                while (index < general.MAX_NUM_PROXI)
                {
                    this._RamGlobaleSOURCE.Ricevitore_viaradio[index] = new general.t_ricevitore();
                    // Each receiver's key table is sized by MAX_NUM_CHIAVI. Its sensor table and
                    // its terminal-association table are both sized by MAX_NUM_SENSORI_RICEVITORE,
                    // so there is one association slot per sensor slot.
                    this._RamGlobaleSOURCE.Ricevitore_viaradio[index].prg_chiavi_ricevitore = new general.t_prg_chiavi_ricevitore[general.MAX_NUM_CHIAVI];
                    this._RamGlobaleSOURCE.Ricevitore_viaradio[index].prg_sensori_ricevitore = new general.t_prg_sensori_ricevitore[general.MAX_NUM_SENSORI_RICEVITORE];
                    this._RamGlobaleSOURCE.Ricevitore_viaradio[index].associazioni_terminali = new general.t_associazioni_terminali[general.MAX_NUM_SENSORI_RICEVITORE];
                    // checked makes an overflow of the int counter throw rather than wrap.
                    // Starting at 0, the loop fills exactly MAX_NUM_PROXI slots.
                    checked { index++; }
                }
                // This block runs after every loader and overwrites these members with fresh
                // defaults: 200 phone entries, 30 macros, 50 SMS entries, 100 messages and 4
                // credit checks, then one altripar and one smartlinkvolume object.
                this._RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                // A byte counter is enough because every bound in these loops is below 256. For
                // example, num3 takes the values 0 to 199, and the test fails at 200. A bound of
                // 256 or more would never be reached; the checked increment at 255 would throw
                // OverflowException instead of ending the loop.
                byte num3 = 0;
                while (num3 < 200)
                {
                    this._RamGlobaleSOURCE.NumTelSmartlink[num3] = new general.t_numtel_smartlink();
                    // Each phone entry gets its own 20-byte number buffer and its own options
                    // object, so entries never share storage.
                    this._RamGlobaleSOURCE.NumTelSmartlink[num3].numero = new byte[20];
                    this._RamGlobaleSOURCE.NumTelSmartlink[num3].opzioni = new general.t_numtel_smartlink_opz();
                    checked { num3 = (byte) (num3 + 1); }
                }
                this._RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                byte num4 = 0;
                while (num4 < 30)
                {
                    this._RamGlobaleSOURCE.MacroSmartLink[num4] = new general.t_macro_smartlink();
                    // Each macro gets two separate 4-byte arrays, so writing one parameter never
                    // changes the other or another macro's.
                    this._RamGlobaleSOURCE.MacroSmartLink[num4].parametro = new byte[4];
                    this._RamGlobaleSOURCE.MacroSmartLink[num4].paramtro2 = new byte[4];
                    checked { num4 = (byte) (num4 + 1); }
                }
                this._RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                byte num5 = 0;
                while (num5 < 50)
                {
                    // SMS entries, like the message entries below, get no buffers sized here,
                    // unlike the phone and credit-check entries; their fields are left as the
                    // type's constructor sets them.
                    this._RamGlobaleSOURCE.smsSmartLink[num5] = new general.t_sms_smartlink();
                    checked { num5 = (byte) (num5 + 1); }
                }
                this._RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
                byte num6 = 0;
                while (num6 < 100)
                {
                    this._RamGlobaleSOURCE.messaggiSmartLink[num6] = new general.t_messaggi_smartlink();
                    checked { num6 = (byte) (num6 + 1); }
                }
                this._RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
                byte num7 = 0;
                while (num7 < 4)
                {
                    this._RamGlobaleSOURCE.controllocredito[num7] = new general.t_credit_check();
                    // Each of the four credit checks gets three buffers of 40, 20 and 30 bytes,
                    // each allocated per entry.
                    this._RamGlobaleSOURCE.controllocredito[num7].num_e_mess_richiesta = new byte[40];
                    this._RamGlobaleSOURCE.controllocredito[num7].numero_risposta = new byte[20];
                    this._RamGlobaleSOURCE.controllocredito[num7].messaggio_risposta = new byte[30];
                    checked { num7 = (byte) (num7 + 1); }
                }
                // altripar and smartlinkvolume are single objects, not arrays, and are created
                // new, so no values from an earlier load remain in them.
                this._RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                this._RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();
                // The bar is hidden before the connection is closed; it stays hidden until the
                // next load sets Visible again.
                this.progressBar2.Visible = false;
                // Close is reached only on the success path and only after every loader has run.
                connCentrale.Close();
            }
        }

        /// <summary>
        /// Follows the same flow as Tiny_20 but with 37 steps. It swaps in the 30-suffixed loaders
        /// and adds the radio, siren and receiver-program loaders in place of LoadExpWls. It keeps
        /// the empty SmartLink block but does not rebuild Ricevitore_viaradio.
        /// </summary>
        private void LoadProgrammazioneTiny_30()
        {
            Database _Database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connCentrale = new FbConnection();
            if (general.ApriChiudiConnessione(ref connCentrale, "SYSDBA", "masterkey", this._NomeData, true))
            {
                // There are 37 increments below, so the last one sets Value exactly to Maximum and
                // the bar ends full. Any extra step also needs this value raised, or the extra
                // increment throws.
                this.progressBar2.Maximum = 37;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                // Minimum is set after Value is reset. This order works because the default
                // Minimum is already 0, so Value 0 is in range at every point.
                this.progressBar2.Minimum = 0;
                _Database.LoadAree20(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // As in the other variants, only this loader and LoadChiavi take the long-cast
                // serial number and _ClienteSRC.
                _Database.LoadModiInserimento((long) this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTelefono10_50(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMacro(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadChiavi((long) this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCodici10_50(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCodiciTasti(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadEvento30 sits at the same position as LoadEvento1020 in the 20 variant; the
                // surrounding steps are unchanged.
                _Database.LoadEvento30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTastiere(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadFunzTastiere(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadIcona(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadProxi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadExpander(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTimerEXCEPTION(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTimerWOD_10(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTerminali(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadUscite(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadZone30 is shared with the 60 variant; only the 20 variant uses LoadZone10.
                _Database.LoadZone30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadVettoreTerm(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMessaggi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMessaggiBuff(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadDescrizioni10_51(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadDispositivi30 is also used by Tiny_60, while LoadCentrale30 is specific to
                // this variant.
                _Database.LoadDispositivi30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCentrale30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadSmartLan, LoadSmartLanAddressBook, LoadSmartMail and LoadWlsPgmData run in
                // all three variants.
                _Database.LoadSmartLan(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLanAddressBook(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartMail(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadWlsPgmData(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // From LoadViaradio30 through LoadOutAddr, these nine steps exist only in the 30
                // and 60 variants; LoadPrgSirena3051 is the one the 60 variant replaces.
                _Database.LoadViaradio30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPatternSirena(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSirenaLed(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgSirena3051(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgAssociazioniTerminali(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // Nothing after these receiver-program loaders reallocates Ricevitore_viaradio, so
                // anything they write there is kept, unlike the 20 variant, which resets it to an
                // empty table.
                _Database.LoadPrgChiaviRicevitore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgExtraRicevitore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgSensoriRicevitore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadOutAddr(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // This is the same empty block as in Tiny_20, with the same sizes, and it likewise
                // overwrites any of these members set by a loader above. The two blocks are
                // separate copies, so a size changed in one is not changed in the other.
                this._RamGlobaleSOURCE.NumTelSmartlink = new general.t_numtel_smartlink[200];
                byte num3 = 0;
                while (num3 < 200)
                {
                    this._RamGlobaleSOURCE.NumTelSmartlink[num3] = new general.t_numtel_smartlink();
                    this._RamGlobaleSOURCE.NumTelSmartlink[num3].numero = new byte[20];
                    this._RamGlobaleSOURCE.NumTelSmartlink[num3].opzioni = new general.t_numtel_smartlink_opz();
                    checked { num3 = (byte) (num3 + 1); }
                }
                this._RamGlobaleSOURCE.MacroSmartLink = new general.t_macro_smartlink[30];
                byte num4 = 0;
                while (num4 < 30)
                {
                    this._RamGlobaleSOURCE.MacroSmartLink[num4] = new general.t_macro_smartlink();
                    this._RamGlobaleSOURCE.MacroSmartLink[num4].parametro = new byte[4];
                    this._RamGlobaleSOURCE.MacroSmartLink[num4].paramtro2 = new byte[4];
                    checked { num4 = (byte) (num4 + 1); }
                }
                this._RamGlobaleSOURCE.smsSmartLink = new general.t_sms_smartlink[50];
                byte num5 = 0;
                while (num5 < 50)
                {
                    this._RamGlobaleSOURCE.smsSmartLink[num5] = new general.t_sms_smartlink();
                    checked { num5 = (byte) (num5 + 1); }
                }
                this._RamGlobaleSOURCE.messaggiSmartLink = new general.t_messaggi_smartlink[100];
                byte num6 = 0;
                while (num6 < 100)
                {
                    this._RamGlobaleSOURCE.messaggiSmartLink[num6] = new general.t_messaggi_smartlink();
                    checked { num6 = (byte) (num6 + 1); }
                }
                this._RamGlobaleSOURCE.controllocredito = new general.t_credit_check[4];
                byte num7 = 0;
                while (num7 < 4)
                {
                    this._RamGlobaleSOURCE.controllocredito[num7] = new general.t_credit_check();
                    this._RamGlobaleSOURCE.controllocredito[num7].num_e_mess_richiesta = new byte[40];
                    this._RamGlobaleSOURCE.controllocredito[num7].numero_risposta = new byte[20];
                    this._RamGlobaleSOURCE.controllocredito[num7].messaggio_risposta = new byte[30];
                    checked { num7 = (byte) (num7 + 1); }
                }
                this._RamGlobaleSOURCE.altripar = new general.t_altri_par_nexus();
                this._RamGlobaleSOURCE.smartlinkvolume = new general.t_smartlink_volume();
                this.progressBar2.Visible = false;
                connCentrale.Close();
            }
        }

        /// <summary>
        /// The longest variant: 58 loader calls counted as 56 progress steps. It adds map, ONVIF,
        /// programmable-event, GPRS, contact-ID and dimming loaders. It has no allocation block at
        /// the end, so everything in _RamGlobaleSOURCE after it comes from the loaders or from
        /// earlier state.
        /// </summary>
        private void LoadProgrammazioneTiny_60()
        {
            Database _Database = new Database(null, this._DatiGlobali.StringheGlobali);
            FbConnection connCentrale = new FbConnection();
            if (general.ApriChiudiConnessione(ref connCentrale, "SYSDBA", "masterkey", this._NomeData, true))
            {
                // Maximum is 56 although there are 58 loader calls, because LoadChiavi, LoadKey
                // and LoadPin together advance the bar once; the last step, LoadUsciteDimming,
                // brings Value exactly to 56.
                this.progressBar2.Maximum = 56;
                this.progressBar2.Value = 0;
                this.progressBar2.Visible = true;
                this.progressBar2.Refresh();
                this.progressBar2.Minimum = 0;
                _Database.LoadAree20(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadModiInserimento((long) this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTelefono10_50(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMacro(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadChiavi((long) this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE, this._ClienteSRC);
                // LoadKey and LoadPin run straight after LoadChiavi with no increment between
                // them, so the three share one progress step. Giving each its own increment would
                // need Maximum raised to 58.
                _Database.LoadKey(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                _Database.LoadPin(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadCodici51 takes the place of LoadCodici10_50, which the 20 and 30 variants
                // call at this point.
                _Database.LoadCodici51(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCodiciTasti(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadEvento60(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTastiere(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The three AlienMap loaders run only in this variant, between LoadTastiere and
                // LoadFunzTastiere. The SmartLan map and ONVIF loaders further down are likewise
                // found only here.
                _Database.LoadAlienMaps(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadAlienMapObject(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadAlienMapObjectStati(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadFunzTastiere(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadIcona(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadProxi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadExpander(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTimerEXCEPTION(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadTimerWOD_60 replaces LoadTimerWOD_10 used by the other two variants;
                // LoadTimerEXCEPTION just before it is shared.
                _Database.LoadTimerWOD_60(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadTerminali(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadUscite(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadZone30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadVettoreTerm(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMessaggi(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMessaggiBuff(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadDescrizioni60 and LoadCentrale60 are specific to this variant, while
                // LoadDispositivi30 between them is the same call Tiny_30 makes.
                _Database.LoadDescrizioni60(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadDispositivi30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCentrale60(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLan(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLanAddressBook(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadSmartLanMaps and LoadSmartLanMapObject are placed after the address book and
                // before LoadSmartMail; LoadSmartLanOnvif follows the mail step.
                _Database.LoadSmartLanMaps(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLanMapObject(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartMail(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmartLanOnvif(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadWlsPgmData(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadViaradio30(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPatternSirena(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSirenaLed(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadPrgSirena60 takes the place of LoadPrgSirena3051, and LoadSireneViaRadio
                // after it has no counterpart in the other variants.
                _Database.LoadPrgSirena60(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSireneViaRadio(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgAssociazioniTerminali(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgChiaviRicevitore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgExtraRicevitore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadPrgSensoriRicevitore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadOutAddr(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The three programmable-event loaders run only in this variant, after
                // LoadOutAddr.
                _Database.Loadevprogcontatore(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.Loadevprogtempor(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.Loadeventoprogrammabile(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The other two variants end by allocating empty phone, macro, SMS, credit-check,
                // altripar and volume members. This variant instead calls LoadNumTelNexus through
                // LoadVolumeNexus. No allocation block follows, so whatever these loaders store is
                // what stays in _RamGlobaleSOURCE.
                _Database.LoadNumTelNexus(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadMacroNexus(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadSmsNexus(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadAltriparNexus(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadCreditCheckNexus(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadVolumeNexus(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // LoadGPRS, LoadContactIDTerminali and LoadUsciteDimming exist only in this
                // variant and are the last three steps.
                _Database.LoadGPRS(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadContactIDTerminali(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                _Database.LoadUsciteDimming(this._NumeroSerie, connCentrale, ref this._RamGlobaleSOURCE);
                this.progressBar2.Value++;
                this.progressBar2.Refresh();
                // The bar is hidden and the connection closed only once all 56 steps have
                // completed.
                this.progressBar2.Visible = false;
                connCentrale.Close();
            }
        }
    }
}
