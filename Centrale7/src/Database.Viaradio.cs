/*
 * Copies control-panel settings between a general.Tag_RAM_Globale structure and Firebird tables,
 * where each serial number (NUMEROSERIE) owns its rows. Every Save method works the same way: it
 * opens a transaction, deletes the rows of seriale1 unless seriale1 is -1, and fills an adapter
 * with the rows of seriale2 so the table schema is known. It then adds new rows and lets the
 * FbCommandBuilder-generated INSERT write them before committing. Load methods fill a DataSet with
 * no transaction and copy columns back into the _ram passed by ref. Every method catches every
 * exception and shows it in a MessageBox instead of rethrowing, so callers get no failure signal.
 * The Viaradio methods split a 32-bit mask of per-receiver flags into the bytes of Radiointerfaces
 * and join them again.
 */
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System;
using myLib;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using System.Linq;
using System.Data.SqlClient;
using System.ServiceModel;


namespace Centrale7
{
  public partial class Database
  {
      //*****************************************************************************
      public void SaveCentrale40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          FbCommand comando = null;
          // Receives the SELECT result; the new row is added to this DataSet's table so the
          // adapter's Update can insert it.
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          // Building this object around the adapter is what gives it the generated INSERT command
          // that Update needs for added rows; the variable itself is not read again.
          FbCommandBuilder miofbcb = null;
          FbTransaction miatransazione = null;
          //+++++++++++++++++++++++
          try
          {
              // Every command below is bound to this transaction, so the delete and the insert
              // commit or roll back together.
              miatransazione = miaConn.BeginTransaction();
              // A seriale1 of -1 skips the delete. The delete targets seriale1 while the insert
              // targets seriale2, so passing two different serials replaces the old serial's row
              // with one under the new serial.
              if (!(seriale1 == -1))
              {
                  comando = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
                  comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                  comando.ExecuteNonQuery();
              }
              // Loads any existing rows for seriale2, chiefly so the DataTable gets the
              // LIVING_CENTRALE columns that NewRow and the command builder need.
              comando = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
              comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
              miodba = new FbDataAdapter(comando);
              miofbcb = new FbCommandBuilder(miodba);
              miodba.Fill(miodbds, "LIVING_CENTRALE");
              // Every column name assigned below must exist in LIVING_CENTRALE. An unknown name
              // throws ArgumentException, which lands in the catch and rolls back the delete as
              // well.
              DataRow miarow = miodbds.Tables["LIVING_CENTRALE"].NewRow();
              miarow["NUMEROSERIE"] = seriale2;
              // PROGRESSIVO is fixed at 0, so this method writes exactly one row per serial.
              miarow["PROGRESSIVO"] = 0;
              // options must hold at least ten entries (indexes 0 to 9) for EEP_OPTION1 to
              // EEP_OPTION10. A shorter array throws IndexOutOfRangeException and the whole save
              // is rolled back.
              miarow["EEP_OPTION1"] = _ram.Centrale.options[0].option;
              miarow["EEP_OPTION2"] = _ram.Centrale.options[1].option;
              miarow["EEP_OPTION3"] = _ram.Centrale.options[2].option;
              miarow["EEP_OPTION4"] = _ram.Centrale.options[3].option;
              miarow["EEP_OPTION5"] = _ram.Centrale.options[4].option;
              miarow["EEP_OPTION6"] = _ram.Centrale.options[5].option;
              miarow["EEP_OPTION7"] = _ram.Centrale.options[6].option;
              miarow["EEP_OPTION8"] = _ram.Centrale.options[7].option;
              miarow["EEP_OPTION9"] = _ram.Centrale.options[8].option;
              miarow["EEP_OPTION10"] = _ram.Centrale.options[9].option;
              miarow["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
              miarow["OPTIONS"] = _ram.Centrale.Opzioni;
              miarow["DATAORAEP"] = _ram.Centrale.DataOraEP;
              miarow["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
              miarow["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
              miarow["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
              miarow["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
              miarow["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
              miarow["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
              miarow["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
              miarow["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
              // The generically named NEW_FIELD1 and NEW_FIELD2 columns store VolumeINTelefono and
              // t_superv_viaradio; anything reading the row back has to use the same mapping.
              miarow["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
              miarow["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
              miarow["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
              miarow["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
              miarow["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
              miarow["DESCRIZIONE"] = _ram.Centrale.Descrizione;
              miodbds.Tables["LIVING_CENTRALE"].Rows.Add(miarow);
              // Update sends the single added row as an INSERT through the builder-generated
              // command, inside the transaction opened above.
              miodba.Update(miodbds, "LIVING_CENTRALE");
              miatransazione.Commit();
          }
          catch (Exception ex)
          {
              // Rolling back also undoes the delete of seriale1, so a failed insert leaves the
              // previous row in place; the error is only shown, not rethrown.
              if (miatransazione != null) miatransazione.Rollback();
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void SaveCentrale51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          FbCommand comando = null;
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          FbCommandBuilder miofbcb = null;
          FbTransaction miatransazione = null;
          // Scratch value that collects the two flag bits of each periodic-event schedule.
          uint tmp = 0;
          //+++++++++++++++++++++++
          try
          {
              // Same delete-then-insert pattern as SaveCentrale40, but the row also carries four
              // periodic-event schedules and the IP connection-test settings.
              miatransazione = miaConn.BeginTransaction();
              if (!(seriale1 == -1))
              {
                  comando = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
                  comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                  comando.ExecuteNonQuery();
              }
              comando = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
              comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
              miodba = new FbDataAdapter(comando);
              miofbcb = new FbCommandBuilder(miodba);
              miodba.Fill(miodbds, "LIVING_CENTRALE");
              DataRow miarow = miodbds.Tables["LIVING_CENTRALE"].NewRow();
              miarow["NUMEROSERIE"] = seriale2;
              miarow["PROGRESSIVO"] = 0;
              miarow["EEP_OPTION1"] = _ram.Centrale.options[0].option;
              miarow["EEP_OPTION2"] = _ram.Centrale.options[1].option;
              miarow["EEP_OPTION3"] = _ram.Centrale.options[2].option;
              miarow["EEP_OPTION4"] = _ram.Centrale.options[3].option;
              miarow["EEP_OPTION5"] = _ram.Centrale.options[4].option;
              miarow["EEP_OPTION6"] = _ram.Centrale.options[5].option;
              miarow["EEP_OPTION7"] = _ram.Centrale.options[6].option;
              miarow["EEP_OPTION8"] = _ram.Centrale.options[7].option;
              miarow["EEP_OPTION9"] = _ram.Centrale.options[8].option;
              miarow["EEP_OPTION10"] = _ram.Centrale.options[9].option;
              miarow["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
              miarow["OPTIONS"] = _ram.Centrale.Opzioni;
              // First of four schedules, taken from DataOraEP_4[0] and t_ev_periodico_4[0]. Both
              // arrays need at least four entries, or the save rolls back.
              miarow["DATAORAEP"] = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
              // tmp is reset before each schedule so bits from the previous schedule cannot carry
              // over. Each flag is passed to SetBit32 as true only when the field equals exactly
              // 1, so a stored 2 counts as false.
              tmp = 0;
              // Bit position 0 carries ev_per_continuo and bit position 1 carries ev_per_in_min;
              // the result goes into the ALTRO_EV_PERIODICO column of the same schedule.
              tmp = myLib.general.SetBit32(tmp, 0, (_ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1));
              tmp = myLib.general.SetBit32(tmp, 1, (_ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1));
              miarow["ALTRO_EV_PERIODICO"] = tmp;
              miarow["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico_4[0];

              // Second schedule, encoded the same way into the columns with suffix 2.
              miarow["DATAORAEP2"] = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
              tmp = 0;
              tmp = myLib.general.SetBit32(tmp, 0, (_ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1));
              tmp = myLib.general.SetBit32(tmp, 1, (_ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1));
              miarow["ALTRO_EV_PERIODICO2"] = tmp;
              miarow["T_EV_PERIODICO2"] = _ram.Centrale.t_ev_periodico_4[1];

              // Third schedule, encoded the same way into the columns with suffix 3.
              miarow["DATAORAEP3"] = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
              tmp = 0;
              tmp = myLib.general.SetBit32(tmp, 0, (_ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1));
              tmp = myLib.general.SetBit32(tmp, 1, (_ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1));
              miarow["ALTRO_EV_PERIODICO3"] = tmp;
              miarow["T_EV_PERIODICO3"] = _ram.Centrale.t_ev_periodico_4[2];

              // Fourth schedule, encoded the same way into the columns with suffix 4.
              miarow["DATAORAEP4"] = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
              tmp = 0;
              tmp = myLib.general.SetBit32(tmp, 0, (_ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1));
              tmp = myLib.general.SetBit32(tmp, 1, (_ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1));
              miarow["ALTRO_EV_PERIODICO4"] = tmp;
              miarow["T_EV_PERIODICO4"] = _ram.Centrale.t_ev_periodico_4[3];

              miarow["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
              miarow["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
              miarow["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
              miarow["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
              miarow["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
              miarow["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
              miarow["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
              miarow["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
              miarow["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
              miarow["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
              miarow["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
              miarow["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
              miarow["DESCRIZIONE"] = _ram.Centrale.Descrizione;
              // The four IP connection-test values (address, port, interval, attempts) are written
              // only by this variant, so LIVING_CENTRALE must have these columns whenever
              // SaveCentrale51 is used.
              miarow["TESTCONNESSIONEIP_IPADDRESS"] = _ram.Centrale.TestConnessioneIP.IPAddress;
              miarow["TESTCONNESSIONEIP_PORTA"] = _ram.Centrale.TestConnessioneIP.Porta;
              miarow["TESTCONNESSIONEIP_INTERVALLO"] = _ram.Centrale.TestConnessioneIP.Intervallo;
              miarow["TESTCONNESSIONEIP_TENTATIVI"] = _ram.Centrale.TestConnessioneIP.Tentativi;
              miodbds.Tables["LIVING_CENTRALE"].Rows.Add(miarow);
              miodba.Update(miodbds, "LIVING_CENTRALE");
              miatransazione.Commit();
          }
          catch (Exception ex)
          {
              // Rollback restores the deleted seriale1 row when any assignment or the insert
              // fails.
              if (miatransazione != null) miatransazione.Rollback();
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
    public void LoadWlsPgmData(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          //+++++++++++++++++++++++
          try
          {
              // Reads every terminal row of the serial without a transaction; nothing is written
              // here.
              miodba = new FbDataAdapter("SELECT * FROM LIVING_WLSPGMDATA WHERE NUMEROSERIE = @seriale", miaConn);
              // Parameters.Add with a value lets the provider infer the parameter type from the
              // long serial.
              miodba.SelectCommand.Parameters.Add("@seriale", seriale);
              miodba.Fill(miodbds, "LIVING_WLSPGMDATA");
              // Only terminals that have a row are touched; wls_pgm_data entries with no matching
              // row keep whatever values they already had.
              for (int i = 0; i < (miodbds.Tables["LIVING_WLSPGMDATA"].Rows.Count); i++)
              {
                  DataRow miarow = miodbds.Tables["LIVING_WLSPGMDATA"].Rows[i];
                  // NUMEROTERMINALE is used directly as the array index. A value outside
                  // wls_pgm_data throws into the catch, which leaves the earlier rows applied and
                  // skips the rest.
                  int id = myLib.general.ConvertiToInt32(miarow["NUMEROTERMINALE"]);
                  _ram.wls_pgm_data[id].sensitivity = myLib.general.ConvertiToByte(miarow["SENSITIVITY"]);
                  // SENSOR_DATA holds type_amp, the same pairing SaveWlsPgmData uses when writing.
                  _ram.wls_pgm_data[id].type_amp = myLib.general.ConvertiToByte(miarow["SENSOR_DATA"]);
              }
              miodba.Dispose();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void SaveWlsPgmData(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          FbCommand comando = null;
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          FbCommandBuilder miofbcb = null;
          FbTransaction miatransazione = null;
          //+++++++++++++++++++++++
          try
          {
              miatransazione = miaConn.BeginTransaction();
              if (!(seriale1 == -1))
              {
                  comando = new FbCommand("DELETE FROM LIVING_WLSPGMDATA WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
                  comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                  comando.ExecuteNonQuery();
              }
              comando = new FbCommand("SELECT * FROM LIVING_WLSPGMDATA WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
              comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
              miodba = new FbDataAdapter(comando);
              miofbcb = new FbCommandBuilder(miodba);
              miodba.Fill(miodbds, "LIVING_WLSPGMDATA");
              // Writes one row per logical terminal, 0 to MAX_NUM_TERMINALI_LOGICI - 1, so
              // wls_pgm_data must be at least that long. NUMEROTERMINALE and PROGRESSIVO both get
              // i, and that is the index LoadWlsPgmData maps each row back to.
              for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
              {
                  DataRow miarow = miodbds.Tables["LIVING_WLSPGMDATA"].NewRow();
                  miarow["NUMEROSERIE"] = seriale2;
                  miarow["NUMEROTERMINALE"] = i;
                  miarow["PROGRESSIVO"] = i;
                  miarow["SENSITIVITY"] = _ram.wls_pgm_data[i].sensitivity;
                  miarow["SENSOR_DATA"] = _ram.wls_pgm_data[i].type_amp;
                  miodbds.Tables["LIVING_WLSPGMDATA"].Rows.Add(miarow);
              }
              // One Update inserts all the added rows within the transaction, so either every
              // terminal is saved or none is.
              miodba.Update(miodbds, "LIVING_WLSPGMDATA");
              miatransazione.Commit();
          }
          catch (Exception ex)
          {
              if (miatransazione != null) miatransazione.Rollback();
              MessageBox.Show(ex.Message);
          }
      }

      #region Viaradio
      //*****************************************************************************
      public void LoadExpWls30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          // Nothing in this method changes ris, so the byte loop below writes 0 into each
          // Radiointerfaces entry it reaches.
          uint ris = 0;
          //+++++++++++++++++++++++
          try
          {
              miodba = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
              miodba.SelectCommand.Parameters.Add("@seriale", seriale);
              miodba.Fill(miodbds, "LIVING_VIARADIO");
              // Each row overwrites abilitati, so the last row wins. SaveExpWls30 and
              // SaveViaradio30 write the same value into every row, so any row gives the same
              // result.
              if (miodbds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
              {
                  for (int i = 0; i < (miodbds.Tables["LIVING_VIARADIO"].Rows.Count); i++)
                  {
                      DataRow miarow = miodbds.Tables["LIVING_VIARADIO"].Rows[i];
                      byte id = myLib.general.ConvertiToByte(miarow["PROGRESSIVO"]);
                      _ram.exp_wireless.abilitati= Convert.ToUInt64(miarow["EXP_WIRELESS"]);
                  }
              }
              // The loop runs MAX_NUM_PROXI / 8 + 1 times with integer division. For example, 24
              // gives 4 passes (0 to 3), while 32 gives 5, and pass 4 matches no case.
              // Radiointerfaces must have at least as many entries as there are passes.
              for (byte radio = 0; radio < (general.MAX_NUM_PROXI / 8) + 1; radio++)
              {
                  // Each case takes one byte of the 32-bit ris by masking and shifting. For
                  // example, ris 0x00000A05 gives 0x05 for byte 0 and 0x0A for byte 1. Only four
                  // cases exist, so nothing past bit 31 is represented.
                  switch (radio)
                  {
                      case 0:
                          _ram.Radiointerfaces[radio] = ((byte)(ris));
                          break;
                      case 1:
                          _ram.Radiointerfaces[radio] = ((byte)((ris & 0xFF00) >> 8));
                          break;
                      case 2:
                          _ram.Radiointerfaces[radio] = ((byte)((ris & 0xFF0000) >> 16));
                          break;
                      case 3:
                          _ram.Radiointerfaces[radio] = ((byte)((ris & 0xFF000000) >> 24));
                          break;
                  }
              }
              miodba.Dispose();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void LoadViaradio30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          // Collects one flag per receiver, placed at the bit position given by that row's
          // PROGRESSIVO.
          uint ris = 0;
          //+++++++++++++++++++++++
          try
          {
              miodba = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
              miodba.SelectCommand.Parameters.Add("@seriale", seriale);
              miodba.Fill(miodbds, "LIVING_VIARADIO");
              if (miodbds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
              {
                  for (int i = 0; i < (miodbds.Tables["LIVING_VIARADIO"].Rows.Count); i++)
                  {
                      DataRow miarow = miodbds.Tables["LIVING_VIARADIO"].Rows[i];
                      byte id = myLib.general.ConvertiToByte(miarow["PROGRESSIVO"]);
                      // If RADIOINTERFACE cannot be converted to a boolean, for example a DBNull
                      // value, ris is reset to 0. That clears the bits already set by earlier rows
                      // too, and the loop carries on.
                      try
                      {
                          // Convert.ToBoolean treats any non-zero numeric value as true, and
                          // SaveViaradio30 stores 1 or 0 here.
                          ris = myLib.general.SetBit32(ris, id, Convert.ToBoolean(miarow["RADIOINTERFACE"]));
                      }
                      catch
                      {
                          ris = 0;
                      }
                      // The code only ever sets dati to true, so a receiver whose bit is clear
                      // keeps its previous dati value.
                      if (myLib.general.IsBitSet32(ris, id)) _ram.Ricevitore_viaradio[id].dati = true;
                      // RadioTypes and RadioReleases are indexed by PROGRESSIVO. An id past their
                      // length throws into the outer catch, which abandons the remaining rows and
                      // the byte split below.
                      _ram.RadioTypes[id] = myLib.general.ConvertiToString(miarow["RADIOTYPE"]);
                      _ram.RadioReleases[id] = myLib.general.ConvertiToString(miarow["RADIORELEASE"]);
                      // Overwritten on every row, so the value from the last row is kept.
                      _ram.exp_wireless.abilitati = Convert.ToUInt64(miarow["EXP_WIRELESS"]);
                  }
              }
              // Splits the collected flags into bytes. For example, if bits 0 and 9 are set, ris
              // is 0x201, so Radiointerfaces[0] becomes 0x01 and Radiointerfaces[1] becomes 0x02.
              for (byte radio = 0; radio < (general.MAX_NUM_PROXI / 8) + 1; radio++)
              {
                  switch (radio)
                  {
                      case 0:
                          _ram.Radiointerfaces[radio] = ((byte)(ris));
                          break;
                      case 1:
                          _ram.Radiointerfaces[radio] = ((byte)((ris & 0xFF00) >> 8));
                          break;
                      case 2:
                          _ram.Radiointerfaces[radio] = ((byte)((ris & 0xFF0000) >> 16));
                          break;
                      case 3:
                          _ram.Radiointerfaces[radio] = ((byte)((ris & 0xFF000000) >> 24));
                          break;
                  }
              }
              miodba.Dispose();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void SaveExpWls30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          FbCommand comando = null;
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          FbCommandBuilder miofbcb = null;
          FbTransaction miatransazione = null;
          //+++++++++++++++++++++++
          try
          {
              miatransazione = miaConn.BeginTransaction();
              if (!(seriale1 == -1))
              {
                  // Both SaveExpWls30 and SaveViaradio30 use LIVING_VIARADIO, so this delete also
                  // removes radio rows written by SaveViaradio30 for seriale1.
                  comando = new FbCommand("DELETE FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
                  comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                  comando.ExecuteNonQuery();
              }
              comando = new FbCommand("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
              comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
              miodba = new FbDataAdapter(comando);
              miofbcb = new FbCommandBuilder(miodba);
              miodba.Fill(miodbds, "LIVING_VIARADIO");
              // Writes MAX_NUM_PROXI rows, with PROGRESSIVO running from 0 upward, each carrying
              // the same abilitati. RADIOINTERFACE, RADIOTYPE and RADIORELEASE are never assigned,
              // so they keep the new DataRow's default.
              for (byte id = 0; id < general.MAX_NUM_PROXI; id++)
              {
                  DataRow miarow = miodbds.Tables["LIVING_VIARADIO"].NewRow();
                  miarow["NUMEROSERIE"] = seriale2;
                  miarow["PROGRESSIVO"] = id;
                  miarow["EXP_WIRELESS"] = _ram.exp_wireless.abilitati;
                  miodbds.Tables["LIVING_VIARADIO"].Rows.Add(miarow);
              }
              miodba.Update(miodbds, "LIVING_VIARADIO");
              miatransazione.Commit();
          }
          catch (Exception ex)
          {
              if (miatransazione != null) miatransazione.Rollback();
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void SaveViaradio30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          FbCommand comando = null;
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          FbCommandBuilder miofbcb = null;
          FbTransaction miatransazione = null;
          //+++++++++++++++++++++++
          try
          {
              miatransazione = miaConn.BeginTransaction();
              if (!(seriale1 == -1))
              {
                  comando = new FbCommand("DELETE FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
                  comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                  comando.ExecuteNonQuery();
              }
              comando = new FbCommand("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn, miatransazione);
              comando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
              miodba = new FbDataAdapter(comando);
              miofbcb = new FbCommandBuilder(miodba);
              miodba.Fill(miodbds, "LIVING_VIARADIO");
              // One row per RadioTypes entry, so RadioReleases must be at least as long as
              // RadioTypes.
              for (byte id = 0; id < (_ram.RadioTypes.Length); id++)
              {
                  DataRow miarow = miodbds.Tables["LIVING_VIARADIO"].NewRow();
                  miarow["NUMEROSERIE"] = seriale2;
                  miarow["PROGRESSIVO"] = id;
                  // Rebuilds the 32-bit mask that LoadViaradio30 splits into bytes. It is
                  // recomputed on every pass although it does not depend on id. Array lengths
                  // other than 1 to 4 leave ris at 0, so every RADIOINTERFACE becomes 0.
                  uint ris = 0;
                  if (_ram.Radiointerfaces.Length == 1) ris = Convert.ToUInt32(_ram.Radiointerfaces[0]);
                  if (_ram.Radiointerfaces.Length == 2) ris = Convert.ToUInt32(_ram.Radiointerfaces[0] + (_ram.Radiointerfaces[1] << 8));
                  if (_ram.Radiointerfaces.Length == 3) ris = Convert.ToUInt32(_ram.Radiointerfaces[0] + (_ram.Radiointerfaces[1] << 8) + (_ram.Radiointerfaces[2] << 16));
                  // Bytes 1 to 3 are cast to uint before shifting. Without that cast, a byte of
                  // 0x80 or more shifted left by 24 would make a negative int, which
                  // Convert.ToUInt32 rejects with OverflowException. For example, the bytes {0x01,
                  // 0x02, 0x00, 0x80} give 0x80000201.
                  if (_ram.Radiointerfaces.Length == 4) ris = Convert.ToUInt32(_ram.Radiointerfaces[0] + ((uint)(_ram.Radiointerfaces[1]) << 8) + ((uint)(_ram.Radiointerfaces[2]) << 16) + ((uint)(_ram.Radiointerfaces[3]) << 24));

                  // Stores bit id of the mask as 1 or 0, which LoadViaradio30 reads back through
                  // Convert.ToBoolean.
                  miarow["RADIOINTERFACE"] = Convert.ToByte(myLib.general.IsBitSet32(ris, id));
              miarow["RADIOTYPE"] = _ram.RadioTypes[id];
              miarow["RADIORELEASE"] = _ram.RadioReleases[id];
              // The same abilitati is written to every row, which is why either load method may
              // read it from any row.
              miarow["EXP_WIRELESS"] = _ram.exp_wireless.abilitati;
              miodbds.Tables["LIVING_VIARADIO"].Rows.Add(miarow);
              }
              miodba.Update(miodbds, "LIVING_VIARADIO");
              miatransazione.Commit();
          }
          catch (Exception ex)
          {
              if (miatransazione != null) miatransazione.Rollback();
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void LoadExpWls(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          //+++++++++++++++++++++++
          try
          {
              miodba = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
              miodba.SelectCommand.Parameters.Add("@seriale", seriale);
              miodba.Fill(miodbds, "LIVING_VIARADIO");
              // Only the first row is read; since every saved row carries the same EXP_WIRELESS,
              // one row is enough. With no rows, _ram is left unchanged.
              if (miodbds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
              {
                  DataRow miarow = miodbds.Tables["LIVING_VIARADIO"].Rows[0];
                  _ram.exp_wireless.abilitati = Convert.ToUInt64(miarow["EXP_WIRELESS"]);
              }
              miodba.Dispose();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }
      //*****************************************************************************
      public void LoadViaradio(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
      {
          //+++++++++++++++++++++++
          DataSet miodbds = new DataSet();
          FbDataAdapter miodba = null;
          //+++++++++++++++++++++++
          try
          {
              miodba = new FbDataAdapter("SELECT * FROM LIVING_VIARADIO WHERE NUMEROSERIE = @seriale", miaConn);
              miodba.SelectCommand.Parameters.Add("@seriale", seriale);
              miodba.Fill(miodbds, "LIVING_VIARADIO");
              if (miodbds.Tables["LIVING_VIARADIO"].Rows.Count > 0)
              {
                  // Fills the single-receiver fields Radiointerface, RadioType and RadioRelease
                  // from the first row. LoadViaradio30 instead fills the per-receiver arrays from
                  // every row.
                  DataRow miarow = miodbds.Tables["LIVING_VIARADIO"].Rows[0];
                  _ram.Radiointerface = myLib.general.ConvertiToByte(miarow["RADIOINTERFACE"]);
                  _ram.RadioType = myLib.general.ConvertiToString(miarow["RADIOTYPE"]);
                  _ram.RadioRelease = myLib.general.ConvertiToString(miarow["RADIORELEASE"]);
                  _ram.exp_wireless.abilitati = Convert.ToUInt64(miarow["EXP_WIRELESS"]);
              }
              miodba.Dispose();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.Message);
          }
      }
      #endregion
  }
}
