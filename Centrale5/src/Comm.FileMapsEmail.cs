/*
 * Saves and reloads three groups of settings held in a general.Tag_RAM_Globale: maps with their
 * placed objects, the e-mail conf with its address book and per-event messages, and the mail
 * sending parameters as plain "key value" text. Each Crea method reads the structure it is given,
 * writes one file and returns true, or false if any exception occurs. Each Carica method takes the
 * structure by ref and writes into it in place, so a failure partway leaves the fields set before
 * it already changed. Array positions are written out as ids, and the loaders use those ids as
 * array indices again, so each entry returns to its slot. CreaFileEMAIL also reads the _cliente
 * field for the model and firmware attributes.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Xml;
using System.IO;
using System.Xml.XPath;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Firmware strings for the conf root's firmware attribute. CreaFileEMAIL picks one by the
        /// first three characters of _cliente.Firmware, e.g. "2.15" gives "2.1" and writes "2.10".
        /// </summary>
        const string REV_10 = "1.00";
        const string REV_20 = "2.00";
        const string REV_21 = "2.10";


        /// <summary>
        /// Every method shown takes a parameter with this same name, which hides this field inside
        /// it; they work on the structure they are passed, not on this field.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Read by CreaFileEMAIL for Modello and Firmware, and set by none of the methods shown, so
        /// it must already hold the customer data, with a Firmware of at least three characters,
        /// before that call.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;


        #region Funzioni X SmartLan

        /// <summary>
        /// Writes every present map and map object to FileNameInfo as DataSet XML in two tables,
        /// map and mapobject, with all columns typed as strings. CaricaFileMAPS reads the file back
        /// by the same table and column names, so these names and the value formats used below (id
        /// as array index, pos and size as "x,y") must change on both sides together.
        /// </summary>
        bool CreaFileMAPS(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
		    try
		    {
                DataSet ds=new DataSet();

                ds.Tables.Add("map");
                DataColumn col_mapid=new DataColumn("id", System.Type.GetType("System.String"));
                DataColumn col_mapimg=new DataColumn("img", System.Type.GetType("System.String"));
                
  				ds.Tables["map"].Columns.Add(col_mapid);
				ds.Tables["map"].Columns.Add(col_mapimg);

                ds.Tables.Add("mapobject");

                DataColumn col_id=new DataColumn("id", System.Type.GetType("System.String"));
                DataColumn col_mapid2=new DataColumn("mapid", System.Type.GetType("System.String"));
                DataColumn col_type=new DataColumn("type", System.Type.GetType("System.String"));
                DataColumn col_img2=new DataColumn("img", System.Type.GetType("System.String"));
                DataColumn col_pos=new DataColumn("pos", System.Type.GetType("System.String"));
                DataColumn col_size=new DataColumn("size", System.Type.GetType("System.String"));
                DataColumn col_link=new DataColumn("link", System.Type.GetType("System.String"));
                DataColumn col_panel=new DataColumn("panel", System.Type.GetType("System.String"));
                DataColumn col_agent=new DataColumn("agent", System.Type.GetType("System.String"));

  				ds.Tables["mapobject"].Columns.Add(col_id);
				ds.Tables["mapobject"].Columns.Add(col_mapid2);
				ds.Tables["mapobject"].Columns.Add(col_type);
				ds.Tables["mapobject"].Columns.Add(col_img2);
				ds.Tables["mapobject"].Columns.Add(col_pos);
				ds.Tables["mapobject"].Columns.Add(col_size);
				ds.Tables["mapobject"].Columns.Add(col_link);
				ds.Tables["mapobject"].Columns.Add(col_panel);
				ds.Tables["mapobject"].Columns.Add(col_agent);

                object [] val;

                // Only entries with Presente set produce rows; absent entries leave nothing in the
                // file.
                for (int i=0;i<_ram.Map.Length;i++)
				{
                    if (_ram.Map[i].Presente==true)
                    {
                        val=new object[2];

                        // The stored IDMap becomes the id. CaricaFileMAPS uses that id as the
                        // array index and sets IDMap back to it, so an entry returns to the same
                        // slot only when its IDMap equals its index i.
                        val[0] = _ram.Map[i].IDMap;
                        // Replace swaps every occurrence of the card path, not only a leading one,
                        // e.g. "/mnt/card/maps/plan.png" becomes "/img/maps/custom/plan.png". The
                        // loader does not map it back, so after a reload Img holds the rewritten
                        // path.
                        val[1] = _ram.Map[i].Img.Replace("/mnt/card/maps/", "/img/maps/custom/");
                        
                        ds.Tables["map"].Rows.Add(val);
                    }

                }

				for (int i=0;i<_ram.MapObject.Length;i++)
				{
                    if (_ram.MapObject[i].Presente==true)
                    {
                        val=new object[9];

                        // The id is the array position i, not a stored field, which lets
                        // CaricaFileMAPS put each object back at the same index.
                        val[0] = i.ToString();
                        val[1] = _ram.MapObject[i].IDMap;
                        val[2] = _ram.MapObject[i].Type;
                        val[3] = _ram.MapObject[i].Img.Replace("/mnt/card/maps/", "/img/maps/custom/");
                        // Both pairs are packed as "x,y" text, e.g. PosX 120 and PosY 45 give
                        // "120,45"; CaricaFileMAPS splits on the comma and expects exactly these
                        // two parts.
                        val[4] = _ram.MapObject[i].PosX.ToString() + "," + _ram.MapObject[i].PosY.ToString();
                        val[5] = _ram.MapObject[i].SizeW.ToString() + "," + _ram.MapObject[i].SizeH.ToString();


                        // One link column carries either value: a non-blank sLink wins, otherwise
                        // the numeric Link is written. The loader separates them again by whether
                        // general.isNumeric accepts the text, so an sLink that reads as a number
                        // comes back in Link.
                        if (_ram.MapObject[i].sLink.Trim() == "") val[6] = _ram.MapObject[i].Link;
                        else val[6] = _ram.MapObject[i].sLink;


                        val[7] = _ram.MapObject[i].Panel;

                        val[8] = _ram.MapObject[i].Agent;

                        ds.Tables["mapobject"].Rows.Add(val);
                    }
		        }

                
      			// scrittura su file XML
                ds.WriteXml(FileNameInfo);



                // Reached only after WriteXml succeeded. WriteXml(string) writes the data without
                // a schema, so the reader infers tables from the elements, and a table that had no
                // rows leaves no elements and is absent on reading.
                return true;

            }
            catch
            {
                // Any failure, such as an unwritable path, a null string field or a null array, is
                // reported only through this false.
                return false;
            }
	}


        // crea il file di info di configurazione invio email da agente
        bool CreaFileINFO_MAIL(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            // Writes one "key value" line per setting, each ended by Environment.NewLine. timeout,
            // auth, tls_starttls and tls are always written; host, from, port, user and password
            // only when non-blank. CaricaFileINFO_MAIL cuts the string values at the next line
            // break, so each must be followed by another line, which the unconditional lines at
            // the end provide.
            try
            {

                // FileMode.Create truncates an existing file, so every call rewrites the whole
                // configuration.
                System.IO.StreamWriter writefile = new System.IO.StreamWriter(new System.IO.FileStream(FileNameInfo, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                writefile.Write("account default" + System.Environment.NewLine);
                // MailTimeout is written as stored; the loader takes only digits after "timeout ",
                // so a non-numeric value reads back as an empty string.
                writefile.Write("timeout " + _ram.SmartLan.MailTimeout + System.Environment.NewLine)   ;        //Timeout: Socket timeout in seconds

                // Trim is used only for the blank test; the value itself is written as stored.
                if (_ram.SmartLan.MailServerAddress.Trim() != "")   writefile.Write("host " + _ram.SmartLan.MailServerAddress  +  System.Environment.NewLine);            // server Address
                if (_ram.SmartLan.MailSender.Trim() != "")   writefile.Write("from " + _ram.SmartLan.MailSender + System.Environment.NewLine );                          // mittente
                if (_ram.SmartLan.MailServerPort.Trim() != "")   writefile.Write("port " + _ram.SmartLan.MailServerPort + System.Environment.NewLine);    //Server port:
                if (_ram.SmartLan.MailServerNomeUtente.Trim() != "")   writefile.Write("user " + _ram.SmartLan.MailServerNomeUtente + System.Environment.NewLine);  //User Username
                if (_ram.SmartLan.MailServerPassword.Trim() != "")    writefile.Write("password " + _ram.SmartLan.MailServerPassword + System.Environment.NewLine); // Password
                writefile.Write("auth " + _ram.SmartLan.MailChkAuth + System.Environment.NewLine);      // autenticazione
                writefile.Write("tls_starttls " + _ram.SmartLan.MailSTARTTLS + System.Environment.NewLine);  // off on
                writefile.Write("tls " + _ram.SmartLan.MailTLSSSL + System.Environment.NewLine);  // off on

                // Close flushes the buffered lines into the file; true is returned only after it
                // has succeeded.
                writefile.Close();

                return true;

            }
            catch 
            {

                // Any exception, for example a null field whose Trim fails, ends here; lines
                // already written stay in the file.
                return false;
            }
        }

        // carica il file di informazioni di configurazione invio email da agente
        bool CaricaFileINFO_MAIL(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, string FileNameInfo)
        {
            // Reads the whole file into one string and pulls each setting out with a regular
            // expression, writing straight into _ram. A key that is not found gives an empty
            // string, because Match.ToString() of a failed match is "". Each pattern finds the
            // first occurrence of its key anywhere in the text, not only at a line start.
            try
            {

                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(FileNameInfo, System.IO.FileMode.Open,
                                                                        System.IO.FileAccess.Read));
                string txt = sr.ReadToEnd();
                sr.Close();

                // timeout
                string sr_timeout = "timeout ([0-9]+)";
                // tls on/off
                string sr_tls = System.Environment.NewLine.ToString() + "tls ([a-zA-Z]+)";
                // Fallback for tls. The line-start variant above comes first because "tls_starttls
                // on" contains "tls on" inside "starttls on", which this unanchored pattern would
                // match.
                string sr_tlsssl = "tls ([a-zA-Z]+)";
                // auth on/off
                string sr_chkauth = "auth ([a-zA-Z]+)";
                // starttls on/off
                string sr_starttls = "tls_starttls ([a-zA-Z]+)";

                // host 
                string sr_host = System.Environment.NewLine.ToString() + "host ([\\x01-\\xFF]+)";
                // The class \x01-\xFF includes line breaks, so the greedy match runs past the host
                // line up to the first character outside that range or the end of the text; the
                // value is cut at the first line break further down.
                string sr_host_inizio = "host ([\\x01-\\xFF]+)";

                // from
                string sr_from = System.Environment.NewLine.ToString() + "from ([\\x01-\\xFF]+)";
                string sr_from_inizio = "from ([\\x01-\\xFF]+)";

                // PORT: 
                string sr_port = "port ([0-9]+)";

                // user:
                string sr_user = System.Environment.NewLine.ToString() + "user ([\\x01-\\xFF]+)";
                string sr_user_inizio = "user ([\\x01-\\xFF]+)";
                // Password:
                string sr_password = System.Environment.NewLine.ToString() + "password ([\\x01-\\xFF]+)";
                string sr_password_inizio = "password ([\\x01-\\xFF]+)";


                System.Text.RegularExpressions.Match match;
                // timeout
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_timeout);
                // Example: "timeout 30" matches, Replace removes the key leaving " 30", and Trim
                // gives "30".
                _ram.SmartLan.MailTimeout = match.ToString().Replace("timeout", "").Trim();

                // tls
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_tls);
                _ram.SmartLan.MailTLSSSL = match.ToString().Replace("tls", "").Trim();
                // The unanchored pattern is tried only when no tls line follows a line break.
                if (match.ToString() == "")
                {
                    match = System.Text.RegularExpressions.Regex.Match(txt, sr_tlsssl);
                }
                // A line-start match includes its leading line break, e.g. a line break then "tls
                // off"; removing "tls" and trimming leaves "off".
                _ram.SmartLan.MailTLSSSL = match.ToString().Replace("tls", "").Trim();


                // auth
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_chkauth);
                _ram.SmartLan.MailChkAuth = match.ToString().Replace("auth", "").Trim();

                // starttls
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_starttls);
                // Replace strips the whole key, so "tls_starttls on" gives "on".
                _ram.SmartLan.MailSTARTTLS = match.ToString().Replace("tls_starttls", "").Trim();

                // host

                match = System.Text.RegularExpressions.Regex.Match(txt, sr_host_inizio);
                // Example: text with "host srv1", then "from a@b" and later lines, matches from
                // "host " to the end. Replace drops every "host " in that text, Trim removes the
                // final line break, and the Substring below keeps "srv1".
                _ram.SmartLan.MailServerAddress = match.ToString().Replace("host ", "").Trim();
                // Substring stops at the first line break. If none is left after Trim, IndexOf
                // gives -1, Substring throws and the method returns false; the writer avoids this
                // by always putting the auth and tls lines after these values.
                if (_ram.SmartLan.MailServerAddress != "") _ram.SmartLan.MailServerAddress = _ram.SmartLan.MailServerAddress.Substring(0, _ram.SmartLan.MailServerAddress.IndexOf(System.Environment.NewLine.ToString()));

                // from
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_from_inizio);
                _ram.SmartLan.MailSender = match.ToString().Replace("from ", "").Trim();
                // Same cut at the first line break as for host; from precedes port, user and
                // password in the written order.
                if (_ram.SmartLan.MailSender != "") _ram.SmartLan.MailSender = _ram.SmartLan.MailSender.Substring(0, _ram.SmartLan.MailSender.IndexOf(System.Environment.NewLine.ToString()));


                // port
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_port);
                // port accepts digits only, so "port 587" gives "587" while a non-numeric port
                // reads back as an empty string.
                _ram.SmartLan.MailServerPort = match.ToString().Replace("port", "").Trim();

                // user
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_user_inizio);
                _ram.SmartLan.MailServerNomeUtente = match.ToString().Replace("user ", "").Trim();
                if (_ram.SmartLan.MailServerNomeUtente != "") _ram.SmartLan.MailServerNomeUtente = _ram.SmartLan.MailServerNomeUtente.Substring(0, _ram.SmartLan.MailServerNomeUtente.IndexOf(System.Environment.NewLine.ToString()));


                // password
                match = System.Text.RegularExpressions.Regex.Match(txt, sr_password_inizio);
                _ram.SmartLan.MailServerPassword = match.ToString().Replace("password ", "").Trim();
                // The password line is followed by the always-written auth line, so a line break
                // is found after it.
                if (_ram.SmartLan.MailServerPassword != "") _ram.SmartLan.MailServerPassword = _ram.SmartLan.MailServerPassword.Substring(0, _ram.SmartLan.MailServerPassword.IndexOf(System.Environment.NewLine.ToString()));


                return true;

            }
            catch 
            {

                // Any exception, including a missing file or a value with no line break after it,
                // ends here with the fields set before it already changed.
                return false;
            }
        }



        // crea il file di configurazione invio email da agente
        bool CreaFileEMAIL(general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            // Streams the conf XML with XmlTextWriter: root attributes, then an optional
            // addressbook, an info element, and one email element per selected alarm or restore
            // event. CaricaFileEMAIL reads back these element and attribute names. Any exception,
            // for example a Firmware shorter than three characters, returns false.
            try
            {
                XmlTextWriter conf_writer = new XmlTextWriter(xmlFilename, System.Text.Encoding.UTF8);

                int i;
                bool ilprimoRecord = false;

                conf_writer.WriteStartDocument();


                // All attributes of conf must be written before its first child element, which is
                // why the model and firmware switches come before the address book; XmlTextWriter
                // rejects an attribute once element content has started.
                conf_writer.WriteStartElement("conf");
                conf_writer.WriteAttributeString("version", "1.0");
                conf_writer.WriteAttributeString("product_id", "0001");

                // modello  impianto
                switch (_cliente.Modello)
                {
                    // Modello values other than 0, 1 and 2 write no model attribute.
                    case 0:
                        conf_writer.WriteAttributeString("model", "5-15");
                        break;
                    case 1:
                        conf_writer.WriteAttributeString("model", "10-50");
                        break;
                    case 2:
                        conf_writer.WriteAttributeString("model", "10-100");
                        break;
                }

                // firmware
                switch (_cliente.Firmware.Substring(0, 3))
                {
                    // Only the first three characters of Firmware are compared, e.g. "2.05"
                    // matches "2.0" and writes "2.00"; other prefixes write no firmware attribute.
                    case "1.0":
                        conf_writer.WriteAttributeString("firmware", Comm.REV_10);
                        break;
                    case "2.0":
                        conf_writer.WriteAttributeString("firmware", Comm.REV_20);
                        break;
                    case "2.1":
                        conf_writer.WriteAttributeString("firmware", Comm.REV_21);
                        break;
                }
                // scrivo subito la rubrica
                ilprimoRecord = false;

                // vedo se c'è almeno un indirizzo perchè poi devo mettere la chiusura dell'elemento
                for (short t = 0; t < 20; t++) if (_ram.SmartLan.AddressBook[t].EMail.Trim() != "")
                    {
                        // The scan stops at the first non-blank e-mail among the 20 slots; an
                        // empty book then produces no addressbook element.
                        ilprimoRecord = true;
                        break;
                    }

                // se almeno 1 indirizzo allora scrivo la rubrica

                if (ilprimoRecord)
                {
                    conf_writer.WriteStartElement("addressbook");
                    for (short t = 0; t < 20; t++)
                    {
                        if (_ram.SmartLan.AddressBook[t].EMail.Trim() != "")
                        {
                            conf_writer.WriteStartElement("address");
                            // id and nome go out as attributes and the e-mail as text.
                            // CaricaFileEMAIL reads them back by column position and uses id minus
                            // one as the slot index, so id must fit the address book array for the
                            // load to succeed.
                            conf_writer.WriteAttributeString("id", _ram.SmartLan.AddressBook[t].ID.ToString());
                            conf_writer.WriteAttributeString("nome", _ram.SmartLan.AddressBook[t].Nome.ToString());

                            conf_writer.WriteString(_ram.SmartLan.AddressBook[t].EMail);
                            conf_writer.WriteEndElement();  // address
                        }

                    }

                    conf_writer.WriteEndElement(); // addressbook
                }

                // info is always opened, even when every child is blank. The loader copies only
                // children it finds and does not clear these fields first, so a value skipped here
                // as blank leaves the old field unchanged on load.
                conf_writer.WriteStartElement("info");

                if (_ram.SmartLan.ObjectEmailMessage.Trim() != "")
                {
                    conf_writer.WriteStartElement("subject");
                    conf_writer.WriteString(_ram.SmartLan.ObjectEmailMessage);
                    conf_writer.WriteEndElement();  // subject
                }
                if (_ram.SmartLan.MailServerAddress.Trim() != "")
                {
                    conf_writer.WriteStartElement("server");
                    conf_writer.WriteString(_ram.SmartLan.MailServerAddress);
                    conf_writer.WriteEndElement();  // server
                }
                if (_ram.SmartLan.MailServerNomeUtente.Trim() != "")
                {
                    conf_writer.WriteStartElement("username");
                    conf_writer.WriteString(_ram.SmartLan.MailServerNomeUtente);
                    conf_writer.WriteEndElement();  // username
                }
                if (_ram.SmartLan.MailServerPassword.Trim() != "")
                {
                    conf_writer.WriteStartElement("password");
                    conf_writer.WriteString(_ram.SmartLan.MailServerPassword);
                    conf_writer.WriteEndElement();  // password
                }
                if (_ram.SmartLan.MailServerPort.Trim() != "")
                {
                    conf_writer.WriteStartElement("port");
                    conf_writer.WriteString(_ram.SmartLan.MailServerPort);
                    conf_writer.WriteEndElement();  // port
                }
                if (_ram.SmartLan.MailSender.Trim() != "")
                {
                    conf_writer.WriteStartElement("sender");
                    conf_writer.WriteString(_ram.SmartLan.MailSender);
                    conf_writer.WriteEndElement();  // sender
                }
                conf_writer.WriteEndElement(); // info

                // ciclo su tutti gli eventi
                for (short i3 = 0; i3 < general.MAX_NUM_EVENTI; i3++)
                {
                    // se selezionato ed èun indirizzo = 0 allora è disattivato o non programmato
                    if (_ram.SmartLan.EMailA[i3].Sel && _ram.SmartLan.EMailA[i3].Address != 0)
                    {
                        // Allarme
                        conf_writer.WriteStartElement("email");
                        // event_id is ID minus one in four digits, e.g. ID 5 gives "0004".
                        // CaricaFileEMAIL uses that number directly as the array index and sets ID
                        // to index plus one, so the entry lands back in the same slot.
                        i = _ram.SmartLan.EMailA[i3].ID - 1;
                        conf_writer.WriteAttributeString("event_id", i.ToString("0000"));
                        // mode follows from the array the entry comes from, "1" for EMailA and "0"
                        // for EMailR; the entry's own Mode field is not written.
                        conf_writer.WriteAttributeString("mode", "1");

                        conf_writer.WriteStartElement("address");
                        // The address number is written as element text; CaricaFileEMAIL moves it
                        // into an attribute of email before loading.
                        conf_writer.WriteString(_ram.SmartLan.EMailA[i3].Address.ToString());
                        conf_writer.WriteEndElement();  // address


                        // Optional children are omitted when blank. On load, a child absent from
                        // every email leaves no column, and the loader's try/catch turns that into
                        // an empty string.
                        if (_ram.SmartLan.EMailA[i3].Body.Trim() != "")
                        {
                            conf_writer.WriteStartElement("body");
                            conf_writer.WriteString(_ram.SmartLan.EMailA[i3].Body);
                            conf_writer.WriteEndElement();  // body
                        }

                        // ins_log is always written, as "1" or "0", because the loader reads it
                        // without a guard.
                        conf_writer.WriteStartElement("ins_log");
                        if (_ram.SmartLan.EMailA[i3].InsLog) conf_writer.WriteString("1");
                        else conf_writer.WriteString("0");
                        conf_writer.WriteEndElement(); // ins_log

                        if (_ram.SmartLan.EMailA[i3].Attachment.Trim() != "")
                        {
                            conf_writer.WriteStartElement("attachment");
                            conf_writer.WriteString(_ram.SmartLan.EMailA[i3].Attachment);
                            conf_writer.WriteEndElement();  // attachment
                        }

                        if (_ram.SmartLan.EMailA[i3].IDWebCam.Trim() != "")
                        {
                            conf_writer.WriteStartElement("webcam");
                            conf_writer.WriteString(_ram.SmartLan.EMailA[i3].IDWebCam);
                            conf_writer.WriteEndElement();  // webcam
                        }

                        if (_ram.SmartLan.EMailA[i3].Preset1.Trim() != "")
                        {
                            conf_writer.WriteStartElement("preset1");
                            conf_writer.WriteString(_ram.SmartLan.EMailA[i3].Preset1);
                            conf_writer.WriteEndElement();  // preset1
                        }

                        if (_ram.SmartLan.EMailA[i3].Preset2.Trim() != "")
                        {
                            conf_writer.WriteStartElement("preset2");
                            conf_writer.WriteString(_ram.SmartLan.EMailA[i3].Preset2);
                            conf_writer.WriteEndElement(); // preset2
                        }


                        // salvataggio stato
                        if (_ram.SmartLan.EMailA[i3].Store.Trim() != "")
                        {
                            conf_writer.WriteStartElement("store");
                            conf_writer.WriteString(_ram.SmartLan.EMailA[i3].Store);
                            conf_writer.WriteEndElement(); // store
                        }


                        conf_writer.WriteEndElement(); // email
                    }

                    // Ripristino    
                    if (_ram.SmartLan.EMailR[i3].Sel && _ram.SmartLan.EMailR[i3].Address != 0)
                    {
                        // Same layout as the alarm element, with mode "0"; the loader sends every
                        // mode other than "1" to EMailR.
                        conf_writer.WriteStartElement("email");
                        i = _ram.SmartLan.EMailR[i3].ID - 1;
                        conf_writer.WriteAttributeString("event_id", i.ToString("0000"));
                        conf_writer.WriteAttributeString("mode", "0");

                        conf_writer.WriteStartElement("address");
                        conf_writer.WriteString(_ram.SmartLan.EMailR[i3].Address.ToString());
                        conf_writer.WriteEndElement();  // address

                        if (_ram.SmartLan.EMailR[i3].Body.Trim() != "")
                        {
                            conf_writer.WriteStartElement("body");
                            conf_writer.WriteString(_ram.SmartLan.EMailR[i3].Body);
                            conf_writer.WriteEndElement();  // body
                        }

                        conf_writer.WriteStartElement("ins_log");
                        if (_ram.SmartLan.EMailR[i3].InsLog) conf_writer.WriteString("1");
                        else conf_writer.WriteString("0");
                        conf_writer.WriteEndElement(); // ins_log

                        if (_ram.SmartLan.EMailR[i3].Attachment.Trim() != "")
                        {
                            conf_writer.WriteStartElement("attachment");
                            conf_writer.WriteString(_ram.SmartLan.EMailR[i3].Attachment);
                            conf_writer.WriteEndElement();  // attachment
                        }

                        if (_ram.SmartLan.EMailR[i3].IDWebCam.Trim() != "")
                        {
                            conf_writer.WriteStartElement("webcam");
                            conf_writer.WriteString(_ram.SmartLan.EMailR[i3].IDWebCam);
                            conf_writer.WriteEndElement();  // webcam
                        }

                        if (_ram.SmartLan.EMailR[i3].Preset1.Trim() != "")
                        {
                            conf_writer.WriteStartElement("preset1");
                            conf_writer.WriteString(_ram.SmartLan.EMailR[i3].Preset1);
                            conf_writer.WriteEndElement();  // preset1
                        }

                        if (_ram.SmartLan.EMailR[i3].Preset2.Trim() != "")
                        {
                            conf_writer.WriteStartElement("preset2");
                            conf_writer.WriteString(_ram.SmartLan.EMailR[i3].Preset2);
                            conf_writer.WriteEndElement(); // preset2
                        }

                        // salvataggio stato
                        if (_ram.SmartLan.EMailR[i3].Store.Trim() != "")
                        {
                            conf_writer.WriteStartElement("store");
                            conf_writer.WriteString(_ram.SmartLan.EMailR[i3].Store);
                            conf_writer.WriteEndElement(); // store
                        }

                        conf_writer.WriteEndElement(); // email

                    }

                }

                conf_writer.WriteEndElement(); // conf
                // WriteEndDocument closes any element still open; Flush and Close then push the
                // text out, so the file is complete only once Close returns.
                conf_writer.WriteEndDocument();
                conf_writer.Flush();
                conf_writer.Close();

                return true;

            }
            catch
            {
                // Any exception ends here; the file may be left partly written.
                return false;
            }
        }


        bool CaricaFileMAPS(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            // Rebuilds map and map object entries from the XML written by CreaFileMAPS, using each
            // row's id as the array index into _ram.Map and _ram.MapObject. An id outside the
            // arrays, a missing column or a non-numeric value throws and returns false, with the
            // rows before it already applied.
            try
            {
                string s;

                // Called before the file is read, so it runs even when reading then fails.
                PulisciInfoMaps();

                DataSet ds=new DataSet();

                // The file carries no schema, so ReadXml infers tables and columns from the
                // elements; a table that had no rows when written is absent, hence the null
                // checks.
                ds.ReadXml(xmlFilename);
					
                if (ds.Tables["map"]!=null)
				{
                    for (int i=0;i<ds.Tables["map"].Rows.Count ;i++)
					{
                        int Idx=Convert.ToInt32(ds.Tables["map"].Rows[i]["id"]);
                        _ram.Map[Idx].Presente = true;
                        // IDMap is taken from the id itself, so after loading it equals the array
                        // index.
                        _ram.Map[Idx].IDMap = Idx;
                        _ram.Map[Idx].Img = ds.Tables["map"].Rows[i]["img"].ToString().Trim();
                    }
				}


				if (ds.Tables["mapobject"]!=null)
				{
                    for (int i=0;i<ds.Tables["mapobject"].Rows.Count ;i++)
					{
                        int IdxMapObj=Convert.ToInt32(ds.Tables["mapobject"].Rows[i]["id"]);
                        int IdxMap=Convert.ToInt32(ds.Tables["mapobject"].Rows[i]["mapid"]);
                        _ram.MapObject[IdxMapObj].Presente = true;
                        _ram.MapObject[IdxMapObj].IDMap = IdxMap;
                        _ram.MapObject[IdxMapObj].Img = ds.Tables["mapobject"].Rows[i]["img"].ToString().Trim();
                        _ram.MapObject[IdxMapObj].Type = ds.Tables["mapobject"].Rows[i]["type"].ToString();

                        s = ds.Tables["mapobject"].Rows[i]["link"].ToString();

                        // Text that general.isNumeric accepts goes to Link with sLink cleared,
                        // e.g. "12" gives Link 12; any other text goes to sLink with Link -1.
                        if (general.isNumeric(s))
                        {

                            _ram.MapObject[IdxMapObj].Link = Convert.ToInt32(ds.Tables["mapobject"].Rows[i]["link"].ToString());
                            _ram.MapObject[IdxMapObj].sLink = "";
                        }
                        else
                        {
                            _ram.MapObject[IdxMapObj].Link = -1;
                            _ram.MapObject[IdxMapObj].sLink = ds.Tables["mapobject"].Rows[i]["link"].ToString().Trim();

                        }



                        // panel and agent must be integers; an empty value makes Convert.ToInt32
                        // throw and the load return false.
                        _ram.MapObject[IdxMapObj].Panel = Convert.ToInt32(ds.Tables["mapobject"].Rows[i]["panel"].ToString());
                        _ram.MapObject[IdxMapObj].Agent = Convert.ToInt32(ds.Tables["mapobject"].Rows[i]["agent"].ToString());

                        char[] caratteri = { Convert.ToChar(",") };

                        string[] s1;

                        // Split on the comma, e.g. "120,45" gives PosX 120 and PosY 45; a value
                        // without a comma has no second part, so s1[1] throws.
                        s1 = ds.Tables["mapobject"].Rows[i]["pos"].ToString().Split(caratteri);
                        _ram.MapObject[IdxMapObj].PosX = Convert.ToInt32(s1[0]);
                        _ram.MapObject[IdxMapObj].PosY = Convert.ToInt32(s1[1]);


                        s1 = ds.Tables["mapobject"].Rows[i]["size"].ToString().Split(caratteri);
                        _ram.MapObject[IdxMapObj].SizeW = Convert.ToInt32(s1[0]);
                        _ram.MapObject[IdxMapObj].SizeH = Convert.ToInt32(s1[1]);
                    }
                    
				}

            
                return true;
            }
            catch
            {
                // Any exception ends here; entries set before it keep their new values.
                return false;
                
            }
        }

        bool CaricaFileEMAIL(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            // Clears every event and address-book slot, then loads the conf XML written by
            // CreaFileEMAIL through a DataSet and fills info fields, the address book and event
            // entries by table name. The info fields are not cleared first, so ones absent from
            // the file keep their previous values.
            try
            {
                int id = 0;
                for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    // IDs become index plus one, matching the event_id written as ID minus one.
                    // Mode starts at 0 for EMailA and 1 for EMailR, and a loaded row sets it to 1
                    // and 0.
                    _ram.SmartLan.EMailA[i].ID = i + 1;
                    _ram.SmartLan.EMailA[i].Sel = false;
                    _ram.SmartLan.EMailA[i].Mode = 0;
                    _ram.SmartLan.EMailA[i].Address = 0;
                    _ram.SmartLan.EMailA[i].Body = "";
                    _ram.SmartLan.EMailA[i].InsLog = false;
                    _ram.SmartLan.EMailA[i].Attachment = "";

                    _ram.SmartLan.EMailR[i].ID = i + 1;
                    _ram.SmartLan.EMailR[i].Sel = false;
                    _ram.SmartLan.EMailR[i].Mode = 1;
                    _ram.SmartLan.EMailR[i].Address = 0;
                    _ram.SmartLan.EMailR[i].Body = "";
                    _ram.SmartLan.EMailR[i].InsLog = false;
                    _ram.SmartLan.EMailR[i].Attachment = "";
                    _ram.SmartLan.EMailR[i].IDWebCam = "";
                    _ram.SmartLan.EMailR[i].Preset1 = "";
                    _ram.SmartLan.EMailR[i].Preset2 = "";
                    _ram.SmartLan.EMailR[i].Store = "";

                }

                // The address book is handled as 20 slots, the count CreaFileEMAIL scans, with ids
                // 1 to 20.
                for (short i = 0; i < 20; i++)
                {
                    _ram.SmartLan.AddressBook[i].ID = (short)(i + 1);
                    _ram.SmartLan.AddressBook[i].EMail = "";
                    _ram.SmartLan.AddressBook[i].Nome = "";
                }


                // Carica il file
                DataSet ds = new DataSet();
                // The address element of each email is read as an attribute of that email, so
                // the DataSet keeps the address table for the address book only.
                XmlDocument doc = new XmlDocument();
                doc.Load(xmlFilename);
                // Only address elements directly under email are selected; address entries under
                // addressbook are left as they are.
                XmlNodeList nodiAddress = doc.SelectNodes("/conf/email/address");
                int numNodi = nodiAddress.Count;
                for (int n = 0; n < numNodi; n++)
                {
                    XmlNode nodo = nodiAddress[n];
                    XmlElement padre = (XmlElement)nodo.ParentNode;
                    // Example: an email element with event_id "0004" and a child address "3"
                    // becomes that email element with an address="3" attribute, so the email table
                    // gets an address column.
                    padre.SetAttribute("address", nodo.InnerText);
                    padre.RemoveChild(nodo);
                }
                // Reading through an XmlNodeReader loads the modified document in memory, not the
                // file on disk.
                ds.ReadXml(new XmlNodeReader(doc));

                // dataset table
                for (int idxTab = 0; idxTab < ds.Tables.Count; idxTab++)
                {
                    // Tables are matched by name, so their order in the DataSet does not matter.
                    if (ds.Tables[idxTab].TableName == "info")
                    {
                        // dataset columns
                        for (int idxCol = 0; idxCol < ds.Tables[idxTab].Columns.Count; idxCol++)
                        {
                            // Only columns present are copied, from the first row; a value written
                            // as blank has no element and leaves its field as it was.
                            if (ds.Tables[idxTab].Columns[idxCol].ColumnName == "subject")
                                _ram.SmartLan.ObjectEmailMessage = ds.Tables[idxTab].Rows[0][idxCol].ToString();
                            if (ds.Tables[idxTab].Columns[idxCol].ColumnName == "server")
                                _ram.SmartLan.MailServerAddress = ds.Tables[idxTab].Rows[0][idxCol].ToString();
                            if (ds.Tables[idxTab].Columns[idxCol].ColumnName == "username")
                                _ram.SmartLan.MailServerNomeUtente = ds.Tables[idxTab].Rows[0][idxCol].ToString();
                            if (ds.Tables[idxTab].Columns[idxCol].ColumnName == "password")
                                _ram.SmartLan.MailServerPassword = ds.Tables[idxTab].Rows[0][idxCol].ToString();
                            if (ds.Tables[idxTab].Columns[idxCol].ColumnName == "port")
                                _ram.SmartLan.MailServerPort = ds.Tables[idxTab].Rows[0][idxCol].ToString();
                            if (ds.Tables[idxTab].Columns[idxCol].ColumnName == "sender")
                                _ram.SmartLan.MailSender = ds.Tables[idxTab].Rows[0][idxCol].ToString();
                        }
                    }

                    if (ds.Tables[idxTab].TableName == "address")
                    {
                        for (short i = 0; i < ds.Tables[idxTab].Rows.Count; i++)
                        {
                            // Columns are read by position: 0 as the one-based id, 1 as the name,
                            // 2 as the e-mail text. An id of 3 fills slot 2; an id of 0 wraps to
                            // the largest uint and throws, ending the load with false.
                            _ram.SmartLan.AddressBook[Convert.ToUInt32(ds.Tables[idxTab].Rows[i][0]) - 1].Nome = ds.Tables[idxTab].Rows[i][1].ToString();
                            _ram.SmartLan.AddressBook[Convert.ToUInt32(ds.Tables[idxTab].Rows[i][0]) - 1].EMail = ds.Tables[idxTab].Rows[i][2].ToString();
                        }
                    }

                    if (ds.Tables[idxTab].TableName == "email")
                    {
                        for (short i = 0; i < ds.Tables[idxTab].Rows.Count; i++)
                        {

                            // event_id is the zero-based slot written by CreaFileEMAIL, e.g.
                            // "0004" gives 4; a value outside the arrays throws and ends the load.
                            id = Convert.ToInt32(ds.Tables[idxTab].Rows[i]["event_id"]);
                            // Only mode "1" counts as an alarm; any other mode text, including an
                            // empty one, is stored as a restore entry.
                            if (ds.Tables[idxTab].Rows[i]["mode"].ToString() == "1")
                            {
                                _ram.SmartLan.EMailA[id].Sel = true;
                                _ram.SmartLan.EMailA[id].Mode = 1;
                                if (ds.Tables[idxTab].Rows[i]["ins_log"].ToString() == "1") _ram.SmartLan.EMailA[id].InsLog = true;
                                else _ram.SmartLan.EMailA[id].InsLog = false;
                                // After the rewrite above the address column exists; an email
                                // element without address gives DBNull, which Convert.ToInt32
                                // rejects, ending the load.
                                _ram.SmartLan.EMailA[id].Address = Convert.ToInt32(ds.Tables[idxTab].Rows[i]["address"]);
                                try
                                {
                                    // Each optional field has its own try/catch: when no email in
                                    // the file had that child, the column does not exist and the
                                    // lookup throws, caught as an empty string; when the column
                                    // exists but this row lacks it, Convert.ToString of DBNull
                                    // already gives an empty string.
                                    _ram.SmartLan.EMailA[id].Body = Convert.ToString(ds.Tables[idxTab].Rows[i]["body"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Body = "";
                                }
                                try
                                {
                                    _ram.SmartLan.EMailA[id].Attachment = Convert.ToString(ds.Tables[idxTab].Rows[i]["attachment"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Attachment = "";
                                }
                                try
                                {
                                    _ram.SmartLan.EMailA[id].IDWebCam = Convert.ToString(ds.Tables[idxTab].Rows[i]["webcam"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].IDWebCam = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailA[id].Preset1 = Convert.ToString(ds.Tables[idxTab].Rows[i]["preset1"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Preset1 = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailA[id].Preset2 = Convert.ToString(ds.Tables[idxTab].Rows[i]["preset2"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Preset2 = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailA[id].Store = Convert.ToString(ds.Tables[idxTab].Rows[i]["store"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Store = "";
                                }

                            }
                            else
                            {
                                // Restore entries mirror the alarm branch field for field.
                                _ram.SmartLan.EMailR[id].Sel = true;
                                _ram.SmartLan.EMailR[id].Mode = 0;
                                if (ds.Tables[idxTab].Rows[i]["ins_log"].ToString() == "1") _ram.SmartLan.EMailR[id].InsLog = true;
                                else _ram.SmartLan.EMailR[id].InsLog = false;
                                _ram.SmartLan.EMailR[id].Address = Convert.ToInt32(ds.Tables[idxTab].Rows[i]["address"]);
                                try
                                {
                                    _ram.SmartLan.EMailR[id].Body = Convert.ToString(ds.Tables[idxTab].Rows[i]["body"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Body = "";
                                }
                                try
                                {
                                    _ram.SmartLan.EMailR[id].Attachment = Convert.ToString(ds.Tables[idxTab].Rows[i]["attachment"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Attachment = "";
                                }
                                try
                                {
                                    _ram.SmartLan.EMailR[id].IDWebCam = Convert.ToString(ds.Tables[idxTab].Rows[i]["webcam"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].IDWebCam = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailR[id].Preset1 = Convert.ToString(ds.Tables[idxTab].Rows[i]["preset1"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Preset1 = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailR[id].Preset2 = Convert.ToString(ds.Tables[idxTab].Rows[i]["preset2"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Preset2 = "";
                                }

                                try
                                {

                                    _ram.SmartLan.EMailR[id].Store = Convert.ToString(ds.Tables[idxTab].Rows[i]["store"]);

                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Store = "";
                                }

                            }
                        }
                    }
                }


                return true;

            }
            catch
            {
                // Any exception ends here, with the slots reset above and any rows loaded before
                // the failure already in _ram.
                return false;

            }
        }
        #endregion // Funzioni X SmartLan


    }
}
