/*
 * Copies per-serial-number settings between Firebird tables and the shared Tag_RAM_Globale
 * structure: e-mail entries, Onvif camera entries and area timings with option flags. Load methods
 * select the rows whose NUMEROSERIE matches and write each one into the array slot named by a
 * column of that row. Save methods work inside one transaction: they may first delete the rows of
 * seriale1, then fill a DataSet with seriale2's rows, append new rows built from the structure,
 * and let a command builder insert them before committing. Every method catches its own exceptions
 * and shows them in a message box instead of rethrowing; the save methods roll back first. The
 * "10" and "20" area methods store flags at different bits of OPT_AREA, so data must be loaded
 * with the variant that saved it.
 */
using System;
using System.Data;
using System.Resources;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
  public partial class Database
  {    
    #region " Scenario Smart Mail"
    /// <summary>
    /// Each row goes to the slot given by PROGRESSIVO, in EMailA when AR is 0 and in EMailR when AR
    /// is 1; rows with any other AR are ignored. Slots with no row keep whatever they held before.
    /// A PROGRESSIVO outside the array throws, which stops the remaining rows and ends in the
    /// message box. _ram is passed by ref so the writes reach the caller's variable.
    /// </summary>
    public void LoadSmartMail(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      try
      {
        // The serial number is bound as a parameter rather than concatenated into the SQL text.
        adapter = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAIL WHERE NUMEROSERIE = @seriale", miaConn);
        adapter.SelectCommand.Parameters.Add("@seriale", seriale);
        adapter.Fill(myDataSet, "LIVING_SMARTLAN_MAIL");
        for (int i = 0; i < myDataSet.Tables["LIVING_SMARTLAN_MAIL"].Rows.Count; i++)
        {
          DataRow row = myDataSet.Tables["LIVING_SMARTLAN_MAIL"].Rows[i];
          int progressivo = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);
          // AR goes through a byte conversion before being held as int, so the switch only sees
          // values 0 to 255.
          int ar = myLib.general.ConvertiToByte(row["AR"]);
          switch (ar)
          {
            case 0:
              _ram.SmartLan.EMailA[progressivo].Address = myLib.general.ConvertiToInt32(row["ADDRESS"]);
              _ram.SmartLan.EMailA[progressivo].Attachment = myLib.general.ConvertiToString(row["ATTACHMENT"]);  
              _ram.SmartLan.EMailA[progressivo].Body = myLib.general.ConvertiToString(row["BODY"]);
              _ram.SmartLan.EMailA[progressivo].ID = myLib.general.ConvertiToInt16(row["ID"]);
              _ram.SmartLan.EMailA[progressivo].InsLog = myLib.general.ConvertiToBoolean(row["INSLOG"]);
              _ram.SmartLan.EMailA[progressivo].Mode = myLib.general.ConvertiToByte(row["MODE"]);
              _ram.SmartLan.EMailA[progressivo].Sel = myLib.general.ConvertiToBoolean(row["SEL"]);
              _ram.SmartLan.EMailA[progressivo].IDWebCam = myLib.general.ConvertiToString(row["IDWEBCAM"]);
              _ram.SmartLan.EMailA[progressivo].Preset1 = myLib.general.ConvertiToString(row["PRESET1"]);
              _ram.SmartLan.EMailA[progressivo].Preset2 = myLib.general.ConvertiToString(row["PRESET2"]);
              _ram.SmartLan.EMailA[progressivo].Store = myLib.general.ConvertiToString(row["STORE"]);
              break;
            case 1:
              _ram.SmartLan.EMailR[progressivo].Address = myLib.general.ConvertiToInt32(row["ADDRESS"]);
              _ram.SmartLan.EMailR[progressivo].Attachment = myLib.general.ConvertiToString(row["ATTACHMENT"]);
              _ram.SmartLan.EMailR[progressivo].Body = myLib.general.ConvertiToString(row["BODY"]);
              _ram.SmartLan.EMailR[progressivo].ID = myLib.general.ConvertiToInt16(row["ID"]);
              _ram.SmartLan.EMailR[progressivo].InsLog = myLib.general.ConvertiToBoolean(row["INSLOG"]);
              _ram.SmartLan.EMailR[progressivo].Mode = myLib.general.ConvertiToByte(row["MODE"]);
              _ram.SmartLan.EMailR[progressivo].Sel = myLib.general.ConvertiToBoolean(row["SEL"]);
              _ram.SmartLan.EMailR[progressivo].IDWebCam = myLib.general.ConvertiToString(row["IDWEBCAM"]);
              _ram.SmartLan.EMailR[progressivo].Preset1 = myLib.general.ConvertiToString(row["PRESET1"]);
              _ram.SmartLan.EMailR[progressivo].Preset2 = myLib.general.ConvertiToString(row["PRESET2"]);
              _ram.SmartLan.EMailR[progressivo].Store = myLib.general.ConvertiToString(row["STORE"]);
              break;
          }
        }
        adapter.Dispose();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Only reads _ram, so it is taken by value. Passing -1 as seriale1 skips the delete; otherwise
    /// seriale1's rows are removed in the same transaction that inserts the new rows under
    /// seriale2. This writes 2 × MAX_NUM_EVENTI rows in total, one block for EMailA and one for
    /// EMailR.
    /// </summary>
    public void SaveSmartMail(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
      FbCommand query = null;
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      FbCommandBuilder builder = null;
      FbTransaction transaction = null;
      byte i = 0;
      try
      {
        transaction = miaConn.BeginTransaction();
        
        // -1 is the marker for "nothing to delete".
        if (seriale1 != -1)
        {
          query = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAIL WHERE NUMEROSERIE = @seriale", miaConn, transaction);
          query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
          query.ExecuteNonQuery();
        }
        // The SELECT runs mainly so that Fill gives the DataSet the table schema that NewRow
        // needs; rows loaded here stay Unchanged and Update does not send them again.
        query = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAIL WHERE NUMEROSERIE = @seriale", miaConn, transaction);
        query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

        adapter = new FbDataAdapter(query);
        // The builder generates the INSERT the adapter uses on Update; it must be created before
        // Update even though the variable is not read again.
        builder = new FbCommandBuilder(adapter);
        adapter.Fill(myDataSet, "LIVING_SMARTLAN_MAIL");
        
        DataRow row;

        // EMailA must hold at least MAX_NUM_EVENTI entries or this loop throws and the whole save
        // is rolled back.
        for (int i2 = 0; i2 < general.MAX_NUM_EVENTI; i2++)
        {
          row = myDataSet.Tables["LIVING_SMARTLAN_MAIL"].NewRow();

          row["NUMEROSERIE"] = seriale2;
          row["PROGRESSIVO"] = i2;  
          // AR 0 is the value LoadSmartMail sends back to EMailA.
          row["AR"] = 0;        
          row["ID"] = _ram.SmartLan.EMailA[i2].ID;
          row["SEL"] = _ram.SmartLan.EMailA[i2].Sel;                    
          row["MODE"] = _ram.SmartLan.EMailA[i2].Mode;
          row["ADDRESS"] = _ram.SmartLan.EMailA[i2].Address;
          row["BODY"] = _ram.SmartLan.EMailA[i2].Body;
          row["INSLOG"] = _ram.SmartLan.EMailA[i2].InsLog;
          row["ATTACHMENT"] = _ram.SmartLan.EMailA[i2].Attachment;
          row["IDWEBCAM"] = _ram.SmartLan.EMailA[i2].IDWebCam;
          row["PRESET1"] = _ram.SmartLan.EMailA[i2].Preset1;
          row["PRESET2"] = _ram.SmartLan.EMailA[i2].Preset2;
          row["STORE"] = _ram.SmartLan.EMailA[i2].Store;

          myDataSet.Tables["LIVING_SMARTLAN_MAIL"].Rows.Add(row);
        }

        for (int i2 = 0; i2 < general.MAX_NUM_EVENTI; i2++)
        {
          row = myDataSet.Tables["LIVING_SMARTLAN_MAIL"].NewRow();

          row["NUMEROSERIE"] = seriale2;
          row["PROGRESSIVO"] = i2;
          // AR 1 is the value LoadSmartMail sends back to EMailR.
          row["AR"] = 1;        
          row["ID"] = _ram.SmartLan.EMailR[i2].ID;
          row["SEL"] = _ram.SmartLan.EMailR[i2].Sel;                    
          row["MODE"] = _ram.SmartLan.EMailR[i2].Mode;
          row["ADDRESS"] = _ram.SmartLan.EMailR[i2].Address;
          row["BODY"] = _ram.SmartLan.EMailR[i2].Body;
          row["INSLOG"] = _ram.SmartLan.EMailR[i2].InsLog;
          row["ATTACHMENT"] = _ram.SmartLan.EMailR[i2].Attachment;
          row["IDWEBCAM"] = _ram.SmartLan.EMailR[i2].IDWebCam;
          row["PRESET1"] = _ram.SmartLan.EMailR[i2].Preset1;
          row["PRESET2"] = _ram.SmartLan.EMailR[i2].Preset2;
          row["STORE"] = _ram.SmartLan.EMailR[i2].Store;

          myDataSet.Tables["LIVING_SMARTLAN_MAIL"].Rows.Add(row);
        }

        // Only rows in the Added state are sent, so this issues the inserts; a failure here
        // reaches the catch and the delete above is undone as well.
        adapter.Update(myDataSet, "LIVING_SMARTLAN_MAIL");
        transaction.Commit();
      }
      catch (Exception ex)
      {
        // The check covers an exception thrown by BeginTransaction itself, when no transaction
        // exists yet.
        if (transaction != null) transaction.Rollback();
        MessageBox.Show(ex.Message);
      }
    }
    #endregion

    #region " Telecamere Smart Lan Onvif "
    /// <summary>
    /// Unlike the other loads, this replaces TelecamereOnvif with a new array sized to the row
    /// count, so earlier entries are discarded, and zero rows leave an empty array. Slots are
    /// indexed by PROGRESSIVO, so those values must run from 0 to count-1: three rows numbered 0,
    /// 1, 2 fill the array, while 0, 1, 5 throw at the third row and leave slot 2 at its default.
    /// </summary>
    public void LoadSmartLanOnvif(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
      System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      string sPreset = "";
      byte[] bTemp = null;
      try
      {
        adapter = new FbDataAdapter("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn);
        adapter.SelectCommand.Parameters.Add("@seriale", seriale);
        adapter.Fill(myDataSet, "LIVING_TELECAMERE_ONVIF");
        _ram.TelecamereOnvif = new general.t_telecamere_onvif[myDataSet.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Count];
        for (int i = 0; i < myDataSet.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Count; i++)
        {
          DataRow row = myDataSet.Tables["LIVING_TELECAMERE_ONVIF"].Rows[i];
          int progressivo = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);
          _ram.TelecamereOnvif[progressivo].id = myLib.general.ConvertiToInt32(row["IDENTIFICATORE"]);
          _ram.TelecamereOnvif[progressivo].descrizione = myLib.general.ConvertiToString(row["DESCRIZIONE"]);          
          _ram.TelecamereOnvif[progressivo].ip = myLib.general.ConvertiToString(row["IP"]);
          _ram.TelecamereOnvif[progressivo].porta = myLib.general.ConvertiToInt32(row["PORTA"]);
          _ram.TelecamereOnvif[progressivo].username = myLib.general.ConvertiToString(row["USERNAME"]);
          _ram.TelecamereOnvif[progressivo].password = myLib.general.ConvertiToString(row["PASS"]);
          _ram.TelecamereOnvif[progressivo].profile_token = myLib.general.ConvertiToString(row["PROFILETOKEN"]);
          _ram.TelecamereOnvif[progressivo].profile_name = myLib.general.ConvertiToString(row["PROFILENAME"]);
          _ram.TelecamereOnvif[progressivo].idprofilo = myLib.general.ConvertiToInt32(row["IDPROFILO"]);
          _ram.TelecamereOnvif[progressivo].freq = myLib.general.ConvertiToInt32(row["FREQ"]);
          _ram.TelecamereOnvif[progressivo].pre = myLib.general.ConvertiToInt32(row["PRE"]);
          _ram.TelecamereOnvif[progressivo].post = myLib.general.ConvertiToInt32(row["POST"]);
          _ram.TelecamereOnvif[progressivo].snapshot_uri = myLib.general.ConvertiToString(row["SNAPSHOTURI"]);
          _ram.TelecamereOnvif[progressivo].stream_uri = myLib.general.ConvertiToString(row["STREAMURI"]);
          // Only a stored 1 gives true; 0, 2 or any other value gives false.
          _ram.TelecamereOnvif[progressivo].isSSL = (myLib.general.ConvertiToByte(row["ISSSL"]) == 1 ? 1 : 0) == 1;
          _ram.TelecamereOnvif[progressivo].ptz = myLib.general.ConvertiToString(row["PTZ"]);
          // The two blob columns are read as raw bytes; a NULL becomes an empty array, so the
          // resulting string is empty rather than null.
          if (row["PROFILILETTI"] != DBNull.Value) bTemp = (byte[])row["PROFILILETTI"]; else bTemp = new byte[0];
          _ram.TelecamereOnvif[progressivo].sProfiliLetti = ascii.GetString(bTemp);
          if (row["LISTAPRESET"] != DBNull.Value) bTemp = (byte[])row["LISTAPRESET"]; else bTemp = new byte[0];
          sPreset = ascii.GetString(bTemp);
          // The saved list ends in '@', so Split yields a trailing empty element: "P1@P2@" becomes
          // {"P1","P2",""}, and an empty blob becomes {""}.
          _ram.TelecamereOnvif[progressivo].ListaPreset = sPreset.Split('@');
          if (_ram.TelecamereOnvif[progressivo].ip != "" )
          { 
            if (_ram.TelecamereOnvif[progressivo].ip.Substring(0,1) == "[" && _ram.TelecamereOnvif[progressivo].ip.Substring(_ram.TelecamereOnvif[progressivo].ip.Length-1,1) == "]")
              _ram.TelecamereOnvif[progressivo].Tipo = 1;                
            else _ram.TelecamereOnvif[progressivo].Tipo = 0;
          }
          else _ram.TelecamereOnvif[progressivo].Tipo = 0;
        }
        adapter.Dispose();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// One row is written per array entry, with NUMEROCAMERA and PROGRESSIVO both set to the index,
    /// so LoadSmartLanOnvif puts each entry back at the same slot. When TelecamereOnvif is null no
    /// rows are inserted, but a delete of seriale1 is still committed.
    /// </summary>
    public void SaveSmartLanOnvif(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
      System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
      FbCommand query = null;
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      FbCommandBuilder builder = null;
      FbTransaction transaction = null;
      string str = "";
      try
      {
        transaction = miaConn.BeginTransaction();

        if (seriale1 != -1)
        {
          query = new FbCommand("DELETE FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, transaction);
          query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
          query.ExecuteNonQuery();
        }
        query = new FbCommand("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, transaction);
        query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

        adapter = new FbDataAdapter(query);
        builder = new FbCommandBuilder(adapter);
        adapter.Fill(myDataSet, "LIVING_TELECAMERE_ONVIF");

        if (_ram.TelecamereOnvif != null)
        {
          DataRow row;
          for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
          {
            row = myDataSet.Tables["LIVING_TELECAMERE_ONVIF"].NewRow();

            row["NUMEROSERIE"] = seriale2;
            row["NUMEROCAMERA"] = i;
            row["PROGRESSIVO"] = i;
            row["IDENTIFICATORE"] = _ram.TelecamereOnvif[i].id;
            row["DESCRIZIONE"] = _ram.TelecamereOnvif[i].descrizione;
            row["IP"] = _ram.TelecamereOnvif[i].ip;
            row["PORTA"] = _ram.TelecamereOnvif[i].porta;
            row["USERNAME"] = _ram.TelecamereOnvif[i].username;
            row["PASS"] = _ram.TelecamereOnvif[i].password;
            row["PROFILETOKEN"] = _ram.TelecamereOnvif[i].profile_token;
            row["PROFILENAME"] = _ram.TelecamereOnvif[i].profile_name;
            row["IDPROFILO"] = _ram.TelecamereOnvif[i].idprofilo;
            row["FREQ"] = _ram.TelecamereOnvif[i].freq;
            row["PRE"] = _ram.TelecamereOnvif[i].pre;
            row["POST"] = _ram.TelecamereOnvif[i].post;
            row["SNAPSHOTURI"] = _ram.TelecamereOnvif[i].snapshot_uri;
            row["STREAMURI"] = _ram.TelecamereOnvif[i].stream_uri;
            // Stored as 1 or 0, the only values the loader turns into true and false.
            row["ISSSL"] = _ram.TelecamereOnvif[i].isSSL == true ? 1 : 0;
            row["PTZ"] = _ram.TelecamereOnvif[i].ptz;
            // ASCIIEncoding replaces any character outside ASCII with '?', so such text does not
            // round-trip.
            row["PROFILILETTI"] = ascii.GetBytes(_ram.TelecamereOnvif[i].sProfiliLetti); 
            // Reset for each camera so presets do not carry over from the previous entry.
            str = "";
            if (_ram.TelecamereOnvif[i].ListaPreset != null)
            {
              // Every element is followed by '@', except a final empty element, which is dropped;
              // this undoes the empty tail Split adds on load. {"P1","P2",""} and {"P1","P2"} both
              // give "P1@P2@"; {""} gives "".
              for (int i2 = 0; i2 < _ram.TelecamereOnvif[i].ListaPreset.Length; i2++)
                if (i2 < _ram.TelecamereOnvif[i].ListaPreset.Length - 1 || _ram.TelecamereOnvif[i].ListaPreset[i2] != "")
                  str += _ram.TelecamereOnvif[i].ListaPreset[i2] + "@";
            }
            row["LISTAPRESET"] = ascii.GetBytes(str);
            
            myDataSet.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Add(row);
          }
        }

        adapter.Update(myDataSet, "LIVING_TELECAMERE_ONVIF");
        transaction.Commit();
      }
      catch (Exception ex)
      {
        if (transaction != null) transaction.Rollback();
        MessageBox.Show(ex.Message);
      }
    }
    #endregion

    #region " Aree 10 e 20 "

    /// <summary>
    /// Reads areas in the layout SaveAree10 writes: rows go to the slot named by NUMERODEV,
    /// OPT_AREA's low four bits are the timer, bit 6 is autoreset and bit 7 is self_arm. Slots with
    /// no row keep their previous values, and a NUMERODEV outside Aree throws.
    /// </summary>
    public void LoadAree10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      try
      {
        adapter = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
        adapter.SelectCommand.Parameters.Add("@seriale", seriale);
        adapter.Fill(myDataSet, "LIVING_AREE");
        for (int i = 0; i < myDataSet.Tables["LIVING_AREE"].Rows.Count; i++)
        {
          DataRow row = myDataSet.Tables["LIVING_AREE"].Rows[i];
          int progressivo = myLib.general.ConvertiToInt32(row["NUMERODEV"]);

          _ram.Aree[progressivo].tempo_uscita = myLib.general.ConvertiToByte(row["TEMPO_USCITA"]);
          _ram.Aree[progressivo].tempo_ingresso = myLib.general.ConvertiToByte(row["TEMPO_INGRESSO"]);
          _ram.Aree[progressivo].tempo_preavviso = myLib.general.ConvertiToByte(row["TEMPO_PREAVVISO"]);
          _ram.Aree[progressivo].tempo_and = myLib.general.ConvertiToByte(row["TEMPO_AND"]);
          _ram.Aree[progressivo].tempo_ronda = myLib.general.ConvertiToByte(row["TEMPO_RONDA"]);
          // The mask keeps the low nibble only: an OPT_AREA of 0xC3 gives a timer of 3 whatever
          // the flag bits hold.
          _ram.Aree[progressivo].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(row["OPT_AREA"]) & 0x0F);
          if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), 6)) _ram.Aree[progressivo].opzioni.autoreset = 1; else _ram.Aree[progressivo].opzioni.autoreset = 0;
          if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), 7)) _ram.Aree[progressivo].opzioni.self_arm = 1; else _ram.Aree[progressivo].opzioni.self_arm = 0;          
        }
        adapter.Dispose();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Same table as LoadAree10 but with the layout SaveAree20 writes: autoreset moves to bit 5,
    /// self_arm to bit 6, and bit 7 becomes reset_tel. NEW_FIELD1 is also read, as tempo_ingresso2.
    /// </summary>
    public void LoadAree20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
    {
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      try
      {
        adapter = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
        adapter.SelectCommand.Parameters.Add("@seriale", seriale);
        adapter.Fill(myDataSet, "LIVING_AREE");
        for (int i = 0; i < myDataSet.Tables["LIVING_AREE"].Rows.Count; i++)
        {
          DataRow row = myDataSet.Tables["LIVING_AREE"].Rows[i];
          int progressivo = myLib.general.ConvertiToInt32(row["NUMERODEV"]);

          _ram.Aree[progressivo].tempo_uscita = myLib.general.ConvertiToByte(row["TEMPO_USCITA"]);
          _ram.Aree[progressivo].tempo_ingresso = myLib.general.ConvertiToByte(row["TEMPO_INGRESSO"]);
          _ram.Aree[progressivo].tempo_preavviso = myLib.general.ConvertiToByte(row["TEMPO_PREAVVISO"]);
          _ram.Aree[progressivo].tempo_and = myLib.general.ConvertiToByte(row["TEMPO_AND"]);
          _ram.Aree[progressivo].tempo_ronda = myLib.general.ConvertiToByte(row["TEMPO_RONDA"]);
          _ram.Aree[progressivo].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(row["OPT_AREA"]) & 0x0F);

          // The column is stored in tempo_ingresso2; LoadAree10 and SaveAree10 do not touch this
          // column.
          _ram.Aree[progressivo].tempo_ingresso2 = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);

          if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), 5)) _ram.Aree[progressivo].opzioni.autoreset = 1; else _ram.Aree[progressivo].opzioni.autoreset = 0;
          if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), 6)) _ram.Aree[progressivo].opzioni.self_arm = 1; else _ram.Aree[progressivo].opzioni.self_arm = 0;
          if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(row["OPT_AREA"]), 7)) _ram.Aree[progressivo].opzioni.reset_tel = 1; else _ram.Aree[progressivo].opzioni.reset_tel = 0;
        }
        adapter.Dispose();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Writes MAX_NUM_PARTIZIONI rows from Aree, using NUMERODEV and PROGRESSIVO both set to the
    /// index, and packs OPT_AREA as the timer nibble plus flags at bits 5, 6 and 7 to match
    /// LoadAree20. Aree must hold at least that many entries or the save is rolled back.
    /// </summary>
    public void SaveAree20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
      FbCommand query = null;
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      FbCommandBuilder builder = null;
      FbTransaction transaction = null;
      byte topt = 0;

      try
      {
        transaction = miaConn.BeginTransaction();

        if (seriale1 != -1)
        {
          query = new FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
          query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
          query.ExecuteNonQuery();
        }
        query = new FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
        query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

        adapter = new FbDataAdapter(query);
        builder = new FbCommandBuilder(adapter);
        adapter.Fill(myDataSet, "LIVING_AREE");

        DataRow row;
        for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
        {
          row = myDataSet.Tables["LIVING_AREE"].NewRow();

          row["NUMEROSERIE"] = seriale2;
          row["NUMERODEV"] = i;
          row["PROGRESSIVO"] = i;
          row["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
          row["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
          row["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
          row["TEMPO_AND"] = _ram.Aree[i].tempo_and;
          row["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;

          // Masking stops a timer above 15 from reaching the flag bits: a timer of 18 is stored as
          // 2.
          topt = myLib.general.ConvertiToByte(_ram.Aree[i].opzioni.timer & 0x0F);
          // Each flag counts as set only when it equals 1; any other value clears the bit.
          if (_ram.Aree[i].opzioni.autoreset == 1) topt = myLib.general.SetBit(topt, 5, true); else topt = myLib.general.SetBit(topt, 5, false);
          if (_ram.Aree[i].opzioni.self_arm == 1) topt = myLib.general.SetBit(topt, 6, true); else topt = myLib.general.SetBit(topt, 6, false);
          if (_ram.Aree[i].opzioni.reset_tel == 1) topt = myLib.general.SetBit(topt, 7, true); else topt = myLib.general.SetBit(topt, 7, false);
          row["OPT_AREA"] = topt;

          // tempo_ingresso2 is written to NEW_FIELD1, which LoadAree20 reads back.
          row["NEW_FIELD1"] = _ram.Aree[i].tempo_ingresso2;

          myDataSet.Tables["LIVING_AREE"].Rows.Add(row);
        }

        adapter.Update(myDataSet, "LIVING_AREE");
        transaction.Commit();
      }
      catch (Exception ex)
      {
        if (transaction != null) transaction.Rollback();
        MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Same row set as SaveAree20 but in the layout LoadAree10 expects: autoreset at bit 6,
    /// self_arm at bit 7, no reset_tel bit, and NEW_FIELD1 is not set on the new rows.
    /// </summary>
    public void SaveAree10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
    {
      FbCommand query = null;
      DataSet myDataSet = new DataSet();
      FbDataAdapter adapter = null;
      FbCommandBuilder builder = null;
      FbTransaction transaction = null;
      byte topt = 0;

      try
      {
        transaction = miaConn.BeginTransaction();

        if (seriale1 != -1)
        {
          query = new FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
          query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
          query.ExecuteNonQuery();
        }
        query = new FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, transaction);
        query.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

        adapter = new FbDataAdapter(query);
        builder = new FbCommandBuilder(adapter);
        adapter.Fill(myDataSet, "LIVING_AREE");

        DataRow row;
        for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
        {
          row = myDataSet.Tables["LIVING_AREE"].NewRow();

          row["NUMEROSERIE"] = seriale2;
          row["NUMERODEV"] = i;
          row["PROGRESSIVO"] = i;
          row["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
          row["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
          row["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
          row["TEMPO_AND"] = _ram.Aree[i].tempo_and;
          row["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;

          // Low nibble only, so bits 4 and 5 stay clear in this layout.
          topt = myLib.general.ConvertiToByte(_ram.Aree[i].opzioni.timer & 0x0F);
          if (_ram.Aree[i].opzioni.autoreset == 1) topt = myLib.general.SetBit(topt, 6, true); else topt = myLib.general.SetBit(topt, 6, false);
          if (_ram.Aree[i].opzioni.self_arm == 1) topt = myLib.general.SetBit(topt, 7, true); else topt = myLib.general.SetBit(topt, 7, false);
          row["OPT_AREA"] = topt;

          myDataSet.Tables["LIVING_AREE"].Rows.Add(row);
        }

        adapter.Update(myDataSet, "LIVING_AREE");
        transaction.Commit();
      }
      catch (Exception ex)
      {
        if (transaction != null) transaction.Rollback();
        MessageBox.Show(ex.Message);
      }
    }

    #endregion

    /// <summary>
    /// Returns false for null, empty or whitespace-only input; otherwise it parses the text two
    /// characters at a time as hexadecimal and returns false at the first pair that fails. The loop
    /// runs Length/2 times, so with an odd length the last character is never checked: "1A2"
    /// returns true, while "1G" returns false.
    /// </summary>
    private bool VerificaSeEsa(string chiave)
    {
      bool risultato = true;
      if (chiave != null && chiave.Trim() != "")
      {
        int par = 0;
        int startBlocco;
        for (int i = 0; i < chiave.Length / 2; i++)
        {
          try
          {
            // Only whether the parse succeeds matters; the parsed value is not used afterwards.
            startBlocco = Convert.ToInt32(chiave.Substring(par, 2), 16);
            par += 2;
          }
          catch
          {
            // Breaking here stops at the first bad pair, since one failure already decides the
            // result.
            risultato = false;
            break;
          }
        }
      }
      else risultato = false;
      return risultato;
    }
  }
}
