/*
 * Copies event and e-mail configuration records member by member from a source into a
 * caller-supplied destination, inside the Living_Terminali form. Each of the three methods handles
 * one record type and takes the destination by ref, so its assignments reach the caller's own
 * variable. Each method touches only the members it names, leaving any others in the destination
 * as they were. The methods share no state and need no particular call order.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using static Centrale5.general;

namespace Centrale5
{
    public partial class Living_Terminali : System.Windows.Forms.Form
    {
        /// <summary>
        /// For the nested members ev_data, ev_opt, ev_sms, numtel_off and numtel_on, only the
        /// single inner member named is assigned, not the whole enclosing member. Any other parts
        /// of those nested members in destinazione therefore stay unchanged.
        /// </summary>
        private void CopiaStrutturaEvento40(t_struct_evento_4 sorgente, ref t_struct_evento_4 destinazione)
        {
            destinazione.ev_data.data = sorgente.ev_data.data;
            destinazione.ev_opt.opzioni = sorgente.ev_opt.opzioni;
            destinazione.ev_sms.index = sorgente.ev_sms.index;
            destinazione.event_code_att = sorgente.event_code_att;
            destinazione.event_code_rip = sorgente.event_code_rip;
            destinazione.mess_a = sorgente.mess_a;
            destinazione.mess_b = sorgente.mess_b;
            destinazione.mess_tipo = sorgente.mess_tipo;
            destinazione.numtel_off.num = sorgente.numtel_off.num;
            destinazione.numtel_on.num = sorgente.numtel_on.num;
            destinazione.output_added_off = sorgente.output_added_off;
            destinazione.output_added_on = sorgente.output_added_on;
            destinazione.scelta_sia = sorgente.scelta_sia;
            destinazione.uscita_off = sorgente.uscita_off;
            destinazione.uscita_on = sorgente.uscita_on;
            destinazione.uscita_on_dimmer = sorgente.uscita_on_dimmer;
            destinazione.uscita_off_dimmer = sorgente.uscita_off_dimmer;
            destinazione.macro_type = sorgente.macro_type;
            destinazione.macro_param = sorgente.macro_param;
        }

        /// <summary>
        /// Copies eleven members, descrizione included, so the destination takes the source's
        /// description along with its codes, messages and outputs.
        /// </summary>
        private void CopiaStrutturaEvento(t_evento sorgente, ref t_evento destinazione)
        {
            destinazione.descrizione = sorgente.descrizione;
            destinazione.event_code_att = sorgente.event_code_att;
            destinazione.event_code_rip = sorgente.event_code_rip;
            destinazione.mess_att_rip_auto = sorgente.mess_att_rip_auto;
            destinazione.messaggio_a = sorgente.messaggio_a;
            destinazione.messaggio_b = sorgente.messaggio_b;
            destinazione.messaggio_tipo = sorgente.messaggio_tipo;
            destinazione.numtelOff_loggable = sorgente.numtelOff_loggable;
            destinazione.numtelOn_classCode = sorgente.numtelOn_classCode;
            destinazione.uscita_off = sorgente.uscita_off;
            destinazione.uscita_on = sorgente.uscita_on;
        }

        /// <summary>
        /// Copies the ten listed e-mail settings, including Address, Body and Attachment, so the
        /// destination ends up with the same recipient and content as the source.
        /// </summary>
        private void CopiaStrutturaEmail_SmartLan(T_SmartLan_Email sorgente, ref T_SmartLan_Email destinazione)
        {
            destinazione.Sel = sorgente.Sel;
            destinazione.Mode = sorgente.Mode;
            destinazione.Address = sorgente.Address;
            destinazione.Body = sorgente.Body;
            destinazione.InsLog = sorgente.InsLog;
            destinazione.Attachment = sorgente.Attachment;
            destinazione.IDWebCam = sorgente.IDWebCam;
            destinazione.Preset1 = sorgente.Preset1;
            destinazione.Preset2 = sorgente.Preset2;
            destinazione.Store = sorgente.Store;
        }
    }
}
