/*
 * Opens the main window against a port with no coin machine behind it, with HTTPS mode set in the
 * folder configuration. It waits until the window's journal shows return code 501 and checks that
 * the logged https address uses that port. It also checks that the window stays visible, and the
 * window is closed in finally even when an assertion fails.
 */
using System.Windows.Forms;
using Xunit;

namespace TORRIZO.Tests
{
    public class TestsFichePrincipale
    {
        [Fact]
        public void FenetreOuverteSansMonnayeur_JournalMontreEchecActivationEnHttps()
        {
            TEnvironnement.Dossier(TEnvironnement.PortMachineAbsente, "<MODE_HTTPS>True</MODE_HTTPS>");
            FichePrincipale fiche = new FichePrincipale();
            try
            {
                fiche.Show();
                Assert.True(TEnvironnement.Attendre(() => TEnvironnement.Journal(fiche).Contains("Code retour : 501")), TEnvironnement.Journal(fiche));
                Assert.Contains("COMMUNICATION GLORY : connexion au service cash sur l'adresse https://127.0.0.1:" + TEnvironnement.PortMachineAbsente, TEnvironnement.Journal(fiche));
                Assert.True(fiche.Visible);
            }
            finally
            {
                fiche.Close();
            }
        }
    }
}
