/*
 * Drives the program's windows as a user would, against the shared substitute coin machine.
 * Buttons are clicked with PerformClick, and while a click's handler keeps the message loop
 * running, a WinForms timer feeds insertions to the machine and ends the operation. Each test
 * compares what a window shows (amount fields, inventory values and colours, message text,
 * journal) with the machine's own output lines. Inventaire and the modal test window go through
 * TEnvironnement.AvecDialogues, whose callback acts on the form it receives by posting clicks with
 * BeginInvoke. Money put in by one test stays for the next, so checks rely on counts read during
 * the test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Fenêtre de test (Action > Test) et les écrans qu'elle ouvre (inventaire, encaissement,
    /// cash in, remplissage) face au monnayeur de remplacement, argent inséré à son entrée.
    /// </summary>
    [Collection("Programme")]
    public class TestsFicheTest
    {
        /// <summary>
        /// The same shared program instance that TestsCaisse uses, injected for the "Programme"
        /// collection; tests of both classes run one after another.
        /// </summary>
        private readonly TProgramme P;

        public TestsFicheTest(TProgramme LProgramme)
        {
            P = LProgramme;
        }

        #region "OUTILS"
        /// <summary>Met de l'argent dans la machine par un cash-in (Ligne : "fv nombre").</summary>
        /// <summary>
        /// Clique Bouton, dont le traitement fait tourner la boucle de messages jusqu'à sa fin.
        /// Pendant ce temps une minuterie relève Suivi ; dès que le monnayeur a écrit Ouverture
        /// (dépôt ouvert), elle insère chaque ligne l'une après l'autre, la suivante quand Suivi
        /// montre le total déjà inséré, puis lance Fin. Rend les valeurs successives de Suivi.
        /// </summary>
        private List<string> Cliquer(Button Bouton, TextBox Suivi, string Ouverture, Action Fin, params string[] Insertions)
        {
            List<string> vus = new List<string>();
            // Counts the Ouverture lines already written, so only a line written after this click
            // counts as the operation being open.
            int ouvertures = P.Monnayeur.Compte(Ouverture);
            int faites = 0;
            // Running sum of face value × count over the lines inserted so far; it is compared
            // with Suivi as text.
            long total = 0;
            bool fini = false;
            Stopwatch chrono = Stopwatch.StartNew();
            // A WinForms timer ticks on the UI thread, inside the loop that the click's handler
            // keeps running, so it can read Suivi and click buttons directly.
            System.Windows.Forms.Timer minuterie = new System.Windows.Forms.Timer { Interval = 100 };
            minuterie.Tick += (s, e) =>
            {
                // Records Suivi only when it changes, so the list holds each distinct amount
                // shown, in order. This continues even after fini is set.
                if (vus.Count == 0 || vus[vus.Count - 1] != Suivi.Text) vus.Add(Suivi.Text);
                if (fini) return;
                if (chrono.ElapsedMilliseconds > 20000)
                {
                    // Secours : l'écran ne montre pas le montant attendu, on libère sa boucle.
                    fini = true;
                    // Clearing the counter lets the handler return; the finally block then sends
                    // ResetOperation to the machine, because the elapsed time is still over 20 s.
                    TLibrairie.TraitementEnCours = 0;
                    return;
                }
                // Waits for a new Ouverture line and, after the first insertion, for Suivi to show
                // the running total. For example, with "1000 1" and "1000 1" the second note goes
                // in only once Suivi reads "1000", and Fin runs once it reads "2000".
                if (P.Monnayeur.Compte(Ouverture) <= ouvertures || (faites > 0 && Suivi.Text != total.ToString())) return;
                if (faites < Insertions.Length)
                {
                    // A line "fv count" adds fv × count, parsed as long; "200 2" adds 400.
                    string[] champs = Insertions[faites].Split(' ');
                    total += long.Parse(champs[0]) * long.Parse(champs[1]);
                    P.Monnayeur.Inserer(Insertions[faites++]);
                }
                else
                {
                    fini = true;
                    // Fin may be null. With no insertions, it runs as soon as the new Ouverture
                    // line appears.
                    if (Fin != null) Fin();
                }
            };
            minuterie.Start();
            try
            {
                // PerformClick returns only when the handler's operation is over, so the timer
                // does all the work in between.
                Bouton.PerformClick();
            }
            finally
            {
                // Disposing stops the timer, so it cannot fire later against another test's
                // window.
                minuterie.Dispose();
                // Past 20 s the machine may still hold the operation open, so it is reset before
                // anything else runs.
                if (chrono.ElapsedMilliseconds > 20000) P.Fiche.Glory.ResetOperation(new TRequete { ID = "TEST", NumSequence = "9" });
            }
            // Adds the amount left on screen after the handler returned.
            vus.Add(Suivi.Text);
            return vus;
        }

        /// <summary>Clique Inventaire sur la fenêtre de test et rend la FicheInventaire ouverte, lue puis fermée.</summary>
        private FicheInventaire Inventaire(FicheTest Test)
        {
            FicheInventaire lue = null;
            // AvecDialogues runs the click and hands each form to the callback. Only the first
            // FicheInventaire is kept, and its BFermer click is posted with BeginInvoke so it runs
            // once that window's own loop is processing messages.
            TEnvironnement.AvecDialogues(() => TProgramme.Bouton(Test, "BInventaire").PerformClick(), f =>
            {
                if (lue != null || !(f is FicheInventaire)) return;
                lue = (FicheInventaire)f;
                f.BeginInvoke((Action)(() => TProgramme.Bouton(f, "BFermer").PerformClick()));
            });
            Assert.NotNull(lue);
            // The form is returned after closing, and the caller reads the values its fields
            // showed.
            return lue;
        }

        /// <summary>Clique chaque bouton de la fenêtre de test ; rend ce que chaque clic ajoute au journal.</summary>
        private List<string> Cliquer(FicheTest Test, params string[] Boutons)
        {
            List<string> journaux = new List<string>();
            foreach (string nom in Boutons)
            {
                // Each click is synchronous, so the journal text added between the two reads
                // belongs to this button.
                int avant = P.Journal().Length;
                TProgramme.Bouton(Test, nom).PerformClick();
                journaux.Add(P.Journal().Substring(avant));
            }
            return journaux;
        }

        /// <summary>
        /// Face values in cents, in the order of the inventory fields: Billets[j] matches
        /// txtDBilletValue(j+1), e.g. 2000 is field 5 and 500 is field 7.
        /// </summary>
        private static readonly int[] Billets = { 50000, 20000, 10000, 5000, 2000, 1000, 500 };
        private static readonly int[] Pieces = { 200, 100, 50, 20, 10, 5, 2, 1 };

        /// <summary>Comptes des recycleurs (payables) que le monnayeur affiche sur "etat" : fv → nombre.</summary>
        private Dictionary<int, int> Comptes()
        {
            // Counts earlier ETAT lines so that the wait below needs a new one, not an old one.
            int etats = P.Monnayeur.Compte("ETAT ");
            P.Monnayeur.Inserer("etat");
            Assert.True(P.Monnayeur.AttendreLigne("ETAT ", etats + 1));
            // The last ETAT line is the one produced by this request.
            string ligne = P.Monnayeur.Sortie().Split('\n').Last(l => l.StartsWith("ETAT "));
            // Takes the text after "recycleurs " (11 characters) up to the first ";".
            string recycleurs = ligne.Substring(ligne.IndexOf("recycleurs ") + 11).Split(';')[0];
            // Each space-separated token is "fvxcount" once any "(desactivee)" marker is removed;
            // "2000x6" gives 2000 → 6. A face value listed twice makes ToDictionary throw.
            return recycleurs.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Replace("(desactivee)", "").Split('x')).ToDictionary(c => int.Parse(c[0]), c => int.Parse(c[1]));
        }

        private static TextBox Champ(Form Fiche, string Nom)
        {
            // Searches child controls recursively; a missing name throws on the [0] index.
            return (TextBox)Fiche.Controls.Find(Nom, true)[0];
        }
        #endregion

        [Fact]
        public void MenuTest_ChaqueBoutonJournaliseLaReponseDuMonnayeur()
        {
            string[] boutons = { "BStatus", "BReset", "BLockUnit", "BUnlockUnit", "button1", "BClearCounter", "BOpenExitCover", "button2", "BReturnCash", "BPowerControl", "button5", "button4" };
            List<string> journaux = null;
            // La fenêtre de test est modale : ses boutons sont cliqués depuis la boucle de messages qu'elle fait tourner.
            TEnvironnement.AvecDialogues(() => TProgramme.Element(P.Fiche, "MenuTest").PerformClick(), f =>
            {
                if (journaux != null || !(f is FicheTest)) return;
                journaux = new List<string>();
                // The clicks are posted with BeginInvoke from the callback, so they run inside the
                // modal window's loop; button8 is clicked only after every journal has been
                // collected.
                f.BeginInvoke((Action)(() =>
                {
                    journaux.AddRange(Cliquer((FicheTest)f, boutons));
                    TProgramme.Bouton(f, "button8").PerformClick();
                }));
            });

            // One journal per button proves every click ran before the window went away.
            Assert.Equal(boutons.Length, journaux.Count);
            Assert.Contains("Code Status N° 1 Message : CODE STATUS [1] : LIBRE", journaux[0]);
            foreach (string journal in journaux) Assert.Contains("Réponse de l'appareil CASH." + Environment.NewLine + "Code N° 0 Message : CODE RESULTAT: [0] : OK", journal);
            // The machine writes one SOAP line per request it handles; each is awaited by name,
            // with the machine's output as the failure message.
            foreach (string requete in new[] { "Status", "Reset", "LockUnit", "UnLockUnit", "CounterClear", "OpenExitCover", "CloseExitCover", "ReturnCash", "PowerControl", "DisableDenom", "EnableDenom" })
                Assert.True(P.Monnayeur.AttendreLigne("SOAP " + requete + "Request -> result 0"), requete + "\n" + P.Monnayeur.Sortie());
            // No click may leave the in-progress counter set.
            Assert.Equal(0, TLibrairie.TraitementEnCours);
        }

        [Fact]
        public void Inventaire_MontreLesComptesParDenominationEtLeurNiveau()
        {
            P.Deposer("2000 6");
            FicheTest test = new FicheTest(P.Fiche);
            test.Show();
            try
            {
                // The machine's counts are read first; the inventory window must show the same
                // payable count for every face value.
                Dictionary<int, int> comptes = Comptes();
                FicheInventaire f = Inventaire(test);
                for (int j = 0; j < 7; j++) Assert.Equal(comptes[Billets[j]].ToString(), Champ(f, "txtDBilletValue" + (j + 1)).Text);
                for (int j = 0; j < 8; j++) Assert.Equal(comptes[Pieces[j]].ToString(), Champ(f, "txtDPieceValue" + (j + 1)).Text);
                // 20 € : de 6 à 89 billets sur 100 places, niveau "EXISTE" (ni bas ni haut).
                Assert.Equal("20", f.txtDBilletLabel5.Text);
                // The level is checked by colour: both the payable field and the in-machine field
                // take txtStatusExist's back colour.
                Assert.Equal(f.txtStatusExist.BackColor, f.txtDBilletValue5.BackColor);
                Assert.Equal(f.txtStatusExist.BackColor, f.txtIBilletValue5.BackColor);
            }
            finally
            {
                test.Close();
            }
        }

        [Fact]
        public void Collect_CstExitVerification_InventaireMontreLeCollecteEtLeVide()
        {
            P.Deposer("500 2");
            FicheTest test = new FicheTest(P.Fiche);
            test.Show();
            try
            {
                // The in-machine value for the 500 note is read before the collection, for
                // comparison afterwards.
                string dansLaMachine = Inventaire(test).txtIBilletValue7.Text;
                Cliquer(test, "BCollectCST");
                FicheInventaire f = Inventaire(test);
                // Rangés dans la cassette : plus payables, toujours dans la machine.
                Assert.Equal("0", f.txtDBilletValue7.Text);
                // An empty payable count takes txtStatusEmp's colour.
                Assert.Equal(f.txtStatusEmp.BackColor, f.txtDBilletValue7.BackColor);
                Assert.Equal(dansLaMachine, f.txtIBilletValue7.Text);

                P.Deposer("2000 1");
                // The 2000 note deposited just before is collected through the exit, leaving its
                // payable field at 0.
                Cliquer(test, "BCollectExit");
                Assert.Equal("0", Inventaire(test).txtDBilletValue5.Text);

                // After button3, every Value field of the inventory must read 0, and the machine
                // must log a Verification collection.
                Cliquer(test, "button3");
                f = Inventaire(test);
                foreach (TextBox valeur in TProgramme.Tous<TextBox>(f).Where(t => t.Name.Contains("Value")))
                    Assert.True(valeur.Text == "0", valeur.Name + " = " + valeur.Text);
                Assert.True(P.Monnayeur.AttendreLigne("COLLECTE [Verification]"), P.Monnayeur.Sortie());
            }
            finally
            {
                test.Close();
            }
        }

        [Fact]
        public void CashOut_PaieUnBilletDeCinqEuros()
        {
            P.Deposer("500 1");
            FicheTest test = new FicheTest(P.Fiche);
            test.Show();
            try
            {
                // The journal text added by this single click holds the cash-out details.
                string journal = Cliquer(test, "BCashOut")[0];
                Assert.Contains("Cash Out 'Cash in Details' : " + Environment.NewLine + "1 billet(s) de 5 Euro", journal);
                Assert.True(P.Monnayeur.AttendreLigne("CASH-OUT : 500 paye"), P.Monnayeur.Sortie());
            }
            finally
            {
                test.Close();
            }
        }

        [Fact]
        public void Encaissement_MontantEnCoursPuisEncaisseEtRendu_CancelRendLArgent()
        {
            P.Deposer("500 1");
            FicheEncaissement fiche = new FicheEncaissement(P.Fiche);
            fiche.Show();
            try
            {
                TextBox depose = Champ(fiche, "EMontantDepose");
                // Pays 1500 with two 1000 notes: the screen first shows 1000, then 2000 deposited
                // and 500 given back.
                Champ(fiche, "EMontant").Text = "1500";
                List<string> vus = Cliquer(TProgramme.Bouton(fiche, "BPaiement"), depose, "PAIEMENT de 1500", null, "1000 1", "1000 1");
                Assert.Contains("1000", vus);
                Assert.Equal("2000", depose.Text);
                Assert.Equal("500", Champ(fiche, "EMontantRendu").Text);
                string message = Champ(fiche, "EMessage").Text;
                Assert.StartsWith("CODE RESULTAT: [0] : OK", message);
                Assert.Contains("Montant encaissé : " + Environment.NewLine + "2 billet(s) de 10 Euro", message);
                Assert.Contains("Montant rendu : " + Environment.NewLine + "1 billet(s) de 5 Euro", message);
                Assert.Contains("Montant total : 1500 Euro", message);
                Assert.EndsWith("Reste à encaissé : 0 Euro", message);

                Champ(fiche, "EMontant").Text = "5000";
                int avant = P.Journal().Length;
                // Fin clicks BCancel once the 1000 note is shown. The journal since avant must
                // hold the cancel result, and the machine must give the 1000 back.
                vus = Cliquer(TProgramme.Bouton(fiche, "BPaiement"), depose, "PAIEMENT de 5000", () => TProgramme.Bouton(fiche, "BCancel").PerformClick(), "1000 1");
                Assert.Contains("1000", vus);
                Assert.Contains("N° 1 Message : CODE RESULTAT: [1] : ANNULATION", P.Journal().Substring(avant));
                Assert.True(P.Monnayeur.AttendreLigne("PAIEMENT annule : depot de 1000 rendu"), P.Monnayeur.Sortie());
                // BPaiement is enabled again once the cancelled payment has ended.
                Assert.True(TProgramme.Bouton(fiche, "BPaiement").Enabled);
            }
            finally
            {
                fiche.Close();
            }
        }

        [Fact]
        public void CashIn_MontantEnCoursPuisArreterOuAnnuler()
        {
            FicheCashIn fiche = new FicheCashIn(P.Fiche);
            fiche.Show();
            try
            {
                TextBox depose = Champ(fiche, "EMontantDepose");
                // 2000 + 2 × 200 = 2400 on screen; after BArreter, the message lists one 20 Euro
                // note and two 2 Euro coins.
                List<string> vus = Cliquer(TProgramme.Bouton(fiche, "BCommencer"), depose, "Cashin ouvert", () => TProgramme.Bouton(fiche, "BArreter").PerformClick(), "2000 1", "200 2");
                Assert.Contains("2000", vus);
                Assert.Equal("2400", depose.Text);
                Assert.Contains("1 billet(s) de 20 Euro" + Environment.NewLine + "2 piece(s) de 2 Euro", Champ(fiche, "EMessage").Text);

                // With BAnnuler, the 1000 note comes back; it is listed under 'Returned Cash
                // Details' and logged by the machine.
                vus = Cliquer(TProgramme.Bouton(fiche, "BCommencer"), depose, "Cashin ouvert", () => TProgramme.Bouton(fiche, "BAnnuler").PerformClick(), "1000 1");
                Assert.Contains("1000", vus);
                Assert.Contains("'Returned Cash Details' : " + Environment.NewLine + "1 billet(s) de 10 Euro", Champ(fiche, "EMessage").Text);
                Assert.True(P.Monnayeur.AttendreLigne("CASH-IN annule : 1000 rendu"), P.Monnayeur.Sortie());
                Assert.True(TProgramme.Bouton(fiche, "BFermer").Enabled);
            }
            finally
            {
                fiche.Close();
            }
        }

        [Fact]
        public void Remplissage_EntreeArreterOuAnnuler_CassetteArreter()
        {
            FicheRemplissage fiche = new FicheRemplissage(P.Fiche);
            fiche.Show();
            try
            {
                TextBox depose = Champ(fiche, "EMontantDepose");
                // 5000 + 100 = 5100 on screen, and the message lists exactly one note and one
                // coin.
                List<string> vus = Cliquer(TProgramme.Bouton(fiche, "BCommencerEntrance"), depose, "RemplissageEntree ouvert", () => TProgramme.Bouton(fiche, "BArreterEntrance").PerformClick(), "5000 1", "100 1");
                Assert.Contains("5000", vus);
                Assert.Equal("5100", depose.Text);
                Assert.Equal("Remplissage : " + Environment.NewLine + "1 billet(s) de 50 Euro" + Environment.NewLine + "1 piece(s) de 1 Euro", Champ(fiche, "EMessage").Text);

                // Two 1000 notes, 2000 in all, go in as one line and are given back on cancel.
                vus = Cliquer(TProgramme.Bouton(fiche, "BCommencerEntrance"), depose, "RemplissageEntree ouvert", () => TProgramme.Bouton(fiche, "BAnnulerEntrance").PerformClick(), "1000 2");
                Assert.Contains("2000", vus);
                Assert.Contains("'Returned Cash Details' : " + Environment.NewLine + "2 billet(s) de 10 Euro", Champ(fiche, "EMessage").Text);
                Assert.True(P.Monnayeur.AttendreLigne("REMPLISSAGE ENTREE annule : 2000 rendu"), P.Monnayeur.Sortie());

                // La cassette de la machine reçoit d'abord les billets des recycleurs (Collect [CST]).
                FicheTest test = new FicheTest(P.Fiche);
                test.Show();
                Cliquer(test, "BCollectCST");
                test.Close();
                // With no insertions, Fin clicks BArreterCassette as soon as the machine writes
                // its partial-0 line, so the cassette fill works only on notes already in the
                // machine.
                Cliquer(TProgramme.Bouton(fiche, "BCommencerCassette"), depose, "REMPLISSAGE CASSETTE (partiel 0)", () => TProgramme.Bouton(fiche, "BArreterCassette").PerformClick());
                Assert.Contains("billet(s) de 50 Euro", Champ(fiche, "EMessage").Text);
                Assert.True(P.Monnayeur.AttendreLigne("REMPLISSAGE CASSETTE termine"), P.Monnayeur.Sortie());
                // Both buttons being enabled shows the screen is usable again.
                Assert.True(TProgramme.Bouton(fiche, "BCommencerCassette").Enabled && TProgramme.Bouton(fiche, "BFermer").Enabled);
            }
            finally
            {
                fiche.Close();
            }
        }

        [Fact]
        public void ErreursAnodines_RefusJournaliseEtEcranUtilisable()
        {
            FicheEncaissement fiche = new FicheEncaissement(P.Fiche);
            FicheCashIn cashIn = new FicheCashIn(P.Fiche);
            FicheTest test = new FicheTest(P.Fiche);
            fiche.Show();
            cashIn.Show();
            test.Show();
            try
            {
                // Un traitement compté en cours : chaque écran refuse sans rien envoyer au monnayeur.
                int requetes = P.Monnayeur.Compte("SOAP ");
                int avant = P.Journal().Length;
                // Setting the counter by hand makes each of the four clicks refuse.
                TLibrairie.TraitementEnCours = 1;
                TProgramme.Bouton(fiche, "BPaiement").PerformClick();
                TProgramme.Bouton(cashIn, "BCommencer").PerformClick();
                Cliquer(test, "BCashOut", "BCollectExit");
                TLibrairie.TraitementEnCours = 0;
                string journal = P.Journal().Substring(avant);
                // Splitting on the message gives one more piece than it has occurrences: four
                // refusals give five pieces.
                Assert.Equal(4, journal.Split(new[] { "Opération impossible. Un traitement est déjà en cours !" }, StringSplitOptions.None).Length - 1);
                Assert.Equal(requetes, P.Monnayeur.Compte("SOAP "));
                Assert.True(TProgramme.Bouton(fiche, "BPaiement").Enabled && !TProgramme.Bouton(fiche, "BCancel").Enabled);
                Assert.True(TProgramme.Bouton(cashIn, "BCommencer").Enabled && TProgramme.Bouton(cashIn, "BFermer").Enabled && !TProgramme.Bouton(cashIn, "BArreter").Enabled);

                // Un montant illisible : le monnayeur le refuse (98), le refus est journalisé.
                Champ(fiche, "EMontant").Text = "abc";
                avant = P.Journal().Length;
                TProgramme.Bouton(fiche, "BPaiement").PerformClick();
                Assert.Contains("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine + "N° 98", P.Journal().Substring(avant));
                Assert.True(TProgramme.Bouton(fiche, "BPaiement").Enabled);
                // The failed request still leaves the counter at 0.
                Assert.Equal(0, TLibrairie.TraitementEnCours);
            }
            finally
            {
                // Reset again in finally, so an assertion that fails while the counter is 1 does
                // not leave it set for later tests.
                TLibrairie.TraitementEnCours = 0;
                fiche.Close();
                cashIn.Close();
                test.Close();
            }
        }
    }
}
