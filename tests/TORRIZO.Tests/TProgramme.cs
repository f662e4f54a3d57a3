using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Le programme tel qu'il démarre (FichePrincipale, qui active le module 200 ms après son
    /// ouverture) face au monnayeur de remplacement, partagé par les tests d'une collection.
    /// </summary>
    public class TProgramme : IDisposable
    {
        public readonly TMonnayeurTest Monnayeur;
        public readonly FichePrincipale Fiche;
        public readonly string Dossier;

        public TProgramme()
        {
            // Dossier also makes the temporary folder the current directory, before the form is
            // built.
            Dossier = TEnvironnement.Dossier(TEnvironnement.PortMachine);
            Monnayeur = new TMonnayeurTest(TEnvironnement.PortMachine);
            Fiche = new FichePrincipale();
            Fiche.Show();
            // Waits up to the 15 s default while pumping Windows messages.
            if (!TEnvironnement.Attendre(() => Fiche.Actif && Journal().Contains("Code retour : 0")))
                throw new Exception("Activation impossible : " + Journal());
        }

        public string Journal()
        {
            return TEnvironnement.Journal(Fiche);
        }

        /// <summary>Vide le journal, pour ne lire ensuite que ce que l'action testée y écrit.</summary>
        public void ViderJournal()
        {
            Bouton(Fiche, "BClearLog").PerformClick();
        }

        /// <summary>Ajoute de l'argent aux comptes du monnayeur par un cash-in complet.</summary>
        public void Deposer(string Ligne)
        {
            // Counts the INSERTION lines so far, so the wait below needs one new line rather than
            // any old one.
            int insertions = Monnayeur.Compte("INSERTION ");
            Assert.True(Fiche.Glory.StartCashIn(new TRequete { ID = "TEST", NumSequence = "1" }), Fiche.Glory.Reponse.Message);
            Monnayeur.Inserer(Ligne);
            Assert.True(Monnayeur.AttendreLigne("INSERTION ", insertions + 1), Monnayeur.Sortie());
            Assert.True(Fiche.Glory.EndCashIn(new TRequete { ID = "TEST", NumSequence = "2" }), Fiche.Glory.Reponse.Message);
        }

        public static Button Bouton(Form Fiche, string Nom)
        {
            return (Button)Fiche.Controls.Find(Nom, true)[0];
        }

        public static ToolStripItem Element(Form Fiche, string Nom)
        {
            foreach (ToolStrip barre in Tous<ToolStrip>(Fiche))
            {
                ToolStripItem trouve = Element(barre.Items, Nom);
                if (trouve != null) return trouve;
            }
            // Throws only after every ToolStrip on the form, and each nested drop-down, has been
            // searched.
            throw new ArgumentException(Nom);
        }

        private static ToolStripItem Element(ToolStripItemCollection Elements, string Nom)
        {
            foreach (ToolStripItem e in Elements)
            {
                if (e.Name == Nom) return e;
                // Searches submenus depth-first, so a match in a drop-down is returned before
                // later top-level items are checked.
                ToolStripItem trouve = e is ToolStripDropDownItem ? Element(((ToolStripDropDownItem)e).DropDownItems, Nom) : null;
                if (trouve != null) return trouve;
            }
            return null;
        }

        public static System.Collections.Generic.IEnumerable<T> Tous<T>(Control Parent) where T : Control
        {
            foreach (Control c in Parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T t in Tous<T>(c)) yield return t;
            }
        }

        public void Dispose()
        {
            TLibrairie.TraitementEnCours = 0;
            Fiche.Close();
            Monnayeur.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one TProgramme for all test classes marked [Collection("Programme")], and
    /// disposes it after them.
    /// </summary>
    [CollectionDefinition("Programme")]
    public class CollectionProgramme : ICollectionFixture<TProgramme> { }
}
