// Remplaçant (stand-in) du monnayeur pour faire tourner et tester TORRIZO sans l'appareil :
// la comptabilité de la machine (comptes par dénomination, dépôt ouvert, paiement, rendu,
// remplissage, collecte, inventaire, état). Tout est calculé à partir de l'état ; aucune réponse
// toute faite. Voir le README, section « Le monnayeur de remplacement » ; les codes sont ceux de src/TGlory.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using TORRIZO.BrueBox;

namespace Monnayeur
{
    #region "DENOMINATION ET UNITES"
    /// <summary>
    /// Une dénomination (fv en centimes) et ce que la machine en détient.
    /// Recyclage : dans les recycleurs, donc payable (rendu, cash-out).
    /// Cassette : dans la cassette de collecte des billets / le trop-plein des pièces, non payable.
    /// </summary>
    internal class TDenomination
    {
        public int Fv;
        public int DevId;
        public int Capacite;
        public bool Active = true;
        public int Recyclage;
        public int Cassette;
    }

    /// <summary>
    /// Une unité (CashUnit) de l'inventaire : un empileur de recyclage (une ou plusieurs
    /// dénominations) ou la cassette / le trop-plein (toutes les dénominations du device).
    /// </summary>
    internal class TUnite
    {
        public int UnitNo;
        public int DevId;
        public int[] Fvs;
        public bool EstCassette;
        public int CapaciteCassette;
    }

    /// <summary>
    /// Paiement (ChangeOperation) dont la réponse est retenue jusqu'à ce que le dépôt atteigne le
    /// montant, ou jusqu'à l'annulation ou au reset.
    /// </summary>
    internal class TPaiementEnAttente
    {
        public readonly ManualResetEvent Fin = new ManualResetEvent(false);
        public ChangeResponseType Reponse;
    }

    internal enum TOperation { Aucune, Paiement, Cashin, RemplissageEntree, RemplissageCassette }
    #endregion

    internal class TMonnayeur
    {
        #region "CONSTANTES (valeurs de src/TGlory.cs)"
        // Codes résultat
        public const int RESULTAT_OK = 0;                       // __RESULT_COMPLETE
        public const int RESULTAT_ANNULE = 1;                   // __RESULT_CANCEL
        public const int RESULTAT_RESET = 2;                    // __RESULT_RESET
        public const int RESULTAT_OCCUPE_AUTRE = 3;             // __RESULT_OCCUPY_OTHER
        public const int RESULTAT_NON_OCCUPE = 5;               // __RESULT_NOT_OCCUPY
        public const int RESULTAT_MONNAIE_INSUFFISANTE = 10;    // __RESULT_SHORTAGECASH
        public const int RESULTAT_PARAMETRE = 98;               // __RESULT_PARAMERROR

        // Status.Code
        public const int STATUT_REPOS = 1;                      // __STATUS_CODE_IDLE
        public const int STATUT_ATTENTE_DEPOT = 3;              // __STATUS_CODE_DEPOSIT_WAIT
        public const int STATUT_COMPTAGE_DEPOT = 4;             // __STATUS_CODE_DEPOSIT_COUNTING
        public const int STATUT_ATTENTE_REMPLISSAGE = 16;       // __STATUS_CODE_WAITREPLENISH
        public const int STATUT_COMPTAGE_REMPLISSAGE = 17;      // __STATUS_CODE_CALCREPLENISH

        // DevStatus.st
        public const int ETAT_REPOS = 1000;                     // __STATE_IDLE
        public const int ETAT_DEPOT = 2000;                     // __STATE_DEPOSIT_BUSY
        public const int ETAT_REMPLISSAGE = 4000;               // __STATE_REFILL

        public const int DEVID_BILLETS = 1;                     // __DEVID_RBW100
        public const int DEVID_PIECES = 2;                      // __DEVID_RCW100

        // Types de Cash dans les réponses
        public const string CASH_ENTREE = "1";                  // __FCC_RES_ENCAISSEMENT
        public const string CASH_SORTIE = "2";                  // __FCC_RES_RENDU
        public const string CASH_MACHINE = "3";                 // __FCC_RES_MACHINE_INV
        public const string CASH_PAYABLE = "4";                 // __FCC_RES_DISPENSABLE_INV

        /// <summary>Piece = 0xFFFF dans une collecte : tout ce qui est détenu.</summary>
        public const int TOUT = 0xFFFF;

        /// <summary>
        /// Capacités (choix du remplaçant) : 100 billets par dénomination, 150 pièces par
        /// dénomination, cassette de collecte des billets 600, trop-plein des pièces 1000.
        /// Niveaux de remplissage (Status des Denomination, st des CashUnit, 0..4 comme
        /// __STATUS_EMPTY..__STATUS_FULL) : 0 vide ; 1 presque vide si nombre &lt;= ne = max/20 ;
        /// 3 presque plein si nombre &gt;= nf = max*9/10 ; 4 plein si nombre &gt;= max ; 2 sinon.
        /// Un dépôt rangé au-delà de la capacité d'une dénomination part dans la cassette / le
        /// trop-plein.
        /// </summary>
        public const int CAPACITE_BILLET = 100;
        public const int CAPACITE_PIECE = 150;
        public const int CAPACITE_CASSETTE_BILLETS = 600;
        public const int CAPACITE_TROP_PLEIN_PIECES = 1000;
        public const int COMPTE_INITIAL = 10;
        #endregion

        #region "ETAT"
        private readonly object FVerrou = new object();
        private readonly TEmetteurEvenements FEmetteur;
        private readonly List<TDenomination> FDenominations = new List<TDenomination>();
        private readonly Dictionary<int, TDenomination> FParFv = new Dictionary<int, TDenomination>();
        private readonly List<TUnite> FUnites = new List<TUnite>();
        private readonly bool[] FUniteVerrouillee = new bool[3];

        private int FStatut = STATUT_REPOS;
        private TOperation FOperation = TOperation.Aucune;
        /// <summary>Dépôt ouvert (ou chargement de cassette en cours) : fv → nombre.</summary>
        private Dictionary<int, int> FDepot = new Dictionary<int, int>();
        private long FMontantAttendu;
        private bool FDepotDepuisCassette;
        private TPaiementEnAttente FPaiement;
        /// <summary>Id et SeqNo de la requête qui a ouvert l'opération : User et SeqNo des événements.</summary>
        private string FUtilisateur = "";
        private string FNumSequence = "";
        #endregion

        #region "CONSTRUCTION ET COMPTES"
        public TMonnayeur(TEmetteurEvenements Emetteur)
        {
            FEmetteur = Emetteur;
            foreach (int LFv in new int[] { 50000, 20000, 10000, 5000, 2000, 1000, 500 })
                AjouterDenomination(LFv, DEVID_BILLETS, CAPACITE_BILLET);
            foreach (int LFv in new int[] { 200, 100, 50, 20, 10, 5, 2, 1 })
                AjouterDenomination(LFv, DEVID_PIECES, CAPACITE_PIECE);

            // Billets : trois empileurs de recyclage (__UNITNO_RBW_STK1..3) et la cassette de
            // collecte "CST" en catégorie 4A (__UNITNO_RBW_CTGY4A : TGlory.AlimenteTiroir en lit
            // les billets pour la case CST et l'état pour son marqueur).
            AjouterUnite(4043, DEVID_BILLETS, 500, 1000, 2000);
            AjouterUnite(4044, DEVID_BILLETS, 5000, 10000);
            AjouterUnite(4045, DEVID_BILLETS, 20000, 50000);
            FUnites.Add(new TUnite { UnitNo = 4059, DevId = DEVID_BILLETS, Fvs = FvDuDevice(DEVID_BILLETS), EstCassette = true, CapaciteCassette = CAPACITE_CASSETTE_BILLETS });
            // Pièces : un empileur par dénomination (__UNITNO_RCW_STK1..8) et le trop-plein
            // "COFB" (__UNITNO_RCW_OVF).
            int[] LUnitesPieces = { 4043, 4044, 4045, 4046, 4047, 4048, 4054, 4055 };
            int[] LFvPieces = FvDuDevice(DEVID_PIECES);
            for (int LI = 0; LI < LFvPieces.Length; LI++) AjouterUnite(LUnitesPieces[LI], DEVID_PIECES, LFvPieces[LI]);
            FUnites.Add(new TUnite { UnitNo = 4084, DevId = DEVID_PIECES, Fvs = LFvPieces, EstCassette = true, CapaciteCassette = CAPACITE_TROP_PLEIN_PIECES });
        }

        private void AjouterDenomination(int Fv, int DevId, int Capacite)
        {
            TDenomination LD = new TDenomination { Fv = Fv, DevId = DevId, Capacite = Capacite, Recyclage = COMPTE_INITIAL };
            FDenominations.Add(LD);
            FParFv[Fv] = LD;
        }

        private void AjouterUnite(int UnitNo, int DevId, params int[] Fvs)
        {
            FUnites.Add(new TUnite { UnitNo = UnitNo, DevId = DevId, Fvs = Fvs });
        }

        private int[] FvDuDevice(int DevId)
        {
            return FDenominations.Where(d => d.DevId == DevId).Select(d => d.Fv).ToArray();
        }

        /// <summary>
        /// Fichier de comptes de départ : une ligne "fv nombre" par dénomination (dans les
        /// recycleurs), ou "cassette fv nombre" pour la cassette / le trop-plein ; "#" commente.
        /// Les dénominations absentes du fichier partent de 0.
        /// </summary>
        public void ChargerComptes(string Fichier)
        {
            lock (FVerrou)
            {
                foreach (TDenomination LD in FDenominations) { LD.Recyclage = 0; LD.Cassette = 0; }
                int LNumero = 0;
                foreach (string LBrute in File.ReadAllLines(Fichier))
                {
                    LNumero++;
                    string LLigne = LBrute.Trim();
                    if (LLigne.Length == 0 || LLigne.StartsWith("#")) continue;
                    string[] LChamps = LLigne.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    bool LCassette = LChamps.Length == 3 && LChamps[0] == "cassette";
                    int LDebut = LCassette ? 1 : 0;
                    int LFv, LNombre;
                    TDenomination LD;
                    if (LChamps.Length != LDebut + 2 || !int.TryParse(LChamps[LDebut], out LFv) || !int.TryParse(LChamps[LDebut + 1], out LNombre)
                        || LNombre < 0 || !FParFv.TryGetValue(LFv, out LD))
                        throw new FormatException(Fichier + " ligne " + LNumero + " : '" + LLigne + "' (attendu : [cassette] <fv> <nombre>)");
                    if (LCassette) LD.Cassette = LNombre; else LD.Recyclage = LNombre;
                }
            }
        }

        public void AfficherEtat()
        {
            lock (FVerrou)
            {
                StringBuilder LTexte = new StringBuilder("ETAT statut " + FStatut + " operation " + FOperation + " depot " + MontantDepot() + " ; recycleurs");
                foreach (TDenomination LD in FDenominations) LTexte.Append(" " + LD.Fv + "x" + LD.Recyclage + (LD.Active ? "" : "(desactivee)"));
                LTexte.Append(" ; cassette");
                foreach (TDenomination LD in FDenominations) if (LD.Cassette > 0) LTexte.Append(" " + LD.Fv + "x" + LD.Cassette);
                LTexte.Append(" ; total payable " + FDenominations.Sum(d => (long)d.Fv * d.Recyclage));
                TJournal.Ecrire(LTexte.ToString());
            }
        }
        #endregion

        #region "INSERTION (ENTREE STANDARD)"
        /// <summary>
        /// Insertion de Nombre pièces/billets de Fv par le testeur. Va dans le dépôt ouvert
        /// (paiement, cash-in, remplissage par l'entrée) ; sinon refusée avec une ligne imprimée.
        /// Émet d'abord GlyCashierEvent eventDepositCountChange puis StatusChangeEvent (montant).
        /// </summary>
        public void Inserer(int Fv, int Nombre)
        {
            lock (FVerrou)
            {
                TDenomination LD;
                if (!FParFv.TryGetValue(Fv, out LD))
                {
                    TJournal.Ecrire("REFUS insertion " + Fv + " x" + Nombre + " : denomination inconnue");
                    return;
                }
                if (FOperation != TOperation.Paiement && FOperation != TOperation.Cashin && FOperation != TOperation.RemplissageEntree)
                {
                    TJournal.Ecrire("REFUS insertion " + Fv + " x" + Nombre + " : aucun depot ouvert");
                    return;
                }
                if (!LD.Active)
                {
                    TJournal.Ecrire("REFUS insertion " + Fv + " x" + Nombre + " : denomination desactivee");
                    return;
                }
                int LAvant;
                FDepot.TryGetValue(Fv, out LAvant);
                FDepot[Fv] = LAvant + Nombre;
                long LTotal = MontantDepot();
                TJournal.Ecrire("INSERTION " + Fv + " x" + Nombre + " : depot " + LTotal
                    + (FOperation == TOperation.Paiement ? " sur " + FMontantAttendu : "") + " (" + FOperation + ")");

                EmettreComptage(LD.DevId);
                FStatut = FOperation == TOperation.RemplissageEntree ? STATUT_COMPTAGE_REMPLISSAGE : STATUT_COMPTAGE_DEPOT;
                EmettreStatut(LTotal);

                if (FOperation == TOperation.Paiement && LTotal >= FMontantAttendu) TerminerPaiement();
            }
        }
        #endregion

        #region "PAIEMENT (CHANGE)"
        /// <summary>
        /// ChangeOperation : la réponse est retenue (ce fil attend) jusqu'à ce que le dépôt
        /// atteigne Amount, puis le dépôt rejoint les comptes et le rendu est payé, plus grande
        /// dénomination d'abord. Amount de la réponse = montant du paiement.
        /// </summary>
        public ChangeResponseType Change(ChangeRequestType Requete)
        {
            TPaiementEnAttente LAttente;
            lock (FVerrou)
            {
                long LMontant;
                if (!long.TryParse(Requete.Amount, NumberStyles.Integer, CultureInfo.InvariantCulture, out LMontant) || LMontant < 0)
                    return ReponseChange(RESULTAT_PARAMETRE, 0, null, null);
                if (FOperation != TOperation.Aucune)
                    return ReponseChange(RESULTAT_OCCUPE_AUTRE, 0, null, null);
                FMontantAttendu = LMontant;
                LAttente = FPaiement = new TPaiementEnAttente();
                Ouvrir(TOperation.Paiement, STATUT_ATTENTE_DEPOT, Requete.Id, Requete.SeqNo);
                TJournal.Ecrire("PAIEMENT de " + LMontant + " : reponse retenue jusqu'au depot");
                if (LMontant == 0) TerminerPaiement();
            }
            LAttente.Fin.WaitOne();
            return LAttente.Reponse;
        }

        /// <summary>Sous verrou : le dépôt a atteint le montant du paiement.</summary>
        private void TerminerPaiement()
        {
            Dictionary<int, int> LDepot = FDepot;
            long LDepose = MontantDepot();
            long LReste = LDepose - FMontantAttendu;
            Dictionary<int, int> LRendu = CalculerRendu(LReste, LDepot);
            int LResultat;
            CashType LEntree, LSortie;
            if (LRendu == null)
            {
                // Rendu impossible à payer exactement : le dépôt est rendu.
                LResultat = RESULTAT_MONNAIE_INSUFFISANTE;
                LEntree = Especes(CASH_ENTREE, null);
                LSortie = Especes(CASH_SORTIE, LDepot);
                TJournal.Ecrire("PAIEMENT rendu de " + LReste + " impossible : depot de " + LDepose + " rendu");
            }
            else
            {
                LResultat = RESULTAT_OK;
                foreach (KeyValuePair<int, int> LP in LDepot) FParFv[LP.Key].Recyclage += LP.Value;
                foreach (KeyValuePair<int, int> LP in LRendu) FParFv[LP.Key].Recyclage -= LP.Value;
                DeborderVersCassette();
                LEntree = Especes(CASH_ENTREE, LDepot);
                LSortie = Especes(CASH_SORTIE, LRendu);
                TJournal.Ecrire("PAIEMENT termine : depose " + LDepose + ", rendu " + LReste + Detail(LRendu));
            }
            Fermer();
            RepondrePaiement(ReponseChange(LResultat, FMontantAttendu, LEntree, LSortie), false);
        }

        /// <summary>
        /// Rendu de Reste, plus grande dénomination d'abord, sur les recycleurs augmentés du dépôt.
        /// null si le rendu ne tombe pas juste.
        /// </summary>
        private Dictionary<int, int> CalculerRendu(long Reste, Dictionary<int, int> Depot)
        {
            Dictionary<int, int> LRendu = new Dictionary<int, int>();
            foreach (TDenomination LD in FDenominations.OrderByDescending(d => d.Fv))
            {
                if (Reste <= 0) break;
                int LDuDepot;
                Depot.TryGetValue(LD.Fv, out LDuDepot);
                long LNombre = Math.Min(LD.Recyclage + LDuDepot, Reste / LD.Fv);
                if (LNombre > 0)
                {
                    LRendu[LD.Fv] = (int)LNombre;
                    Reste -= LNombre * LD.Fv;
                }
            }
            return Reste == 0 ? LRendu : null;
        }

        /// <summary>
        /// Sous verrou : débloque le ChangeOperation retenu avec cette réponse. Differe (annulation) :
        /// il n'est débloqué qu'après l'envoi de la réponse de la requête en cours (voir
        /// LibererPaiementsDifferes), pour que l'annulation réponde d'abord (TGlory.CancelChangeOperation lit la réponse partagée).
        /// </summary>
        private void RepondrePaiement(ChangeResponseType Reponse, bool Differe)
        {
            TPaiementEnAttente LAttente = FPaiement;
            FPaiement = null;
            if (LAttente == null) return;
            LAttente.Reponse = Reponse;
            if (!Differe)
            {
                LAttente.Fin.Set();
                return;
            }
            if (FALiberer == null) FALiberer = new List<TPaiementEnAttente>();
            FALiberer.Add(LAttente);
        }

        /// <summary>Paiements à débloquer après la réponse de la requête servie par ce fil.</summary>
        [ThreadStatic]
        private static List<TPaiementEnAttente> FALiberer;

        /// <summary>
        /// Appelé par le serveur SOAP une fois la réponse de la requête en cours envoyée : la
        /// réponse retenue du paiement annulé part juste après (100 ms).
        /// </summary>
        public static void LibererPaiementsDifferes()
        {
            if (FALiberer == null || FALiberer.Count == 0) return;
            Thread.Sleep(100);
            foreach (TPaiementEnAttente LAttente in FALiberer) LAttente.Fin.Set();
            FALiberer.Clear();
        }

        /// <summary>ChangeCancelOperation : le paiement retenu répond 1, son dépôt rendu en type 2.</summary>
        public ChangeCancelResponseType ChangeCancel(ChangeCancelRequestType Requete)
        {
            lock (FVerrou)
            {
                if (FOperation != TOperation.Paiement)
                    return new ChangeCancelResponseType { result = Texte(RESULTAT_NON_OCCUPE) };
                Dictionary<int, int> LDepot = FDepot;
                long LDepose = MontantDepot();
                TJournal.Ecrire("PAIEMENT annule : depot de " + LDepose + " rendu" + Detail(LDepot));
                Fermer();
                RepondrePaiement(ReponseChange(RESULTAT_ANNULE, FMontantAttendu, Especes(CASH_ENTREE, null), Especes(CASH_SORTIE, LDepot)), true);
                return new ChangeCancelResponseType { result = Texte(RESULTAT_OK) };
            }
        }

        private ChangeResponseType ReponseChange(int Resultat, long Montant, CashType Entree, CashType Sortie)
        {
            return new ChangeResponseType
            {
                result = Texte(Resultat),
                Status = Statut(),
                Amount = Montant.ToString(CultureInfo.InvariantCulture),
                ManualDeposit = "0",
                Cash = Entree == null ? null : new CashType[] { Entree, Sortie }
            };
        }
        #endregion

        #region "CASH-IN ET REMPLISSAGE PAR L'ENTREE"
        public StartCashinResponseType StartCashin(StartCashinRequestType Requete)
        {
            lock (FVerrou)
            {
                return new StartCashinResponseType { result = Texte(OuvrirDepot(TOperation.Cashin, STATUT_ATTENTE_DEPOT, Requete.Id, Requete.SeqNo)) };
            }
        }

        public EndCashinResponseType EndCashin(EndCashinRequestType Requete)
        {
            lock (FVerrou)
            {
                int LResultat = ControlerOperation(TOperation.Cashin);
                if (LResultat != RESULTAT_OK) return new EndCashinResponseType { result = Texte(LResultat), ManualDeposit = "0" };
                return new EndCashinResponseType { result = Texte(RESULTAT_OK), ManualDeposit = "0", Cash = RangerDepot("CASH-IN") };
            }
        }

        public CashinCancelResponseType CashinCancel(CashinCancelRequestType Requete)
        {
            lock (FVerrou)
            {
                int LResultat = ControlerOperation(TOperation.Cashin);
                if (LResultat != RESULTAT_OK) return new CashinCancelResponseType { result = Texte(LResultat), ManualDeposit = "0" };
                return new CashinCancelResponseType { result = Texte(RESULTAT_OK), ManualDeposit = "0", Cash = RendreDepot("CASH-IN") };
            }
        }

        public StartReplenishmentFromEntranceResponseType StartRemplissageEntree(StartReplenishmentFromEntranceRequestType Requete)
        {
            lock (FVerrou)
            {
                return new StartReplenishmentFromEntranceResponseType { result = Texte(OuvrirDepot(TOperation.RemplissageEntree, STATUT_ATTENTE_REMPLISSAGE, Requete.Id, Requete.SeqNo)) };
            }
        }

        public EndReplenishmentFromEntranceResponseType EndRemplissageEntree(EndReplenishmentFromEntranceRequestType Requete)
        {
            lock (FVerrou)
            {
                int LResultat = ControlerOperation(TOperation.RemplissageEntree);
                if (LResultat != RESULTAT_OK) return new EndReplenishmentFromEntranceResponseType { result = Texte(LResultat), ManualDeposit = "0" };
                return new EndReplenishmentFromEntranceResponseType { result = Texte(RESULTAT_OK), ManualDeposit = "0", Cash = RangerDepot("REMPLISSAGE ENTREE") };
            }
        }

        public ReplenishmentFromEntranceCancelResponseType CancelRemplissageEntree(ReplenishmentFromEntranceCancelRequestType Requete)
        {
            lock (FVerrou)
            {
                int LResultat = ControlerOperation(TOperation.RemplissageEntree);
                if (LResultat != RESULTAT_OK) return new ReplenishmentFromEntranceCancelResponseType { result = Texte(LResultat), ManualDeposit = "0" };
                return new ReplenishmentFromEntranceCancelResponseType { result = Texte(RESULTAT_OK), ManualDeposit = "0", Cash = RendreDepot("REMPLISSAGE ENTREE") };
            }
        }

        /// <summary>Sous verrou : ouvre un dépôt si la machine est libre (sinon 3).</summary>
        private int OuvrirDepot(TOperation Operation, int Statut, string Id, string SeqNo)
        {
            if (FOperation != TOperation.Aucune) return RESULTAT_OCCUPE_AUTRE;
            Ouvrir(Operation, Statut, Id, SeqNo);
            TJournal.Ecrire(Operation + " ouvert : en attente d'insertions");
            return RESULTAT_OK;
        }

        /// <summary>Sous verrou : 5 si rien n'est ouvert, 3 si une autre opération est ouverte.</summary>
        private int ControlerOperation(TOperation Attendue)
        {
            if (FOperation == TOperation.Aucune) return RESULTAT_NON_OCCUPE;
            if (FOperation != Attendue) return RESULTAT_OCCUPE_AUTRE;
            return RESULTAT_OK;
        }

        /// <summary>Sous verrou : le dépôt rejoint les comptes ; rendu comme Cash type 1.</summary>
        private CashType RangerDepot(string Libelle)
        {
            Dictionary<int, int> LDepot = FDepot;
            TJournal.Ecrire(Libelle + " termine : " + MontantDepot() + " range" + Detail(LDepot));
            foreach (KeyValuePair<int, int> LP in LDepot) FParFv[LP.Key].Recyclage += LP.Value;
            DeborderVersCassette();
            Fermer();
            return Especes(CASH_ENTREE, LDepot);
        }

        /// <summary>Sous verrou : le dépôt est rendu ; Cash type 1 vide, type 2 l'argent rendu.</summary>
        private CashType[] RendreDepot(string Libelle)
        {
            Dictionary<int, int> LDepot = FDepot;
            TJournal.Ecrire(Libelle + " annule : " + MontantDepot() + " rendu" + Detail(LDepot));
            Fermer();
            return new CashType[] { Especes(CASH_ENTREE, null), Especes(CASH_SORTIE, LDepot) };
        }
        #endregion

        #region "REMPLISSAGE PAR CASSETTE"
        /// <summary>
        /// Partial 1 : la cassette apportée contient les nombres de son Cash. Partial 0 : la
        /// cassette de la machine (cassette de collecte / trop-plein) est rechargée dans les
        /// recycleurs, dans la limite de leur place. End range le chargement dans les comptes.
        /// </summary>
        public StartReplenishmentFromCassetteResponseType StartRemplissageCassette(StartReplenishmentFromCassetteRequestType Requete)
        {
            lock (FVerrou)
            {
                int LOption = TypeOption(Requete.Option == null ? null : Requete.Option.type, 0);
                int LPartiel = TypeOption(Requete.Partial == null ? null : Requete.Partial.type, 0);
                if ((LOption != 0 && LOption != 1) || (LPartiel != 0 && LPartiel != 1))
                    return new StartReplenishmentFromCassetteResponseType { result = Texte(RESULTAT_PARAMETRE) };
                if (FOperation != TOperation.Aucune)
                    return new StartReplenishmentFromCassetteResponseType { result = Texte(RESULTAT_OCCUPE_AUTRE) };

                Dictionary<int, int> LCharge = new Dictionary<int, int>();
                if (LPartiel == 1)
                {
                    if (Requete.Cash != null)
                    {
                        foreach (CashType LCash in Requete.Cash)
                        {
                            Dictionary<int, int> LLu = LireEspeces(LCash, false);
                            if (LLu == null) return new StartReplenishmentFromCassetteResponseType { result = Texte(RESULTAT_PARAMETRE) };
                            foreach (KeyValuePair<int, int> LP in LLu) Ajouter(LCharge, LP.Key, LP.Value);
                        }
                    }
                }
                else
                {
                    foreach (TDenomination LD in FDenominations)
                    {
                        int LNombre = Math.Min(LD.Cassette, Math.Max(0, LD.Capacite - LD.Recyclage));
                        if (LNombre <= 0) continue;
                        LD.Cassette -= LNombre;
                        LCharge[LD.Fv] = LNombre;
                    }
                }
                Ouvrir(TOperation.RemplissageCassette, STATUT_ATTENTE_REMPLISSAGE, Requete.Id, Requete.SeqNo);
                FDepot = LCharge;
                FDepotDepuisCassette = LPartiel != 1;
                TJournal.Ecrire("REMPLISSAGE CASSETTE (partiel " + LPartiel + ") : " + MontantDepot() + " charge" + Detail(LCharge));
                if (LCharge.Count > 0)
                {
                    if (LCharge.Keys.Any(fv => FParFv[fv].DevId == DEVID_BILLETS)) EmettreComptage(DEVID_BILLETS);
                    if (LCharge.Keys.Any(fv => FParFv[fv].DevId == DEVID_PIECES)) EmettreComptage(DEVID_PIECES);
                    FStatut = STATUT_COMPTAGE_REMPLISSAGE;
                    EmettreStatut(MontantDepot());
                }
                return new StartReplenishmentFromCassetteResponseType { result = Texte(RESULTAT_OK) };
            }
        }

        public EndReplenishmentFromCassetteResponseType EndRemplissageCassette(EndReplenishmentFromCassetteRequestType Requete)
        {
            lock (FVerrou)
            {
                int LResultat = ControlerOperation(TOperation.RemplissageCassette);
                if (LResultat != RESULTAT_OK) return new EndReplenishmentFromCassetteResponseType { result = Texte(LResultat) };
                return new EndReplenishmentFromCassetteResponseType { result = Texte(RESULTAT_OK), Cash = RangerDepot("REMPLISSAGE CASSETTE") };
            }
        }
        #endregion

        #region "CASH-OUT ET COLLECTE"
        /// <summary>CashoutOperation : paie les nombres demandés s'ils sont tous là, sinon 10.</summary>
        public CashoutResponseType Cashout(CashoutRequestType Requete)
        {
            lock (FVerrou)
            {
                if (FOperation != TOperation.Aucune) return new CashoutResponseType { result = Texte(RESULTAT_OCCUPE_AUTRE) };
                Dictionary<int, int> LDemande = LireEspeces(Requete.Cash, false);
                if (LDemande == null) return new CashoutResponseType { result = Texte(RESULTAT_PARAMETRE) };
                foreach (KeyValuePair<int, int> LP in LDemande)
                {
                    if (FParFv[LP.Key].Recyclage < LP.Value)
                    {
                        TJournal.Ecrire("CASH-OUT refuse : " + LP.Value + " x " + LP.Key + " demandes, " + FParFv[LP.Key].Recyclage + " disponibles");
                        return new CashoutResponseType { result = Texte(RESULTAT_MONNAIE_INSUFFISANTE), Cash = Especes(CASH_SORTIE, null) };
                    }
                }
                foreach (KeyValuePair<int, int> LP in LDemande) FParFv[LP.Key].Recyclage -= LP.Value;
                TJournal.Ecrire("CASH-OUT : " + Montant(LDemande) + " paye" + Detail(LDemande));
                return new CashoutResponseType { result = Texte(RESULTAT_OK), Cash = Especes(CASH_SORTIE, LDemande) };
            }
        }

        /// <summary>
        /// CollectOperation : prend min(demandé, détenu) de chaque dénomination (0xFFFF = tout).
        /// Option 1 [EXIT] : hors des recycleurs, vers la sortie. Option 0 [CST] : des recycleurs
        /// vers la cassette de collecte (billets) / le trop-plein (pièces) ; reste dans la machine
        /// mais n'est plus payable. RequireVerification 1 avec option 1 [Vérification] : la
        /// cassette / le trop-plein sont vidés aussi, pour être recomptés : la machine est vide
        /// de ce qui est demandé. Réponse : Cash[0] = ce qui a été collecté.
        /// </summary>
        public CollectResponseType Collect(CollectRequestType Requete)
        {
            lock (FVerrou)
            {
                int LOption = TypeOption(Requete.Option == null ? null : Requete.Option.type, -1);
                int LVerif = TypeOption(Requete.RequireVerification == null ? null : Requete.RequireVerification.type, 0);
                int LPartiel = TypeOption(Requete.Partial == null ? null : Requete.Partial.type, 0);
                if ((LOption != 0 && LOption != 1) || (LVerif != 0 && LVerif != 1) || (LPartiel != 0 && LPartiel != 1))
                    return new CollectResponseType { result = Texte(RESULTAT_PARAMETRE) };
                if (FOperation != TOperation.Aucune) return new CollectResponseType { result = Texte(RESULTAT_OCCUPE_AUTRE) };
                Dictionary<int, int> LDemande = LireEspeces(Requete.Cash, true);
                if (LDemande == null) return new CollectResponseType { result = Texte(RESULTAT_PARAMETRE) };

                bool LVersCassette = LOption == 0;
                bool LAvecCassette = LOption == 1 && LVerif == 1;
                Dictionary<int, int> LCollecte = new Dictionary<int, int>();
                foreach (KeyValuePair<int, int> LP in LDemande)
                {
                    TDenomination LD = FParFv[LP.Key];
                    int LDetenu = LD.Recyclage + (LAvecCassette ? LD.Cassette : 0);
                    int LNombre = LP.Value == TOUT ? LDetenu : Math.Min(LP.Value, LDetenu);
                    if (LNombre <= 0) continue;
                    int LDesRecycleurs = Math.Min(LNombre, LD.Recyclage);
                    LD.Recyclage -= LDesRecycleurs;
                    if (LVersCassette) LD.Cassette += LDesRecycleurs;
                    else LD.Cassette -= LNombre - LDesRecycleurs;
                    LCollecte[LD.Fv] = LNombre;
                }
                string LType = Requete.Cash != null && !string.IsNullOrEmpty(Requete.Cash.type) ? Requete.Cash.type : "5";
                TJournal.Ecrire("COLLECTE " + (LVersCassette ? "[CST] vers la cassette" : LAvecCassette ? "[Verification] vers la sortie, cassette comprise" : "[EXIT] vers la sortie")
                    + " : " + Montant(LCollecte) + Detail(LCollecte));
                return new CollectResponseType { result = Texte(RESULTAT_OK), Cash = new CashType[] { Especes(LType, LCollecte) } };
            }
        }
        #endregion

        #region "INVENTAIRE ET ETAT"
        /// <summary>
        /// InventoryOperation. Option 0 : Cash type 3 (tout ce qui est détenu) et type 4 (payable) ;
        /// 1 : type 3 ; 2 : type 4 ; 3 : type 3 du contenu de la cassette / du trop-plein seul.
        /// CashUnits pour les devid 1 et 2 dans tous les cas.
        /// </summary>
        public InventoryResponseType Inventaire(InventoryRequestType Requete)
        {
            lock (FVerrou)
            {
                int LOption = TypeOption(Requete.Option == null ? null : Requete.Option.type, 0);
                if (LOption < 0 || LOption > 3) return new InventoryResponseType { result = Texte(RESULTAT_PARAMETRE) };
                List<CashType> LCash = new List<CashType>();
                if (LOption == 0 || LOption == 1)
                    LCash.Add(new CashType { type = CASH_MACHINE, Denomination = FDenominations.Select(d => Denomination(d, d.Recyclage + d.Cassette, Niveau(d.Recyclage, d.Capacite))).ToArray() });
                if (LOption == 0 || LOption == 2)
                    LCash.Add(new CashType { type = CASH_PAYABLE, Denomination = FDenominations.Select(d => Denomination(d, d.Recyclage, Niveau(d.Recyclage, d.Capacite))).ToArray() });
                if (LOption == 3)
                    LCash.Add(new CashType { type = CASH_MACHINE, Denomination = FDenominations.Select(d => Denomination(d, d.Cassette, Niveau(CassetteDe(d.DevId), CapaciteCassette(d.DevId)))).ToArray() });

                List<CashUnitsType> LUnites = new List<CashUnitsType>();
                foreach (int LDevId in new int[] { DEVID_BILLETS, DEVID_PIECES })
                {
                    LUnites.Add(new CashUnitsType
                    {
                        devid = Texte(LDevId),
                        CashUnit = FUnites.Where(u => u.DevId == LDevId).Select(u => Unite(u)).ToArray()
                    });
                }
                TJournal.Ecrire("INVENTAIRE option " + LOption + " : payable " + FDenominations.Sum(d => (long)d.Fv * d.Recyclage)
                    + ", cassette " + FDenominations.Sum(d => (long)d.Fv * d.Cassette));
                return new InventoryResponseType { result = Texte(RESULTAT_OK), Cash = LCash.ToArray(), CashUnits = LUnites.ToArray() };
            }
        }

        private CashUnitType Unite(TUnite Unite)
        {
            List<TDenomination> LDenoms = Unite.Fvs.Select(fv => FParFv[fv]).ToList();
            int LMax = Unite.EstCassette ? Unite.CapaciteCassette : LDenoms.Sum(d => d.Capacite);
            int LNombre = Unite.EstCassette ? LDenoms.Sum(d => d.Cassette) : LDenoms.Sum(d => d.Recyclage);
            return new CashUnitType
            {
                unitno = Texte(Unite.UnitNo),
                st = Texte(Niveau(LNombre, LMax)),
                nf = Texte(SeuilPresquePlein(LMax)),
                ne = Texte(SeuilPresqueVide(LMax)),
                max = Texte(LMax),
                Denomination = LDenoms.Select(d => Unite.EstCassette
                    ? Denomination(d, d.Cassette, Niveau(LNombre, LMax))
                    : Denomination(d, d.Recyclage, Niveau(d.Recyclage, d.Capacite))).ToArray()
            };
        }

        private int CassetteDe(int DevId)
        {
            return FDenominations.Where(d => d.DevId == DevId).Sum(d => d.Cassette);
        }

        private static int CapaciteCassette(int DevId)
        {
            return DevId == DEVID_BILLETS ? CAPACITE_CASSETTE_BILLETS : CAPACITE_TROP_PLEIN_PIECES;
        }

        public StatusResponseType GetStatus(StatusRequestType Requete)
        {
            lock (FVerrou)
            {
                int LOption = TypeOption(Requete.Option == null ? null : Requete.Option.type, 0);
                int LVerif = TypeOption(Requete.RequireVerification == null ? null : Requete.RequireVerification.type, 0);
                if ((LOption != 0 && LOption != 1) || (LVerif != 0 && LVerif != 1))
                    return new StatusResponseType { result = Texte(RESULTAT_PARAMETRE) };
                return new StatusResponseType { result = Texte(RESULTAT_OK), Status = Statut() };
            }
        }

        /// <summary>Sous verrou : Status.Code et DevStatus des devid 1 et 2.</summary>
        private StatusType Statut()
        {
            int LEtat = ETAT_REPOS;
            if (FStatut == STATUT_ATTENTE_DEPOT || FStatut == STATUT_COMPTAGE_DEPOT) LEtat = ETAT_DEPOT;
            else if (FStatut == STATUT_ATTENTE_REMPLISSAGE || FStatut == STATUT_COMPTAGE_REMPLISSAGE) LEtat = ETAT_REMPLISSAGE;
            return new StatusType
            {
                Code = Texte(FStatut),
                DevStatus = new DevStatusType[]
                {
                    // val : l'identifiant du device (TGlory.AlimenteDevStatus le lit comme RBWID / RCWID).
                    new DevStatusType { devid = Texte(DEVID_BILLETS), st = Texte(LEtat), val = Texte(DEVID_BILLETS) },
                    new DevStatusType { devid = Texte(DEVID_PIECES), st = Texte(LEtat), val = Texte(DEVID_PIECES) }
                }
            };
        }
        #endregion

        #region "REGLAGES, RESET ET ABONNEMENT"
        /// <summary>EnableDenom (Active = true) / DisableDenom (false) des dénominations listées.</summary>
        public int ActiverDenominations(CashType Cash, bool Active)
        {
            lock (FVerrou)
            {
                List<TDenomination> LListe = new List<TDenomination>();
                if (Cash != null && Cash.Denomination != null)
                {
                    foreach (DenominationType LDen in Cash.Denomination)
                    {
                        if (LDen == null) continue;
                        int LFv;
                        TDenomination LD;
                        if (!int.TryParse(LDen.fv, out LFv) || !FParFv.TryGetValue(LFv, out LD)) return RESULTAT_PARAMETRE;
                        LListe.Add(LD);
                    }
                }
                foreach (TDenomination LD in LListe) LD.Active = Active;
                TJournal.Ecrire((Active ? "ACTIVATION" : "DESACTIVATION") + " de " + (LListe.Count == 0 ? "aucune denomination" : string.Join(" ", LListe.Select(d => d.Fv))));
                return RESULTAT_OK;
            }
        }

        /// <summary>LockUnit / UnLockUnit : type 1 = unité billets (devid 1), 2 = unité pièces (devid 2).</summary>
        public int VerrouillerUnite(string Type, bool Verrouiller)
        {
            lock (FVerrou)
            {
                int LType = TypeOption(Type, -1);
                if (LType != DEVID_BILLETS && LType != DEVID_PIECES) return RESULTAT_PARAMETRE;
                FUniteVerrouillee[LType] = Verrouiller;
                TJournal.Ecrire("UNITE " + (LType == DEVID_BILLETS ? "billets" : "pieces") + (Verrouiller ? " verrouillee" : " deverrouillee")
                    + " (billets " + (FUniteVerrouillee[DEVID_BILLETS] ? "verrouillee" : "libre") + ", pieces " + (FUniteVerrouillee[DEVID_PIECES] ? "verrouillee" : "libre") + ")");
                return RESULTAT_OK;
            }
        }

        /// <summary>
        /// Reset / PowerControl : rend le dépôt ouvert (un paiement retenu répond 2), remet au repos.
        /// Le paiement retenu répond avant le reset : TGlory remet son compteur d'opérations à 0 à
        /// la réponse du reset, et la réponse du paiement arrivée après le ferait passer à -1.
        /// </summary>
        public StatusType Reinitialiser(string Libelle)
        {
            StatusType LStatut;
            bool LPaiementInterrompu = false;
            lock (FVerrou)
            {
                Dictionary<int, int> LDepot = FDepot;
                switch (FOperation)
                {
                    case TOperation.Paiement:
                        long LDepose = MontantDepot();
                        TJournal.Ecrire(Libelle + " : paiement interrompu, depot de " + LDepose + " rendu" + Detail(LDepot));
                        Fermer();
                        RepondrePaiement(ReponseChange(RESULTAT_RESET, FMontantAttendu, Especes(CASH_ENTREE, null), Especes(CASH_SORTIE, LDepot)), false);
                        LPaiementInterrompu = true;
                        break;
                    case TOperation.RemplissageCassette:
                        if (FDepotDepuisCassette) foreach (KeyValuePair<int, int> LP in LDepot) FParFv[LP.Key].Cassette += LP.Value;
                        TJournal.Ecrire(Libelle + " : remplissage cassette interrompu, chargement " + (FDepotDepuisCassette ? "remis dans la cassette" : "rendu") + Detail(LDepot));
                        Fermer();
                        break;
                    case TOperation.Cashin:
                    case TOperation.RemplissageEntree:
                        TJournal.Ecrire(Libelle + " : " + FOperation + " interrompu, depot de " + MontantDepot() + " rendu" + Detail(LDepot));
                        Fermer();
                        break;
                    default:
                        TJournal.Ecrire(Libelle + " : aucune operation ouverte");
                        Fermer();
                        break;
                }
                LStatut = Statut();
            }
            if (LPaiementInterrompu) Thread.Sleep(200);
            return LStatut;
        }

        public void Abonner(string Hote, int Port)
        {
            FEmetteur.Abonner(Hote, Port);
        }

        public void Desabonner()
        {
            FEmetteur.Desabonner();
        }
        #endregion

        #region "OUTILS SOUS VERROU"
        /// <summary>Ouvre une opération : dépôt vide, nouveau statut (événement).</summary>
        private void Ouvrir(TOperation Operation, int Statut, string Id, string SeqNo)
        {
            FOperation = Operation;
            FDepot = new Dictionary<int, int>();
            FDepotDepuisCassette = false;
            FUtilisateur = Id ?? "";
            FNumSequence = SeqNo ?? "";
            ChangerStatut(Statut);
        }

        /// <summary>Ferme l'opération : plus de dépôt, retour au repos (événement si changement).</summary>
        private void Fermer()
        {
            FOperation = TOperation.Aucune;
            FDepot = new Dictionary<int, int>();
            FDepotDepuisCassette = false;
            ChangerStatut(STATUT_REPOS);
        }

        private void ChangerStatut(int Statut)
        {
            if (Statut == FStatut) return;
            FStatut = Statut;
            EmettreStatut(MontantDepot());
        }

        /// <summary>Ce qui dépasse la capacité des recycleurs part dans la cassette / le trop-plein.</summary>
        private void DeborderVersCassette()
        {
            foreach (TDenomination LD in FDenominations)
            {
                if (LD.Recyclage <= LD.Capacite) continue;
                int LExces = LD.Recyclage - LD.Capacite;
                LD.Recyclage = LD.Capacite;
                LD.Cassette += LExces;
                TJournal.Ecrire("TROP-PLEIN " + LD.Fv + " x" + LExces + " vers " + (LD.DevId == DEVID_BILLETS ? "la cassette" : "le trop-plein"));
            }
        }

        private long MontantDepot()
        {
            return Montant(FDepot);
        }

        private void EmettreStatut(long Montant)
        {
            FEmetteur.Emettre(TEmetteurEvenements.StatusChangeEvent(FStatut, Montant, FUtilisateur, FNumSequence),
                "StatusChangeEvent Status=" + FStatut + " Amount=" + Montant);
        }

        /// <summary>GlyCashierEvent eventDepositCountChange : dénominations du device dans le dépôt.</summary>
        private void EmettreComptage(int DevId)
        {
            List<DenominationType> LListe = new List<DenominationType>();
            foreach (TDenomination LD in FDenominations)
            {
                int LNombre;
                if (LD.DevId == DevId && FDepot.TryGetValue(LD.Fv, out LNombre) && LNombre > 0)
                    LListe.Add(Denomination(LD, LNombre, 0));
            }
            FEmetteur.Emettre(TEmetteurEvenements.DepositCountChangeEvent(DevId, FUtilisateur, LListe),
                "GlyCashierEvent devid=" + DevId + " eventDepositCountChange" + string.Concat(LListe.Select(d => " " + d.fv + "x" + d.Piece)));
        }
        #endregion

        #region "OUTILS"
        /// <summary>
        /// Lit les nombres d'un Cash de requête (les cases nulles sont sautées). null si une
        /// dénomination inconnue a un nombre, ou si un nombre est illisible ou négatif. Avec
        /// ToutPermis, 0xFFFF est gardé tel quel (= tout).
        /// </summary>
        private Dictionary<int, int> LireEspeces(CashType Cash, bool ToutPermis)
        {
            Dictionary<int, int> LResultat = new Dictionary<int, int>();
            if (Cash == null || Cash.Denomination == null) return LResultat;
            foreach (DenominationType LDen in Cash.Denomination)
            {
                if (LDen == null) continue;
                int LNombre = 0;
                if (!string.IsNullOrEmpty(LDen.Piece) && (!int.TryParse(LDen.Piece, out LNombre) || LNombre < 0)) return null;
                if (LNombre == 0) continue;
                int LFv;
                if (!int.TryParse(LDen.fv, out LFv) || !FParFv.ContainsKey(LFv)) return null;
                if (ToutPermis && LNombre == TOUT) LResultat[LFv] = TOUT;
                else if (!(LResultat.ContainsKey(LFv) && LResultat[LFv] == TOUT)) Ajouter(LResultat, LFv, LNombre);
            }
            return LResultat;
        }

        /// <summary>Cash de réponse : les dénominations (ordre de la table) dont le nombre est &gt; 0.</summary>
        private CashType Especes(string Type, Dictionary<int, int> Pieces)
        {
            List<DenominationType> LListe = new List<DenominationType>();
            if (Pieces != null)
            {
                foreach (TDenomination LD in FDenominations)
                {
                    int LNombre;
                    if (Pieces.TryGetValue(LD.Fv, out LNombre) && LNombre > 0) LListe.Add(Denomination(LD, LNombre, 0));
                }
            }
            return new CashType { type = Type, Denomination = LListe.ToArray() };
        }

        private static DenominationType Denomination(TDenomination D, int Piece, int Status)
        {
            return new DenominationType { cc = "EUR", fv = Texte(D.Fv), rev = "0", devid = Texte(D.DevId), Piece = Texte(Piece), Status = Texte(Status) };
        }

        private static int SeuilPresqueVide(int Max) { return Max / 20; }
        private static int SeuilPresquePlein(int Max) { return Max * 9 / 10; }

        /// <summary>Niveau de remplissage 0..4 (voir CAPACITE_BILLET).</summary>
        private static int Niveau(int Nombre, int Max)
        {
            if (Nombre <= 0) return 0;
            if (Nombre >= Max) return 4;
            if (Nombre >= SeuilPresquePlein(Max)) return 3;
            if (Nombre <= SeuilPresqueVide(Max)) return 1;
            return 2;
        }

        /// <summary>Type d'une option ; Defaut si absent, -1 si illisible.</summary>
        private static int TypeOption(string Type, int Defaut)
        {
            if (string.IsNullOrEmpty(Type)) return Defaut;
            int LValeur;
            return int.TryParse(Type, out LValeur) ? LValeur : -1;
        }

        private static void Ajouter(Dictionary<int, int> Pieces, int Fv, int Nombre)
        {
            int LAvant;
            Pieces.TryGetValue(Fv, out LAvant);
            Pieces[Fv] = LAvant + Nombre;
        }

        private static long Montant(Dictionary<int, int> Pieces)
        {
            return Pieces.Sum(p => (long)p.Key * p.Value);
        }

        private static string Detail(Dictionary<int, int> Pieces)
        {
            if (Pieces == null || Pieces.Count == 0) return "";
            return " (" + string.Join(" ", Pieces.OrderByDescending(p => p.Key).Select(p => p.Key + "x" + p.Value)) + ")";
        }

        private static string Texte(int Valeur)
        {
            return Valeur.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
