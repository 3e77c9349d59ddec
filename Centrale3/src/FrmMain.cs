/*
 * Builds the centrale subtree from BusConfig, maps type codes to tree images, applies localized
 * texts, and refills the lstDevice groups with free device slots. AggiungiCentrale lays out eight
 * fixed section nodes through aggiungiDatiDefault, then adds one node per set bit: repeaters from
 * bits 4-7 and, with firmware "2.0", SmartLevel units from bits 2-3 under the bus node, and the
 * extinguishing board from bit 0 under the centrale. The CompilaDataSet methods do the opposite
 * and list only slots whose bit is clear. chiavi, _DatiGlobali and _Cliente must be set before any
 * of these run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using myLib;

namespace Centrale3
{
    public partial class FrmMain : Form
    {
        #region Metodi del progetto originale del form di presentazione

        #region Drag & Drop

       #region Metodi ridefiniti
        /// <summary>
        /// Re-applies the texts and rebuilds the root and centrale the same way the constructor
        /// does, then selects the root and expands it and the centrale.
        /// </summary>
        public void impostaLinguaPubblica()
        {
            impostaLingua();
            UltraTreeNode nodoimpianto = new UltraTreeNode();
            nodoimpianto.Text = StringheFunct.CercaStringa(4054, _DatiGlobali.StringheGlobali, 0) + " "
                + _DatiGlobali.TipiCentrale[2].nome;
            nodoimpianto.Key = "#";
            nodoimpianto.Tag = "#";
            nodoimpianto.LeftImages.Add(trovaImmagine(100));
            nodoimpianto.Nodes.Add(AggiungiCentrale(ultraTree1.Nodes[0], 0, 0));
            if (nodoimpianto != null)
            {
                ultraTree1.Nodes[0] = nodoimpianto;
            }
            ultraTree1.Nodes[0].Selected = true;
            ultraTree1.Nodes[0].Expanded = true;
            ultraTree1.Nodes[0].Nodes[0].Expanded = true;
        }
        /// <summary>
        /// Relies on the lstDevice groups named "Repeater", "Estinzione" and "SmartLevel". Their
        /// headers use string 5938 with the same third arguments as the item texts in the
        /// CompilaDataSet methods.
        /// </summary>
        public void impostaLingua()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali, 0);
            tabControl1.TabPages[0].Text = StringheFunct.CercaStringa(4050, _DatiGlobali.StringheGlobali, 0); // configurazione
            tabControl1.TabPages[1].Text = StringheFunct.CercaStringa(4051, _DatiGlobali.StringheGlobali, 0); // gruppo parametri
            ultraExpandableGroupBox1.Text = StringheFunct.CercaStringa(4054, _DatiGlobali.StringheGlobali, 0) + " "
                + _DatiGlobali.TipiCentrale[2].nome;
            lstDevice.Groups["Repeater"].Header = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 100);
            lstDevice.Groups["Estinzione"].Header = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 101);
            lstDevice.Groups["SmartLevel"].Header = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 102);
        }
        /// <summary>
        /// Maps the type codes used as chiavi indices to entries of the list assigned in the
        /// constructor. 100 is the root and 0 the centrale. Any code not listed, including 5, falls
        /// to Images[5]; for example, 3 gives Images[8].
        /// </summary>
        public Image trovaImmagine(byte val)
        {
            if (val == 100) return imageForTreeSmartLight.Images[0];
            if (val == 0)	return imageForTreeSmartLight.Images[1];
            switch (val)
            {
				case 6: // smart level
                    return (imageForTreeSmartLight.Images[33]);
                case 12:    // log
                    return (imageForTreeSmartLight.Images[13]);
                case 8:     // festività
                    return (imageForTreeSmartLight.Images[10]);
                case 9:     // timers
                    return (imageForTreeSmartLight.Images[17]);	
                case 10:     // equazioni
					return (imageForTreeSmartLight.Images[31]);
				case 4:     // alimentatore
					return (imageForTreeSmartLight.Images[4]);
				case 7:     // 485-bus
					return (imageForTreeSmartLight.Images[32]);
				case 11:     // zone
					return (imageForTreeSmartLight.Images[16]);
				case 1:     // repeater
					return (imageForTreeSmartLight.Images[30]);
				case 3:     // loop
					return (imageForTreeSmartLight.Images[8]);
                default:     // centrale
                    return (imageForTreeSmartLight.Images[5]);
			}
        }
        #endregion Metodi ridefiniti

        /// <summary>
        /// verifica se il nodo selezionato è la Centrale 
        /// </summary>
        /// <param name="nodo">chiave del nodo da analizzare</param>
        /// <returns>vero o falso</returns>
        bool verificaCentrale(string nodo)
        {
            string chiave = "";
            if (nodo.IndexOf('&') != -1) chiave = nodo.Remove(nodo.IndexOf('&'));
            else chiave = nodo;
            if (chiave != chiavi[0]) return true;
            return false;
        }

        /// <summary>
        /// metodo per aggiungere la centrale con le schede di default
        /// </summary>
        UltraTreeNode AggiungiCentrale(UltraTreeNode dropNode, byte sel, byte NumeroCentrale)
        {
            UltraTreeNode newNode, newNode1;

            newNode = new UltraTreeNode();
            if (!verificaCentrale(dropNode.Key))
            {
                newNode = null;
                return newNode;
            }
            
            // Must match the eight nodes aggiungiDatiDefault fills; Nodes[1] below is the bus node
            // because that method puts it second.
            byte dimension = 8;
            UltraTreeNode[] nodeRange = new UltraTreeNode[dimension];
            newNode.Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 100);
            newNode.Key = chiavi[sel] + "&" + NumeroCentrale.ToString(); 
            newNode.Tag = NumeroCentrale;   // numero centrale
            newNode.LeftImages.Add(trovaImmagine(sel));
            aggiungiDatiDefault(ref nodeRange, NumeroCentrale, sel);
            newNode.Nodes.AddRange(nodeRange);
            for (int i = 0; i < 4; i++)
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 
                    System.Convert.ToByte(4+i)))
                {
                    string prog = myLib.general.ConvertiToString(i);
                    newNode1 = new UltraTreeNode();
                    newNode1.Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 101) + (i + 1).ToString();
                    newNode1.Key = chiavi[1] + "&" + NumeroCentrale.ToString() + "$" + prog;
                    newNode1.LeftImages.Add(trovaImmagine(1));
                    newNode.Nodes[1].Nodes.Add(newNode1);
                }
            }
            for (int i = 0; i < 1; i++)
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig,
                    System.Convert.ToByte(i)))
                {
                    string prog = myLib.general.ConvertiToString(i);
                    newNode1 = new UltraTreeNode();
                    newNode1.Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 105);
                    newNode1.Key = chiavi[5] + "&" + NumeroCentrale.ToString() + "$" + prog;
                    newNode1.LeftImages.Add(trovaImmagine(5));
                    newNode.Nodes.Add(newNode1);
                }
            }
            // SmartLevel units are shown only for firmware "2.0", the same test
            // CompilaDataSetDevice uses for the list.
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                for (int i = 0; i < 2; i++)
                {
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig,
                        System.Convert.ToByte(2 + i)))
                    {
                        string prog = myLib.general.ConvertiToString(i);
                        newNode1 = new UltraTreeNode();
                        newNode1.Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 106) + (i + 1).ToString();
                        newNode1.Key = chiavi[6] + "&" + NumeroCentrale.ToString() + "$" + prog;
                        AggiungiUsciteAlimentatoreSlevel(ref newNode1, NumeroCentrale,
                                                            chiavi[6] + i.ToString(), i);
                        newNode1.LeftImages.Add(trovaImmagine(6));
                        newNode.Nodes[1].Nodes.Add(newNode1);

                    }
                }
            }
            return newNode;
        }

        void AggiungiRepeater(ref UltraTreeNode MyNode, byte idx, string SL_BASE_RS485)
        {
            for (int i = 0; i < 4; i++)
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4 + i)))
                {
                    UltraTreeNode nodeTemp = new UltraTreeNode();
                    nodeTemp.Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 101) + (i + 1).ToString();
                    nodeTemp.Key = chiavi[1] + "&" + idx.ToString() + "$" + i.ToString();
                    nodeTemp.LeftImages.Add(trovaImmagine(1));
                    MyNode.Nodes.Add(nodeTemp);
                }
            }

        }

        /// <summary>
        /// aggiunge i nodi per i dati di default della scheda centrale
        /// </summary>
        void aggiungiDatiDefault(ref UltraTreeNode[] nodeRange, byte idx, byte sel)
        {
            byte i = 0;
            for (; i < nodeRange.Length; i++) nodeRange[i] = new UltraTreeNode();

            byte x = 0;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 104);
            nodeRange[x].Key = chiavi[4] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(4));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 107);
            nodeRange[x].Key = chiavi[7];
            nodeRange[x].LeftImages.Add(trovaImmagine(7));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 108);
            nodeRange[x].Key = chiavi[8] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(8));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 109);
            nodeRange[x].Key = chiavi[9] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(9));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 110);
            nodeRange[x].Key = chiavi[10] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(10));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 111);
            nodeRange[x].Key = chiavi[11] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(11));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 103);
            nodeRange[x].Key = chiavi[3] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(3));
            x++;
            nodeRange[x].Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 112);
            nodeRange[x].Key = chiavi[12] + "&" + idx.ToString() + "$0";
            nodeRange[x].LeftImages.Add(trovaImmagine(12));
            x++;

        }


        /// <summary>
        /// verifica se il nodo passato è il nodo della Centrale
        /// </summary>
        bool nomeCentrale(string key)
        {
            if (key.Contains(chiavi[0])) return true;
            return false;
        }

        /// <summary>
        /// Always 0, so every key in this form refers to centrale 0.
        /// </summary>
        public byte numeroCentrale(UltraTreeNode node)
        {
            return 0;

        }

        #region verifica Slevel
        /// <summary>
        /// verifica se è il repeater
        /// </summary>
        bool verificaRepeater(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[7])) return true;
            return false;
        }

        /// <summary>
        /// verifica se è il nodo della espansione
        /// </summary>
        bool verificaEspanzione(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[11] + "&0$0")) return true;
            return false;
        }

        /// <summary>
        /// verifica se è il nodo della scheda di estinzione
        /// </summary>
        bool verificaEstinzione(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[0])) return true;
            return false;
        }

        /// <summary>
        /// verifica se è il nodo dello smartlevel
        /// </summary>
        bool verificaSmartLevel(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[7])) return true;
            return false;
        }
        #endregion verifica Slevel

        /// <summary>
        /// Counts direct children whose key contains the given key. For example, a bus node holding
        /// two repeaters gives 2 for chiavi[1]. The count is used only for the 255 check in
        /// AggiungiComponenti and the temporary key.
        /// </summary>
        int calcolaProgressivo(UltraTreeNode node, string key)
        {
            int prog = 0;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Key.Contains(key)) prog++;

            }
            return prog;
        }

        int calcolaProgEspanzione(UltraTreeNode node)
        {
            for (int i = 0; i < 4; i++)
                if (!(myLib.general.IsBitSet(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4 + i))))
                    return i;
            return 0xff;
        }
        
        #region calcola progressivi

        /// <summary>
        /// Returns the first extinguishing slot whose bit is clear; there is one slot (bit 0), and
        /// 0xff means it is taken.
        /// </summary>
        public int calcolaProgEstinzione(UltraTreeNode node)
        {
                for (int i = 0; i < 1; i++)
                    if (!(myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(i))))
                        return i;
                return 0xff;
        }

        /// <summary>
        /// Returns the first repeater slot whose bit 4 + i is clear, or 0xff when all four are set.
        /// For example, with bits 4 and 5 set and bit 6 clear, it returns 2.
        /// </summary>
        public int calcolaProgRepeater(UltraTreeNode node)
        {
            for (int i = 0; i < 4; i++)
                if (!(myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4+i))))
                    return i;
            return 0xff;
        }

        /// <summary>
        /// Same search for the two SmartLevel slots on bits 2 and 3.
        /// </summary>
        public int calcolaProgSlevel(UltraTreeNode node)
        {
            for (int i = 0; i < 2; i++)
                if (!(myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(2 + i))))
                    return i;
            return 0xff;
        }
        #endregion

        #region service tool
        public void _CompilaDataSetDevice()
        {
            int num = lstDevice.Groups["Dispositivi"].Items.Count;
            for (int j = 0; j < num; j++)
                lstDevice.Items.Remove(lstDevice.Groups["Dispositivi"].Items[0]);

            string[] row = new string[] { "1", StringheFunct. CercaStringa(5938, _DatiGlobali.StringheGlobali, 100) };
            ListViewItem itemToAdd = new ListViewItem(row); 
            itemToAdd.Name = 1.ToString();
            itemToAdd.Group = lstDevice.Groups["Dispositivi"];
            itemToAdd.ImageIndex = 0;
            itemToAdd.Text = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 100);
            lstDevice.Items.Add(itemToAdd);

            row = null;
            row = new string[] { "2", StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 101) };
            itemToAdd = new ListViewItem(row); 
            itemToAdd.Name = 5.ToString();
            itemToAdd.Group = lstDevice.Groups["Dispositivi"];
            itemToAdd.ImageIndex = 1;
            itemToAdd.Text = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 101);
            lstDevice.Items.Add(itemToAdd);
            row = null;
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return;
                case "2.0":
                    row = new string[] { "2", StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 102) };
                    itemToAdd = new ListViewItem(row);
                    itemToAdd.Name = 6.ToString();
                    itemToAdd.Group = lstDevice.Groups["Dispositivi"];
                    itemToAdd.ImageIndex = 2;
                    itemToAdd.Text = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 102);
                    lstDevice.Items.Add(itemToAdd);
                    row = null;
                    break;
                default:
                    row = new string[] { "2", StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 102) };
                    itemToAdd = new ListViewItem(row);
                    itemToAdd.Name = 6.ToString();
                    itemToAdd.Group = lstDevice.Groups["Dispositivi"];
                    itemToAdd.ImageIndex = 0;
                    itemToAdd.Text = StringheFunct.CercaStringa(5938, _DatiGlobali.StringheGlobali, 102);
                    lstDevice.Items.Add(itemToAdd);
                    row = null;
                    break;
            }
        }



        /// <summary>
        /// Removes every item in the group, always taking Items[0] because each removal shrinks the
        /// group, so the count is read beforehand. It then adds one item per clear bit, with Name
        /// "1" as the type code and Tag as the slot. With bits 4 and 6 set, it lists numbers 2 and
        /// 4 with Tags 1 and 3.
        /// </summary>
        public void CompilaDataSetRepeater()
        {
            int num = lstDevice.Groups["Repeater"].Items.Count;
            for (int j = 0; j < num; j++)
                lstDevice.Items.Remove(lstDevice.Groups["Repeater"].Items[0]);

            for (byte i = 0; i < 4; i++)
            {
                if (!(myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4 + i))))
                {
                    string[] row = new string[] { (i + 1).ToString(), StringheFunct.CercaStringa(5938, 
                        _DatiGlobali.StringheGlobali, 100) + " " + (i + 1).ToString() };
                    ListViewItem itemToAdd = new ListViewItem(row); 
                    itemToAdd.Name = 1.ToString();
                    itemToAdd.Tag = (byte)i;
                    itemToAdd.Group = lstDevice.Groups["Repeater"];
                    itemToAdd.ImageIndex = 0;
                    itemToAdd.Text = StringheFunct.CercaStringa(5938, 
                        _DatiGlobali.StringheGlobali, 100) + " " + (i + 1).ToString();

                    lstDevice.Items.Add(itemToAdd);
                    row = null;
                }
            }
        }

        /// <summary>
        /// Same rebuild for the single extinguishing slot on bit 0, with Name "5"; the item text
        /// gets no number.
        /// </summary>
        public void CompilaDataSetEstinzione()
        {
            int num = lstDevice.Groups["Estinzione"].Items.Count;
            for (int j = 0; j < num; j++)
                lstDevice.Items.Remove(lstDevice.Groups["Estinzione"].Items[0]);
            for (byte i = 0; i < 1; i++)
            {
                if (!(myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(i))))
                {
                    string[] row = new string[] { (i + 1).ToString(), StringheFunct.CercaStringa(5938,
                                           _DatiGlobali.StringheGlobali, 101) };
                    ListViewItem itemToAdd = new ListViewItem(row);
                    itemToAdd.Name = 5.ToString();
                    itemToAdd.Tag = (byte)i;
                    itemToAdd.Group = lstDevice.Groups["Estinzione"];
                    itemToAdd.ImageIndex = 1;
                    itemToAdd.Text = StringheFunct.CercaStringa(5938,
                        _DatiGlobali.StringheGlobali, 101);
                    lstDevice.Items.Add(itemToAdd);
                    row = null;
                }
            }
        }

        /// <summary>
        /// Same rebuild for SmartLevel slots on bits 2 and 3, with Name "6".
        /// </summary>
        public void CompilaDataSetSmartLevel()
        {
            int num = lstDevice.Groups["SmartLevel"].Items.Count;
            for (int j = 0; j < num; j++)
                lstDevice.Items.Remove(lstDevice.Groups["SmartLevel"].Items[0]);
            for (byte i = 0; i < 2; i++)
            {
                if (!(myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 
                    System.Convert.ToByte(2 + i))))
                {
                    string[] row = new string[] { (i + 1).ToString(), StringheFunct.CercaStringa(5938,
                                           _DatiGlobali.StringheGlobali, 102) + " " + (i + 1).ToString() };
                    ListViewItem itemToAdd = new ListViewItem(row);
                    itemToAdd.Name = 6.ToString();
                    itemToAdd.Tag = (byte)i;
                    itemToAdd.Group = lstDevice.Groups["SmartLevel"];
                    itemToAdd.ImageIndex = 2;
                    itemToAdd.Text = StringheFunct.CercaStringa(5938,
                        _DatiGlobali.StringheGlobali, 102) + " " + (i + 1).ToString();
                    lstDevice.Items.Add(itemToAdd);
                    row = null;
                }
            }
        }

        /// <summary>
        /// For firmware other than "2.0" the SmartLevel group is not refilled here.
        /// </summary>
        public void CompilaDataSetDevice()
        {
            CompilaDataSetRepeater();
            CompilaDataSetEstinzione();
            if (_Cliente.Firmware.Substring(0, 3) == "2.0") CompilaDataSetSmartLevel();
        }
        #endregion service device
        #endregion Drag & Drop

        /// <summary>
        /// metodo utilizzato per aggiornare il cliente in memoria
        /// </summary>
        /// <param name="Cliente"></param>
        public void AggiornaCliente(globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Only later uses see the new data: firmware checks, and forms created on the next
            // selection or toolbar action.
            _Cliente = Cliente;
        }
        #endregion Metodi del progetto originale del form di presentazione
    }
}
