/*
 * Runs a TCP listener that takes semicolon-separated request frames and dispatches each one by the
 * numeric code in its first field, mostly to handlers that drive the device behind
 * FFichePrincipale.Glory. Each request gets a sixteen-field semicolon-separated reply ending in a
 * newline. Synchronous handlers reply after the device call returns, with TRAITEMENT_TERMINE_OK or
 * _SUR_ERREUR. Asynchronous handlers reply DEMANDE_ACCEPTEE or DEMANDE_REFUSEE at once and record
 * the operation type in TLibrairie.TypeTraitementEnCours. The client then polls with code 3, and
 * DemandeEtatInterface hands over the finished result a single time. FormateReponse builds every
 * reply, Repondre sends it, and each handler turns an exception into an EXCEPTION reply.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

/***************************************
 * REPONSETCP
    1. SERVEUR_TCP_PRET
	2. DEMANDE_ACCEPTEE
	3. DEMANDE_REFUSEE
	4. TRAITEMENT_EN_COURS
	5. TRAITEMENT_TERMINE
	6. TRAITEMENT_TERMINE_SUR_ERREUR
    7. AUCUN_TRAITEMENT_EN_COURS
    8. DEMANDE_REFUSEE_TRAITEMENT_EN_COURS
    9. EXCEPTION
 **************************************/

namespace TORRIZO
{
    /// <summary>
    /// Holds the listener and the main form. The constants below are the request codes read from
    /// field 0 of incoming frames and the ReponseTCP codes written as field 0 of replies, so the
    /// client must use the same numbers. No request code 5 is defined, so a frame starting with 5
    /// falls to the unknown-command reply.
    /// </summary>
    public class TServeurBritelor
    {
        #region DONNEES SUR LA TRAME
        /*********************TRAME INTERFACE
        '----------REQUETE     |ID|NumSequence|Type|TypeDeTraitement|Param1|Param2|Param3|Param4|Param5|Param6
        '----------REPONSE     |ReponseTCP|TypeDeTraitement|Erreur|Resultat|Message|StatusCode|StatusMessage|RBWCode|RBWID|RBWMessage|RCWCode|RCWID|RCWMessage|Info1|Info2
        ************************/

        //DEMANDE TEST CONNEXION
        public const int __DEMANDE_TEST_CONNEXION = 1;

        //DEMANDE GETSTATUS
        public const int __DEMANDE_GETSTATUS = 2;

        //DEMANDE ETAT INTERFACE
        public const int __DEMANDE_ETAT_INTERFACE = 3;

        //DEMANDE INVENTAIRE
        public const int __DEMANDE_INVENTAIRE = 4;

        //DEMANDE ENCAISSEMENT
        public const int __DEMANDE_ENCAISSEMENT = 6;

        //DEMANDE ANNULE ENCAISSEMENT
        public const int __DEMANDE_ANNULE_ENCAISSEMENT = 7;

        //DEMANDE COLLECT
        public const int __DEMANDE_COLLECT = 8;

        //DEMANDE COMMENCER REMPLISSAGE ENTRANCE
        public const int __DEMANDE_COMMENCER_REMPLISSAGE_ENTRANCE = 9;

        //DEMANDE ARRETER REMPLISSAGE ENTRANCE
        public const int __DEMANDE_ARRETER_REMPLISSAGE_ENTRANCE = 10;

        //DEMANDE ANNULER REMPLISSAGE ENTRANCE
        public const int __DEMANDE_ANNULER_REMPLISSAGE_ENTRANCE = 11;

        //DEMANDE RESET
        public const int __DEMANDE_RESET = 12;

        //DEMANDE DEMARRER EVENEMENT
        public const int __DEMANDE_DEMARRER_EVENEMENT = 13;

        //DEMANDE ARRETER EVENEMENT
        public const int __DEMANDE_ARRETER_EVENEMENT = 14;

        //DEMANDE COMMENCER CASHIN
        public const int __DEMANDE_COMMENCER_CASHIN = 15;

        //DEMANDE ARRETER CASHIN
        public const int __DEMANDE_ARRETER_CASHIN = 16;

        //DEMANDE ANNULER CASHIN
        public const int __DEMANDE_ANNULER_CASHIN = 17;

        //DEMANDE CASHOUT
        public const int __DEMANDE_CASHOUT = 18;

        //DEMANDE LOCKUNIT
        public const int __DEMANDE_LOCKUNIT = 19;

        //DEMANDE UNLOCKUNIT
        public const int __DEMANDE_UNLOCKUNIT = 20;

        //DEMANDE CLEARCOUNTER
        public const int __DEMANDE_CLEARCOUNTER = 21;

        //DEMANDE OPENEXITCOVER
        public const int __DEMANDE_OPENEXITCOVER = 22;

        //DEMANDE RETURNCASH
        public const int __DEMANDE_RETURNCASH = 23;

        //DEMANDE POWERCONTROL
        public const int __DEMANDE_POWERCONTROL = 24;

        //DEMANDE COMMENCER REMPLISSAGE CASSETTE
        public const int __DEMANDE_COMMENCER_REMPLISSAGE_CASSETTE = 25;

        //DEMANDE ARRETER REMPLISSAGE ENTRANCE CASSETTE
        public const int __DEMANDE_ARRETER_REMPLISSAGE_CASSETTE = 26;

        //DEMANDE CLOSE EXIT COVER
        public const int __DEMANDE_CLOSEEXITCOVER = 27;

        /// <summary>
        /// Request 28 carries a drawer block that starts at field 3 and is read by
        /// InterpreteTrameTiroir. The handler is synchronous, so the reply comes only after the
        /// device call returns.
        /// </summary>
        public const int __DEMANDE_ENABLE_DENOMINATION = 28;

        /// <summary>
        /// Request 29 uses the same frame layout as 28. It differs only in the device call made and
        /// in the TypeTraitement value echoed in the reply.
        /// </summary>
        public const int __DEMANDE_DISABLE_DENOMINATION = 29;

        //REPONSE TCP

        //SERVEUR TCP PRET
        public const int __REPONSETCP_SERVEUR_TCP_PRET = 1;

        //DEMANDE ACCEPTEE
        public const int __REPONSETCP_DEMANDE_ACCEPTEE = 2;

        //DEMANDE REFUSEE
        public const int __REPONSETCP_DEMANDE_REFUSEE = 3;

        //TRAITEMENT EN COURS
        public const int __REPONSETCP_TRAITEMENT_EN_COURS = 4;

        //TRAITEMENT TERMINE
        public const int __REPONSETCP_TRAITEMENT_TERMINE_OK = 5;

        //TRAITEMENT TERMINE SUR ERREUR
        public const int __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR = 6;

        //AUCUN TRAITEMENT EN COURS
        public const int __REPONSETCP_AUCUN_TRAITEMENT_EN_COURS = 7;

        //DEMANDE REFUSEE ET TRAITEMENT EN COURS
        public const int __REPONSETCP_DEMANDE_REFUSEE_TRAITEMENT_EN_COURS = 8;

        //EXCEPTION
        public const int __REPONSETCP_EXCEPTION = 9;

        //MESSAGE INCONNU
        public const int __REPONSETCP_MESSAGE_INCONNU = 10;
        #endregion

        #region DONNEES SUR LA CLASSE
        /// <summary>
        /// Null until DemarrerServeurTCP succeeds, and set back to null by ArreterServeurTCP or by
        /// a failed start. Only those two methods touch this field, so the rest of the class works
        /// without it once a request is being handled.
        /// </summary>
        private TTCPServeur ServeurTCP;
        /// <summary>
        /// Supplies Log for every trace and error line and the Glory object whose Reponse fields
        /// fill most replies. Every method dereferences it without a null check, so the constructor
        /// argument must not be null.
        /// </summary>
        private FichePrincipale FFichePrincipale;
        #endregion

        /// <summary>
        /// Only stores the form. No socket is opened until DemarrerServeurTCP is called, so a
        /// freshly built instance answers nothing.
        /// </summary>
        public TServeurBritelor(FichePrincipale LFichePrincipale)
        {
            FFichePrincipale = LFichePrincipale;
        }

        //Fonction permettant de démarrer à proprement parler le serveur TCP
        public bool DemarrerServeurTCP()
        {
            // Logs the listening address and port, then builds a TTCPServeur on
            // TLibrairie.PortBritelor, with TraitementTrame as the delegate run for each received
            // message; the literals 10 and false and the listener name are passed through as
            // given. The logged address is TLibrairie.AdresseIPBritelor, which
            // DemandeDemarrerEvenement overwrites, so the log shows whichever address was stored
            // last. Returns true once the constructor has returned. Returns false after logging
            // ex.Message if anything in the block throws.
            try
            {
                //Afficher un message dans le log
                FFichePrincipale.Log(new string[] { "SERVEUR TCP BRITELOR EN ÉCOUTE : " + TLibrairie.AdresseIPBritelor + ":" + TLibrairie.PortBritelor.ToString() + "." + System.Environment.NewLine });

                //Destruire le serveur TCP si déjà existant
                this.ServeurTCP = null;

                //Démarrer le serveur TCP avec ses différents paramètres
                this.ServeurTCP = new TTCPServeur(TLibrairie.PortBritelor, new TTCPServeur.TTCPServeurRunDelegate(this.TraitementTrame), 10, false, "ECOUTEUR BRITELOR", FFichePrincipale);

                //Si on arrive jusqu'ici, c'est que le serveur TCP s'est démarré normalement
                return true;
            }
            catch (Exception ex)
            {
                //Il y a eu une exception, donc afficher un message d'erreur dans le log
                FFichePrincipale.Log(new string[] { "EXCEPTION DANS [TServeurBritelor.DemarrerServeurTCP] : échec du démarrage du serveur TCP Britelor. Détail : " + ex.Message + System.Environment.NewLine });

                //Destruire le serveur TCP
                if (this.ServeurTCP != null)
                {
                    // Releases a listener that had been assigned before the failure. The field is
                    // cleared just after, so a later ArreterServeurTCP finds nothing to dispose.
                    this.ServeurTCP.Dispose();
                }

                //Désallouer en mémoire
                this.ServeurTCP = null;

                //Retourner un échec pour dire que le serveur n'a pas réussi à démarrer
                return false;
            }
        }

        //Fonction permettant d'arrêter le serveur TCP
        public bool ArreterServeurTCP()
        {
            //Afficher un message dans le log en expliquant que l'arrêt du serveur TCP est en cours
            FFichePrincipale.Log(new string[] { "ARRÊT DU SERVEUR TCP BRITELOR en cours..." + System.Environment.NewLine });

            //S'il ya a déjà un serveur TCP existant, le tuer directement
            if (this.ServeurTCP != null)
            {
                //Dire au serveur de se terminer
                this.ServeurTCP.Dispose();

                //Attendre un peu pour qu'il ait le temps de se terminer complètement
                Thread.Sleep(500);

                //Destruire tous les objets dans le serveur TCP
                this.ServeurTCP = null;
            }

            //Afficher un message dans le log qu'on a bien réussi à arrêter
            FFichePrincipale.Log(new string[] { "SERVEUR TCP BRITELOR ARRÊTÉ : l'écoute des connexions entrantes est terminée." + System.Environment.NewLine });

            //Retourner une valeur de OK
            return true;
        }

        //Fonction permettant de retourner une demande sous une forme de STRING à afficher dans le log
        public string StrDemande(int Demande)
        {
            // Maps a request code to a log label. In this class it is called only by
            // TraitementTrame, and only when TLibrairie.TraceEchangeInterface is set. Any value
            // outside 1 to 4 and 6 to 29, including 5, returns "DEMANDE INCONNUE", so an unmapped
            // code never throws here.
            switch (Demande)
            {
                // Example: a frame starting with "1;" is traced as "DEMANDE : TEST CONNEXION"
                // before the switch in TraitementTrame answers it.
                case __DEMANDE_TEST_CONNEXION: return "TEST CONNEXION";
                case __DEMANDE_GETSTATUS: return "GETSTATUS";
                case __DEMANDE_ETAT_INTERFACE: return "ETAT INTERFACE";
                case __DEMANDE_INVENTAIRE: return "INVENTAIRE";
                case __DEMANDE_ENCAISSEMENT: return "ENCAISSEMENT";
                case __DEMANDE_ANNULE_ENCAISSEMENT: return "ANNULE ENCAISSEMENT";
                case __DEMANDE_COLLECT: return "COLLECT";
                case __DEMANDE_COMMENCER_REMPLISSAGE_ENTRANCE: return "COMMENCER REMPLISSAGE ENTRANCE";
                case __DEMANDE_ARRETER_REMPLISSAGE_ENTRANCE: return "ARRETER REMPLISSAGE ENTRANCE";
                case __DEMANDE_ANNULER_REMPLISSAGE_ENTRANCE: return "ANNULER REMPLISSAGE ENTRANCE";
                case __DEMANDE_RESET: return "RESET";
                case __DEMANDE_DEMARRER_EVENEMENT: return "DEMARRER EVENEMENT";
                case __DEMANDE_ARRETER_EVENEMENT: return "ARRETER EVENEMENT";
                case __DEMANDE_COMMENCER_CASHIN: return "COMMENCER CASHIN";
                case __DEMANDE_ARRETER_CASHIN: return "ARRETER CASHIN";
                case __DEMANDE_ANNULER_CASHIN: return "ANNULER CAHSIN";
                case __DEMANDE_CASHOUT: return "CASHOUT";
                case __DEMANDE_LOCKUNIT: return "LOCK UNIT";
                case __DEMANDE_UNLOCKUNIT: return "UNLOCK UNIT";
                case __DEMANDE_CLEARCOUNTER: return "CLEAR COUNTER";
                case __DEMANDE_OPENEXITCOVER: return "OPEN EXIT COVER";
                case __DEMANDE_RETURNCASH: return "RETURN CASH";
                case __DEMANDE_POWERCONTROL: return "POWER CONTROL";
                case __DEMANDE_COMMENCER_REMPLISSAGE_CASSETTE: return "COMMENCER REMPLISSAGE CASSETTE";
                case __DEMANDE_ARRETER_REMPLISSAGE_CASSETTE: return "ARRETER REMPLISSAGE ENTRANCE CASSETTE";
                // The labels for codes 27 to 29 carry their own DEMANDE prefix, so the trace line
                // reads "DEMANDE : DEMANDE CLOSE EXIT COVER".
                case __DEMANDE_CLOSEEXITCOVER: return "DEMANDE CLOSE EXIT COVER";
                case __DEMANDE_ENABLE_DENOMINATION: return "DEMANDE ENABLE DENOMINATION";
                case __DEMANDE_DISABLE_DENOMINATION: return "DEMANDE DISABLE DENOMINATION";
                default: return "DEMANDE INCONNUE";
            }
        }

        //Fonction permettant d'aiguiller en fonction du message TCP reçu sur le serveur TCP
        private void TraitementTrame(TParametreDelegate Client)
        {
            //Déclarer la variable qui contiendra la réponse TCP
            string ReponseTCP;

            // The TTCPServeur calls this once per received message, passing its text and the
            // client's stream. The outer catch handles failures that happen before or outside the
            // handlers, for example Split on a null Message throwing NullReferenceException, and
            // answers EXCEPTION with TypeTraitement 0.
            try
            {
                //Splitter la trame
                string[] split = Client.Message.Split(new char[] { ';' });

                //Afficher la demande en cours dans le log
                if (TLibrairie.TraceEchangeInterface)
                {
                    // Field 0 goes through Routine.Entier here for the trace and again in the
                    // switch below. Both calls get the same string, so the logged label matches
                    // the branch taken.
                    FFichePrincipale.Log(new string[] { "DEMANDE : " + StrDemande(Routine.Entier(split[0])) + System.Environment.NewLine });
                }

                //Exécuter l'action en fonction de ce qu'on a reçu sur le socket TCP
                switch (Routine.Entier(split[0]))
                {
                    // Test connexion reads nothing beyond the code and does not touch the device.
                    // It answers SERVEUR_TCP_PRET with Erreur false, so a client can check the
                    // link without any side effect.
                    case __DEMANDE_TEST_CONNEXION:
                        ReponseTCP = FormateReponse(__REPONSETCP_SERVEUR_TCP_PRET, 0, false, TGlory.__RESULT_SERVEUR_TCP_PRET, "LE SERVEUR EST PRET", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                        Repondre(Client.ClientStream, ReponseTCP);
                        break;
                    // Handlers get the whole split array, so their field indexes count from the
                    // request code at index 0. Field 1 is always ID and field 2 NumSequence,
                    // except for codes 13 and 14.
                    case __DEMANDE_GETSTATUS:
                        DemandeStatus(Client.ClientStream, split);
                        break;
                    // The polling handler is the only one that ignores the frame's fields. It
                    // answers from TLibrairie state and the last Glory.Reponse.
                    case __DEMANDE_ETAT_INTERFACE:
                        DemandeEtatInterface(Client.ClientStream);
                        break;
                    case __DEMANDE_INVENTAIRE:
                        DemandeInventaire(Client.ClientStream, split);
                        break;
                    // Codes 6, 8, 9, 15, 18 and 25 start an operation and reply at once, using the
                    // boolean the start call returns. The finished outcome is fetched later with
                    // code 3.
                    case __DEMANDE_ENCAISSEMENT:
                        DemandeEncaissement(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ANNULE_ENCAISSEMENT:
                        DemandeAnnuleEncaissement(Client.ClientStream, split);
                        break;
                    case __DEMANDE_COLLECT:
                        DemandeCollect(Client.ClientStream, split);
                        break;
                    case __DEMANDE_COMMENCER_REMPLISSAGE_ENTRANCE:
                        DemandeCommencerRemplissageEntrance(Client.ClientStream, split);
                        break;
                    // Codes 10, 11, 12, 16, 17, 23, 24 and 26 send DEMANDE_ACCEPTEE before the
                    // device call runs, so that reply never reflects the call's outcome.
                    case __DEMANDE_ARRETER_REMPLISSAGE_ENTRANCE:
                        DemandeArreterRemplissageEntrance(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ANNULER_REMPLISSAGE_ENTRANCE:
                        DemandeAnnulerRemplissageEntrance(Client.ClientStream, split);
                        break;
                    case __DEMANDE_RESET:
                        DemandeReset(Client.ClientStream, split);
                        break;
                    // Codes 13 and 14 only change TLibrairie event-forwarding settings and make no
                    // device call.
                    case __DEMANDE_DEMARRER_EVENEMENT:
                        DemandeDemarrerEvenement(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ARRETER_EVENEMENT:
                        DemandeArreterEvenement(Client.ClientStream, split);
                        break;
                    case __DEMANDE_COMMENCER_CASHIN:
                        DemandeCommencerCashIn(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ARRETER_CASHIN:
                        DemandeArreterCashIn(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ANNULER_CASHIN:
                        DemandeAnnulerCashIn(Client.ClientStream, split);
                        break;
                    case __DEMANDE_CASHOUT:
                        DemandeCashOut(Client.ClientStream, split);
                        break;
                    // Codes 2, 4, 19, 20, 21, 22, 27, 28 and 29 reply only after the device call
                    // returns, choosing the code from Glory.Reponse.Erreur.
                    case __DEMANDE_LOCKUNIT:
                        DemandeLockUnit(Client.ClientStream, split);
                        break;
                    case __DEMANDE_UNLOCKUNIT:
                        DemandeUnLockUnit(Client.ClientStream, split);
                        break;
                    case __DEMANDE_CLEARCOUNTER:
                        DemandeCounterClear(Client.ClientStream, split);
                        break;
                    case __DEMANDE_OPENEXITCOVER:
                        DemandeOpenExitCover(Client.ClientStream, split);
                        break;
                    case __DEMANDE_RETURNCASH:
                        DemandeReturnCash(Client.ClientStream, split);
                        break;
                    case __DEMANDE_POWERCONTROL:
                        DemandePowerControl(Client.ClientStream, split);
                        break;
                    case __DEMANDE_COMMENCER_REMPLISSAGE_CASSETTE:
                        DemandeCommencerRemplissageCassette(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ARRETER_REMPLISSAGE_CASSETTE:
                        DemandeArreterRemplissageCassette(Client.ClientStream, split);
                        break;
                    case __DEMANDE_CLOSEEXITCOVER:
                        DemandeCloseExitCover(Client.ClientStream, split);
                        break;
                    case __DEMANDE_ENABLE_DENOMINATION:
                        DemandeEnableDenomination(Client.ClientStream, split);
                        break;
                    case __DEMANDE_DISABLE_DENOMINATION:
                        DemandeDisableDenomination(Client.ClientStream, split);
                        break;
                    // Any code without a case, such as 5, gets MESSAGE_INCONNU with Erreur true
                    // and no device call.
                    default:
                        ReponseTCP = FormateReponse(__REPONSETCP_MESSAGE_INCONNU, 0, true, TGlory.__RESULT_MESSAGE_INCONNU, "COMMANDE INCONNUE", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                        Repondre(Client.ClientStream, ReponseTCP);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Handlers catch their own exceptions, so this branch covers failures before
                // dispatch and in the two inline replies above. The message includes ex.Message,
                // which Repondre sends as ASCII.
                ReponseTCP = FormateReponse(__REPONSETCP_EXCEPTION, 0, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.TraitementTrame] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(Client.ClientStream, ReponseTCP);
            }
        }

        //Fonction permettant de répondre une trame TCP au client 
        private void Repondre(NetworkStream ClientStream, string Reponse)
        {
            // Appends "\n" as the end-of-frame marker and encodes with ASCII, so a non-ASCII
            // character such as an accented letter in an exception message goes out as '?'. Write
            // failures are logged with the full exception text and swallowed. The caller is not
            // told that the client missed the reply, so a handler that writes first still goes on
            // to its device call.
            try
            {
                //Convertir la chaine en byte[], en ajoutant le symbole de fin de trame TCP en fin de trame
                byte[] responseBytes = Encoding.ASCII.GetBytes(Reponse + "\n");

                //Répondre la trame TCP à l'envoyeur
                ClientStream.Write(responseBytes, 0, responseBytes.Length);
            }
            catch (Exception ex)
            {
                //Afficher l'exception dans le lox
                FFichePrincipale.Log(new string[] { "EXCEPTION SUR FONCTION [TServeurBritelor.Repondre] -> " + ex.ToString() + System.Environment.NewLine });
            }
        }

        //Fonction qui retourne la réponse TCP sous forme de STRING
        public string StrReponseTCP(int Reponse)
        {
            // Maps a ReponseTCP code to the label that FormateReponse's trace uses. Codes outside
            // 1 to 10 return "REPONSE INCONNUE".
            switch (Reponse)
            {
                case __REPONSETCP_SERVEUR_TCP_PRET: return "SERVEUR TCP PRET";
                case __REPONSETCP_DEMANDE_ACCEPTEE: return "DEMANDE ACCEPTEE";
                case __REPONSETCP_DEMANDE_REFUSEE: return "DEMANDE REFUSEE";
                case __REPONSETCP_TRAITEMENT_EN_COURS: return "TRAITEMENT EN COURS";
                case __REPONSETCP_TRAITEMENT_TERMINE_OK: return "TRAITEMENT TERMINE [OK]";
                case __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR: return "TRAITEMENT TERMINE [ERREUR]";
                case __REPONSETCP_AUCUN_TRAITEMENT_EN_COURS: return "AUCUN TRAITEMENT EN COURS";
                case __REPONSETCP_DEMANDE_REFUSEE_TRAITEMENT_EN_COURS: return "TRAITEMENT REFUSE [TRAITEMENT EN COURS]";
                case __REPONSETCP_EXCEPTION: return "EXCEPTION";
                case __REPONSETCP_MESSAGE_INCONNU: return "MESSAGE INCONNU";
                default: return "REPONSE INCONNUE";
            }
        }

        /// <summary>
        /// Joins the sixteen arguments with ';' in parameter order, so the client reads field n as
        /// the nth parameter. Ints use ToString and Erreur becomes "True" or "False". Example for
        /// test connexion, with R standing for the result constant: "1;0;False;R;LE SERVEUR EST
        /// PRET;0;;0;0;;0;0;;0;0;". Empty texts leave adjacent separators, and the empty Complement
        /// leaves a trailing ';'. Callers pass Glory.Reponse.Info1 and Info2 as MontantTotal and
        /// MontantManuel. A ';' inside any text argument would be read by the client as an extra
        /// separator.
        /// </summary>
        public string FormateReponse( int ReponseTCP ,  int TypeTraitement ,  bool Erreur ,  int Resultat ,  string Message, int StatusCode, string StatusMessage, int RBWCode, int RBWID, string RBWMessage, int RCWCode, int RCWID, string RCWMessage, string MontantTotal, string MontantManuel, string Complement)
        {
            //Si on a choisi d'afficher la réponse dans le log, afficher la réponse
            if (TLibrairie.TraceEchangeInterface)
            {
                // Runs only when TLibrairie.TraceEchangeInterface is set. Logs one labelled line
                // per argument, each label passed through Routine.JustifieD with width 20.
                // TypeTraitement is labelled by TEvenementCash.StrTraitementEnCours whatever the
                // caller passed, whether a tracked type, a request code, 0 or -1.
                FFichePrincipale.Log(
                    new string[] {
                        Routine.JustifieD("REPONSE INTERFACE",20) + ':' +System.Environment.NewLine,
                        Routine.JustifieD("REPONSE", 20) + ':' + StrReponseTCP(ReponseTCP) + System.Environment.NewLine,
                        Routine.JustifieD("TRAITEMENT EN COURS",20) + ':' + TEvenementCash.StrTraitementEnCours(TypeTraitement) + System.Environment.NewLine,
                        Routine.JustifieD("ERREUR",20) + ':' + Erreur.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("RESULTAT", 20) + ':' + Resultat.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("MESSAGE",20) + ':' + Message + System.Environment.NewLine,
                        Routine.JustifieD("STATUSCODE",20) + ':' + StatusCode.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("MESSAGE STATUS", 20) + ':' + StatusMessage + System.Environment.NewLine,
                        Routine.JustifieD("RBWCODE",20) + ':' + RBWCode.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("RBWID",20) + ':' + RBWID.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("MESSAGE RBW" ,20) + ':' +RBWMessage + System.Environment.NewLine,
                        Routine.JustifieD("RCWCODE",20) + ':' + RCWCode.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("RCWID", 20) + ':' + RCWID.ToString() + System.Environment.NewLine,
                        Routine.JustifieD("MESSAGE RCW",20) + ':' + RCWMessage + System.Environment.NewLine,
                        Routine.JustifieD("MONTANTOTAL",20) + ':' + MontantTotal + System.Environment.NewLine,
                        Routine.JustifieD("MONTANTMANUEL",20) + ':' + MontantManuel + System.Environment.NewLine,
                        Routine.JustifieD("COMPLEMENT",20) + ':' + Complement + System.Environment.NewLine
                    }
                );
            }

            //Mettre en forme la réponse TCP
            string Reponse = 
                ReponseTCP.ToString() +
                ";" +
                TypeTraitement +
                ";" +
                Erreur +
                ";" +
                Resultat +
                ";" +
                Message +
                ";" +
                StatusCode +
                ";" +
                StatusMessage +
                ";" +
                RBWCode +
                ";" +
                RBWID +
                ";" +
                RBWMessage + 
                ";" +
                RCWCode +
                ";" +
                RCWID +
                ";" +
                RCWMessage +
                ";" +
                MontantTotal +
                ";" +
                MontantManuel + 
                ";" +
                Complement;

            //Si on a choisi d'afficher la trame Britelor, afficher dans le log la réponse de l'interface à Britelor
            if (TLibrairie.TraceTrameBritelor)
            {
                // This second trace depends on TraceTrameBritelor alone, independent of the first.
                // It logs the exact frame text without the newline that Repondre adds.
                FFichePrincipale.Log(
                    new string[] {
                        "TRAME INTERFACE : " + Reponse + System.Environment.NewLine
                    }
                );
            }

            //Retourner la réponse de l'interface
            return Reponse;
        }

        /// <summary>
        /// Fills the request's drawer from 45 consecutive fields starting at loffset. Seven Nom,
        /// seven Piece (through Routine.Entier) and seven Status go into Tiroir.RBW100_Billet, then
        /// eight of each go into Tiroir.RCW100_Piece. Example with loffset 6 (collect): indexes
        /// 6–12, 13–19, 20–26, then 27–34, 35–42, 43–50. A shorter frame throws
        /// IndexOutOfRangeException, which the calling handler turns into an EXCEPTION reply.
        /// Tiroir and its six arrays must already exist with at least seven and eight slots.
        /// </summary>
        private void InterpreteTrameTiroir(TTiroir Tiroir, int loffset, string[] split)
        {
            int Index = 0;
            int i = 0;

            // Index is the running field position and moves forward block by block.
            Index = loffset;

            // The bound i <= 6 reads seven entries, at indexes 0 to 6.
            for (i = 0; i <= 6; i++)
            {
                Tiroir.RBW100_Billet.Nom[i] = split[Index + i];
            }

            // The loop exits with i equal to 7, so Index moves past exactly the seven fields just
            // read. With loffset 3 it goes from 3 to 10.
            Index = Index + i;

            for (i = 0; i <= 6; i++)
            {
                // Counts are converted by Routine.Entier, while names and statuses stay as
                // received text.
                Tiroir.RBW100_Billet.Piece[i] = Routine.Entier(split[Index + i]);
            }

            Index = Index + i;

            for (i = 0; i <= 6; i++)
            {
                Tiroir.RBW100_Billet.Status[i] = split[Index + i];
            }

            Index = Index + i;

            // The RCW100_Piece blocks are one entry longer: i <= 7 reads eight values and leaves i
            // at 8, so each of these blocks moves Index by 8.
            for (i = 0; i <= 7; i++)
            {
                Tiroir.RCW100_Piece.Nom[i] = split[Index + i];
            }

            Index = Index + i;

            for (i = 0; i <= 7; i++)
            {
                Tiroir.RCW100_Piece.Piece[i] = Routine.Entier(split[Index + i]);
            }

            Index = Index + i;

            for (i = 0; i <= 7; i++)
            {
                // Index is not advanced after the last block, since nothing follows it. Extra
                // fields beyond the 45 are ignored.
                Tiroir.RCW100_Piece.Status[i] = split[Index + i];
            }

        }

        #region EtatInterface
        /// <summary>
        /// Answers the client's poll for an asynchronous operation. TLibrairie.TraitementEnCours
        /// serves as the busy indicator and TypeTraitementEnCours as the pending-result marker,
        /// with -1 meaning nothing to report.
        /// </summary>
        private void DemandeEtatInterface(NetworkStream ClientStream)
        {
            string Reponse;
            string TrameTiroir;

            try
            {
                // This check comes first. While an operation is running the reply carries its type
                // and no result, and the marker is left alone so that a later poll can still
                // collect the outcome.
                if (TLibrairie.TraitementEnCours > 0)
                {
                    Reponse = FormateReponse(__REPONSETCP_TRAITEMENT_EN_COURS, TLibrairie.TypeTraitementEnCours, false, TGlory.__RESULT_TRAITEMENT_EN_COURS, "TRAITEMENT EN COURS", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                    Repondre(ClientStream, Reponse);
                    return;
                }

                // -1 is the value this method writes once a result has been delivered. A second
                // poll after completion therefore gets AUCUN_TRAITEMENT_EN_COURS instead of the
                // same result twice.
                if (TLibrairie.TypeTraitementEnCours == -1)
                {
                    Reponse = FormateReponse(__REPONSETCP_AUCUN_TRAITEMENT_EN_COURS, 0, false, TGlory.__RESULT_AUCUN_TRAITEMENT_EN_COURS, "AUCUN TRAITEMENT EN COURS", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                    Repondre(ClientStream, Reponse);
                    return;
                }

                TrameTiroir = "";

                // The drawer contents from the last device reply fill the Complement field, which
                // the start replies of the asynchronous handlers leave empty.
                TrameTiroir = TLibrairie.FormateTrameTiroir(FFichePrincipale.Glory.Reponse.Tiroir);

                // Glory.Reponse.Erreur picks the code: TRAITEMENT_TERMINE_SUR_ERREUR with Erreur
                // true, otherwise TRAITEMENT_TERMINE_OK with Erreur false. Every other field is
                // copied from the same Glory.Reponse.
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    Reponse = FormateReponse(__REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, TrameTiroir);
                    Repondre(ClientStream, Reponse);
                    // Clearing the marker after the reply makes the result one-shot. Because
                    // Repondre swallows write errors, the marker is cleared even when the send
                    // failed.
                    TLibrairie.TypeTraitementEnCours = -1;

                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_TRAITEMENT_TERMINE_OK, TLibrairie.TypeTraitementEnCours, false, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, TrameTiroir);
                    Repondre(ClientStream, Reponse);
                    // Same one-shot clearing as in the error branch, so both outcomes are
                    // delivered a single time.
                    TLibrairie.TypeTraitementEnCours = -1;
                }
            }
            catch (Exception ex)
            {
                // An exception here is thrown before the marker reset, so TypeTraitementEnCours
                // keeps its value and the next poll tries to deliver the same result again.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeEtatInterface] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region Status
        /// <summary>
        /// Synchronous status query. The reply is sent only after GetStatus returns, and it
        /// includes the formatted drawer.
        /// </summary>
        private void DemandeStatus(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //2;ID;NumSequence;Type;TypeVerification
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                // Type and TypeVerification go through Routine.Entier while ID and NumSequence
                // stay as text. A frame with fewer than five fields throws at split[4].
                Requete.Type = Routine.Entier(split[3]);
                Requete.TypeVerification = Routine.Entier(split[4]);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.GetStatus(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    // Glory.Reponse is read after the call, so this relies on GetStatus having
                    // filled it. Every synchronous handler below follows the same pattern.
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_GETSTATUS, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, TLibrairie.FormateTrameTiroir(FFichePrincipale.Glory.Reponse.Tiroir));

                //Répondre la réponse
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                // The exception reply tags TypeTraitement with TypeTraitementEnCours, the tracked
                // asynchronous type, rather than __DEMANDE_GETSTATUS, which the normal reply uses.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeStatus] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region Inventaire
        /// <summary>
        /// Same flow as DemandeStatus with one fewer parameter. The drawer filled by GetInventory
        /// goes out in the Complement field, tagged __DEMANDE_INVENTAIRE.
        /// </summary>
        private void DemandeInventaire(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //4;ID;NumSequence;Type
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                // A frame with only three fields throws here and gets an EXCEPTION reply before
                // the device is called.
                Requete.Type = Routine.Entier(split[3]);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.GetInventory(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la reponse
                Reponse = FormateReponse(RTCP, __DEMANDE_INVENTAIRE, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, TLibrairie.FormateTrameTiroir(FFichePrincipale.Glory.Reponse.Tiroir));

                //Répondre la réponse
                Repondre(ClientStream, Reponse);

            }
            catch (Exception ex)
            {
                // As in every synchronous handler, a failure never changes TypeTraitementEnCours.
                // Only the reply reports it.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeInventaire] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }

        #endregion

        #region StartChangeRAsync - EvtCmdEndChange
        /// <summary>
        /// Starts the asynchronous change operation. The reply only says whether the start was
        /// accepted, and the outcome is collected by polling with code 3.
        /// </summary>
        private void DemandeEncaissement(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //6;<ID>;<NumSequence>;<Montant>

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                // Montant is kept as the received string and is not parsed in this class. The type
                // is recorded next only when TraitementEnCours is 0, so a running operation's type
                // is never overwritten.
                Requete.Montant = split[3];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_ENCAISSEMENT; }

                //Exécuter la commande pour la demande d'encaissement en asynchrone
                if (FFichePrincipale.Glory.StartChangeAsync(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    // The reply echoes TypeTraitementEnCours, which is the running operation's
                    // type if one was already active when this request arrived. The Complement
                    // field stays empty.
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    // On a refusal the recorded type stays in place, because it was written before
                    // StartChangeAsync was called.
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // If the split or the start call throws after the type was recorded, the EXCEPTION
                // reply carries that new type.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeEncaissement] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }

        #endregion

        #region AnnuleChangeAsync - EvtCmdEndChange
        /// <summary>
        /// Cancels the change operation without recording a type. The reply echoes whatever type is
        /// already tracked.
        /// </summary>
        private void DemandeAnnuleEncaissement(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //7;<ID>;<NumSequence>

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                // Only ID and NumSequence are read, so a frame with two or more fields after the
                // code is enough.
                Requete.NumSequence = split[2];

                //Exécuter la commande d'annulation de l'encaissement
                if (FFichePrincipale.Glory.CancelChangeOperation(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // The boolean from CancelChangeOperation alone chooses ACCEPTEE or REFUSEE. An
                // exception gives neither and sends EXCEPTION instead.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeAnnuleEncaissement] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region Collect - EvtCmdEndCollect
        /// <summary>
        /// Asynchronous collection. Fields 1 to 5 are read here and the 45-field drawer block
        /// starts at index 6, so a complete frame has at least 51 fields, at indexes 0 to 50.
        /// </summary>
        private void DemandeCollect(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //8;<ID>;<NumSequence>;<Option>;<RequireVerification>;<Partial>;<RBW100_Billet.Nom>;<RBW100_Billet.Piece>;<RBW100_Billet.Status>;<RCW100_Pieces.Nom>;<RCW100_Pieces.Piece>;<RCW100_Pieces.Status>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                Requete.Option = Routine.Entier(split[3]);
                Requete.RequireVerification = Routine.Entier(split[4]);
                // Option, RequireVerification and Partial are converted by Routine.Entier. The
                // device call interprets them, not this class.
                Requete.Partial = Routine.Entier(split[5]);

                // The drawer is parsed before the type is recorded, so a short frame throws before
                // TypeTraitementEnCours changes.
                InterpreteTrameTiroir(Requete.Tiroir, 6, split);

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_COLLECT; }

                //Exécuter la commande de collecte en asynchrone
                if (FFichePrincipale.Glory.CollectOperationAsync(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // A missing drawer field ends up here through IndexOutOfRangeException from
                // InterpreteTrameTiroir.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCollect] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }

        }
        #endregion

        #region StartReplenishmentFromEntranceAsync - EvtCmdEndReplenishmentFromEntrance
        /// <summary>
        /// Same accept-or-refuse pattern as DemandeEncaissement, using the boolean from
        /// StartReplenishmentFromEntranceOperation. Only ID and NumSequence are read.
        /// </summary>
        private void DemandeCommencerRemplissageEntrance(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //9;<ID>;<NumSequence>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_COMMENCER_REMPLISSAGE_ENTRANCE; }

                //Exécuter la commande de début de remplissage
                if (FFichePrincipale.Glory.StartReplenishmentFromEntranceOperation(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // The exception reply carries the type recorded just before, if TraitementEnCours
                // was 0 at that point.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCommencerRemplissageEntrance] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region EndReplenishmentFromEntranceOperation - EvtCmdEndReplenishmentFromEntrance
        /// <summary>
        /// Records type 10 when idle, replies DEMANDE_ACCEPTEE with zeroed fields, and only then
        /// calls EndReplenishmentFromEntranceOperation. The reply cannot reflect that call;
        /// DemandeEtatInterface reports from Glory.Reponse afterwards.
        /// </summary>
        private void DemandeArreterRemplissageEntrance(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //10;<ID>;<NumSequence>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_ARRETER_REMPLISSAGE_ENTRANCE; }


                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                // Because the reply is written first, an exception from the device call sends a
                // second frame, EXCEPTION, on the same stream after the ACCEPTEE frame. The same
                // holds for every handler that replies before its device call.
                Repondre(ClientStream, Reponse);

                //Exécuter la commande de fin de remplissage
                FFichePrincipale.Glory.EndReplenishmentFromEntranceOperation(Requete);
            }
            catch (Exception ex)
            {
                // The client may receive ACCEPTEE followed by this frame for a single request, so
                // it must read both lines.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeArreterRemplissageEntrance] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

            }

        }
        #endregion

        #region ReplenishmentFromEntranceCancelOperation
        /// <summary>
        /// Reply-first cancel of entrance replenishment. It records type 11 only when no operation
        /// is running.
        /// </summary>
        private void DemandeAnnulerRemplissageEntrance(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //11;<ID>;<NumSequence>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_ANNULER_REMPLISSAGE_ENTRANCE; }


                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

                //Exécuter la commande d'annulation du remplissage
                FFichePrincipale.Glory.ReplenishmentFromEntranceCancelOperation(Requete);
            }
            catch (Exception ex)
            {
                // Reached after the ACCEPTEE frame if ReplenishmentFromEntranceCancelOperation
                // throws, or before it if ID or NumSequence is missing.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeAnnulerRemplissageEntrance] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }

        }

        #endregion

        #region RESET - EvtCmdEndReset
        /// <summary>
        /// Reply-first reset. Type 12 is recorded only when TraitementEnCours is 0, so a reset sent
        /// during another operation leaves that operation's type as the pending marker.
        /// </summary>
        private void DemandeReset(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {

                //12;<ID>;<NumSequence>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_RESET; }

                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);


                //Exécuter la commande de reset
                FFichePrincipale.Glory.ResetOperation(Requete);

            }
            catch (Exception ex)
            {
                // Reached after the ACCEPTEE frame when ResetOperation itself throws.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeReset] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }

        }

        #endregion

        #region DEMARRER EVENEMENT - EvtCSTCash_
        /// <summary>
        /// Frame 13;IP;Port turns on event forwarding to the given address. split[1] is read first
        /// and the port second, so a frame without field 2 throws before any TLibrairie setting
        /// changes.
        /// </summary>
        private void DemandeDemarrerEvenement(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {

                //13;<Adresse IP>;<Port>
                string AdresseIP = split[1];
                TLibrairie.PortEvenementBritelor = Routine.Entier(split[2]);
                // The stored address is also the one DemarrerServeurTCP prints when the listener
                // is started again.
                TLibrairie.AdresseIPBritelor = AdresseIP;
                // The flag is set last, after the port and address, so forwarding is switched on
                // only once both values are in place.
                TLibrairie.TransmetEvenementBritelor = true;

                //Retourner la réponse à l'interface pour l'informer que la demande a été prise en compte
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, 0, false, 0, "", FFichePrincipale.Glory.ReponsePermanente.StatusCode, "", FFichePrincipale.Glory.ReponsePermanente.RBWCode, 0, "", FFichePrincipale.Glory.ReponsePermanente.RCWCode, 0, "", "0", "0", "");
                // This reply reports StatusCode, RBWCode and RCWCode from Glory.ReponsePermanente,
                // not from the last command's Reponse. Every other field is zero or empty, and
                // TypeTraitement is 0.
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                // Only a missing field can throw before the flag is set, so after an exception
                // here forwarding keeps its previous state.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeDemarrerEvenement] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region ARRETER EVENEMENT - EvtCSTCash_
        /// <summary>
        /// Reads no fields, so the bare frame "14" is complete. Only the forwarding flag is
        /// cleared, and the stored address and port remain for a later code 13.
        /// </summary>
        private void DemandeArreterEvenement(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {

                //14
                TLibrairie.TransmetEvenementBritelor = false;

                //Retourner la réponse à l'interface pour l'informer que la demande a été prise en compte
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, 0, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                // The try holds only a flag assignment and the reply, so this path is reached only
                // through FormateReponse or its trace.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeArreterEvenement] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region LOCKUNIT
        /// <summary>
        /// Synchronous lock. The normal reply is tagged __DEMANDE_LOCKUNIT and leaves Complement
        /// empty, unlike DemandeStatus and DemandeInventaire, which add the drawer.
        /// </summary>
        private void DemandeLockUnit(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //19;ID;NumSequence;Type
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                // Type is the only parameter beyond ID and NumSequence. A three-field frame throws
                // here before LockOperation runs.
                Requete.Type = Routine.Entier(split[3]);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.LockOperation(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_LOCKUNIT, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                // A lock failure reported by the device comes back as
                // TRAITEMENT_TERMINE_SUR_ERREUR, not through this path. This path is for thrown
                // exceptions.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeLockUnit] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region UNLOCKUNIT
        /// <summary>
        /// Mirror of DemandeLockUnit for code 20, calling UnLockOperation with the same four-field
        /// frame.
        /// </summary>
        private void DemandeUnLockUnit(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //20;ID;NumSequence;Type

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                Requete.Type = Routine.Entier(split[3]);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.UnLockOperation(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_UNLOCKUNIT, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);

            }
            catch (Exception ex)
            {
                // Like every synchronous handler, this leaves TypeTraitementEnCours untouched, so
                // a pending asynchronous result is still there for the next poll.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeUnLockUnit] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region CounterClearOperation
        /// <summary>
        /// Synchronous counter clear with the same four-field frame as lock and unlock, tagged
        /// __DEMANDE_CLEARCOUNTER in the reply.
        /// </summary>
        private void DemandeCounterClear(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //21;ID;NumSequence;Type

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                Requete.Type = Routine.Entier(split[3]);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.CounterClearOperation(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_CLEARCOUNTER, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);

            }
            catch (Exception ex)
            {
                // The exception reply's TypeTraitement may be -1 if a result was collected by a
                // poll and nothing new has started.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCounterClear] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }

        }
        #endregion

        #region OpenExitCoverOperation
        /// <summary>
        /// Synchronous handler needing only ID and NumSequence. It replies after OpenExitCover
        /// returns, tagged __DEMANDE_OPENEXITCOVER.
        /// </summary>
        private void DemandeOpenExitCover(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;


            try
            {

                //22;ID;NumSequence

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.OpenExitCover(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_OPENEXITCOVER, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                // Exceptions from OpenExitCover come here; errors the device reports through
                // Glory.Reponse.Erreur do not.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeOpenExitCover] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region CloseExitCoverOperation
        /// <summary>
        /// Counterpart of DemandeOpenExitCover for code 27, calling CloseExitCover.
        /// </summary>
        private void DemandeCloseExitCover(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;


            try
            {

                //27;ID;NumSequence

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.CloseExitCover(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_CLOSEEXITCOVER, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCloseExitCover] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }

        #endregion

        #region DEMANDE RETURNCASH
        /// <summary>
        /// Reply-first handler. Type is parsed before the reply, so a missing field 3 gives
        /// EXCEPTION without any ACCEPTEE frame, while a failure inside ReturnCash comes after the
        /// ACCEPTEE frame.
        /// </summary>
        private void DemandeReturnCash(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //23;<ID>;<NumSequence>;<Type>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                Requete.Type = Routine.Entier(split[3]);

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_RETURNCASH; }

                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

                //Exécuter la commande de retour de l'argent
                FFichePrincipale.Glory.ReturnCash(Requete);
            }
            catch (Exception ex)
            {
                // Which of the two cases above led here can be told only from whether an ACCEPTEE
                // frame came first.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeReturnCash] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region DEMANDE POWERCONTROL
        /// <summary>
        /// Same reply-first shape as DemandeReturnCash for code 24, recording type 24 when idle
        /// before calling PowerControl.
        /// </summary>
        private void DemandePowerControl(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //24;<ID>;<NumSequence>;<Type>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                Requete.Type = Routine.Entier(split[3]);

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_POWERCONTROL; }

                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

                //Exécuter la commande de contrôle de l'alimentation
                FFichePrincipale.Glory.PowerControl(Requete);
            }
            catch (Exception ex)
            {
                // Reached after the ACCEPTEE frame when PowerControl throws.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandePowerControl] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region DEMANDE COMMENCER REMPLISSAGE CASSETTE
        /// <summary>
        /// Frame 25 puts Option and Partial at indexes 3 and 4, so the drawer block starts at index
        /// 5 and ends at index 49. Unlike collect, this frame has no RequireVerification field.
        /// </summary>
        private void DemandeCommencerRemplissageCassette(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //25;<ID>;<NumSequence>;<Option>;<Partial>;<RBW100_Billet.Nom>;<RBW100_Billet.Piece>;<RBW100_Billet.Status>;<RCW100_Pieces.Nom>;<RCW100_Pieces.Piece>;<RCW100_Pieces.Status>

                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];
                Requete.Option = Routine.Entier(split[3]);
                Requete.Partial = Routine.Entier(split[4]);

                // A frame with fewer than 50 fields throws here, before the type is recorded or
                // the device is called.
                InterpreteTrameTiroir(Requete.Tiroir, 5, split);

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_COMMENCER_REMPLISSAGE_CASSETTE; }

                //Exécuter la commande de début de remplissage par cassette
                if (FFichePrincipale.Glory.StartReplenishmentFromCassetteOperation(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // As in collect, a short drawer block leads here with TypeTraitementEnCours
                // unchanged.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCommencerRemplissageCassette] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region DEMANDE ARRETER REMPLISSAGE CASSETTE
        /// <summary>
        /// Reply-first end of cassette replenishment, recording type 26 when idle before calling
        /// EndReplenishmentFromCassetteOperation.
        /// </summary>
        private void DemandeArreterRemplissageCassette(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //26;<ID>;<NumSequence>
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_ARRETER_REMPLISSAGE_CASSETTE; }


                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

                //Exécuter la commande de fin de remplissage par cassette
                FFichePrincipale.Glory.EndReplenishmentFromCassetteOperation(Requete);
            }
            catch (Exception ex)
            {
                // Reached after the ACCEPTEE frame if the device call throws.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeArreterRemplissageCassette] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

            }
        }

        #endregion

        #region DEMANDE COMMENCER CASHIN
        /// <summary>
        /// Accept-or-refuse start of cash-in, using the boolean from StartCashIn. Its result is
        /// collected later with code 3, like the other asynchronous starts.
        /// </summary>
        private void DemandeCommencerCashIn(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //15;<ID>;<NumSequence> 

                //Mettre en forme la trame
                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_COMMENCER_CASHIN; }

                //Exécuter la commande de début de cash in
                if (FFichePrincipale.Glory.StartCashIn(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // The exception reply carries type 15 when the type was recorded before the
                // failure.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCommencerCashIn] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region DEMANDE ARRETER CASHIN
        /// <summary>
        /// Reply-first end of cash-in. Type 16 replaces the tracked type only when
        /// TraitementEnCours is 0.
        /// </summary>
        private void DemandeArreterCashIn(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //16;<ID>;<NumSequence>

                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_ARRETER_CASHIN; }


                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

                //Exécuter la commande de fin de cash in
                FFichePrincipale.Glory.EndCashIn(Requete);

            }
            catch (Exception ex)
            {
                // A failure in EndCashIn produces this frame after ACCEPTEE has already been sent.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeArreterCashIn] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region DEMANDE ANNULER CASHIN
        /// <summary>
        /// Reply-first cancel of cash-in, recording type 17 when idle before calling CancelCashIn.
        /// </summary>
        private void DemandeAnnulerCashIn(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //17;<ID>;<NumSequence>

                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_ANNULER_CASHIN; }

                //La réponse est OK, le list début de traitement
                Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, false, 0, "", 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);

                //Exécuter la commande d'annulation du cash in
                FFichePrincipale.Glory.CancelCashIn(Requete);

            }
            catch (Exception ex)
            {
                // As with the other reply-first handlers, the client may read ACCEPTEE and then
                // this EXCEPTION frame for the same request.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeAnnulerCashIn] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region CASHOUT
        /// <summary>
        /// Asynchronous cash-out with the drawer block right after NumSequence.
        /// </summary>
        private void DemandeCashOut(NetworkStream ClientStream, string[] split)
        {
            string Reponse;

            try
            {
                //18;<ID>;<NumSequence>;<RBW100_Billet.Nom>;<RBW100_Billet.Piece>;<RBW100_Billet.Status>;<RCW100_Pieces.Nom>;<RCW100_Pieces.Piece>;<RCW100_Pieces.Status>

                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                // No option fields come before the drawer here, hence offset 3. The block covers
                // indexes 3 to 47, so a complete frame has at least 48 fields.
                InterpreteTrameTiroir(Requete.Tiroir, 3, split);

                //Enregistrer le traitement en cours
                if (TLibrairie.TraitementEnCours == 0) { TLibrairie.TypeTraitementEnCours = __DEMANDE_CASHOUT; }

                //Exécuter la commande de cash out en asynchrone
                if (FFichePrincipale.Glory.CashOutAsync(Requete))
                {
                    //La réponse est OK, le list début de traitement
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_ACCEPTEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
                else
                {
                    Reponse = FormateReponse(__REPONSETCP_DEMANDE_REFUSEE, TLibrairie.TypeTraitementEnCours, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");
                    Repondre(ClientStream, Reponse);
                }
            }
            catch (Exception ex)
            {
                // A frame shorter than 48 fields lands here before CashOutAsync or the type
                // recording runs.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeCashOut] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region ENABLEDENOMINATION
        /// <summary>
        /// Synchronous, with the same 48-field layout as cash out. The drawer entries are passed to
        /// EnableDenomination inside the request, and the reply is tagged
        /// __DEMANDE_ENABLE_DENOMINATION.
        /// </summary>
        private void DemandeEnableDenomination(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //28;<ID>;<NumSequence>;<RBW100_Billet.Nom>;<RBW100_Billet.Piece>;<RBW100_Billet.Status>;<RCW100_Pieces.Nom>;<RCW100_Pieces.Piece>;<RCW100_Pieces.Status>

                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                // Parsing happens before the device call, so an incomplete drawer never reaches
                // EnableDenomination.
                InterpreteTrameTiroir(Requete.Tiroir, 3, split);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.EnableDenomination(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_ENABLE_DENOMINATION, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeEnableDenomination] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion

        #region DISABLEDENOMINATION
        /// <summary>
        /// Same layout and flow as DemandeEnableDenomination, calling DisableDenomination and
        /// tagging the reply __DEMANDE_DISABLE_DENOMINATION.
        /// </summary>
        private void DemandeDisableDenomination(NetworkStream ClientStream, string[] split)
        {
            string Reponse;
            int RTCP;

            try
            {
                //29;<ID>;<NumSequence>;<RBW100_Billet.Nom>;<RBW100_Billet.Piece>;<RBW100_Billet.Status>;<RCW100_Pieces.Nom>;<RCW100_Pieces.Piece>;<RCW100_Pieces.Status>

                TRequete Requete = new TRequete();
                Requete.ID = split[1];
                Requete.NumSequence = split[2];

                InterpreteTrameTiroir(Requete.Tiroir, 3, split);

                //Exécuter la commande en synchrone
                FFichePrincipale.Glory.DisableDenomination(Requete);

                //Retourner le résultat à l'interface
                if (FFichePrincipale.Glory.Reponse.Erreur)
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_SUR_ERREUR;
                }
                else
                {
                    RTCP = __REPONSETCP_TRAITEMENT_TERMINE_OK;
                }

                //Formater la réponse
                Reponse = FormateReponse(RTCP, __DEMANDE_DISABLE_DENOMINATION, FFichePrincipale.Glory.Reponse.Erreur, FFichePrincipale.Glory.Reponse.Resultat, FFichePrincipale.Glory.Reponse.Message, FFichePrincipale.Glory.Reponse.StatusCode, FFichePrincipale.Glory.Reponse.StatusMessage, FFichePrincipale.Glory.Reponse.RBWCode, FFichePrincipale.Glory.Reponse.RBWID, FFichePrincipale.Glory.Reponse.RBWMessage, FFichePrincipale.Glory.Reponse.RCWCode, FFichePrincipale.Glory.Reponse.RCWID, FFichePrincipale.Glory.Reponse.RCWMessage, FFichePrincipale.Glory.Reponse.Info1, FFichePrincipale.Glory.Reponse.Info2, "");

                //Répondre la réponse
                Repondre(ClientStream, Reponse);
            }
            catch (Exception ex)
            {
                // Like the other synchronous handlers, this reports only thrown exceptions.
                // Device-side errors arrive as TRAITEMENT_TERMINE_SUR_ERREUR.
                Reponse = FormateReponse(__REPONSETCP_EXCEPTION, TLibrairie.TypeTraitementEnCours, true, TGlory.__RESULT_EXCEPTION_INTERFACE, "EXCEPTION SUR FONCTION [TServeurBritelor.DemandeDisableDenomination] -> " + ex.Message, 0, "", 0, 0, "", 0, 0, "", "0", "0", "");
                Repondre(ClientStream, Reponse);
            }
        }
        #endregion
    }
}
