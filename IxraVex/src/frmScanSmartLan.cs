/*
 * Finds devices on the local network by UDP broadcast and lists their replies in a grid. A search
 * click clears earlier results, starts a progress-bar worker and one background worker per enabled
 * scan type. Each worker broadcasts a probe, then loops receiving replies on its own port and adds
 * each one to the shared Receive list as a '|'-separated string. After two seconds the timer sets
 * done, closes every registered socket so blocked receives throw, cancels the workers and calls
 * riempiGrid, which turns each string into a row. The done flag and the listeners list are shared
 * between the UI thread and the workers.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using System.Threading;
using System.ComponentModel;

namespace IxraVex
{
    public partial class frmScanSmartLan : Form
    {
        /// <summary>
        /// Chooses which scans the search button starts; the timer tick reads the same flags to
        /// decide which workers to cancel and clear.
        /// </summary>
        public bool searchLanG = true;
        public bool searchlanSI = true;

        /// <summary>
        /// One entry per received datagram: sender address, scan type, then column values, joined
        /// by '|'.
        /// </summary>
        public List<string> Receive = new List<string>();

        /// <summary>
        /// Read by receive loops on worker threads; reset to false by each search and set to true
        /// by the timer or by thrReceiver_RunWorkerCompleted.
        /// </summary>
        bool done = false;

        BackgroundWorker thrReceiverLanG;
        BackgroundWorker thrReceiverLanSi;
        /// <summary>
        /// Both the port bound for replies to the "FIND" probe and the value listenerTreahd
        /// compares against to pick the reply format.
        /// </summary>
        private const int listenPort = 5001;
        private BackgroundWorker bwProgressBar;
        /// <summary>
        /// Each bound receive socket is added here so closeListeners can close it from the UI
        /// thread and unblock its Receive call.
        /// </summary>
        private readonly List<UdpClient> listeners = new List<UdpClient>();

         


        public frmScanSmartLan()
        {
            InitializeComponent();

           
        }

        /// <summary>
        /// Broadcasts msg as ASCII to port portOut from a socket bound locally to that same port,
        /// then listens on portIn. Any exception, such as the local port being in use, is
        /// swallowed, so the worker still goes on to its own listenerTreahd call.
        /// </summary>
        public void Send(string msg, int portOut, int portIn)
        {
            try
            {               
                Byte[] sendBytes = new Byte[1024];
                string s = msg;
                sendBytes = System.Text.Encoding.ASCII.GetBytes(s);
                UdpClient Client = new UdpClient(portOut, AddressFamily.InterNetwork);
                IPEndPoint IpEnd = new IPEndPoint(IPAddress.Broadcast, portOut);
                Client.Connect(IpEnd);
                Client.Send(sendBytes, sendBytes.Length);
                Client.Close();

                // Send already enters the receive loop on portIn, and the DoWork handlers call
                // listenerTreahd again on that same port after Send returns; once the timer has
                // set done and closed the first socket, that second call ends at once.
                listenerTreahd(portIn);
            }
            catch (Exception)
            {  
            }
        }

        /// <summary>
        /// Binds a fresh socket to portIn on all local addresses and appends one formatted string
        /// to Receive per datagram until done is set or the socket fails.
        /// </summary>
        public void listenerTreahd(int portIn)
        {
            UdpClient listener = new UdpClient();
            try
                
            {               
                IPEndPoint groupEP = new IPEndPoint(IPAddress.Any, portIn);                
                listener.Client.Bind(groupEP);
                lock (listeners) listeners.Add(listener);
                
                // Receive blocks until a datagram arrives; when the timer sets done it also
                // closes the socket, so Receive throws and the loop ends.
                while (done == false)
                {
                    string st;                    
                    Byte[] receiveBytes = listener.Receive(ref groupEP);
                    st = groupEP.Address.ToString()+"|";              
                     
                    if (portIn == listenPort)    // Centrali SI
                    {
                        st += "SI|";
                        // Example: a reply longer than 25 bytes with 0x13 and 0x8c at offsets 23
                        // and 24 gives "addr|SI|-|-|-||-|5004"; a reply of 25 bytes or fewer stops
                        // at "addr|SI|", a two-value row.
                        if (receiveBytes.Length > 25)
                            if (receiveBytes[23] == 0x13 && receiveBytes[24] == 0x8c)
                                st += "-|-|-||-|5004";
                            else
                                st += "-|-|-||-|-";
                    }
                    if (portIn == 7001) // Centrali G
                    {
                        st += "G|";
                        // The payload itself supplies the remaining columns separated by '|', so
                        // its field order decides which grid column each value lands in.
                        st += System.Text.Encoding.ASCII.GetString(receiveBytes, 0, receiveBytes.Length);
                    }


                    // Receive is a plain List filled from worker threads and read on the UI thread
                    // by riempiGrid, so every access locks it.
                    lock (Receive) Receive.Add(st); 
                }
               
            }
            catch (Exception)
            {  
            }
            
            // Reached on normal loop exit and after Receive throws; removing under the lock keeps
            // closeListeners from iterating while the list changes.
            lock (listeners) listeners.Remove(listener);
            listener.Close();
            listener = null;
            GC.Collect();
        }

        /// <summary>
        /// Closing a socket makes a Receive blocked on it throw, which is how the timer ends the
        /// listener loops.
        /// </summary>
        private void closeListeners()
        {
            lock (listeners)
            {
                foreach (UdpClient l in listeners)
                    l.Close();
                listeners.Clear();
            }
        }

 


        /// <summary>
        /// Rebuilds the grid from scratch on the UI thread; each string's values fill the data
        /// source columns in order.
        /// </summary>
        public void riempiGrid()
        {
            try
            {
                udLAN.Rows.Clear();
                lock (Receive)
                for (int i = 0; i < Receive.Count; i++)
                {
                    // RemoveEmptyEntries drops empty fields, so "addr|SI|-|-|-||-|5004" becomes
                    // seven values, one per column, with 5004 in Port.
                    string[] s = Receive[i].Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                    udLAN.Rows.Add(s);
                }
            }
            catch (Exception)
            {  
            }

        }

        private void thrReceiverG_DoWork(object sender, DoWorkEventArgs e)
        {
            Send("hello_smartlang", 7000, 7001);
            listenerTreahd(7001);
        }

        private void thrReceiverSi_DoWork(object sender, DoWorkEventArgs e)
        {
            Send("FIND", 1460, listenPort);
            listenerTreahd(listenPort);            
        }

        /// <summary>
        /// Fires once, two seconds after the search starts, so each search collects a single window
        /// of replies.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            timerRefresh.Enabled = false;
            timerRefresh.Stop();
            done = true;
            closeListeners();

            if (searchLanG)
            {
                thrReceiverLanG.CancelAsync();
                thrReceiverLanG = null;
            }
            if (searchlanSI)
            {
                thrReceiverLanSi.CancelAsync();
                thrReceiverLanSi = null;
            }

            // Nulling bwProgressBar lets the next search start a new progress worker, since
            // btnSearch_Click only creates one when this field is null.
            bwProgressBar.CancelAsync();
            bwProgressBar = null;
            progressBar1.Visible = false;

            this.Cursor = Cursors.Default;
            riempiGrid();
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stops the timer and sets done, so receive loops end after their next datagram and the
        /// grid is not filled.
        /// </summary>
        private void thrReceiver_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timerRefresh.Enabled = false;
            timerRefresh.Stop();
            done = true;
        }

        /// <summary>
        /// 201 steps of about 10 ms fill the 0 to 200 bar in roughly the two seconds the timer
        /// waits.
        /// </summary>
        private void bwProgressBar_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                for (int i = 0; i <= 200; i++)
                {
                    bwProgressBar.ReportProgress(i);
                    Thread.Sleep(10);
                }
            }
            catch (Exception)
            {  
            }
        }

        private void bwProgressBar_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBar1.Value = e.ProgressPercentage;
            }
            catch (Exception)
            {  
            }
        }



        /// <summary>
        /// Results and the grid are cleared and done reset before any worker starts; otherwise a
        /// new receive loop could see the old true value and exit at once.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                lock (Receive) Receive.Clear();
                done = false;
                udLAN.Rows.Clear();

                progressBar1.Visible = true;
                if (bwProgressBar == null)
                {
                    bwProgressBar = new BackgroundWorker();
                    bwProgressBar.WorkerReportsProgress = true;
                    bwProgressBar.DoWork += new DoWorkEventHandler(bwProgressBar_DoWork);
                    bwProgressBar.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(bwProgressBar_ProgressChanged);
                    bwProgressBar.WorkerSupportsCancellation = true;
                    bwProgressBar.RunWorkerAsync();
                }

                // An existing worker is reused only if its reference survived; after a tick it is
                // null, so a new worker with its DoWork handler is created.
                if (searchLanG)
                {
                    if (thrReceiverLanG != null)
                        thrReceiverLanG.RunWorkerAsync();
                    else
                    {
                        thrReceiverLanG = new BackgroundWorker();
                        thrReceiverLanG.WorkerSupportsCancellation = true;
                        thrReceiverLanG.DoWork += new DoWorkEventHandler(thrReceiverG_DoWork);
                        thrReceiverLanG.RunWorkerAsync();
                    }
                }
                if (searchlanSI)
                {
                    if (thrReceiverLanSi != null)
                        thrReceiverLanSi.RunWorkerAsync();
                    else
                    {
                        thrReceiverLanSi = new BackgroundWorker();
                        thrReceiverLanSi.WorkerSupportsCancellation = true;
                        thrReceiverLanSi.DoWork += new DoWorkEventHandler(thrReceiverSi_DoWork);
                        thrReceiverLanSi.RunWorkerAsync();
                    }
                }
                // Starting the timer last gives the workers the full two seconds from this point.
                timerRefresh.Enabled = true;
                timerRefresh.Start();

            }
            catch (Exception)
            {
                progressBar1.Visible = false;
            }
        }

 
        /// <summary>
        /// Drops the references to both scan workers.
        /// </summary>
        private void frmScanSmartLan_FormClosed(object sender, FormClosedEventArgs e)
        {
            thrReceiverLanG = null;
            thrReceiverLanSi = null;
            GC.Collect();
        }

    }

}
