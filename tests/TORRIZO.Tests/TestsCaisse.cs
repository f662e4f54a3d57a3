/*
 * Drives the point-of-sale request protocol end to end. Each test sends semicolon-separated
 * requests through TClientCaisse.Champs and reads the reply as an array of fields. It also drives
 * the substitute coin machine P.Monnayeur, either to insert money or to confirm which SOAP
 * requests reached it. Requests that start a longer operation answer at once, and Resultat then
 * polls the interface state until it leaves "4". Billets and Pieces index into the drawer blocks
 * of a reply, and Tiroir builds the drawer block that some requests carry. All tests share one
 * running program, so machine contents carry over and counts are compared relative to values read
 * during the test.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Requêtes du point de vente sur le port PORT_BRITELOR, servies par le programme démarré
    /// face au monnayeur de remplacement.
    /// </summary>
    [Collection("Programme")]
    public class TestsCaisse
    {
        /// <summary>
        /// The shared running program that xUnit injects for the "Programme" collection; tests of
        /// that collection run one after another on this same instance.
        /// </summary>
        private readonly TProgramme P;

        public TestsCaisse(TProgramme LProgramme)
        {
            P = LProgramme;
        }

        // Une réponse : 15 champs, puis les deux tiroirs de TLibrairie.FormateTrameTiroir (51 champs
        // chacun : noms, nombres et états des 8 billets, puis des 9 pièces).
        private static int Billets(string[] Reponse, int Tiroir, int Indice)
        {
            // Skips the 15 header fields, 51 fields per earlier drawer and the 8 note names,
            // landing on the note counts; e.g. drawer 1, index 6 reads field 15 + 51 + 8 + 6 = 80.
            return int.Parse(Reponse[15 + 51 * Tiroir + 8 + Indice]);
        }

        private static int Pieces(string[] Reponse, int Tiroir, int Indice)
        {
            // Offset 33 passes the 8 note names, counts and states (24 fields) and then the 9 coin
            // names; e.g. drawer 0, index 5 reads field 15 + 33 + 5 = 53.
            return int.Parse(Reponse[15 + 51 * Tiroir + 33 + Indice]);
        }

        private static string Tiroir(int[] Billets, int[] Pieces, int[] EtatsBillets = null)
        {
            // Builds six blocks: 7 "x" placeholders, the note counts, the note states (zeros when
            // none are given), 8 "x" placeholders, the coin counts and 8 zeros; with a 7-note and
            // an 8-coin array the result has 45 fields joined by ";".
            return string.Join(";", Enumerable.Repeat("x", 7).Concat(Billets.Select(b => b.ToString())).Concat((EtatsBillets ?? new int[7]).Select(e => e.ToString()))
                .Concat(Enumerable.Repeat("x", 8)).Concat(Pieces.Select(p => p.ToString())).Concat(Enumerable.Repeat("0", 8)));
        }

        /// <summary>Interroge l'état de l'interface (3) jusqu'à la fin du traitement accepté.</summary>
        private static string[] Resultat()
        {
            string[] reponse = null;
            // The assignment inside the predicate keeps the last reply polled, so the caller gets
            // the first reply whose state field is no longer "4"; Assert.True fails the test if
            // Attendre returns false.
            Assert.True(TEnvironnement.Attendre(() => (reponse = TClientCaisse.Champs("3;ID;1"))[0] != "4"));
            return reponse;
        }

        [Fact]
        public void TestConnexionEtEtatInterface()
        {
            Assert.Equal("1;0;False;1001;LE SERVEUR EST PRET", string.Join(";", TClientCaisse.Champs("1;ID;1").Take(5)));
            // With no operation started, the state query answers "7" in its first field.
            Assert.Equal("7", TClientCaisse.Champs("3;ID;1")[0]);
        }

        [Fact]
        public void RequetesSynchrones_StatusInventaireUnitesCompteursEtTrappe()
        {
            string[] status = TClientCaisse.Champs("2;ID;1;1;1");
            Assert.Equal(new[] { "5", "2", "False", "0", "CODE RESULTAT: [0] : OK", "1" }, status.Take(6).ToArray());
            Assert.Equal("1000", status[7]);

            string[] inventaire = TClientCaisse.Champs("4;ID;1;0");
            Assert.Equal(new[] { "5", "4", "False", "0", "CODE RESULTAT: [0] : OK" }, inventaire.Take(5).ToArray());
            Assert.Equal("5", inventaire[15 + 6]);
            Assert.Contains("INVENTAIRE option 0 : payable", P.Monnayeur.Sortie());

            // Each reply repeats the request code as its second field, so "19;ID;1;1" must answer
            // "5;19;False;0".
            foreach (string requete in new[] { "19;ID;1;1", "20;ID;1;1", "21;ID;1;1", "22;ID;1", "27;ID;1" })
                Assert.Equal("5;" + requete.Split(';')[0] + ";False;0", string.Join(";", TClientCaisse.Champs(requete).Take(4)));
            Assert.True(P.Monnayeur.AttendreLigne("SOAP CloseExitCoverRequest -> result 0"));

            // Une option que le monnayeur ne connaît pas : traitement terminé sur erreur.
            Assert.Equal("6;19;True;98", string.Join(";", TClientCaisse.Champs("19;ID;1;7").Take(4)));
        }

        [Fact]
        public void Paiement_ResultatParEtatInterface_PuisAnnulation()
        {
            // Puts one 500 note in the machine first. Paying 2500 with 2000 + 1000 leaves 500 to
            // give back, and the reply shows it as one note in drawer 1 at index 6.
            P.Deposer("500 1");
            // The request answers "2" at once; its outcome arrives only through Resultat.
            Assert.Equal("2", TClientCaisse.Champs("6;ID;1;2500")[0]);
            P.Monnayeur.Inserer("2000 1");
            P.Monnayeur.Inserer("1000 1");
            string[] fin = Resultat();
            Assert.Equal(new[] { "5", "6", "False", "0" }, fin.Take(4).ToArray());
            Assert.Equal("2500", fin[13]);
            // Drawer 0 holds what was taken in: one note at index 4 (the 2000) and one at index 5
            // (the 1000).
            Assert.Equal(1, Billets(fin, 0, 4));
            Assert.Equal(1, Billets(fin, 0, 5));
            Assert.Equal(1, Billets(fin, 1, 6));

            Assert.Equal("2", TClientCaisse.Champs("6;ID;1;5000")[0]);
            P.Monnayeur.Inserer("2000 1");
            // Waiting for the machine to log the deposit ensures the 2000 note is counted before
            // the cancel request is sent.
            Assert.True(P.Monnayeur.AttendreLigne("depot 2000 sur 5000"));
            // The cancel request answers with state 2, and its second field names 6, the pending
            // request, rather than 7.
            Assert.Equal("2;6;False;0", string.Join(";", TClientCaisse.Champs("7;ID;1").Take(4)));
            string[] annule = Resultat();
            // The cancelled operation ends with "True" and code 1, and drawer 1 gives back the
            // 2000 note at index 4.
            Assert.Equal(new[] { "6", "6", "True", "1" }, annule.Take(4).ToArray());
            Assert.Equal(1, Billets(annule, 1, 4));
        }

        [Fact]
        public void CashInEtRemplissages_ComptesRevenusPuisDansLInventaire()
        {
            // Reads the inventory before starting, because earlier tests on the shared machine may
            // already have left 500 notes in it.
            int avant = Billets(TClientCaisse.Champs("4;ID;1;0"), 0, 6);

            Assert.Equal("2", TClientCaisse.Champs("15;ID;1")[0]);
            P.Monnayeur.Inserer("500 2");
            Assert.True(P.Monnayeur.AttendreLigne("depot 1000 (Cashin)"));
            // Each AttendreLigne confirms the insertion was counted before the closing request is
            // sent. The closing code decides where the notes are reported: after 16 and 10 they
            // appear in drawer 0, after 17 and 11 in drawer 1.
            TClientCaisse.Champs("16;ID;1");
            Assert.Equal(2, Billets(Resultat(), 0, 6));

            TClientCaisse.Champs("15;ID;1");
            P.Monnayeur.Inserer("500 1");
            Assert.True(P.Monnayeur.AttendreLigne("depot 500 (Cashin)"));
            TClientCaisse.Champs("17;ID;1");
            Assert.Equal(1, Billets(Resultat(), 1, 6));

            TClientCaisse.Champs("9;ID;1");
            P.Monnayeur.Inserer("500 3");
            Assert.True(P.Monnayeur.AttendreLigne("depot 1500 (RemplissageEntree)"));
            TClientCaisse.Champs("10;ID;1");
            Assert.Equal(3, Billets(Resultat(), 0, 6));

            TClientCaisse.Champs("9;ID;1");
            P.Monnayeur.Inserer("500 1");
            Assert.True(P.Monnayeur.AttendreLigne("depot 500 (RemplissageEntree)"));
            TClientCaisse.Champs("11;ID;1");
            Assert.Equal(1, Billets(Resultat(), 1, 6));

            // The drawer carried by request 25 holds 4 coins at index 5, and the result of 26
            // reports 4 at that index.
            Assert.Equal("2;25;False;0", string.Join(";", TClientCaisse.Champs("25;ID;1;0;1;" + Tiroir(new int[7], new[] { 0, 0, 0, 0, 0, 4, 0, 0 })).Take(4)));
            TClientCaisse.Champs("26;ID;1");
            Assert.Equal(4, Pieces(Resultat(), 0, 5));

            // Only notes reported in drawer 0 add up: 2 from the first cash-in plus 3 from the
            // first fill give avant + 5. Notes given back and coins leave this count unchanged.
            Assert.Equal(avant + 5, Billets(TClientCaisse.Champs("4;ID;1;0"), 0, 6));
        }

        [Fact]
        public void CollecteCashOutRetourPuissanceEtReset()
        {
            P.Deposer("500 2");
            P.Deposer("200 1");
            // After depositing 500 ×2 and 200 ×1, request 18 carries one note at index 6 and one
            // coin at index 0, and its result reports those counts in drawer 0.
            Assert.Equal("2", TClientCaisse.Champs("18;ID;1;" + Tiroir(new[] { 0, 0, 0, 0, 0, 0, 1 }, new[] { 1, 0, 0, 0, 0, 0, 0, 0 }))[0]);
            string[] paye = Resultat();
            Assert.Equal(new[] { "5", "18", "False", "0" }, paye.Take(4).ToArray());
            Assert.Equal(1, Billets(paye, 0, 6));
            Assert.Equal(1, Pieces(paye, 0, 0));

            // Request 8 carries a large count at note index 6. Afterwards the result drawer shows
            // some notes there, while the inventory shows 0.
            TClientCaisse.Champs("8;ID;1;1;-1;-1;" + Tiroir(new[] { 0, 0, 0, 0, 0, 0, 0xFFFF }, new int[8]));
            string[] collecte = Resultat();
            Assert.Equal(new[] { "5", "8", "False", "0" }, collecte.Take(4).ToArray());
            Assert.True(Billets(collecte, 0, 6) > 0);
            Assert.Equal(0, Billets(TClientCaisse.Champs("4;ID;1;0"), 0, 6));

            foreach (string requete in new[] { "23;ID;1;1", "24;ID;1;1", "12;ID;1" })
            {
                // Each of the three requests answers "2;<code>" at once, and its result then ends
                // with "5;<code>;False;0". Resultat is called inside the loop, so the next request
                // starts only after the previous one has finished.
                Assert.Equal("2;" + requete.Split(';')[0], string.Join(";", TClientCaisse.Champs(requete).Take(2)));
                Assert.Equal(new[] { "5", requete.Split(';')[0], "False", "0" }, Resultat().Take(4).ToArray());
            }
            Assert.True(P.Monnayeur.AttendreLigne("SOAP ResetRequest -> result 0"));
        }

        [Fact]
        public void DenominationDesactivee_RefuseeALInsertionPuisReactivee()
        {
            int[] deuxCentsEuros = { 0, 1, 0, 0, 0, 0, 0 };
            // The third array of Tiroir fills the note-state block; its 1 at index 1 targets the
            // 20000 note that is inserted below.
            Assert.Equal("5;29;False;0", string.Join(";", TClientCaisse.Champs("29;ID;1;" + Tiroir(new int[7], new int[8], deuxCentsEuros)).Take(4)));
            TClientCaisse.Champs("15;ID;1");
            P.Monnayeur.Inserer("20000 1");
            Assert.True(P.Monnayeur.AttendreLigne("REFUS insertion 20000 x1 : denomination desactivee"));
            Assert.Equal("5;28;False;0", string.Join(";", TClientCaisse.Champs("28;ID;1;" + Tiroir(new int[7], new int[8], deuxCentsEuros)).Take(4)));
            P.Monnayeur.Inserer("20000 1");
            Assert.True(P.Monnayeur.AttendreLigne("depot 20000 (Cashin)"));
            TClientCaisse.Champs("17;ID;1");
            // After 17, the reinserted 20000 note appears in drawer 1 at index 1.
            Assert.Equal(1, Billets(Resultat(), 1, 1));
        }

        [Fact]
        public void Evenements_TransmisEnUdpPuisArretes()
        {
            // The listener is bound before request 13 names its port, so no frame can arrive
            // before anything listens.
            using (UdpClient ecoute = new UdpClient(new IPEndPoint(IPAddress.Loopback, TEnvironnement.PortBritelor + 1)))
            {
                Assert.Equal("2", TClientCaisse.Champs("13;127.0.0.1;" + (TEnvironnement.PortBritelor + 1))[0]);
                // ReceiveAsync is started before the insertion, and Attendre polls IsCompleted
                // instead of blocking the test.
                Task<UdpReceiveResult> trame = ecoute.ReceiveAsync();
                TClientCaisse.Champs("15;ID;1");
                P.Monnayeur.Inserer("1000 1");
                Assert.True(TEnvironnement.Attendre(() => trame.IsCompleted));
                Assert.StartsWith("1;3;", Encoding.ASCII.GetString(trame.Result.Buffer));

                // Request 14 stops the forwarding. The cash-in opened above is then closed with
                // 17, and its result is awaited before the test ends.
                Assert.Equal("2", TClientCaisse.Champs("14")[0]);
                TClientCaisse.Champs("17;ID;1");
                Resultat();
                Assert.False(TLibrairie.TransmetEvenementBritelor);
            }
        }

        [Fact]
        public void RequeteMalFormeeOuInconnue_ReponseDErreurEtServiceContinue()
        {
            // The lambda sends "2" again for each index, so three bare requests are made; a
            // request lacking its fields still answers 9, True and 1009.
            Assert.Equal(new[] { "9", "True", "1009" }, new[] { 0, 2, 3 }.Select(i => TClientCaisse.Champs("2")[i]).ToArray());
            Assert.Equal("10;0;True;1010;COMMANDE INCONNUE", string.Join(";", TClientCaisse.Champs("99;ID;1").Take(5)));
            // A normal request after the two errors shows the server still answers.
            Assert.Equal("1", TClientCaisse.Champs("1;ID;1")[0]);
        }
    }
}
