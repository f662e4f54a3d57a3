/*
 * These xUnit tests drive the main window (P.Fiche) against a simulated cash device (P.Monnayeur)
 * through one TProgramme instance that xUnit injects for the "Programme" collection, so state left
 * by one test is seen by the next. Each test clicks menu items or buttons programmatically, then
 * either polls the simulator's log with AttendreLigne or reads the window's journal and controls.
 * Changes a test makes (open cash-in, inactive module, edited configuration, paused journal) are
 * undone in finally blocks, and the tests that switch the module off switch it back on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Fenêtre principale face au monnayeur : activation, événements, bouton module, configuration,
    /// menu Action, icône de notification et journal.
    /// </summary>
    [Collection("Programme")]
    public class TestsModule
    {
        private readonly TProgramme P;

        public TestsModule(TProgramme LProgramme)
        {
            P = LProgramme;
        }

        [Fact]
        public void Demarrage_ActiveLeModuleEtSAbonneAuxEvenements()
        {
            Assert.Contains("Activation émission évènement", P.Journal());
            // AttendreLigne waits for the simulator to log the line, so the check passes once
            // event registration has happened at startup.
            Assert.True(P.Monnayeur.AttendreLigne("SOAP RegisterEventRequest -> result 0"));
            Assert.True(P.Monnayeur.AttendreLigne("EVENEMENTS connecte a 127.0.0.1:" + TEnvironnement.PortEvenement));
            Assert.Equal("Module actif", TProgramme.Element(P.Fiche, "BModuleActif").Text);
        }

        [Fact]
        public void ArgentInsere_EvenementsMettentAJourStatusInstructionEtJournal()
        {
            // A cash-in session is opened first so that the inserted money raises events; it is
            // cancelled in finally so the session does not stay open for later tests.
            Assert.True(P.Fiche.Glory.StartCashIn(new TRequete { ID = "TEST", NumSequence = "1" }));
            try
            {
                // Clearing the journal makes the STATUS CHANGE check below match only lines
                // produced by this insertion.
                P.ViderJournal();
                P.Monnayeur.Inserer("2000 1");
                TextBox instruction = (TextBox)P.Fiche.Controls.Find("EInstruction", true)[0];
                TextBox billets = (TextBox)P.Fiche.Controls.Find("EBilletStatus", true)[0];
                // Events arrive asynchronously, so the instruction text is polled; the second
                // argument is the failure message.
                Assert.True(TEnvironnement.Attendre(() => instruction.Text.StartsWith("COMPTAGE DEPOT")), instruction.Text);
                Assert.StartsWith("Deposit count change", billets.Text);
                Assert.True(TEnvironnement.Attendre(() => P.Journal().Contains("STATUS CHANGE")), P.Journal());
                // The event's Info carries the first field of the inserted "2000 1" string.
                Assert.Equal("2000", P.Fiche.Glory.ResultatEvenement.Info);
            }
            finally
            {
                P.Fiche.Glory.CancelCashIn(new TRequete { ID = "TEST", NumSequence = "2" });
            }
        }

        [Fact]
        public void BoutonModule_DesactivePuisReactive()
        {
            ToolStripItem module = TProgramme.Element(P.Fiche, "BModuleActif");
            int abonnements = P.Monnayeur.Compte("SOAP RegisterEventRequest -> result 0");
            module.PerformClick();
            Assert.False(P.Fiche.Actif);
            Assert.Equal("Module inactif", module.Text);
            Assert.True(P.Monnayeur.AttendreLigne("SOAP UnRegisterEventRequest -> result 0"));
            // While the module is inactive, the listener on PortBritelor is closed, so connecting
            // must fail.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", TEnvironnement.PortBritelor));

            module.PerformClick();
            Assert.True(P.Fiche.Actif);
            Assert.True(P.Monnayeur.AttendreLigne("SOAP RegisterEventRequest -> result 0", abonnements + 1));
            // After reactivation, the cash register port answers again; the first field of the
            // reply to "1;ID;1" must be "1".
            Assert.Equal("1", TClientCaisse.Champs("1;ID;1")[0]);
        }

        [Fact]
        public void Configurer_AfficheLesReglagesEtValiderLesEnregistre()
        {
            ToolStripItem module = TProgramme.Element(P.Fiche, "BModuleActif");
            module.PerformClick();
            string xml = Path.Combine(P.Dossier, "TORRIZO.XML");
            // FORCER_RESET is injected into the XML and reloaded, so the test can check that
            // saving from the dialog keeps it.
            File.WriteAllText(xml, File.ReadAllText(xml).Replace("</CONFIGURATION>", "<FORCER_RESET>True</FORCER_RESET></CONFIGURATION>"));
            TLibrairie.ChargerConfiguration(P.Fiche);
            string adresseLue = null;
            try
            {
                // La fenêtre de configuration est modale : elle est lue, validée puis fermée depuis
                // la boucle de messages qu'elle fait tourner.
                int etape = 0;
                // The callback ignores any form other than FicheConfiguration; etape moves from 0
                // (read the address, tick the log option, validate) to 1 (wait for the save) to 2
                // (cancel to close).
                List<string> messages = TEnvironnement.AvecDialogues(
                    () => TProgramme.Element(P.Fiche, "BConfigurer").PerformClick(),
                    f =>
                    {
                        if (!(f is FicheConfiguration)) return;
                        if (etape == 0)
                        {
                            etape = 1;
                            adresseLue = f.Controls.Find("EAdresseIPCash", true)[0].Text;
                            ((CheckBox)f.Controls.Find("CheckSauveLog", true)[0]).Checked = true;
                            // BeginInvoke posts the click to the dialog's message loop instead of
                            // running it inside the callback.
                            f.BeginInvoke((Action)(() => TProgramme.Bouton(f, "BValider").PerformClick()));
                        }
                        else if (etape == 1 && File.ReadAllText(Path.Combine(P.Dossier, "TORRIZO.XML")).Contains("<SAUVEGARDER_LOG>True"))
                        {
                            etape = 2;
                            f.BeginInvoke((Action)(() => TProgramme.Bouton(f, "BAnnuler").PerformClick()));
                        }
                    });

                // Exactly one message box is expected during the whole exchange.
                Assert.Single(messages);
                Assert.Equal("127.0.0.1:" + TEnvironnement.PortMachine, adresseLue);
                string sauve = File.ReadAllText(xml);
                Assert.Contains("<ADRESSE_IP_CASH>127.0.0.1:" + TEnvironnement.PortMachine + "</ADRESSE_IP_CASH>", sauve);
                Assert.Contains("<PORT_BRITELOR>" + TEnvironnement.PortBritelor + "</PORT_BRITELOR>", sauve);
                Assert.Contains("<SAUVEGARDER_LOG>True</SAUVEGARDER_LOG>", sauve);
                Assert.Contains("<FORCER_RESET>True</FORCER_RESET>", sauve);
                Assert.Contains("<MODE_HTTPS>False</MODE_HTTPS>", sauve);
            }
            finally
            {
                // Log saving is turned off and the configuration rewritten so that later tests do
                // not run with the edited settings.
                TLibrairie.SauveLog = false;
                TLibrairie.SauveConfiguration(P.Fiche);
                module.PerformClick();
            }
            Assert.True(P.Fiche.Actif);
        }

        [Fact]
        public void ActionResetEtReboot_JournalisentLaReponseDuMonnayeur()
        {
            P.ViderJournal();
            TProgramme.Element(P.Fiche, "MenuReset").PerformClick();
            // A reset logs both the result-code line and the device status line.
            Assert.Contains("Opération réussie : Code : 0 Message -> CODE RESULTAT: [0] : OK", P.Journal());
            Assert.Contains("Code Status N° 1 Message : CODE STATUS [1] : LIBRE", P.Journal());
            Assert.True(P.Monnayeur.AttendreLigne("SOAP ResetRequest -> result 0"));

            P.ViderJournal();
            TProgramme.Element(P.Fiche, "MenuReboot").PerformClick();
            // The reboot header and the result code are separated by Environment.NewLine.
            Assert.Contains("Réponse de l'appareil CASH." + Environment.NewLine + "Code N° 0 Message : CODE RESULTAT: [0] : OK", P.Journal());
            Assert.True(P.Monnayeur.AttendreLigne("SOAP PowerControlRequest -> result 0"));
        }

        [Fact]
        public void IconeEtJournal_CacherMontrerPauseVidageEtSauvegarde()
        {
            TProgramme.Element(P.Fiche, "BoutonReduire").PerformClick();
            Assert.False(P.Fiche.Visible);
            // MenuNotify is a private field, so it is read by reflection; its first item brings
            // the window back.
            ContextMenuStrip menu = (ContextMenuStrip)typeof(FichePrincipale).GetField("MenuNotify", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(P.Fiche);
            menu.Items[0].PerformClick();
            Assert.True(P.Fiche.Visible);
            Assert.Equal(FormWindowState.Normal, P.Fiche.WindowState);

            Button pause = TProgramme.Bouton(P.Fiche, "BPause");
            P.ViderJournal();
            Assert.Equal("", P.Journal());
            // Pausing changes the button text to "Lecture"; while paused, the line below does not
            // reach the journal, but with SauveLog set it is still written to the daily file
            // checked at the end.
            pause.PerformClick();
            Assert.Equal("Lecture", pause.Text);
            TLibrairie.SauveLog = true;
            try
            {
                P.Fiche.Log("LIGNE PENDANT LA PAUSE" + Environment.NewLine);
            }
            finally
            {
                TLibrairie.SauveLog = false;
                // Resuming in finally restores the "Pause" label even if logging throws.
                pause.PerformClick();
            }
            Assert.Equal("", P.Journal());
            Assert.Equal("Pause", pause.Text);
            // The file name follows the current date as yyyyMMdd under LOG_CASH.
            string fichier = Path.Combine(P.Dossier, "LOG_CASH", "LOG_" + DateTime.Now.ToString("yyyyMMdd") + ".TXT");
            Assert.Contains("LIGNE PENDANT LA PAUSE", File.ReadAllText(fichier));
        }
    }
}
