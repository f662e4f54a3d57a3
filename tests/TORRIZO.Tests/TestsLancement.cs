/*
 * Starts and stops the program for real. One test builds the main window in-process and quits it
 * through its notify menu. The other launches separate processes through Lancer and watches them
 * from outside, using the coin machine's log and xwininfo. Each test works in a folder prepared by
 * TEnvironnement.Dossier, with a substitute coin machine on PortMachine, and any process started
 * is killed in finally if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Démarrage et arrêt du programme : Quitter, l'option -I et le refus d'une deuxième copie.
    /// </summary>
    public class TestsLancement
    {
        /// <summary>
        /// xwininfo matches this as the X window name, so it must equal the window title exactly,
        /// including the double space.
        /// </summary>
        private const string Titre = "Interface de communication Britelor-Cash Infinity  Version 1.11";

        /// <summary>
        /// Lance le programme comme le README : par le lanceur Mono copié sous le nom TORRIZO, car
        /// Mono nomme les autres processus d'après leur exécutable.
        /// </summary>
        private static Process Lancer(string Dossier, string Arguments)
        {
            // The build output folder under the repository root, where TORRIZO.exe sits.
            string sortie = Path.Combine(TMonnayeurTest.Racine(), "src", "bin", "Debug", "net48");
            // readlink -f follows the mono link to the real binary, which is copied as TORRIZO
            // next to the exe; WaitForExit makes the copy finish before it is launched.
            Process.Start("sh", "-c 'cp \"$(readlink -f \"$(command -v mono)\")\" \"" + sortie + "/TORRIZO\"'").WaitForExit();
            // Runs the copied launcher with the quoted exe path as its first argument, followed by
            // the test's arguments.
            ProcessStartInfo info = new ProcessStartInfo(Path.Combine(sortie, "TORRIZO"), "\"" + Path.Combine(sortie, "TORRIZO.exe") + "\" " + Arguments);
            // The program runs in the folder prepared for the test.
            info.WorkingDirectory = Dossier;
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        private static string EtatFenetre()
        {
            // xwininfo prints the state of the window with this name; the caller looks for
            // IsUnMapped, the X11 map state of a window that is not shown.
            ProcessStartInfo info = new ProcessStartInfo("xwininfo", "-name \"" + Titre + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            using (Process p = Process.Start(info))
            {
                string sortie = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return sortie;
            }
        }

        [Fact]
        public void Quitter_SansForcerResteActif_SinonDesactiveLeModuleEtFermeLaFenetre()
        {
            TEnvironnement.Dossier(TEnvironnement.PortMachine);
            using (TMonnayeurTest monnayeur = new TMonnayeurTest(TEnvironnement.PortMachine))
            {
                FichePrincipale fiche = new FichePrincipale();
                fiche.Show();
                Assert.True(TEnvironnement.Attendre(() => fiche.Actif));
                // MenuNotify is private, so it is read by reflection.
                ContextMenuStrip menu = (ContextMenuStrip)typeof(FichePrincipale).GetField("MenuNotify", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fiche);

                // Un traitement en cours et la désactivation non forcée : le programme reste ouvert et actif.
                TLibrairie.TraitementEnCours = 1;
                try
                {
                    // With the counter set, the item opens exactly one dialog, which the callback
                    // leaves alone, and the window stays open and active.
                    Assert.Single(TEnvironnement.AvecDialogues(() => menu.Items[2].PerformClick(), f => { }));
                }
                finally
                {
                    // Reset in finally, so a failed assertion does not leave the counter set.
                    TLibrairie.TraitementEnCours = 0;
                }
                Assert.False(fiche.IsDisposed);
                Assert.True(fiche.Actif);

                // Clicked again with nothing in progress, the item disposes the window, and the
                // machine logs an unregister request.
                menu.Items[2].PerformClick();
                Assert.True(fiche.IsDisposed);
                Assert.False(fiche.Actif);
                Assert.True(monnayeur.AttendreLigne("SOAP UnRegisterEventRequest -> result 0"));
            }
        }

        [Fact]
        public void OptionI_DemarreCacheEtActif_DeuxiemeCopieRefusee()
        {
            string dossier = TEnvironnement.Dossier(TEnvironnement.PortMachine);
            using (TMonnayeurTest monnayeur = new TMonnayeurTest(TEnvironnement.PortMachine))
            using (Process premiere = Lancer(dossier, "-I"))
            {
                try
                {
                    // A separate process takes longer to start, so the register line is awaited
                    // for up to 30000 ms.
                    Assert.True(monnayeur.AttendreLigne("SOAP RegisterEventRequest -> result 0", 1, 30000), monnayeur.Sortie());
                    // -I must leave the window unmapped; this is checked for up to 5000 ms.
                    Assert.True(TEnvironnement.Attendre(() => EtatFenetre().Contains("IsUnMapped"), 5000), EtatFenetre());

                    using (Process deuxieme = Lancer(dossier, ""))
                    {
                        try
                        {
                            // Gives the second copy six seconds; a register count still at 1 shows
                            // it never registered with the machine.
                            Thread.Sleep(6000);
                            Assert.Equal(1, monnayeur.Compte("SOAP RegisterEventRequest"));
                        }
                        finally
                        {
                            if (!deuxieme.HasExited) deuxieme.Kill();
                        }
                    }
                }
                finally
                {
                    // Kills the first copy only if it is still running, so no program is left
                    // behind.
                    if (!premiere.HasExited) premiere.Kill();
                }
            }
        }
    }
}
