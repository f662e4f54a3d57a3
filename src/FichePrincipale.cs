/*
 * Runs the main window that brings up and tears down three cooperating objects: a TEvenementCash
 * listener, a TServeurBritelor TCP server and a TGlory link, which share this form as their owner.
 * A one-shot timer calls ActiverModule shortly after Load, and the toolbar button toggles between
 * ActiverModule and DesactiverModule. Worker code can reach the UI through Log, SetInstruction and
 * SetStatus, which re-enter themselves on the UI thread when called from another thread. Closing,
 * hiding to the tray icon and the pause of the journal are also handled here.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Globalization;

namespace TORRIZO
{
    public partial class FichePrincipale : Form
    {
        /// <summary>
        /// Delegates matching Log, SetInstruction and SetStatus so each can pass itself to Invoke
        /// and run again on the UI thread; ShowRecoveryScreenCallback has no user in this file.
        /// </summary>
        public delegate void SetTextCallBack(string[] text);
        public delegate void SetInstructionCallback(string text);
        public delegate void ShowRecoveryScreenCallback(string text, string text2);
        public delegate void SetStatusCallback(int i, string text);

        /// <summary>
        /// Status boxes indexed from zero, filled in Load; SetStatus maps its 1-based index onto
        /// this array.
        /// </summary>
        TextBox[] txtStatus;

        /// <summary>
        /// Set in ActiverModule and reset to null on failure or deactivation, so it is non-null
        /// only while the module is being started or is active.
        /// </summary>
        public TGlory Glory;
        
        TEvenementCash EcouteEvenementCash;

        public TServeurBritelor ServeurBritelor;

        /// <summary>
        /// Becomes true only after the whole activation sequence succeeds; the toolbar button and
        /// FormClosing branch on it.
        /// </summary>
        public bool Actif;

        /// <summary>
        /// While true, Log still writes to the log file but skips the on-screen journal, so
        /// messages from that period are not shown later.
        /// </summary>
        bool Pause;

        private const int CS_NOCLOSE = 0x200;
        
        bool Iconise;

        /// <summary>
        /// Adds the CS_NOCLOSE class style to the window class, which greys out Close in the window
        /// menu and the title-bar close button; leaving is done through the tray menu instead.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CS_NOCLOSE;
                return cp;
            }
        }

        public FichePrincipale()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Runs once when the form loads: fixes the number format, refuses a second copy, loads the
        /// configuration, reads the command line and arms the startup timer.
        /// </summary>
        private void FichePrincipale_Load(object sender, EventArgs e)
        {
            txtStatus = new TextBox[] { EBilletStatus, EPieceStatus };

            // Clones the current culture by name and forces "." as decimal separator for numbers
            // and currency, so that on a French system 12.5 is parsed and printed with a dot; this
            // only affects the thread running Load.
            CultureInfo ci = new CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.CurrencyDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = ci;

            // Any other process with the same name as this one counts as a second copy; the form
            // is closed and the return skips configuration and the timer.
            Process cur = Process.GetCurrentProcess();
            foreach (Process p in Process.GetProcesses())
            {
                if (cur.Id != p.Id)
                {
                    if (cur.ProcessName == p.ProcessName)
                    {
                        MessageBox.Show("Le programme ne peut être lancé 2 fois!");
                        this.Close();
                        return;
                    }
                }
            }

            TLibrairie.RecupereChemin();
            TLibrairie.ChargerConfiguration(this);
            #region LIGNE DE COMMANDE
            // The "-I" switch is matched without regard to case and only sets Iconise, which
            // Timer_Tick reads after activation to hide the window.
            string[] args = System.Environment.GetCommandLineArgs();
            foreach (string arg in args)
            {
                if (arg.ToUpper() == "-I")
                {
                    this.Iconise = true;
                }
            }
            #endregion LIGNE DE COMMANDE
            // GESTION TIMER
            Timer.Enabled = true;
        }


        private void BClearLog_Click(object sender, EventArgs e)
        {
            Journal.Text = "";
        }

        /// <summary>
        /// Prefixes each message with the current date and time, concatenates them, saves the
        /// result to file when TLibrairie.SauveLog is set, then appends it to the journal unless
        /// paused.
        /// </summary>
        public void Log(params string[] Message)
        {
            // Pour passer dans l'espace applicatif 
            if (Journal.InvokeRequired)
            {
                SetTextCallBack d = new SetTextCallBack(Log);
                // Invoke is synchronous, so a worker thread calling Log waits until the UI thread
                // has written the text.
                this.Invoke(d, new object[] { Message });
            }
            else
            {
                string rMessage = "";
                for (int i = 0; i < Message.Length; i++)
                {
                   rMessage = rMessage + DateTime.Now.ToString() + " " + Message[i];
                }

                if (TLibrairie.SauveLog)
                {
                    TLibrairie.SauvegarderLog(rMessage, this);
                }

                if (!this.Pause)
                {
                    // Once the journal exceeds 65535 characters, its first 10000 are dropped
                    // before appending; for example 70000 characters shrink to 60000 and the new
                    // line is added after them.
                    if (Journal.Text.Length > 0xffff)
                    {
                        Journal.Text = Journal.Text.Substring(10000);
                    }

                    Journal.Text += rMessage;
                    
                    // Moving the caret to the end and scrolling keeps the newest line visible;
                    // Refresh repaints at once even if the UI thread is busy.
                    Journal.Select(Journal.Text.Length - 1, Journal.Text.Length - 1);

                    Journal.ScrollToCaret();
                    this.Refresh();
                }
            }
        }
        

        /// <summary>
        /// Same marshalling pattern as Log, for the single-line instruction box.
        /// </summary>
        public void SetInstruction(string text)
        {
            if (EInstruction.InvokeRequired)
            {
                SetInstructionCallback d = new SetInstructionCallback(SetInstruction);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                EInstruction.Text = text;
            }
        }


        /// <summary>
        /// The index is 1-based: 1 writes to EBilletStatus, 2 to EPieceStatus; any other value
        /// falls outside txtStatus and throws.
        /// </summary>
        public void SetStatus(int i, string text)
        {
            if (EBilletStatus.InvokeRequired)
            {
                SetStatusCallback d = new SetStatusCallback(SetStatus);
                this.Invoke(d, new object[] { i, text });
            }
            else
            {
                txtStatus[i - 1].Text = text;
            }
        }


        /// <summary>
        /// Reloads the configuration, then starts the event listener, the TCP server and the TGlory
        /// link in that order, with half-second pauses between steps. Only when TGlory reports no
        /// error does it start listening for cash events and mark the module active.
        /// </summary>
        public void ActiverModule()
        {
            TRequete requete = new TRequete();
            try
            {
                TLibrairie.RecupereChemin();
                TLibrairie.ChargerConfiguration(this);
                Log(new string[] { "INITIALISATION DE L'INTERFACE CASH : connexion au service Glory en cours..." + System.Environment.NewLine });

                Log(new string[] { "ACTIVATION DU SERVEUR D'ÉCOUTE : attente des événements envoyés par le monnayeur Glory..." + System.Environment.NewLine });
                this.EcouteEvenementCash = new TEvenementCash(this);
                this.EcouteEvenementCash.Initialisation();

                Thread.Sleep(500);                

                this.ServeurBritelor = new TServeurBritelor(this);
                this.ServeurBritelor.DemarrerServeurTCP();

                Thread.Sleep(500);                

                this.Glory = new TGlory(this);
                this.Glory.Initialisation();

                // Every request from this form carries the same fixed ID and sequence number.
                requete.ID = "INTERFACE CASH";
                requete.NumSequence = "123456";

                // On an error from TGlory.Initialisation the server and listener are stopped and
                // all three fields cleared, and the return leaves Actif false and the buttons
                // unchanged.
                if (!this.Glory.Reponse.Erreur)
                {
                    this.Glory.DemarrerEcouteCash(requete);
                    Log(new string[] { "Code retour : " + Glory.Reponse.Resultat + " Message : " + Glory.Reponse.Message + System.Environment.NewLine, "Activation émission évènement" + System.Environment.NewLine });
                }
                else
                {
                    Log(new string[] { "Code retour : " + Glory.Reponse.Resultat + " Message : " + Glory.Reponse.Message + System.Environment.NewLine });

                    if (this.ServeurBritelor != null)
                        this.ServeurBritelor.ArreterServeurTCP();
                    if (EcouteEvenementCash != null)
                        this.EcouteEvenementCash.ArreterThread();

                    Thread.Sleep(1000);                
                    EcouteEvenementCash = null;
                    ServeurBritelor = null;
                    Glory = null;
                    return;
                }

                // Configuration stays disabled while active, and the test dialog is only reachable
                // in this state.
                this.BModuleActif.Text = "Module actif";
                this.BConfigurer.Enabled = false;
                MenuTest.Enabled = true; 
                this.Actif = true;


            }
            catch (Exception e)
            {
                // On any exception, every part already created is stopped, including TGlory's cash
                // listening, the fields are cleared and the error is logged rather than rethrown.
                requete.ID = "INTERFACE CASH";
                requete.NumSequence = "123456";
                if (EcouteEvenementCash != null)
                    this.EcouteEvenementCash.ArreterThread();
                if (Glory != null)
                    this.Glory.ArreterEcouteCash(requete);
                if (ServeurBritelor != null)
                    this.ServeurBritelor.ArreterServeurTCP();

                Thread.Sleep(1000);                
                EcouteEvenementCash = null;
                ServeurBritelor = null;
                Glory = null;
                Log(new string[] { "Une exception est survenue lors de l'initialisation de GLORY ! -> " + e.ToString() + System.Environment.NewLine });

            }


        }


        /// <summary>
        /// Asks for confirmation when TLibrairie.TraitementEnCours is above zero; answering No
        /// returns with everything still running and Actif unchanged.
        /// </summary>
        public void DesactiverModule()
        {
            TRequete requete = new TRequete();


            bool stop = true;
            if (TLibrairie.TraitementEnCours > 0)
                stop = (MessageBox.Show("Un traitement est en cours. Voulez-vous forcer la désactivation ?", "Traitement en cours", MessageBoxButtons.YesNo) == DialogResult.Yes);

            if (stop)
            {
                try
                {
                    // The button text changes before any stop request, so it reads inactive even
                    // if stopping fails.
                    this.BModuleActif.Text = "Module inactif";

                    if (this.Glory != null)
                    {
                        requete.ID = "INTERFACE CASH";
                        requete.NumSequence = "123456";
                        this.Glory.ArreterEcouteCash(requete);

                        if (!Glory.Reponse.Erreur)
                        {
                            Log(new string[] { "CODE RETOUR : " + Glory.Reponse.Resultat + " MESSAGE : " + Glory.Reponse.Message + System.Environment.NewLine });
                        }
                        else
                        {
                            Log(new string[] { "CODE RETOUR : " + Glory.Reponse.Resultat + " MESSAGE : " + Glory.Reponse.Message + System.Environment.NewLine });                            
                        }
                    }
                }
                finally
                {
                    // The finally block stops the listener and the server, clears the fields and
                    // resets Actif even if ArreterEcouteCash throws, in which case the exception
                    // then propagates to the caller.
                    if (EcouteEvenementCash != null)
                        this.EcouteEvenementCash.ArreterThread();
                    if (ServeurBritelor != null)
                        this.ServeurBritelor.ArreterServeurTCP();

                    Thread.Sleep(1000);                    
                    ServeurBritelor = null;
                    EcouteEvenementCash = null;
                    Glory = null;
                    MenuTest.Enabled = false;
                    this.BConfigurer.Enabled = true;
                    this.Actif = false;
                }
            }
        }



        private void BoutonModuleActif_Click(object sender, EventArgs e)
        {
            if (Actif)
            {
                DesactiverModule();
            }
            else
            {
                ActiverModule();
            }
        }

        private void BConfigurer_Click(object sender, EventArgs e)
        {
            // The dialog receives this form and is disposed when closed; it can only be opened
            // while inactive.
            using(FicheConfiguration configuration = new FicheConfiguration(this))
            {
                configuration.ShowDialog();
            }
        }

        private void FichePrincipale_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.Actif)
            {
                // Stops the machine link and servers before ending the message loop; answering No
                // to forcing leaves the module active and the close is cancelled below.
                DesactiverModule();
                // When deactivation went through, the whole application is ended rather than just
                // this form.
                if (!Actif)
                {
                    Application.ExitThread();
                    Application.Exit();
                }
            }
            // Still active here means the user refused to force deactivation, so the close is
            // cancelled.
            if (Actif)
                e.Cancel = true;
        }

        private void MenuGetStatus_Click(object sender, EventArgs e)
        {


        }

        private void MenuInventaire_Click(object sender, EventArgs e)
        {
        }

        private void MenuTestEncaissement_Click(object sender, EventArgs e)
        {


        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void dansToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void slotToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void MenuRemplissageCommencer_Click(object sender, EventArgs e)
        {

        }

        private void MenuRemplissageArreter_Click(object sender, EventArgs e)
        {

        }

        private void viderSurplusToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void checkBox1_Click(object sender, EventArgs e)
        {

        }

        private void MenuTest_Click(object sender, EventArgs e)
        {
            using (FicheTest Test = new FicheTest(this))
            {
                Test.ShowDialog();
            }
        }

        /// <summary>
        /// Minimizing hides the window, leaving the tray icon as the only way back through a
        /// double-click or its menu.
        /// </summary>
        private void FichePrincipale_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == this.WindowState)
            {
                this.Hide();
            }
        }

        private void NotifyIcon_DoubleClick(object sender, EventArgs e)
        {
            // Affichage de la fenetre     
            this.Show();
            // l application prend l'etat normal     
            this.WindowState = FormWindowState.Normal;
        }

        private void montrerLesDétailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Affichage de la fenetre     
            this.Show();
            // l application prend l'etat normal     
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Also wired to the Réduire toolbar button; hides the window and leaves it minimized until
        /// shown again from the tray.
        /// </summary>
        private void cacherLesDétailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Close goes through FormClosing, which deactivates the module first and may cancel.
        /// </summary>
        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BPause_Click(object sender, EventArgs e)
        {
            if (Pause)
            {
                Pause    = false;
                BPause.Text = "Pause";
            }
            else
            {
                Pause = true;
                BPause.Text = "Lecture";
            }
        }

        private void CheckTraceHearBeat_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The timer is turned off first so activation runs only once, 200 ms after it was enabled,
        /// when the form is already on screen.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            Timer.Enabled = false;
            ActiverModule();
            if (this.Iconise)
            {
                this.Hide();
            }
        }

        /// <summary>
        /// ResetOperation returns false on failure, which logs only the result; on true the reply
        /// is logged and then detailed, with the status code when Reponse.Erreur is false.
        /// </summary>
        private void MenuReset_Click(object sender, EventArgs e)
        {
            TRequete Requete = new TRequete();

            try
            {
                Requete.ID = "TEST";
                Requete.NumSequence = "123456";

                if (Glory.ResetOperation(Requete))
                {
                    Log(new string[] { "Opération réussie : Code : " + Glory.Reponse.Resultat + " Message -> " + Glory.Reponse.Message + System.Environment.NewLine });
                    if (!Glory.Reponse.Erreur)
                    {
                        Log(new string[] { "Réponse de l'appareil CASH." + System.Environment.NewLine +
                                           "Code N° " + Glory.Reponse.Resultat + " Message : " + Glory.Reponse.Message + System.Environment.NewLine +
                                           "Code Status N° " + Glory.Reponse.StatusCode + " Message : " + Glory.Reponse.StatusMessage + System.Environment.NewLine });
                    }
                    else
                    {
                        Log(new string[] { "Une erreur est survenue lors de la réponse de l'appareil CASH" + System.Environment.NewLine +
                                           "N° " + Glory.Reponse.Resultat + " Message : " + Glory.Reponse.Message + System.Environment.NewLine });
                    }

                }
                else
                {
                    Log(new string[] { "Un erreur est survenue : N° " + Glory.Reponse.Resultat + " Message -> " + Glory.Reponse.Message + System.Environment.NewLine });
                }

            }
            catch (Exception Exc)
            {
                Log(new string[] { "Une exception est survenue lors de la demande de reset -> " + Exc.Message + System.Environment.NewLine });
            }
        }

        /// <summary>
        /// Same reporting pattern as MenuReset, but through PowerControl with Type set to 1 and
        /// without the status code in the detailed reply.
        /// </summary>
        private void MenuReboot_Click(object sender, EventArgs e)
        {
            TRequete Requete = new TRequete();

            try
            {
                Requete.ID = "TEST";
                Requete.NumSequence = "123456";

                Requete.Type = 1;

                if (Glory.PowerControl(Requete))
                {
                    Log(new string[] { "Opération réussie : Code : " + Glory.Reponse.Resultat + " Message -> " + Glory.Reponse.Message + System.Environment.NewLine });
                    if (!Glory.Reponse.Erreur)
                    {
                        Log(new string[] { "Réponse de l'appareil CASH." + System.Environment.NewLine +
                                           "Code N° " + Glory.Reponse.Resultat + " Message : " + Glory.Reponse.Message + System.Environment.NewLine });
                    }
                    else
                    {
                        Log(new string[] { "Une erreur est survenue lors de la réponse de l'appareil CASH" + System.Environment.NewLine +
                                           "N° " + Glory.Reponse.Resultat + " Message : " + Glory.Reponse.Message + System.Environment.NewLine });
                    }

                }
                else
                {
                    Log(new string[] { "Un erreur est survenue : N° " + Glory.Reponse.Resultat + " Message -> " + Glory.Reponse.Message + System.Environment.NewLine });
                }
            }
            catch (Exception Exc)
            {
                Log(new string[] { "Une exception est survenue lors de la demande de PowerControl -> " + Exc.Message + System.Environment.NewLine });
            }
        }
    }
}
