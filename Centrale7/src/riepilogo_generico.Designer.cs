namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
     {            
		  private void CaricaRigheMessaggi_2(byte tipo)
		  {
            ultraDataSource1.Rows.Clear();
            int p = DeterminaOrdinaleMsg(tipo);
            switch (tipo)
            {
                case 25:
                    AggiungiRigheMessaggi(p, general.MESS_LIBERI);
                    break;
                case 26:
                    AggiungiRigheMessaggi(p, general.MESS_MODIINS);
                    break;
                case 27:
                    AggiungiRigheMessaggi(p, general.MESS_MACRO);
                    break;
                case 28:
                    AggiungiRigheMessaggi(p, general.MESS_BASE);
                    AggiungiRigheMessaggi(DeterminaOrdinaleMsg(37), general.MESS_BASE2);
                    break;
                case 29:
                    AggiungiRigheMessaggi(p, general.MESS_CASELLAVOCALE);
                    break;
                case 30:
                    AggiungiRigheMessaggi(p, general.MESS_ZONE);
                    break;
                case 31:
                    AggiungiRigheMessaggi(p, general.MESS_PARTIZIONI);
                    break;
                case 32:
                    AggiungiRigheMessaggi(p, general.MESS_CODICI);
                    break;
                case 33:
                    AggiungiRigheMessaggi(p, general.MESS_CHIAVI);
                    break;
                case 34:
                    AggiungiRigheMessaggi(p, general.MESS_TASTIERE);
                    break;
                case 35:
                    AggiungiRigheMessaggi(p, general.MESS_PROXI);
                    break;
                case 36:
                    AggiungiRigheMessaggi(p, general.MESS_SUPERTASTI);
                    break;
                case 37:
                    AggiungiRigheMessaggi(p, general.MESS_BASE2);
                    break;
                case 38:
                    AggiungiRigheMessaggi(p, general.MESS_UTENTE);
                    break;
                case 39:
                    AggiungiRigheMessaggi(p, general.MESS_EVENTO);
                    break;
                case 40:
                    AggiungiRigheMessaggi(p, general.MESS_LIBERI2);
                    break;
            }
      }

		  private void AggiungiRigheMessaggi(int p, int quanti)
		  {
            for (byte e = 0; e < quanti; e++)
            {
                var messaggio = _ram.MessaggiVocali.messaggi[e + p];
                System.Drawing.Image i;
                if (messaggio.TipoCodifica != 0) i = imageList1.Images[0]; else i = null;
                object[] by = new object[10];
                by[0] = e + p + 1;
                by[1] = false;
                by[2] = e + p + 1;
                by[3] = messaggio.Descrizione;
                by[4] = messaggio.TipoCodifica;
                by[5] = CodificaQualita(messaggio.TipoCodifica);
                by[6] = DurataMessaggio(e + p, messaggio.TipoCodifica);
                by[7] = messaggio.Note;
                by[8] = messaggio.TTS;
                by[9] = i;
                ultraDataSource1.Rows.Add(by);
            }
      }
    }
}
