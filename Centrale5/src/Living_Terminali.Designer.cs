using System;
using System.Windows.Forms;
using System.Drawing.Imaging;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;

using static Centrale5.general;




namespace Centrale5 {
    public partial class Living_Terminali : Form {
        #region METHODS

        void Sort_Zones() {
            byte i, j, m, n, zone, zona;
            String DescrZone, DescrMulti;
            general.t_prg_terminals wza = new general.t_prg_terminals();
            general.t_prg_terminals wzm = new general.t_prg_terminals();
            general.t_prg_zones wq = new general.t_prg_zones();
            general.t_prg_zones wqq = new general.t_prg_zones();
            general.t_evento wpr = new general.t_evento();
            general.t_evento wprr = new general.t_evento();
            //Per FW 4.00
            general.t_struct_evento_4 wpr4 = new general.t_struct_evento_4();
            general.t_struct_evento_4 wprr4 = new general.t_struct_evento_4();

            general.T_SmartLan_Email wpr_Email_SL = new general.T_SmartLan_Email();
            general.T_SmartLan_Email wprr_Email_SL = new general.T_SmartLan_Email();


            general.t_wls_pgm_data wpwz = new general.t_wls_pgm_data();
            byte T_terms_fis = general.MAX_NUM_TERMINALI_FISICI;
            byte[] v1 = new byte[_ram.VettoreTerminaliFisici.Length];
            byte[] v2 = new byte[_ram.VettoreTerminaliFisici.Length];
            byte vAo = 0;
            byte vIcone = 0;

            _ram.VettoreTerminaliFisici.CopyTo(v1, 0);
            while (T_terms_fis > 0) {
                for (i = 0; i < (T_terms_fis - 1); i++) {
                    if (_ram.VettoreTerminaliFisici[i] >= general.MAX_NUM_TERMINALI_FISICI) {
                        continue;
                    }
                    for (j = (byte)(i + 1); j < general.MAX_NUM_TERMINALI_FISICI; j++) {
                        if (_ram.VettoreTerminaliFisici[j] < general.MAX_NUM_TERMINALI_FISICI)
                            break;
                    }
                    if (j >= general.MAX_NUM_TERMINALI_FISICI) {
                        continue;
                    }
                    if (_ram.VettoreTerminaliFisici[i] > _ram.VettoreTerminaliFisici[j]) {
                        m = _ram.VettoreTerminaliFisici[i];
                        n = _ram.VettoreTerminaliFisici[j];
                        zone = (byte)(_ram.VettoreTerminaliFisici[i] + general.MAX_NUM_TERMINALI_LOGICI);
                        zona = (byte)(_ram.VettoreTerminaliFisici[j] + general.MAX_NUM_TERMINALI_LOGICI);

                        DescrZone = (string)_ram.Descrizioni.logici[m].descrizione;
                        DescrMulti = (string)_ram.Descrizioni.logici[zone].descrizione;

                        CopiaStrutturaTerminale(_ram.Terminali[m], ref wza);
                        CopiaStrutturaTerminale(_ram.Terminali[zone], ref wzm);
                        CopiaStrutturaZona(_ram.Zone[m], ref wq);
                        CopiaStrutturaZona(_ram.Zone[zone], ref wqq);


                        CopiaStrutturaWLS(_ram.wls_pgm_data[m], ref wpwz);
                        vAo = _ram.VettoreAltreOpzioniUscite[m];
                        vIcone = _ram.VettoreIconeUscite[m];

                        _ram.VettoreTerminaliFisici[i] = n;
                        _ram.VettoreTerminaliFisici[j] = m;

                        _ram.Descrizioni.logici[m].descrizione = _ram.Descrizioni.logici[n].descrizione;
                        _ram.Descrizioni.logici[zone].descrizione = _ram.Descrizioni.logici[zona].descrizione;


                        CopiaStrutturaTerminale(_ram.Terminali[n], ref _ram.Terminali[m]);
                        CopiaStrutturaTerminale(_ram.Terminali[zona], ref _ram.Terminali[zone]);
                        CopiaStrutturaZona(_ram.Zone[n], ref _ram.Zone[m]);
                        CopiaStrutturaZona(_ram.Zone[zona], ref _ram.Zone[zone]);

                        CopiaStrutturaWLS(_ram.wls_pgm_data[n], ref _ram.wls_pgm_data[m]);
                        _ram.VettoreAltreOpzioniUscite[m] = _ram.VettoreAltreOpzioniUscite[n];
                        _ram.VettoreIconeUscite[m] = _ram.VettoreIconeUscite[n];

                        _ram.Descrizioni.logici[n].descrizione = DescrZone;
                        _ram.Descrizioni.logici[zona].descrizione = DescrMulti;
                        CopiaStrutturaTerminale(wza, ref _ram.Terminali[n]);
                        CopiaStrutturaTerminale(wzm, ref _ram.Terminali[zona]);
                        CopiaStrutturaZona(wq, ref _ram.Zone[n]);
                        CopiaStrutturaZona(wqq, ref _ram.Zone[zona]);


                        CopiaStrutturaWLS(wpwz, ref _ram.wls_pgm_data[n]);
                        _ram.VettoreAltreOpzioniUscite[n] = vAo;
                        _ram.VettoreIconeUscite[n] = vIcone;

                        if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || _cliente.Firmware.Substring(0, 3) == "6.0") {
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m], ref wpr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone], ref wprr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m]);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone]);
                            CopiaStrutturaEvento40(wpr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n]);
                            CopiaStrutturaEvento40(wprr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona]);

                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                            CopiaStrutturaEvento40(wpr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n]);

                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m]);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone]);
                            CopiaStrutturaEvento40(wpr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n]);
                            CopiaStrutturaEvento40(wprr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona]);

                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m], ref wpr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone], ref wprr4);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m]);
                            CopiaStrutturaEvento40(_ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona], ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone]);
                            CopiaStrutturaEvento40(wpr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n]);
                            CopiaStrutturaEvento40(wprr4, ref _ram.evento4[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona]);

                        } else {
                            if (_cliente.Firmware.Substring(0, 3) == "3.0") {
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone], ref wprr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m]);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n]);
                                CopiaStrutturaEvento(wprr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona]);

                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                                
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m]);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n]);
                                CopiaStrutturaEvento(wprr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona]);

                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone], ref wprr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m]);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona], ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n]);
                                CopiaStrutturaEvento(wprr, ref _ram.eventi[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona]);

                            } else {
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zone], ref wprr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + n], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + m]);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zona], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zone]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + n]);
                                CopiaStrutturaEvento(wprr, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zona]);

                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                                
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + m]);
                                CopiaStrutturaEvento(_ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zone]);
                                CopiaStrutturaEvento(wpr, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + n]);
                                CopiaStrutturaEvento(wprr, ref _ram.eventi[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zona]);
                            }

                        }

                        if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || _cliente.Firmware.Substring(0, 3) == "6.0") {

                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone], ref wprr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n]);
                            CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona]);

                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                            
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n]);
                            CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona]);
                            
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone], ref wprr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n]);
                            CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona]);

                        } else {
                            if (_cliente.Firmware.Substring(0, 3) == "3.0") {

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona]);

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                              
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona]);

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona]);


                            } else {

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zona]);

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                               
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailA[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zona]);
                            }
                        }

                        if ((_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1") || _cliente.Firmware.Substring(0, 3) == "6.0") {
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone], ref wprr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n]);
                            CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona]);

                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                          
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n]);
                            CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona]);
                            
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m], ref wpr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone], ref wprr_Email_SL);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m]);
                            CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone]);
                            CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n]);
                            CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona]);

                        } else {
                            if (_cliente.Firmware.Substring(0, 3) == "3.0") {

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ALLARME_ZONA) + zona]);

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                              
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_ESCLUSIONE_ZONA) + zona]);

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi2(general.IDX_TEMPOREALE_ZONE) + zona]);

                            } else {

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ALLARME_ZONA) + zona]);

                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + m]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_SABOTAGGIO_TERMINALE) + n]);
                               
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + m], ref wpr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zone], ref wprr_Email_SL);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + n], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + m]);
                                CopiaStrutturaEmail_SmartLan(_ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zona], ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zone]);
                                CopiaStrutturaEmail_SmartLan(wpr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + n]);
                                CopiaStrutturaEmail_SmartLan(wprr_Email_SL, ref _ram.SmartLan.EMailR[DeterminaLBoundEventi(general.IDX_ESCLUSIONE_ZONA) + zona]);
                            }

                        }
                    }
                }
                T_terms_fis--;
            }
            _ram.VettoreTerminaliFisici.CopyTo(v2, 0);
            RicollocaUscite(v1, v2);
            RicollocaTerminaliSuEventiProgrammabili(v1, v2);
            RicollocaTerminaliSuMacroEventi(v1, v2);
            _myForm.ModificaEventiZone();
        }

        #endregion
    }
}
