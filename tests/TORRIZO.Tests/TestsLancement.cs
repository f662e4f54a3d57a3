using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Démarrage et arrêt du programme : Quitter et l'option -I.
    /// </summary>
    public class TestsLancement
    {
        private const string Titre = "Interface de communication Britelor-Cash Infinity  Version 1.11";

        private static Process Lancer(string Dossier, string Arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(TMonnayeurTest.Racine(), "src", "bin", "Debug", "net48", "TORRIZO.exe") + "\" " + Arguments);
            info.WorkingDirectory = Dossier;
            info.UseShellExecute = false;
            return Process.Start(info);
        }

        private static string EtatFenetre()
        {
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
        public void Quitter_DesactiveLeModuleEtFermeLaFenetre()
        {
            TEnvironnement.Dossier(TEnvironnement.PortMachine);
            using (TMonnayeurTest monnayeur = new TMonnayeurTest(TEnvironnement.PortMachine))
            {
                FichePrincipale fiche = new FichePrincipale();
                fiche.Show();
                Assert.True(TEnvironnement.Attendre(() => fiche.Actif));
                ContextMenuStrip menu = (ContextMenuStrip)typeof(FichePrincipale).GetField("MenuNotify", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fiche);
                menu.Items[2].PerformClick();
                Assert.True(fiche.IsDisposed);
                Assert.False(fiche.Actif);
                Assert.True(monnayeur.AttendreLigne("SOAP UnRegisterEventRequest -> result 0"));
            }
        }

        [Fact]
        public void OptionI_DemarreCacheEtActif()
        {
            string dossier = TEnvironnement.Dossier(TEnvironnement.PortMachine);
            using (TMonnayeurTest monnayeur = new TMonnayeurTest(TEnvironnement.PortMachine))
            using (Process premiere = Lancer(dossier, "-I"))
            {
                try
                {
                    Assert.True(monnayeur.AttendreLigne("SOAP RegisterEventRequest -> result 0", 1, 30000), monnayeur.Sortie());
                    Assert.True(TEnvironnement.Attendre(() => EtatFenetre().Contains("IsUnMapped"), 5000), EtatFenetre());
                }
                finally
                {
                    if (!premiere.HasExited) premiere.Kill();
                }
            }
        }
    }
}
