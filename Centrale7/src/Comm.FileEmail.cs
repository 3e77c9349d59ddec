/*
 * Converts the e-mail notification settings in the global RAM structure to and from an XML file,
 * loads map and ONVIF camera descriptions from XML into that same structure, and rewrites the port
 * setting of the web server configuration file. CreaFileEMAIL and CaricaFileEMAIL work as a pair.
 * The writer emits event_id as the slot's ID minus one. The reader first resets every slot so that
 * each ID is again its index plus one, then uses event_id directly as the array index, so a file
 * written and read back lands in the same slots. The XML loaders read through DataSet.ReadXml,
 * look up tables and columns by element and attribute name, and turn any exception into a false
 * return, which can leave the structure partly reset or partly filled. ModificaPortaWebServer has
 * no such guard and lets file errors reach its caller.
 */
using System;
using System.Text;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Writes the e-mail configuration to xmlFilename as a conf document: root attributes
        /// describing the panel, an optional addressbook, an info block of server settings, then
        /// one email element per selected event slot. Returns true once the writer is closed. Any
        /// exception makes it return false and the file may then be incomplete; one example is a
        /// firmware string shorter than three characters at the Substring call.
        /// </summary>
        private bool CreaFileEMAIL(general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                // The writer creates or overwrites the file at xmlFilename and encodes it as
                // UTF-8.
                System.Xml.XmlTextWriter myXmlTextWriter = new System.Xml.XmlTextWriter(xmlFilename, System.Text.Encoding.UTF8);

                myXmlTextWriter.WriteStartDocument();
                myXmlTextWriter.WriteStartElement("conf");

                myXmlTextWriter.WriteAttributeString("version", "1.0");
                myXmlTextWriter.WriteAttributeString("product_id", "0001");


                // Only model codes 0, 1 and 2 produce a model attribute; any other code leaves the
                // attribute out rather than failing.
                switch (_cliente.Modello)
                {
                    case 0: myXmlTextWriter.WriteAttributeString("model", "5-15"); break;
                    case 1: myXmlTextWriter.WriteAttributeString("model", "10-50"); break;
                    case 2: myXmlTextWriter.WriteAttributeString("model", "10-100"); break;
                    default:
                        break;
                }


                // Only the first three characters of the firmware string select the revision, so
                // "2.1.4" and "2.1b" both map to REV_21. An unknown prefix omits the firmware
                // attribute, while a string shorter than three characters throws and ends the
                // method with false.
                switch (_cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        myXmlTextWriter.WriteAttributeString("firmware", REV_10);
                        break;
                    case "2.0":
                        myXmlTextWriter.WriteAttributeString("firmware", REV_20);
                        break;
                    case "2.1":
                        myXmlTextWriter.WriteAttributeString("firmware", REV_21);
                        break;
                    default:
                        break;
                }



                // The addressbook element is written only when at least one of the 20 entries has
                // a non-blank address, so a file with an empty book has no addressbook element at
                // all.
                bool primo = false;

                for (int t = 0; t < 20; t++)
                    if (_ram.SmartLan.AddressBook[t].EMail.Trim() != "")
                        primo = true;

                if (primo)
                {
                    myXmlTextWriter.WriteStartElement("addressbook");
                    // Blank entries are skipped, but each written address keeps its own ID
                    // attribute, so gaps in the book survive the round trip because the reader
                    // places each address back by that ID.
                    for (int t = 0; t < 20; t++)
                    {
                        if (_ram.SmartLan.AddressBook[t].EMail.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("address");
                            myXmlTextWriter.WriteAttributeString("id", _ram.SmartLan.AddressBook[t].ID.ToString());
                            myXmlTextWriter.WriteAttributeString("nome", _ram.SmartLan.AddressBook[t].Nome.ToString());

                            // The e-mail address is the element's text, not an attribute;
                            // CaricaFileEMAIL reads it by position from the address table.
                            myXmlTextWriter.WriteString(_ram.SmartLan.AddressBook[t].EMail);
                            myXmlTextWriter.WriteEndElement();
                        }
                    }

                    myXmlTextWriter.WriteEndElement();
                }



                // The info element is always written, and each child appears only when its setting
                // is non-blank. The reader leaves a setting unchanged when its child is absent.
                myXmlTextWriter.WriteStartElement("info");

                if (_ram.SmartLan.ObjectEmailMessage.Trim() != "")
                {
                    myXmlTextWriter.WriteStartElement("subject");
                    myXmlTextWriter.WriteString(_ram.SmartLan.ObjectEmailMessage);
                    myXmlTextWriter.WriteEndElement();
                }

                if (_ram.SmartLan.MailServerAddress.Trim() != "")
                {
                    myXmlTextWriter.WriteStartElement("server");
                    myXmlTextWriter.WriteString(_ram.SmartLan.MailServerAddress);
                    myXmlTextWriter.WriteEndElement();
                }

                if (_ram.SmartLan.MailServerNomeUtente.Trim() != "")
                {
                    myXmlTextWriter.WriteStartElement("username");
                    myXmlTextWriter.WriteString(_ram.SmartLan.MailServerNomeUtente);
                    myXmlTextWriter.WriteEndElement();
                }

                if (_ram.SmartLan.MailServerPassword.Trim() != "")
                {
                    myXmlTextWriter.WriteStartElement("password");
                    myXmlTextWriter.WriteString(_ram.SmartLan.MailServerPassword);
                    myXmlTextWriter.WriteEndElement();
                }

                if (_ram.SmartLan.MailServerPort.Trim() != "")
                {
                    myXmlTextWriter.WriteStartElement("port");
                    myXmlTextWriter.WriteString(_ram.SmartLan.MailServerPort);
                    myXmlTextWriter.WriteEndElement();
                }


                if (_ram.SmartLan.MailSender.Trim() != "")
                {
                    myXmlTextWriter.WriteStartElement("sender");
                    myXmlTextWriter.WriteString(_ram.SmartLan.MailSender);
                    myXmlTextWriter.WriteEndElement();
                }

                myXmlTextWriter.WriteEndElement();

                // Holds the event_id written for the current slot, reused for both the EMailA and
                // EMailR blocks.
                int num;


                // For each event index the EMailA slot is written before the EMailR slot, so the
                // two kinds interleave in the file. A slot is written only when it is selected and
                // its Address is non-zero, so a selected slot with Address 0 is dropped and comes
                // back unselected after reloading.
                for (int v = 0; v < general.MAX_NUM_EVENTI; v++)
                {
                    if (_ram.SmartLan.EMailA[v].Sel && _ram.SmartLan.EMailA[v].Address != 0)
                    {
                        myXmlTextWriter.WriteStartElement("email");
                        // event_id is the slot ID minus one, written with four digits: a slot with
                        // ID 5 gives "0004". Since the reader resets each ID to index plus one and
                        // then indexes by event_id, slot 4 is written as 0004 and read back into
                        // slot 4.
                        num = _ram.SmartLan.EMailA[v].ID - 1;
                        myXmlTextWriter.WriteAttributeString("event_id", num.ToString("0000"));
                        // mode 1 marks an EMailA entry; the reader sends mode "1" to EMailA and
                        // any other value to EMailR.
                        myXmlTextWriter.WriteAttributeString("mode", "1");

                        myXmlTextWriter.WriteStartElement("address");
                        // Address is numeric and is written as the element's text; CaricaFileEMAIL
                        // moves it into an attribute of the email element before parsing.
                        myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].Address.ToString());
                        myXmlTextWriter.WriteEndElement();

                        if (_ram.SmartLan.EMailA[v].Body.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("body");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].Body);
                            myXmlTextWriter.WriteEndElement();
                        }


                        // ins_log is always written, as 1 or 0, unlike the optional children
                        // around it.
                        myXmlTextWriter.WriteStartElement("ins_log");
                        if (_ram.SmartLan.EMailA[v].InsLog)
                            myXmlTextWriter.WriteString("1");
                        else
                            myXmlTextWriter.WriteString("0");
                        myXmlTextWriter.WriteEndElement();

                        // Attachment, webcam, presets and store appear only when non-blank; the
                        // reader turns a missing child into an empty string.
                        if (_ram.SmartLan.EMailA[v].Attachment.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("attachment");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].Attachment);
                            myXmlTextWriter.WriteEndElement();
                        }

                        if (_ram.SmartLan.EMailA[v].IDWebCam.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("webcam");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].IDWebCam);
                            myXmlTextWriter.WriteEndElement();
                        }

                        if (_ram.SmartLan.EMailA[v].Preset1.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("preset1");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].Preset1);
                            myXmlTextWriter.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailA[v].Preset2.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("preset2");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].Preset2);
                            myXmlTextWriter.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailA[v].Store.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("store");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailA[v].Store);
                            myXmlTextWriter.WriteEndElement();
                        }
                        

                        myXmlTextWriter.WriteEndElement();
                    }


                    if (_ram.SmartLan.EMailR[v].Sel && _ram.SmartLan.EMailR[v].Address != 0)
                    {
                        myXmlTextWriter.WriteStartElement("email");
                        num = _ram.SmartLan.EMailR[v].ID - 1;
                        myXmlTextWriter.WriteAttributeString("event_id", num.ToString("0000"));
                        // mode 0 marks an EMailR entry. Apart from this attribute and the source
                        // array, the element matches the EMailA block above.
                        myXmlTextWriter.WriteAttributeString("mode", "0");

                        myXmlTextWriter.WriteStartElement("address");
                        myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].Address.ToString());
                        myXmlTextWriter.WriteEndElement();

                        if (_ram.SmartLan.EMailR[v].Body.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("body");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].Body);
                            myXmlTextWriter.WriteEndElement();
                        }

                        myXmlTextWriter.WriteStartElement("ins_log");
                        if (_ram.SmartLan.EMailR[v].InsLog)
                            myXmlTextWriter.WriteString("1");
                        else
                            myXmlTextWriter.WriteString("0");
                        myXmlTextWriter.WriteEndElement();

                        if (_ram.SmartLan.EMailR[v].Attachment.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("attachment");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].Attachment);
                            myXmlTextWriter.WriteEndElement();
                        }

                        if (_ram.SmartLan.EMailR[v].IDWebCam.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("webcam");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].IDWebCam);
                            myXmlTextWriter.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailR[v].Preset1.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("preset1");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].Preset1);
                            myXmlTextWriter.WriteEndElement();
                        }
                        if (_ram.SmartLan.EMailR[v].Preset2.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("preset2");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].Preset2);
                            myXmlTextWriter.WriteEndElement();
                        }

                        if (_ram.SmartLan.EMailR[v].Store.Trim() != "")
                        {
                            myXmlTextWriter.WriteStartElement("store");
                            myXmlTextWriter.WriteString(_ram.SmartLan.EMailR[v].Store);
                            myXmlTextWriter.WriteEndElement();
                        }

                        

                        myXmlTextWriter.WriteEndElement();
                    }

                }   //for loop
                // Closes the conf root opened at the start; every element opened inside has
                // already been closed, so the document is complete before it is flushed and
                // closed.
                myXmlTextWriter.WriteEndElement();

                myXmlTextWriter.WriteEndDocument();
                myXmlTextWriter.Flush();
                myXmlTextWriter.Close();

                return (true);
            }
            catch
            {
                return (false);
            }
        }


        /// <summary>
        /// Loads map backgrounds and map objects from xmlFilename into _ram.Map and _ram.MapObject,
        /// calling PulisciInfoMaps first. Each row's id is used directly as the array index. An id
        /// outside the array, a missing column or a non-numeric value throws, and the method
        /// returns false with the earlier rows already stored.
        /// </summary>
        private bool CaricaFileMAPS(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                System.Data.DataSet _dataset = new System.Data.DataSet();

                // Runs before the file is read, so it still runs when ReadXml fails and the method
                // returns false.
                this.PulisciInfoMaps();

                _dataset.ReadXml(xmlFilename);

                int i, id, idmap;

                // A file without map elements has no map table; the check skips the block instead
                // of throwing.
                if (_dataset.Tables["map"] != null)
                {
                    for (i = 0; i < _dataset.Tables["map"].Rows.Count; i++)
                    {

                        id = Convert.ToInt32(_dataset.Tables["map"].Rows[i]["id"]);
                        // Presente marks the slot as in use; slots not named in the file keep
                        // whatever state they had after PulisciInfoMaps.
                        _ram.Map[id].Presente = true;
                        _ram.Map[id].IDMap = id;
                        _ram.Map[id].Img = _dataset.Tables["map"].Rows[i]["img"].ToString().Trim();
                    }
                }


                if (_dataset.Tables["mapobject"] != null)
                {
                    for (i = 0; i < _dataset.Tables["mapobject"].Rows.Count; i++)
                    {

                        id = Convert.ToInt32(_dataset.Tables["mapobject"].Rows[i]["id"]);
                        // mapid ties the object to a map and is stored as given, without checking
                        // that such a map was loaded.
                        idmap = Convert.ToInt32(_dataset.Tables["mapobject"].Rows[i]["mapid"]);

                        _ram.MapObject[id].Presente = true;
                        _ram.MapObject[id].IDMap = idmap;
                        _ram.MapObject[id].Img = _dataset.Tables["mapobject"].Rows[i]["img"].ToString().Trim();
                        _ram.MapObject[id].Type = _dataset.Tables["mapobject"].Rows[i]["type"].ToString();
                        // link, panel and agent must be integers; an empty or non-numeric value
                        // throws and the whole load returns false.
                        _ram.MapObject[id].Link = Convert.ToInt32(_dataset.Tables["mapobject"].Rows[i]["link"].ToString());
                        _ram.MapObject[id].Panel = Convert.ToInt32(_dataset.Tables["mapobject"].Rows[i]["panel"].ToString());
                        _ram.MapObject[id].Agent = Convert.ToInt32(_dataset.Tables["mapobject"].Rows[i]["agent"].ToString());

                        // pos and size are each two integers separated by a comma.
                        char[] delimitatori = { Convert.ToChar(",") };

                        // For pos "120,45", PosX becomes 120 and PosY 45. A value with no comma
                        // splits into one element, so pos[1] throws and the load ends with false.
                        string[] pos = _dataset.Tables["mapobject"].Rows[i]["pos"].ToString().Split(delimitatori);
                        _ram.MapObject[id].PosX = Convert.ToInt32(pos[0]);
                        _ram.MapObject[id].PosY = Convert.ToInt32(pos[1]);

                        // size "64,32" gives SizeW 64 and SizeH 32, under the same rules as pos.
                        string[] size = _dataset.Tables["mapobject"].Rows[i]["size"].ToString().Split(delimitatori);
                        _ram.MapObject[id].SizeW = Convert.ToInt32(size[0]);
                        _ram.MapObject[id].SizeH = Convert.ToInt32(size[1]);
                    }
                }
                return (true);
            }
            catch
            {
                return (false);
            }
        }
        

        /// <summary>
        /// Reads a file in the format CreaFileEMAIL writes back into _ram.SmartLan. It first resets
        /// every event slot and all 20 address book entries, then overlays what the file holds, so
        /// anything absent from the file comes back cleared. The info settings are the exception
        /// and keep their previous values when their element is missing. Any exception returns
        /// false, leaving the slots reset and possibly partly filled.
        /// </summary>
        private bool CaricaFileEMAIL(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {
            try
            {
                int id = 0;

                // Resetting restores each ID to index plus one, the value CreaFileEMAIL subtracts
                // one from to make event_id.
                for (int n = 0; n < general.MAX_NUM_EVENTI; n++)
                {
                    _ram.SmartLan.EMailA[n].ID = n + 1;
                    _ram.SmartLan.EMailA[n].Sel = false;
                    // These defaults differ from what a loaded entry gets: EMailA starts with Mode
                    // 0 and EMailR with Mode 1, while a loaded entry gets Mode 1 in EMailA and
                    // Mode 0 in EMailR.
                    _ram.SmartLan.EMailA[n].Mode = 0;
                    _ram.SmartLan.EMailA[n].Address = 0;
                    _ram.SmartLan.EMailA[n].Body = "";
                    _ram.SmartLan.EMailA[n].InsLog = false;
                    _ram.SmartLan.EMailA[n].Attachment = "";
                    _ram.SmartLan.EMailA[n].IDWebCam = "";
                    _ram.SmartLan.EMailA[n].Preset1 = "";
                    _ram.SmartLan.EMailA[n].Preset2 = "";
                    _ram.SmartLan.EMailA[n].Store = "";


                    _ram.SmartLan.EMailR[n].ID = n + 1;
                    _ram.SmartLan.EMailR[n].Sel = false;
                    _ram.SmartLan.EMailR[n].Mode = 1;
                    _ram.SmartLan.EMailR[n].Address = 0;
                    _ram.SmartLan.EMailR[n].Body = "";
                    _ram.SmartLan.EMailR[n].InsLog = false;
                    _ram.SmartLan.EMailR[n].Attachment = "";
                    _ram.SmartLan.EMailR[n].IDWebCam = "";
                    _ram.SmartLan.EMailR[n].Preset1 = "";
                    _ram.SmartLan.EMailR[n].Preset2 = "";
                    _ram.SmartLan.EMailR[n].Store = "";
                }

                // The address book has 20 entries with IDs 1 to 20; a file address with id N fills
                // entry N-1.
                for (int n = 0; n < 20; n++)
                {
                    _ram.SmartLan.AddressBook[n].ID = n + 1;
                    _ram.SmartLan.AddressBook[n].EMail = "";
                    _ram.SmartLan.AddressBook[n].Nome = "";
                }






                System.Data.DataSet _dataset = new System.Data.DataSet();

                // The address element of each email is read as an attribute of that email, so the
                // DataSet keeps the address table for the address book only.
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.Load(xmlFilename);
                System.Xml.XmlNodeList nodi = doc.SelectNodes("/conf/email/address");
                // For example, <email event_id="0004" mode="1"><address>3</address>...</email>
                // becomes <email event_id="0004" mode="1" address="3">, with the remaining
                // children unchanged. The DataSet then reads the value as an address column of the
                // email table.
                for (int n = nodi.Count - 1; n >= 0; n--)
                {
                    ((System.Xml.XmlElement)nodi[n].ParentNode).SetAttribute("address", nodi[n].InnerText);
                    nodi[n].ParentNode.RemoveChild(nodi[n]);
                }
                // The DataSet is built from the modified in-memory document, not from the file, so
                // the change never reaches the file on disk.
                _dataset.ReadXml(new System.Xml.XmlNodeReader(doc));


                // Tables are matched by name, so the order of elements in the file does not
                // matter, and any other table the DataSet infers is ignored.
                for (int t = 0; t < _dataset.Tables.Count; t++)
                {
                    if (_dataset.Tables[t].TableName == "info")
                    {
                        // Only the first info row is read, and each setting changes only when its
                        // column exists; a file without a server element leaves MailServerAddress
                        // as it was.
                        for (int u = 0; u < _dataset.Tables[t].Columns.Count; u++)
                        {
                            if (_dataset.Tables[t].Columns[u].ColumnName == "subject")
                                _ram.SmartLan.ObjectEmailMessage = _dataset.Tables[t].Rows[0][u].ToString();
                            if (_dataset.Tables[t].Columns[u].ColumnName == "server")
                                _ram.SmartLan.MailServerAddress = _dataset.Tables[t].Rows[0][u].ToString();
                            if (_dataset.Tables[t].Columns[u].ColumnName == "username")
                                _ram.SmartLan.MailServerNomeUtente = _dataset.Tables[t].Rows[0][u].ToString();
                            if (_dataset.Tables[t].Columns[u].ColumnName == "password")
                                _ram.SmartLan.MailServerPassword = _dataset.Tables[t].Rows[0][u].ToString();
                            if (_dataset.Tables[t].Columns[u].ColumnName == "port")
                                _ram.SmartLan.MailServerPort = _dataset.Tables[t].Rows[0][u].ToString();
                            if (_dataset.Tables[t].Columns[u].ColumnName == "sender")
                                _ram.SmartLan.MailSender = _dataset.Tables[t].Rows[0][u].ToString();
                        }
                    }

                    if (_dataset.Tables[t].TableName == "address")
                    {
                        for (int w = 0; w < _dataset.Tables[t].Rows.Count; w++)
                        {
                            // Columns are read by position (0 the id, 1 the name, 2 the address
                            // text), so this depends on that inferred column order. An id of 0 or
                            // above 20 gives an index outside the book, throws and returns false.
                            _ram.SmartLan.AddressBook[Convert.ToUInt32(_dataset.Tables[t].Rows[w][0]) - 1].Nome = _dataset.Tables[t].Rows[w][1].ToString();
                            _ram.SmartLan.AddressBook[Convert.ToUInt32(_dataset.Tables[t].Rows[w][0]) - 1].EMail = _dataset.Tables[t].Rows[w][2].ToString();
                        }
                    }



                    if (_dataset.Tables[t].TableName == "email")
                    {
                        for (int w = 0; w < _dataset.Tables[t].Rows.Count; w++)
                        {
                            // event_id is used directly as the slot index: "0004" parses to 4 and
                            // fills slot 4, matching the ID minus one written by CreaFileEMAIL. A
                            // value outside the arrays throws and ends the load with false.
                            id = Convert.ToInt32(_dataset.Tables[t].Rows[w]["event_id"]);


                            // Any mode other than "1" lands in EMailR, including an empty or
                            // unexpected value.
                            if (_dataset.Tables[t].Rows[w]["mode"].ToString() == "1")
                            {
                                _ram.SmartLan.EMailA[id].Sel = true;
                                _ram.SmartLan.EMailA[id].Mode = 1;
                                // ins_log counts as set only when it is exactly "1"; anything
                                // else, including an empty value, clears it.
                                if (_dataset.Tables[t].Rows[w]["ins_log"].ToString() == "1")
                                    _ram.SmartLan.EMailA[id].InsLog = true;
                                else
                                    _ram.SmartLan.EMailA[id].InsLog = false;

                                // address is required here: a row without one yields DBNull,
                                // Convert.ToInt32 throws and the whole load returns false.
                                _ram.SmartLan.EMailA[id].Address = Convert.ToInt32(_dataset.Tables[t].Rows[w]["address"]);

                                // Each optional child has its own try. When no email in the file
                                // has that child, the column does not exist and the lookup throws,
                                // which here becomes an empty string. When the column exists but
                                // this row lacks the value, Convert.ToString of DBNull already
                                // gives an empty string.
                                try
                                {
                                    _ram.SmartLan.EMailA[id].Body = Convert.ToString(_dataset.Tables[t].Rows[w]["body"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Body = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailA[id].Attachment = Convert.ToString(_dataset.Tables[t].Rows[w]["attachment"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Attachment = "";
                                }


                                try
                                {
                                    _ram.SmartLan.EMailA[id].IDWebCam = Convert.ToString(_dataset.Tables[t].Rows[w]["webcam"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].IDWebCam = "";
                                }


                                try
                                {
                                    _ram.SmartLan.EMailA[id].Preset1 = Convert.ToString(_dataset.Tables[t].Rows[w]["preset1"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Preset1 = "";
                                }


                                try
                                {
                                    _ram.SmartLan.EMailA[id].Preset2 = Convert.ToString(_dataset.Tables[t].Rows[w]["preset2"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Preset2 = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailA[id].Store = Convert.ToString(_dataset.Tables[t].Rows[w]["store"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailA[id].Store = "";
                                }
                            }
                            else
                            {
                                // Mirrors the EMailA branch above, with Mode 0 and the EMailR
                                // array.
                                _ram.SmartLan.EMailR[id].Sel = true;
                                _ram.SmartLan.EMailR[id].Mode = 0;
                                if (_dataset.Tables[t].Rows[w]["ins_log"].ToString() == "1")
                                    _ram.SmartLan.EMailR[id].InsLog = true;
                                else
                                    _ram.SmartLan.EMailR[id].InsLog = false;

                                // The same required-address rule as the EMailA branch applies: a
                                // missing value ends the load with false.
                                _ram.SmartLan.EMailR[id].Address = Convert.ToInt32(_dataset.Tables[t].Rows[w]["address"]);

                                try
                                {
                                    _ram.SmartLan.EMailR[id].Body = Convert.ToString(_dataset.Tables[t].Rows[w]["body"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Body = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailR[id].Attachment = Convert.ToString(_dataset.Tables[t].Rows[w]["attachment"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Attachment = "";
                                }


                                try
                                {
                                    _ram.SmartLan.EMailR[id].IDWebCam = Convert.ToString(_dataset.Tables[t].Rows[w]["webcam"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].IDWebCam = "";
                                }


                                try
                                {
                                    _ram.SmartLan.EMailR[id].Preset1 = Convert.ToString(_dataset.Tables[t].Rows[w]["preset1"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Preset1 = "";
                                }


                                try
                                {
                                    _ram.SmartLan.EMailR[id].Preset2 = Convert.ToString(_dataset.Tables[t].Rows[w]["preset2"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Preset2 = "";
                                }

                                try
                                {
                                    _ram.SmartLan.EMailR[id].Store = Convert.ToString(_dataset.Tables[t].Rows[w]["store"]);
                                }
                                catch
                                {
                                    _ram.SmartLan.EMailR[id].Store = "";
                                }
                            }
                        }
                    }
                }
                // Reached only when every table was read without an exception.
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        /// <summary>
        /// Replaces _ram.TelecamereOnvif with one entry per camera element in xmlFilename. The
        /// array is sized from the row count and filled in row order, so position i follows the
        /// file order, and the camera id is stored inside the entry rather than used as an index.
        /// </summary>
        private bool CaricaFileONVIF(ref general.Tag_RAM_Globale _ram, string xmlFilename) {
            // camera
            // id, name, ip, port, user, pass, profile, profile_token, freq, pre, post, snapshot_uri_nousername, stream_uri_nousername, ssl, ptz, profililetti



            try
            {
                // Cleared first, so a file that fails to read or has no camera elements leaves the
                // array null. A failure after allocation leaves an array whose later entries are
                // unfilled.
                _ram.TelecamereOnvif = null;

                // apre il file
                System.Data.DataSet _dataset = new System.Data.DataSet();

                _dataset.ReadXml(xmlFilename);
  
   
                if (_dataset.Tables["camera"] != null) {
                	// Sized to the number of camera rows, so its length always equals the number
                	// of rows read.
                	_ram.TelecamereOnvif = new  general.t_telecamere_onvif[_dataset.Tables["camera"].Rows.Count];
                	
                
                	for (int i=0;i<_dataset.Tables["camera"].Rows.Count;i++) {
                		int id = Convert.ToInt32(_dataset.Tables["camera"].Rows[i]["id"]);
                        _ram.TelecamereOnvif[i].id	=	id;
                        _ram.TelecamereOnvif[i].descrizione	=	_dataset.Tables["camera"].Rows[i]["name"].ToString();
                        _ram.TelecamereOnvif[i].ip						=	_dataset.Tables["camera"].Rows[i]["ip"].ToString().Trim();
                        // port, freq, pre and post must be numeric; an empty or text value throws
                        // and the method returns false.
                        _ram.TelecamereOnvif[i].porta=	Convert.ToInt32(_dataset.Tables["camera"].Rows[i]["port"]);
                        _ram.TelecamereOnvif[i].username=	_dataset.Tables["camera"].Rows[i]["user"].ToString();
                        _ram.TelecamereOnvif[i].password=	_dataset.Tables["camera"].Rows[i]["pass"].ToString();
                        _ram.TelecamereOnvif[i].profile_token=	_dataset.Tables["camera"].Rows[i]["profile_token"].ToString();
                        _ram.TelecamereOnvif[i].profile_name=	_dataset.Tables["camera"].Rows[i]["profile"].ToString();
                        _ram.TelecamereOnvif[i].freq	=	Convert.ToInt32(_dataset.Tables["camera"].Rows[i]["freq"]);
                        _ram.TelecamereOnvif[i].pre	=	Convert.ToInt32(_dataset.Tables["camera"].Rows[i]["pre"]);
                        _ram.TelecamereOnvif[i].post=	Convert.ToInt32(_dataset.Tables["camera"].Rows[i]["post"]);
                        // snapshot_uri and stream_uri come from the _nousername columns, while
                        // username and password are stored in their own fields.
                        _ram.TelecamereOnvif[i].snapshot_uri=	_dataset.Tables["camera"].Rows[i]["snapshot_uri_nousername"].ToString();
                        _ram.TelecamereOnvif[i].stream_uri=	_dataset.Tables["camera"].Rows[i]["stream_uri_nousername"].ToString();
                        // ssl counts as on only when it is exactly "1".
                        _ram.TelecamereOnvif[i].isSSL=(_dataset.Tables["camera"].Rows[i]["ssl"].ToString() == "1"?true:false);
                        _ram.TelecamereOnvif[i].ptz=	_dataset.Tables["camera"].Rows[i]["ptz"].ToString();
                        // Each listed column must exist in the camera table, so at least one
                        // camera must carry every element; otherwise the lookup throws and the
                        // load returns false.
                        _ram.TelecamereOnvif[i].sProfiliLetti=	_dataset.Tables["camera"].Rows[i]["profililetti"].ToString();

                        
                	}  // for
                }  // _dataset.Tables["camera"] != null

                return true;


            }catch{
                return false;
            }
        }		
        
        
        /// <summary>
        /// Sets the listening port in the web server configuration file under path_data to
        /// _ram.SmartLan.WebServerPort. It reads the whole file, builds a default configuration
        /// when the file is blank or otherwise replaces the port in the existing text, and writes
        /// the result back over the file. It has no exception handling, so a missing file or an I/O
        /// error propagates to the caller.
        /// </summary>
        private void ModificaPortaWebServer() {
            // The pattern is not anchored to the start of a line, so every occurrence of Port, a
            // space and digits anywhere in the file is replaced.
            string sPattern = "Port ([0-9]+)";


            //Prima lettura del file di configurazione
		    System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(_datiglob.path_data + @"boa.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            // The file is read completely and closed before the same path is reopened for writing
            // below.
            string s1 = sr.ReadToEnd();
		    sr.Close();


            // A blank or "0" port is replaced by 80 and stored back into _ram, so the setting
            // itself changes, not only the file.
            if (_ram.SmartLan.WebServerPort.Trim() == "" || _ram.SmartLan.WebServerPort.Trim()=="0")
                _ram.SmartLan.WebServerPort = "80";

            // caso file config vuoto
            if (s1.Trim()== "") {
                // A blank file gets a full default configuration with the chosen port on its first
                // line, so in this case the result always has a Port line.
                s1 = @"Port " + _ram.SmartLan.WebServerPort + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"User root" + System.Environment.NewLine;
                s1 += @"Group root" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"ErrorLog /dev/null" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"AccessLog /dev/null" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"ServerName smartlang" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"DocumentRoot /www" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"DirectoryIndex index.html" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"KeepAliveMax 1000" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"KeepAliveTimeout 10" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"MimeTypes /etc/mime.types" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"DefaultType text/plain" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"Redirect /mobile/ /cgi-bin/mobile.cgi" + System.Environment.NewLine;
                s1 += @"Redirect /mobile /cgi-bin/mobile.cgi" + System.Environment.NewLine;
                s1 += @"Redirect /pc/ /cgi-bin/index2.cgi" + System.Environment.NewLine;
                s1 += @"Redirect /pc /cgi-bin/index2.cgi" + System.Environment.NewLine;
                s1 += System.Environment.NewLine;
                s1 += @"ScriptAlias /cgi-bin/ /www/cgi-bin/"+System.Environment.NewLine;  
                
            } else  { // caso file config esiste
                // With WebServerPort 8080, a line Port 80 becomes Port 8080. If the existing file
                // has no Port line, nothing is added and the text is written back unchanged.
                s1 = System.Text.RegularExpressions.Regex.Replace(s1, sPattern, @"Port " + _ram.SmartLan.WebServerPort);
            }


            //e la riscrittura
            System.IO.StreamWriter sw = new System.IO.StreamWriter(new System.IO.FileStream(_datiglob.path_data + @"boa.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            // FileMode.Create truncates the existing file, so the new text replaces the old
            // content completely rather than being appended.
            sw.Write(s1);
            sw.Close();
        }
    }
}
