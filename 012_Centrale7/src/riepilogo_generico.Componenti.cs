// The members of riepilogo_generico that only the Centrale5 twin (010_Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using ADP;
using aejw;
using ANTEPRIMA_DI_STAMPA;
using AppoggioNotifiche;
using bit_operation;
using BitStruttura;
using centrale;
using Centrale7 ;
using Centrale7;
using Centrale7.Centrale;
using Centrale7.Code_Generale;
using Centrale7.Comlib;
using Centrale7.globaldef;
using Centrale7.Keyboard;
using Centrale7.Module.Globale;
using Centrale7.ONVIF_2017.media;
using Centrale7.Programmazione;
using Centrale7.Properties;
using Centrale7.TVCCS1;
using CentraleMgr;
using CentraleUtenti;
using Chiocciole;
using color;
using ColumnHeader = Infragistics.Win.UltraWinGrid.ColumnHeader;
using comm_5;
using CRAXDRT =CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using data_access.data_logger;
using data_access.data_logger.be;
using DBAccess;
using dbmanager;
using DbManager;
using DbManager.DbManager;
using DLL_Importati;
using DLLAttivazione;
using DLLEvento;
using DLLOggetto;
using EasyProto;
using FbExecutionPlanExtractor;
using Finestra_modale;
using FirebirdSql;
using FirebirdSql.Data.FirebirdClient;
using FormsSupport.Controls;
using general;
using General;
using General.myOggetti;
using Gestione_Database;
using Gestione_Database.myOggetti;
using globaldef ;
using globaldef;
using globaldef.globaldatatype;
using GlobalFunctions;
using GlobalFunctions.globaldatatype;
using globSett;
using icetv;
using IMG_ImageMessage;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinChart.Charts;
using Infragistics.Win.UltraWinChart.Events;
using Infragistics.Win.UltraWinDataSource ;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid ;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars ;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Ini;
using IniziaDbManager;
using IniziaDbManager.EF6.Model;
using Interfacce;
using IpNetwork;
using localconn;
using Log_builder;
using Log_Indirizzi;
using manageDB;
using manageFile;
using manLib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Web.Services3;
using Microsoft.Web.Services3.Design;
using Microsoft.Win32;
using msgBox;
using myAssert;
using myLib ;
using myLib;
using myUC;
using myUPnPLib;
using mywinLib;
using NetTst;
using NtpClient3;
using onvif_external;
using onvif;
using onvif.services;
using param_io_com;
using Personal;
using progressbar;
using relayrouting;
using SAAP_ext_08_IVASS;
using servizio;
using SETTING = Infragistics.Win.UltraWinGrid;
using ShadowButton;
using simulation;
using Sistema3_getpos_getdim;
using SpeechLib;
using static Centrale7.general;
using static general ;
using static myLib.general;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient ;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Media;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Addressing;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Discovery;
using System.ServiceModel.Security;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms ;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using TALMENEX_INTEGRA_OnvifCTRL;
using TALMENEX_Interprete;
using Talmenex_man;
using talmenex_multisliders;
using talmenex_net7;
using TALMENEX_p2000_COMM_ATSApi;
using Talmenex_ResizeControl;
using Talmenex;
using Talmenex.Buzzer;
using TALMENEX.Centrali.P2000IP;
using Talmenex.Commons.ComUtility.XmlCommands;
using Talmenex.Commons.Db;
using TALMENEX.Componenti;
using talmenex.dataset;
using Talmenex.Display;
using Talmenex.Display.Controls;
using Talmenex.Display.DrawConst;
using TALMENEX.GUI ;
using Talmenex.Interfacciabile;
using Talmenex.Led;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Talmenex.Multislider;
using TALMENEX.Multislider;
using Talmenex.NetSec;
using Talmenex.Oem.InOut.dll_webservice;
using Talmenex.Oem.InOut.dll_webservice.MasterService_Create;
using TalmenexBackupSrv1;
using TalmenexComPort3;
using TalmenexOnvifCTRL_2010;
using TalmenexOnvifCTRL;
using TalmenexPings;
using TalmenexTlsCom3;
using TalmenexUdp;
using TCPGestioneStrings;
using UltraEditors;
using umc;
using UtenteRemoto;
using XMLForm;

namespace Centrale7
{
    partial class riepilogo_generico
    {

        private int DeterminaOrdinaleMsg_1(int tipo)
        {
            switch (tipo)
            {
                case (int)globaldef.TypeMsg.liberi: return 0;
                case (int)globaldef.TypeMsg.modiins: return general.MESS_LIBERI;
                case (int)globaldef.TypeMsg.macro: return general.MESS_LIBERI + general.MESS_MODIINS;
                case (int)globaldef.TypeMsg.@base: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO;
                case (int)globaldef.TypeMsg.caselle: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE;
                case (int)globaldef.TypeMsg.zone: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE;
                case (int)globaldef.TypeMsg.part: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE;
                case (int)globaldef.TypeMsg.codici: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI;
                case (int)globaldef.TypeMsg.chiavi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI;
                case (int)globaldef.TypeMsg.tastiere: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI;
                case (int)globaldef.TypeMsg.prox: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE;
                case (int)globaldef.TypeMsg.supert: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI;
                case (int)globaldef.TypeMsg.base2: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI;
                case (int)globaldef.TypeMsg.utenti: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2;
                case (int)globaldef.TypeMsg.eventi: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE;
                case (int)globaldef.TypeMsg.eventi + 1: return general.MESS_LIBERI + general.MESS_MODIINS + general.MESS_MACRO + general.MESS_BASE + general.MESS_CASELLAVOCALE + general.MESS_ZONE + general.MESS_PARTIZIONI + general.MESS_CODICI + general.MESS_CHIAVI + general.MESS_TASTIERE + general.MESS_PROXI + general.MESS_SUPERTASTI + general.MESS_BASE2 + general.MESS_UTENTE + general.MESS_EVENTO;
                default: return 0;
            }
        }
        
        [System.Runtime.InteropServices.DllImport("Messaggi.DLL", EntryPoint = "load_message_features", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        static extern Int32 load_message_features(Byte[] bufmsg, Int32 length, Int32 nMess);
        #region StructToFormCodici40

        /// <summary>
        /// This fills the code summary for the older layout, with one row per code from 0 to
        /// MAX_NUM_CODICI - 1. The row shape depends on the model: 29, 34 or 39 values. There is no
        /// FISSO column and no enabled column.
        /// </summary>
        private void StructToFormCodici40()
        {
            byte tipo = 0;
            // The grid is cleared first so that a repeat call rebuilds the list from _ram instead
            // of appending a second copy of every code.
            this.ultraDataSource1.Rows.Clear();

            // i is a byte, so MAX_NUM_CODICI must stay at or below 255. At 256 the counter would
            // wrap from 255 to 0 and the loop would never end. The same i indexes Codici and
            // Descrizioni.codici, so both must hold at least MAX_NUM_CODICI entries.
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // The menu type comes from two option bits. Neither bit set gives 0, only
                // MENU_TESTO gives 1, and only MENU_UTENTE gives 2. The result goes into the menu
                // type column as a byte.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 0;
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 1;
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 2;

                // Which columns exist depends on the panel model, so each case must match the grid
                // layout set up for that model. A model value not listed here adds no row for this
                // code.
                switch (_Cliente.Modello)
                {
                    case (byte)CENTRALI.CENTRALE_TEPRA:
                        // Cell values are positional, so their order must match the column order
                        // of the ultraDataSource1 band exactly. If a column is added or moved,
                        // this list must change in the same way, or values land in the wrong
                        // columns. This model takes 29 values: number, description, five areas
                        // (bits 0 to 4), primary user, area filter, menu type, voice, remote,
                        // ronda, timer, then fifteen menu flags. The number is shown 1-based as
                        // text, so index 0 appears as "1".
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_CAMBIARE_CODICE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_CODICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_VISUALIZZTECNICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_OROLOGIO),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_ATTIVAZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_DESCRIZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_PIANTINA),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_VISUALIZZARE_RADIO_GPS),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_RESETTARE_ALLARMI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_MANUTENZIONE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_TACITARE_SIRENE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_TEST));
                        break;

                    case (byte)CENTRALI.CENTRALE_MICROTEL:
                        // This has the same 29 values in the same order as the TEPRA row. Only the
                        // menu flags are read through MICROTEL_EDIT_MENU, so each menu column
                        // shows the bit that enum assigns to it, while the column order stays
                        // unchanged.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_CAMBIARE_CODICE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_CODICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_VISUALIZZTECNICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_OROLOGIO),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_ATTIVAZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_DESCRIZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_PIANTINA),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_VISUALIZZARE_RADIO_GPS),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_RESETTARE_ALLARMI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_MANUTENZIONE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_TACITARE_SIRENE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_TEST));
                        break;

                    case (byte)CENTRALI.CENTRALE_DUEA_NORMALE:
                        // This model shows ten area columns, bits 0 to 9 of aree, so the row has
                        // 34 values. The menu flags are read through EDIT_MENU, as for TEPRA.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_CAMBIARE_CODICE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_CODICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_VISUALIZZTECNICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_OROLOGIO),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_ATTIVAZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_DESCRIZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_PIANTINA),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_VISUALIZZARE_RADIO_GPS),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_RESETTARE_ALLARMI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_MANUTENZIONE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_TACITARE_SIRENE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)EDIT_MENU.POSSIBILE_ACCEDERE_TEST));
                        break;

                    case (byte)CENTRALI.CENTRALE_DUEA_MICROTEL:
                        // This model shows fifteen area columns, bits 0 to 14 of aree, so the row
                        // has 39 values. All of these fit within the 16 bits IsBitSet16 reads. The
                        // menu flags are read through MICROTEL_EDIT_MENU, as for the MICROTEL row.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 14),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_CAMBIARE_CODICE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_CODICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_VISUALIZZTECNICI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_OROLOGIO),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_ATTIVAZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_DESCRIZIONI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_PIANTINA),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_LEGGERE_BUFFER_3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_VISUALIZZARE_RADIO_GPS),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_RESETTARE_ALLARMI),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_MANUTENZIONE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_TACITARE_SIRENE),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, (byte)MICROTEL_EDIT_MENU.POSSIBILE_ACCEDERE_TEST));
                        break;
                }
            }
            // This runs once after the loop, with the full code count, rather than once for each
            // row added.
            this._myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }

    }
}
