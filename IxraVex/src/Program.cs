/*
 * Runs the Windows Forms app only when no other process already holds its named mutex: PrimoAvvio
 * picks the mutex name from the personalSettings flags and creates it. Main then shows the splash
 * screen and runs FormMain, or shows a message box if the mutex already existed.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Personal;

namespace IxraVex
{
    static class Program
    {
        /// <summary>
        /// A static field keeps the mutex referenced for the whole process, so the named mutex
        /// stays alive while the app runs.
        /// </summary>
        static private Mutex appMutex;
        private static personalSettings MyPer = new personalSettings();
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>

        //Gestione Splash Screen 

        [STAThread]
        static void Main()
        {
            // Reading PrimoAvvio creates a new Mutex each time, so it is read only once.
            if (PrimoAvvio)
            {
                #region nuova gestione splash screen
                Application.EnableVisualStyles();

                SplashScreen.ShowSplashScreen();
                // Processes pending window messages so the splash screen can appear before
                // FormMain is built.
                Application.DoEvents();
                #endregion

                // qui inserisco il programma reale


                Application.Run(new FormMain());
            }
            else MessageBox.Show("Application already running");

        }

        static bool PrimoAvvio
        {
            get
            {
                bool unNew = false;
                // The flags are checked in this order and the first true one picks the name, with
                // "SmartLeague" used when none is set. unNew comes back false when that name
                // already exists.
                if (MyPer.isLorvivo) appMutex = new Mutex(true, "Q-SVP", out unNew);
                else if (MyPer.isSIM) appMutex = new Mutex(true, "Q-SmartLeague_Sim", out unNew);
                else if (MyPer.isAllSystem) appMutex = new Mutex(true, "SmartLeague_AllSystem", out unNew);
                else if (MyPer.isNess) appMutex = new Mutex(true, "SmartLeague_Ness", out unNew);
                else if (MyPer.isBrirolix) appMutex = new Mutex(true, "Ralvalix_Brirolix", out unNew);
                else if (MyPer.isBrirolix2) appMutex = new Mutex(true, "Ralvalix_Brirolix2", out unNew);
                else if (MyPer.isGuardal) appMutex = new Mutex(true, "SmartLeague_Guardal", out unNew);
                else appMutex = new Mutex(true, "SmartLeague", out unNew);
                return unNew;
            }
        }
    }
}
