/*
 * Moves timer and counter settings between the shared `_ram` arrays and the form's controls. Each
 * trigger word carries an event code in its low 14 bits and an edge index in its top 2 bits. The
 * index of the timer or counter on screen is kept in textBox3 or textBox2: activating a grid row
 * stores that item before loading the new one, and the read, write and close paths use the same
 * two indices. The toolbar buttons read from or write to the panel through `Comm`, one step after
 * another. The rest builds the equation text as space-separated operands and decodes it into
 * readable form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using myLib;


namespace Centrale5
{
  public partial class frmEventoProgrammabile : Form
  {
    /// <summary>
    /// Loads timer `tempo` into the controls: four start and four reset triggers, each split into
    /// an event code and an edge index, plus the count option.
    /// </summary>
    private void structtoformtemporizzatore(byte tempo)
    {
      // Records which timer is on screen, so that the next save through formtostructteporizzatore
      // writes back into the same slot.
      textBox3.Text = tempo.ToString();


      // The low 14 bits pick the event and bits 14-15 give the edge. For example, 0x8005 shows
      // event 5 with edge 2.
      cbontemp1.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[0].evento_fronte) & 0x3FFF);
      this.fronteontem1.Value = Convert.ToUInt16(( (_ram.temporizzatori[tempo].evento_di_start[0].evento_fronte) >> 14) & 0x03);
      cbontemp2.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[1].evento_fronte) & 0x3FFF);
      this.fronteontem2.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_di_start[1].evento_fronte) >> 14) & 0x03); 
      cbontemp3.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[2].evento_fronte) & 0x3FFF);
      this.fronteontem3.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_di_start[2].evento_fronte) >> 14) & 0x03); 
      cbontemp4.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_di_start[3].evento_fronte) & 0x3FFF);
      this.fronteontem4.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_di_start[3].evento_fronte) >> 14) & 0x03); 

      cbrestemp1.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[0].evento_fronte) & 0x3FFF);
      this.fronterestem1.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[0].evento_fronte) >> 14) & 0x03); 
      cbrestemp2.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[1].evento_fronte) & 0x3FFF);
      this.fronterestem2.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[1].evento_fronte) >> 14) & 0x03); 
      cbrestemp3.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[2].evento_fronte) & 0x3FFF);
      this.fronterestem3.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[2].evento_fronte) >> 14) & 0x03); 
      cbrestemp4.SelectedValue = Convert.ToUInt16((_ram.temporizzatori[tempo].evento_reset[3].evento_fronte) & 0x3FFF);
      this.fronterestem4.Value = Convert.ToUInt16(((_ram.temporizzatori[tempo].evento_reset[3].evento_fronte) >> 14) & 0x03);

      // Bit 0 of on_su_conteggio chooses which of the two radio buttons is checked. Exactly one of
      // them is ever checked.
      if (general.IsBitSet(_ram.temporizzatori[tempo].opzioni.on_su_conteggio, 0))
      {
        this.radioButton1.Checked = true;
        this.radioButton2.Checked = false;
      }
      else
      {
        this.radioButton1.Checked = false;
        this.radioButton2.Checked = true;
      }       

    }


    /// <summary>
    /// Stores the counter controls into `_ram.contatori[contat]`. The grid row `contat` supplies
    /// the pulse count (cell 2) and the auto-reset time (cell 3), and the combo boxes supply the
    /// triggers.
    /// </summary>
    private void formtostructcontatore(byte contat)
    {
      tabEventoProgrammabile.Focus();

      //scheda contatore
      try
      {
        // If the cell can't be converted to a UInt16 (empty, not numeric, above 65535), both the
        // cell and the struct are set to 65535.
        _ram.contatori[contat].num_impulsi = System.Convert.ToUInt16(this.ugcontat.Rows[contat].Cells[2].Value);
      }
      catch
      {
        this.ugcontat.Rows[contat].Cells[2].Value = 65535;
        _ram.contatori[contat].num_impulsi = 65535;
      }
      try
      {
        // Same fallback as the pulse count: a value that can't be converted becomes 65535 in the
        // grid and in the struct.
        _ram.contatori[contat].tempo_autoreset = System.Convert.ToUInt16(this.ugcontat.Rows[contat].Cells[3].Value);
      }
      catch
      {
        this.ugcontat.Rows[contat].Cells[3].Value = 65535;
        _ram.contatori[contat].tempo_autoreset = 65535;
      }
      // Repacks the trigger word as event & 0x3FFF | edge << 14. For example, event 5 with edge
      // index 2 gives 0x8005. The edge is kept to bits 14-15, so an edge index of -1 (nothing
      // selected) sets both of them.
      _ram.contatori[contat].evento_di_start[0].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cboncont1.SelectedValue) & 0x3FFF | ((this.fronteconon1.SelectedIndex << 14) & 0xC000));
      _ram.contatori[contat].evento_di_start[1].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cboncont2.SelectedValue) & 0x3FFF | ((this.fronteconon2.SelectedIndex << 14) & 0xC000));
      _ram.contatori[contat].evento_di_start[2].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cboncont3.SelectedValue) & 0x3FFF | ((this.fronteconon3.SelectedIndex << 14) & 0xC000));
      _ram.contatori[contat].evento_di_start[3].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cboncont4.SelectedValue) & 0x3FFF | ((this.fronteconon4.SelectedIndex << 14) & 0xC000));

      _ram.contatori[contat].evento_reset[0].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cbrescon1.SelectedValue) & 0x3FFF | ((this.fronteconres1.SelectedIndex << 14) & 0xC000));
      _ram.contatori[contat].evento_reset[1].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cbrescon2.SelectedValue) & 0x3FFF | ((this.fronteconres2.SelectedIndex << 14) & 0xC000));
      _ram.contatori[contat].evento_reset[2].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cbrescon3.SelectedValue) & 0x3FFF | ((this.fronteconres3.SelectedIndex << 14) & 0xC000));
      _ram.contatori[contat].evento_reset[3].evento_fronte = Convert.ToUInt16(Convert.ToUInt16(this.cbrescon4.SelectedValue) & 0x3FFF | ((this.fronteconres4.SelectedIndex << 14) & 0xC000));
    }


    /// <summary>
    /// Inverse of formtostructcontatore for the triggers only. The pulse count and auto-reset time
    /// stay in the grid and are not reloaded here.
    /// </summary>
    private void structtoformcontatore(byte contat)
    {
      // Marks this counter as the one on screen, the index later read back by the save calls.
      textBox2.Text = contat.ToString();

      cboncont1.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[0].evento_fronte) & 0x3FFF);
      this.fronteconon1.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[0].evento_fronte) >> 14) & 0x03);
      cboncont2.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[1].evento_fronte) & 0x3FFF);
      this.fronteconon2.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[1].evento_fronte) >> 14) & 0x03);
      cboncont3.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[2].evento_fronte) & 0x3FFF);
      this.fronteconon3.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[2].evento_fronte) >> 14) & 0x03);
      cboncont4.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_di_start[3].evento_fronte) & 0x3FFF);
      this.fronteconon4.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_di_start[3].evento_fronte) >> 14) & 0x03);

      cbrescon1.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[0].evento_fronte) & 0x3FFF);
      this.fronteconres1.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[0].evento_fronte) >> 14) & 0x03);
      cbrescon2.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[1].evento_fronte) & 0x3FFF);
      this.fronteconres2.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[1].evento_fronte) >> 14) & 0x03);
      cbrescon3.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[2].evento_fronte) & 0x3FFF);
      this.fronteconres3.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[2].evento_fronte) >> 14) & 0x03);
      cbrescon4.SelectedValue = Convert.ToUInt16((_ram.contatori[contat].evento_reset[3].evento_fronte) & 0x3FFF);
      this.fronteconres4.Value = Convert.ToUInt16(((_ram.contatori[contat].evento_reset[3].evento_fronte) >> 14) & 0x03);





    }


    /// <summary>
    /// Saves the counter currently shown before loading the activated row. Loading first would
    /// overwrite the controls and textBox2, and the edits would be lost.
    /// </summary>
    private void ugcontat_AfterCellActivate(object sender, EventArgs e)
    {
      formtostructcontatore(Convert.ToByte(this.textBox2.Text));
      structtoformcontatore(Convert.ToByte(ugcontat.ActiveCell.Row.Index));
    }

    private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Same save-then-load order as for counters, using textBox3 and the ugtempo grid.
    /// </summary>
    private void ugtempo_AfterCellActivate(object sender, EventArgs e)
    {
      formtostructteporizzatore(Convert.ToByte(this.textBox3.Text));
      structtoformtemporizzatore(Convert.ToByte(ugtempo.ActiveCell.Row.Index));
    }

    private void textBox1_TextChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Counts spaces that follow a character other than '(' or ')', which are the spaces after
    /// appended operands. It returns false only when that count is exactly 16. For example, "T0001
    /// C0002 " counts 2 and returns true.
    /// </summary>
    private bool ControllaTesto(string testo){
      byte errori = 0;
      for (int x = 0; x < testo.Length; x++)
      {
        if (x > 0)
        {
          if (testo[x] == ' ')
          {
            if (testo[x - 1] != ')' && testo[x - 1] != '(')
              errori++;
          }
        }
      }

      if (errori == 16)
        return false;
      else
        return true;
    }

    /// <summary>
    /// Counts separating spaces the same way as ControllaTesto, but fails as soon as the count is
    /// above 14.
    /// </summary>
    private bool ControllaTestoNot(string testo)
    {
      byte errori = 0;
      for (int x = 0; x < testo.Length; x++)
      {
          if (x > 0 && testo[x] == ' ')
          {
            if (testo[x - 1] != ')' && testo[x - 1] != '(')
              errori++;
          }
      }

      if (errori > 14)
        return false;
      else
        return true;
    }

    private void button5_Click(object sender, EventArgs e)
    {
      txtEquazione.Clear();
      txtEquazioneDesc.Clear();    
    }


    /// <summary>
    /// Removes the last operand and its trailing space from the equation, then decodes the text
    /// again.
    /// </summary>
    private void button6_Click(object sender, EventArgs e)
    {
      byte i = 0;
      byte punto = 0;
      if (this.txtEquazione.Text.Length > 0)
      {
        // `i` is the index of the last character, normally the trailing space after the last
        // operand.
        i = Convert.ToByte(this.txtEquazione.Text.Length - 1);
        for (byte x = 0; x < this.txtEquazione.Text.Length - 1; x++)
        {
          // Scans backwards from the character before `i` to find the space that ends the previous
          // operand.
          if (this.txtEquazione.Text[i - 1 - x] == ' ')
          {
            punto = Convert.ToByte(i - 1 - x);
            break;
          }
        }
        // No earlier space was found, so the equation held a single operand (or one character) and
        // everything is cleared.
        if (punto == 0)
        {
            this.txtEquazione.Clear();
          this.txtEquazioneDesc.Clear();

        }
        else
        {
          // Removes from after that space to the end. For "T0001 C0002 ", i = 11 and punto = 5, so
          // Remove(6, 6) leaves "T0001 ".
          txtEquazione.Text = txtEquazione.Text.Remove(punto + 1, i - punto);
          txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
        }
        //richiamo la  funzione per decodificare l'espressione booleana
        
      }
   
    }

    /// <summary>
    /// abilita o disabilita le operazioni d lettura e scrittura per evitare che l'utente faccia delle prove 
    /// durante la sessione di comunicazione
    /// </summary>
    /// <param name="Op"></param>
    private void AbilitaDisabilitaOperazioni(byte Op)
    {
      // 1 disables this form's toolbar and the main form's tree and tab control during
      // communication, and 0 enables them again. Any other value changes nothing.
      switch (Op)
      {
        case 0:
          toolStrip1.Enabled = true;
          _myMainForm.ultraTree1.Enabled = true;
          _myMainForm.tabControl1.Enabled = true;
          break;
        case 1:
          toolStrip1.Enabled = false;
          _myMainForm.ultraTree1.Enabled = false;
          _myMainForm.tabControl1.Enabled = false;
          break;

      }

    }


    /// <summary>
    /// Writes to the panel. Every control is first stored into `_ram` (form, counter on screen,
    /// timer on screen), so what is sent matches what is shown.
    /// </summary>
    private void toolStripButton2_Click(object sender, EventArgs e)
    {
      formtostruct();
      formtostructcontatore(Convert.ToByte(this.textBox2.Text));
      formtostructteporizzatore(Convert.ToByte(this.textBox3.Text));
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

      // The controls stay disabled until one of the exit paths below calls
      // AbilitaDisabilitaOperazioni(0).
      AbilitaDisabilitaOperazioni(1);

      //eseguo la lettura della revisione per determinare il tipo di interrogazione dati di ogni revisione
      if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente,_ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab) == false)
      {
        myComm.ChiudiConnessione();
        AbilitaDisabilitaOperazioni(0);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        return;
      }

      // Each write runs only if the one before it returned true, in the order events, timers,
      // descriptions, counters. The result of ScriviContatori is not checked.
      if (myComm.ScriviEventiProgrammabili(ref _ram, _quale_programmabile, ref toolStripProgressBar1) == true)
      if (myComm.ScriviTemporizzatori(ref _ram, ref toolStripProgressBar1) == true)
      if (myComm.ScriviDescrizioniEvProg(ref _ram, _quale_programmabile, ref toolStripProgressBar1) == true)
       myComm.ScriviContatori(ref _ram, ref toolStripProgressBar1);
      // The bus reset and closing of the connection run whether or not the chain of writes
      // finished.
      myComm.ResetBus();
      myComm.ChiudiConnessione();
      AbilitaDisabilitaOperazioni(0);
      this.Cursor = System.Windows.Forms.Cursors.Default;
     
    }

    /// <summary>
    /// Reads from the panel with the same firmware check and the same all-or-stop chain as the
    /// write button, but with no bus reset.
    /// </summary>
    private void toolStripButton1_Click(object sender, EventArgs e)
    {
      toolStrip1.Focus();
      Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
      this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

      AbilitaDisabilitaOperazioni(1);

      //eseguo la lettura della revisione per determinare il tipo di interrogazione dati di ogni revisione
      if (myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab) == false)
      {
        myComm.ChiudiConnessione();
        AbilitaDisabilitaOperazioni(0);
        this.Cursor = System.Windows.Forms.Cursors.Default;
        return;
      }


      if (myComm.LeggiEventiProgrammabili(ref _ram, _quale_programmabile, ref this.toolStripProgressBar1) == true)
        if (myComm.LeggiTemporizzatori(ref _ram, ref this.toolStripProgressBar1) == true)
          if (myComm.LeggiDescrizioniEvProg(ref _ram, _quale_programmabile, ref toolStripProgressBar1) == true)
            myComm.LeggiContatori(ref _ram, ref this.toolStripProgressBar1);
      myComm.ChiudiConnessione();
      AbilitaDisabilitaOperazioni(0);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      // Refreshes the controls from `_ram` even if a read in the chain failed. The same timer and
      // counter indices stay on screen.
      structtoform();
      structtoformcontatore(Convert.ToByte(this.textBox2.Text));
      structtoformtemporizzatore(Convert.ToByte(this.textBox3.Text));
    }

    private void ugcontat_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Saves all controls into `_ram` on close, including a close started by Escape in the KeyPress
    /// handler. The close is never cancelled.
    /// </summary>
    private void frmEventoProgrammabile_FormClosing(object sender, FormClosingEventArgs e)
    {
      formtostruct();
      formtostructcontatore(Convert.ToByte(this.textBox2.Text));
      formtostructteporizzatore(Convert.ToByte(this.textBox3.Text));
    }

    /// <summary>
    /// Returns the description (cell 1) of the first ueeventi row whose cell 0 has the number
    /// iValue after its '-'. Returns "" if no row matches.
    /// </summary>
    private string getElementByValue(int iValue)
    {
      string strDescCategoria = "";
      string[] strToken=null;

      //Descrizione: scorre tutte le categoria eventi e verifica quale soddisfa l'indice di ricerca 
      //ritorna la stringa che identifica l'evento

      for (int i = 0; i < ueeventi.Rows.Count; i++)
      {
        // Cell 0 is expected to read "category - number". A row without '-' gives a one-element
        // array, and strToken[1] throws.
        strToken = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');

        strDescCategoria = strToken[1].Trim();

        if (Convert.ToInt32(strDescCategoria) == iValue)
        {
          return ueeventi.Rows[i].GetCellValue(1).ToString();
        }
      }
      return "";
    }

    /// <summary>
    /// Turns one operand token into display text. The first letter selects a kind (T, E, C, V) and
    /// the rest is parsed as an integer.
    /// </summary>
    private string DecodificaOperando(string Operando)
    {
      string myOperando = "";
      int j=0;
      if (Operando != "")
      {
        // An "ERRORE" token, in any case and with surrounding spaces, shows as empty text.
        if (Operando.Trim().ToUpper() == "ERRORE")
        {
          myOperando="";
        }
        else
        {
          switch (Operando.Substring(0, 1).ToUpper())
          {
            //sistema
            case "T":
              try
              {
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
               }
              // T operands are shown counting from one: "T0003" parses to 3 and is shown as global
              // string 9724 followed by 4, inside angle brackets. If the number doesn't parse, the
              // raw token is shown.
              if (j >= 0)
                myOperando = "<" +myLib.StringheFunct.CercaStringa(9724, _DatiGlobali.StringheGlobali, 0, true) + (j + 1).ToString() + ">";
              else
                myOperando = Operando;
              break;
            //eventi
            case "E":
              try
              {
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
              }
              // E operands are shown as the event description found by number in ueeventi. The
              // result is "<>" if the number is not found.
              if (j >= 0)
              {
                myOperando = "<" + getElementByValue(j) + ">";

              }
              else
                myOperando=Operando;
                break;
            //ingressi /

            case "C":
              try
              {
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
              }
              // C operands are also shown counting from one, with global string 9733.
              if (j >= 0)
                myOperando = "<" + myLib.StringheFunct.CercaStringa(9733, _DatiGlobali.StringheGlobali, 0, true) + (j + 1).ToString() + ">";
              else
                myOperando = Operando;
              break;
            //temporizzatori
            case "V":
              try
              {
                j = Convert.ToInt32(Operando.Substring(1));
              }
              catch
              {
                j = -1;
              }
              // V operands keep their number as written (no +1), with global string 9718.
              if (j >= 0)
                myOperando = "<" + myLib.StringheFunct.CercaStringa(9718, _DatiGlobali.StringheGlobali, 0, true) + j.ToString() + ">";
              else
                myOperando = Operando;
              break;
            // Tokens starting with any other letter, such as operators or brackets, pass through
            // unchanged.
            default:
              myOperando = Operando;
              break;


          }
        }
      }
      return myOperando;
    }

    /// <summary>
    /// Decodes each space-separated token and joins the results with a single space after each. The
    /// empty token after a trailing space adds one more space.
    /// </summary>
    private string DecodificaEspressione(string Espressione)
    {
      string myEspressione = "";
      string[] myToken = Espressione.Split(' ');
      
      for (int i = 0; i < myToken.Length; i++)
      {
        myEspressione += DecodificaOperando(myToken[i]) + " ";
      }
      // If no token produced visible text, the raw equation is cleared as well. This is a side
      // effect on txtEquazione.
      if (myEspressione.Trim() == "")
        txtEquazione.Text = "";
      return myEspressione;
    }


    /// <summary>
    /// Switches between the raw equation and its decoded form. The decoded text is rebuilt each
    /// time it is shown and cleared when it is hidden.
    /// </summary>
    private void button7_Click(object sender, EventArgs e)
    {
      if (this.txtEquazione.Visible ==true)
      {
        this.txtEquazione.Visible = false;
        this.txtEquazioneDesc.Text = DecodificaEspressione(this.txtEquazione.Text);
        this.txtEquazioneDesc.Visible = true;
      }
      else
      {
        this.txtEquazione.Visible = true;
        this.txtEquazioneDesc.Text = "";
        this.txtEquazioneDesc.Visible = false;

      }


    }


    /// <summary>
    /// evento chiamato alla variazione della scelta della tipologia dell'evento (categoria)
    /// utilizzata per inserire in combobox tutti gli eventi aggregati per tipologia
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void uceCatEventi_ValueChanged(object sender, EventArgs e)
    {
      string[] myToken = null;
      string actualCategory = "";
      string descEvento = "";
      string valueEvento = "";
      // Rebuilds ucEventi1 from the ueeventi rows whose category (the part of cell 0 before '-')
      // equals the category now selected.
      ucEventi1.Items.Clear();
      for (int i = 0; i < ueeventi.Rows.Count; i++)
      {
        myToken = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');
        actualCategory = myToken[0].Trim();
        descEvento = myToken[1].Trim();
        if (actualCategory == uceCatEventi.Value.ToString())
        {
          // Takes the text after the last '(' in cell 1 and drops its final character. For
          // example, "Name (XY)" gives "XY". Text without '(' is used whole.
          myToken = ueeventi.Rows[i].GetCellValue(1).ToString().Split('(');
          //elimino la sigla dell'evento che trovo tra parentesi
          if (myToken.Length > 1)
          {
            if (myToken[myToken.Length - 1].Substring(myToken[myToken.Length - 1].Length - 1, 1) == ")")
              valueEvento =  myToken[myToken.Length - 1].Substring(0, myToken[myToken.Length - 1].Length - 1).Trim();
            else
              valueEvento = myToken[myToken.Length - 1].Substring(0, myToken[myToken.Length - 1].Length - 1).Trim();
          }
          else
            valueEvento = ueeventi.Rows[i].GetCellValue(1).ToString();
          // The number from cell 0 is passed together with the shortened text from cell 1.
          ucEventi1.Items.Add(descEvento, valueEvento);
        }

      }
      // Selects the first entry. This throws if the chosen category matched no row.
      ucEventi1.SelectedIndex = 0;
    }

    /// <summary>
    /// Escape closes the form, so the FormClosing handler saves the controls.
    /// </summary>
    private void frmEventoProgrammabile_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
        Close();
    }

    /// <summary>
    /// Appends a timer operand if ControllaTesto allows it. For example, selected value 7 appends
    /// "T0007 ", which is shown as number 8.
    /// </summary>
    private void btnTemporizzatori_Click(object sender, EventArgs e)
    {
      string myIndice = "";
      if (ControllaTesto(txtEquazione.Text))
      {
        myIndice = this.uceTemporizzatori.Value.ToString();
        // The four-digit padding and the trailing space give the fixed token shape that
        // button6_Click and DecodificaEspressione rely on.
        txtEquazione.Text = txtEquazione.Text + "T" + myIndice.PadLeft(4, '0') + " ";
        txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
      }
    }

    /// <summary>
    /// Same as btnTemporizzatori_Click, with a "C" prefix and the counter selector.
    /// </summary>
    private void btnContatori_Click(object sender, EventArgs e)
    {
      string myIndice = "";
      if (ControllaTesto(txtEquazione.Text))
      {
        myIndice = this.uceContatori.Value.ToString();
        txtEquazione.Text = txtEquazione.Text + "C" + myIndice.PadLeft(4, '0') + " ";
        txtEquazioneDesc.Text = DecodificaEspressione(txtEquazione.Text);
      }
    }

    /// <summary>
    /// Copies the description to the selected tree node only when the firmware string starts with
    /// "6.0".
    /// </summary>
    private void txtDescrizione_ValueChanged(object sender, EventArgs e)
    {
      //se viene modificata la descrizione devo allineare quella nella struttura ad albero del software rel6
      //solo se si tratta del rel6
      if (_Cliente.Firmware.Substring(0, 3) == "6.0")
        _tree.SelectedNodes[0].Text = txtDescrizione.Text;
    }

    /// <summary>
    /// Disposes the designer's component container when `disposing` is true, then passes the call
    /// on to the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
