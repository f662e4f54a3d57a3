/*
 * Keeps the program's settings in static fields, loads them from an XML file and saves them back,
 * turns numeric result and status codes from the cash device into French labels, and appends text
 * to a daily log file. RecupereChemin should run before SauvegarderLog, because it sets the
 * CheminLog folder that the log path is built from. TTCPServeur listens on a TCP port and gives
 * each client its own thread. It splits the incoming bytes into messages at a chosen end byte and
 * passes each message, with the client stream, to a delegate inside a TParametreDelegate.
 * Exceptions from loading, saving, logging and socket reads go to FichePrincipale.Log and are not
 * rethrown.
 */
using System;
using System.Net;
using System.Text;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using TORRIZO.BrueBox;
using TORRIZO.Properties;



namespace TORRIZO
{
    /// <summary>
    /// Every member is static, so this class acts as one global store of settings and run state
    /// that the whole program shares. Any thread that reads or writes these fields sees the same
    /// values.
    /// </summary>
    internal class TLibrairie
    {
        /// <summary>
        /// These trace flags start as false and are replaced by ChargerConfiguration when the
        /// matching element appears exactly once in the XML file. SauveConfiguration writes them
        /// back.
        /// </summary>
        public static bool TraceEchangeInterface = false;
        public static bool TraceEvenement = false;
        public static bool TraceXML = false;
        public static bool NotTraceHeartBeat = false;
        public static bool TraceTrameBritelor = false;
        public static bool SauveLog = false;

        // Pour le moment le paramètre du timout n'est pas encore utilisé mais risque de l'être bientot.
        public static int DelaiAttente = 1; //timeout des evenements claviers et autres pour la scruté.

        /// <summary>
        /// Stays null until RecupereChemin sets it to the LOG_CASH folder under the current
        /// directory.
        /// </summary>
        public static string CheminLog;
        //Variable nécessaire à la connexion sur les cashs
        public static string AdresseIPCash = "192.168.0.25";
        /// <summary>
        /// The defaults below apply whenever the configuration file is missing, or lacks an
        /// element, or holds it more than once.
        /// </summary>
        public static int PortCash = 55561;
        public static string AdresseIPAttenteCash = "192.168.0.1";
        public static int PortBritelor = 6212;
        public static int TimeOutEvenement = 30;
        /// <summary>
        /// Built once, when the type is initialised, from the default AdresseIPCash. Later changes
        /// to AdresseIPCash, including those made by ChargerConfiguration, do not rebuild this
        /// string.
        /// </summary>
        public static string UrlCash = "http://" + AdresseIPCash + "/axis2/services/BrueBoxService/";
        //Pour la transmission de trame BRITELOR
        public static bool TransmetEvenementBritelor = false;
        /// <summary>
        /// TransmetEvenementBritelor, AdresseIPBritelor and PortEvenementBritelor are not part of
        /// the XML configuration. SauveConfiguration does not write them and ChargerConfiguration
        /// does not read them.
        /// </summary>
        public static string AdresseIPBritelor = "127.0.0.1"; //si cette adresse IP est égale à 127.0.0.1 le traitement des evenements sont désactivés.
        public static int PortEvenementBritelor = 6213;
        //Variable nécessaire pour la gestion du Chemin de l'application
        public static string CheminApplication = "";

        /// <summary>
        /// A relative name, so the file is read and written in the process's current directory.
        /// RecupereChemin records that same directory.
        /// </summary>
        public static string NomFichierIni = "TORRIZO.XML";
        /// <summary>
        /// Loaded from and saved to the FORCER_RESET element.
        /// </summary>
        public static bool ForcerReset = false;

        public static int TraitementEnCours = 0; //0 pas de traitement, 1 traitement accepteur, 2 traitement recycleur
        public static int TypeTraitementEnCours = -1; //pour connaitre le type d'opération en cours si diffèrent de -1

        // prise en compte du HTTPS
        public static bool ModeHTTPS = false;   // Initialisation par défaut du mode HTTP

        // Valeur "vérification nécessaire" des infos de vérification (val) renvoyées par le GetStatus
        public const int RVERIVAL_1_NECESS = 1;



        /// <summary>
        /// Takes the current working directory, not the folder of the executable, as the
        /// application path. The log folder is created only when it does not exist yet. The method
        /// returns true on every path that ends normally; exceptions from the directory calls are
        /// not caught here.
        /// </summary>
        public static bool RecupereChemin()
        {
            //Récupère chemin de l'application
            CheminApplication = System.IO.Directory.GetCurrentDirectory();
            CheminLog = CheminApplication + "\\LOG_CASH";
            if ((!System.IO.Directory.Exists(CheminLog)))
                System.IO.Directory.CreateDirectory(CheminLog);

            return (true);
        }

        /// <summary>
        /// Reads each known element by tag name anywhere in the document. A field is overwritten
        /// only when its tag occurs exactly once, so a missing or repeated tag keeps the current
        /// value. If the file does not exist, nothing changes and nothing is logged. If parsing or
        /// conversion throws partway through, the fields already assigned keep their new values and
        /// the rest keep their old ones.
        /// </summary>
        public static void ChargerConfiguration(FichePrincipale Fiche)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, the document does not fetch external DTDs or entities while
                // loading.
                doc.XmlResolver = null;
                if (System.IO.File.Exists(NomFichierIni))
                {
                    doc.Load(NomFichierIni);
                    XmlNodeList itemAdrIP = doc.GetElementsByTagName("ADRESSE_IP_CASH");
                    if (itemAdrIP.Count == 1)
                    {
                        // Text conversion is left to Routine.NodeText, Routine.Entier and
                        // Routine.Booleen, so the values this method accepts depend on those
                        // helpers.
                        AdresseIPCash = Routine.NodeText(itemAdrIP[0]);
                    }
                    XmlNodeList itemPort = doc.GetElementsByTagName("PORT_CASH");
                    if (itemPort.Count == 1)
                    {
                        PortCash = Routine.Entier(Routine.NodeText(itemPort[0]));
                    }
                    XmlNodeList itemAdrIPAttente = doc.GetElementsByTagName("ADRESSE_IP_ATTENTE_CASH");
                    if (itemAdrIPAttente.Count == 1)
                    {
                        AdresseIPAttenteCash = Routine.NodeText(itemAdrIPAttente[0]);
                    }
                    XmlNodeList itemPortKwis = doc.GetElementsByTagName("PORT_BRITELOR");
                    if (itemPortKwis.Count == 1)
                    {
                        PortBritelor = Routine.Entier(Routine.NodeText(itemPortKwis[0]));
                    }
                    XmlNodeList itemTraceEchangeKwi = doc.GetElementsByTagName("TRACE_ECHANGE_BRITELOR_INTERFACE");
                    if (itemTraceEchangeKwi.Count == 1)
                    {
                        TraceEchangeInterface = Routine.Booleen(Routine.NodeText(itemTraceEchangeKwi[0]));
                    }
                    XmlNodeList itemTraceEvenement = doc.GetElementsByTagName("TRACE_EVENEMENT_CASH");
                    if (itemTraceEvenement.Count == 1)
                    {
                        TraceEvenement = Routine.Booleen(Routine.NodeText(itemTraceEvenement[0]));
                    }
                    XmlNodeList itemTraceTrame = doc.GetElementsByTagName("TRACE_XML_CASH");
                    if (itemTraceTrame.Count == 1)
                    {
                        TraceXML = Routine.Booleen(Routine.NodeText(itemTraceTrame[0]));
                    }
                    XmlNodeList itemTraceHearBeat = doc.GetElementsByTagName("NE_PAS_TRACER_HEARTBEAT");
                    if (itemTraceHearBeat.Count == 1)
                    {
                        NotTraceHeartBeat = Routine.Booleen(Routine.NodeText(itemTraceHearBeat[0]));
                    }
                    XmlNodeList itemTraceSauveLog = doc.GetElementsByTagName("SAUVEGARDER_LOG");
                    if (itemTraceSauveLog.Count == 1)
                    {
                        SauveLog = Routine.Booleen(Routine.NodeText(itemTraceSauveLog[0]));
                    }
                    XmlNodeList itemTimeOut = doc.GetElementsByTagName("TIMEOUT_EVENEMENT");
                    if (itemTimeOut.Count == 1)
                    {
                        TimeOutEvenement = Routine.Entier(Routine.NodeText(itemTimeOut[0]));
                    }
                    XmlNodeList itemForceReset = doc.GetElementsByTagName("FORCER_RESET");
                    if (itemForceReset.Count == 1)
                    {
                        ForcerReset = Routine.Booleen(Routine.NodeText(itemForceReset[0]));
                    }
                    XmlNodeList itemTraceTrameBritelor = doc.GetElementsByTagName("TRACE_ECHANGE_TRAME_BRITELOR_INTERFACE");
                    if (itemTraceTrameBritelor.Count == 1)
                    {
                        TraceTrameBritelor = Routine.Booleen(Routine.NodeText(itemTraceTrameBritelor[0]));
                    }

                    // faire pointer vers le seveur en https
                    XmlNodeList itemModeHTTPS = doc.GetElementsByTagName("MODE_HTTPS");
                    if (itemModeHTTPS.Count == 1)
                    {
                        ModeHTTPS = Routine.Booleen(Routine.NodeText(itemModeHTTPS[0]));
                    }
                }
            }
            catch (Exception ex)
            {
                Fiche.Log("Une exception est survenue lors du chargement du fichier de configuration -> " + ex.ToString() + Environment.NewLine);
            }
        }

        /// <summary>
        /// Writes every persisted setting, under the same element names that ChargerConfiguration
        /// looks for, as children of a CONFIGURATION root. The existing file is overwritten.
        /// Returns true only when the writer finishes without an exception. Any exception, such as
        /// a null AdresseIPCash or a file that cannot be opened, is logged and gives false.
        /// </summary>
        public static bool SauveConfiguration(FichePrincipale Fiche)
        {
            bool retour;

            try
            {
                using (XmlTextWriter writer = new XmlTextWriter(NomFichierIni, System.Text.Encoding.UTF8))
                {
                    // Formatting.None writes the whole document on a single line.
                    // WriteStartDocument(false) marks it with standalone="no".
                    writer.Formatting = Formatting.None;
                    writer.WriteStartDocument(false);
                    writer.WriteComment("Configuration de l'application TORRIZO");
                    writer.WriteStartElement("CONFIGURATION");
                    writer.WriteElementString("ADRESSE_IP_CASH", AdresseIPCash.ToString());
                    writer.WriteElementString("PORT_CASH", PortCash.ToString());
                    writer.WriteElementString("ADRESSE_IP_ATTENTE_CASH", AdresseIPAttenteCash.ToString());
                    writer.WriteElementString("PORT_BRITELOR", PortBritelor.ToString());
                    // Boolean fields are written with bool.ToString, so they appear as "True" or
                    // "False".
                    writer.WriteElementString("TRACE_ECHANGE_BRITELOR_INTERFACE", TraceEchangeInterface.ToString());
                    writer.WriteElementString("TRACE_EVENEMENT_CASH", TraceEvenement.ToString());
                    writer.WriteElementString("TRACE_XML_CASH", TraceXML.ToString());
                    writer.WriteElementString("NE_PAS_TRACER_HEARTBEAT", NotTraceHeartBeat.ToString());
                    writer.WriteElementString("SAUVEGARDER_LOG", SauveLog.ToString());
                    writer.WriteElementString("TIMEOUT_EVENEMENT", TimeOutEvenement.ToString());
                    writer.WriteElementString("FORCER_RESET", ForcerReset.ToString());
                    writer.WriteElementString("TRACE_ECHANGE_TRAME_BRITELOR_INTERFACE", TraceTrameBritelor.ToString());

                    // sauvegarde du mode HTTPS
                    writer.WriteElementString("MODE_HTTPS", ModeHTTPS.ToString());

                    // Closes CONFIGURATION before flushing, so the file on disk is a complete
                    // document when the using block releases the writer.
                    writer.WriteEndElement();
                    writer.Flush();
                    writer.Close();
                    retour = true;
                }
            }
            catch (Exception ex)
            {
                Fiche.Log("Une Exception est survenue lors de la sauvegarde du fichier de configuration -> " + ex.ToString() + Environment.NewLine);
                retour = false;
            }

            return retour;
        }

        /// <summary>
        /// Builds a prefix that holds the numeric code, then adds the label picked by the switch.
        /// For example, 7 gives "CODE RESULTAT: [7] : RECUPERATION [ECHOUEE]", and an unlisted code
        /// such as 14 ends in "RESULTAT INCONNUE". Codes 16, 20 and 21 share the same label.
        /// </summary>
        public static string GetMsgResultat(int valeur)
        {
            string texte;

            texte = "CODE RESULTAT: [" + valeur.ToString() + "] : ";

            switch (valeur)
            {
                case 0:
                    return (texte + "OK");
                case 1:
                    return (texte + "ANNULATION");
                case 2:
                    return (texte + "REINITIALISATION");
                case 3:
                    return (texte + "OCCUPE");
                case 4:
                    return (texte + "OCCUPE [OFF]");
                case 5:
                    return (texte + "OCCUPE [NON]");
                case 6:
                    return (texte + "DENOMINATION [INSUFFISANT]");
                case 7:
                    return (texte + "RECUPERATION [ECHOUEE]");
                case 8:
                    return (texte + "RECUPERATION [OK]");
                case 9:
                    return (texte + "ENCAISSEMENT INSUFFISANT [ANNULATION]");
                case 10:
                    return (texte + "ENCAISSEMENT [INSUFFISANT]");
                case 11:
                    return (texte + "ERREUR [EXCLUSIVE]");
                case 12:
                    return (texte + "DISPENSE [INCOHERENT]");
                case 13:
                    return (texte + "REINITIALISATION [ENCAISSEMENT]");
                case 16:
                    return (texte + "SESSION [INVALIDE]");
                case 20:
                    return (texte + "SESSION [INVALIDE]");
                case 21:
                    return (texte + "SESSION [INVALIDE]");
                case 22:
                    return (texte + "SESSION [TIMEOUT]");
                case 32:
                    return (texte + "VERIFICATION [ERREUR]");
                case 33:
                    return (texte + "I/F COLLECTION CASSETTE DENOMINATION [ILLEGAL]");
                case 34:
                    return (texte + "CAPACITE DU STACKER [INSUFFISANT]");
                case 35:
                    return (texte + "CI-SERVER COMMUNICATION [ERREUR]");
                case 40:
                    return (texte + "NUMERO DE CASSETTE [INVALIDE]");
                case 98:
                    return (texte + "PARAMETRE [ERREUR]");
                case 99:
                    return (texte + " PROGRAMME [ERREUR INTERNE]");
                case 100:
                    return (texte + "APPAREIL [ERREUR]");
                default:
                    return (texte + "RESULTAT INCONNUE");
            }
        }


        /// <summary>
        /// Works the same way as GetMsgResultat but uses the prefix "CODE STATUS [n] : ". The cases
        /// are not in numeric order, which has no effect on a switch. Codes 20 and 21 both give
        /// OCCUPE, and any code not listed gives "ERREUR INCONNUE".
        /// </summary>
        public static string GetMsgStatusCode(int valeur)
        {
            string texte;

            texte = "CODE STATUS [" + valeur.ToString() + "] : ";

            switch (valeur)
            {
                case 0:
                    return (texte + "INITIALISATION");
                case 1:
                    return (texte + "LIBRE");
                case 2:
                    return (texte + "DEBUT CHANGE");
                case 3:
                    return (texte + "ATTENTE INSERTION");
                case 4:
                    return (texte + "COMPTAGE");
                case 5:
                    return (texte + "DISTRIBUTION");
                case 6:
                    return (texte + "ATTENTE DE RETRAIT [REJET]");
                case 7:
                    return (texte + "ATTENTE DE RETRAIT [SORTIE]");
                case 8:
                    return (texte + "REINITIALISATION");
                case 11:
                    return (texte + "ANNULATION ENCAISSEMENT");
                case 10:
                    return (texte + "CALCUL ENCAISSEMENT");
                case 9:
                    return (texte + "ANNULATION [DEPOT]");
                case 12:
                    return (texte + "COLLECTE");
                case 13:
                    return (texte + "ERREUR");
                case 14:
                    return (texte + "CHARGEMENT FIRMWARE");
                case 15:
                    return (texte + "LECTURE LOG");
                case 16:
                    return (texte + "ATTENTE REMPLISSAGE");
                case 17:
                    return (texte + "CALCUL REMPLISSAGE");
                case 18:
                    return (texte + "DEBLOQUAGE");
                case 20:
                    return (texte + "OCCUPE");
                case 21:
                    return (texte + "OCCUPE");
                case 19:
                    return (texte + "ATTENTE INVENTAIRE");
                case 30:
                    return (texte + "ATTENTE RECUPERATION ERREUR");
                default:
                    return (texte + "ERREUR INCONNUE");
            }
        }

        /// <summary>
        /// Maps the device status codes to labels under the prefix "CODE DEVICE STATUS [n] : ". For
        /// example, 2055 gives "CODE DEVICE STATUS [2055] : DEPOT [FIN]". Only exact matches are
        /// recognised, so a value between two listed codes, such as 2060, gives "ETAT INCONNUE".
        /// </summary>
        public static string GetMsgDevStatus(int valeur)
        {
            string texte;

            texte = "CODE DEVICE STATUS [" + valeur.ToString() + "] : ";

            switch (valeur)
            {
                case 0:
                    return (texte + "INITIALISATION");
                case 1000:
                    return (texte + "LIBRE");
                case 1500:
                    return (texte + "OCCUPE");
                case 2000:
                    return (texte + "DEPOT [OCCUPE]");
                case 2050:
                    return (texte + "DEPOT [CALCUL]");
                case 2055:
                    return (texte + "DEPOT [FIN]");
                case 2100:
                    return (texte + "MAGASIN [ATTENTE]");
                case 2200:
                    return (texte + "MAGASIN [OCCUPE]");
                case 2300:
                    return (texte + "MAGASIN [FIN]");
                case 2500:
                    return (texte + "ATTENTE RETOUR");
                case 2600:
                    return (texte + "CALCUL [OCCUPE]");
                case 2610:
                    return (texte + "CALCUL [EN COURS]");
                case 2700:
                    return (texte + "REMPLISSAGE [OCCUPE]");
                case 3000:
                    return (texte + "RETRAIT [OCCUPE]");
                case 3100:
                    return (texte + "RETRAIT [ATTENTE]");
                case 4000:
                    return (texte + "RECHARGEMENT");
                case 4050:
                    return (texte + "RECHARGEMENT [CALCUL]");
                case 4055:
                    return (texte + "RECHARGEMENT [FIN]");
                case 5000:
                    return (texte + "REINITIALISATION");
                case 6000:
                    return (texte + "COLLECT [OCCUPE]");
                case 6500:
                    return (texte + "VERIFICATION [OCCUPE]");
                case 6600:
                    return (texte + "VERIFICATION COLLECT [OCCUPE]");
                case 7000:
                    return (texte + "INVENTAIRE [EFFACEMENT]");
                case 7100:
                    return (texte + "INVENTAIRE [ADJUSTEMENT]");
                case 8000:
                    return (texte + "CHARGEMENT [OCCUPE]");
                case 8100:
                    return (texte + "LECTURE LOG [OCCUPE]");
                case 9100:
                    return (texte + "OCCUPE");
                case 9200:
                    return (texte + "ERREUR");
                case 9300:
                    return (texte + "PORT SERIE [ERREUR]");
                case 9400:
                    return (texte + "REINITIALISATION [ATTENTE]");
                case 9500:
                    return (texte + "CONFIGURATION [ERREUR]");
                case 50000:
                    return (texte + "BLOQUE PAR UNE AUTRE SESSION");
                default:
                    return (texte + "ETAT INCONNUE");
            }
        }

        /// <summary>
        /// Gives a fill level with no prefix. The values 0 to 4 run from empty to full, and
        /// anything else returns "INCONNUE".
        /// </summary>
        public static string GetStringStatus(int valeur)
        {
            switch (valeur)
            {
                case 0:
                    return "VIDE";
                case 1:
                    return "PRESQUE VIDE";
                case 2:
                    return "EXISTE";
                case 3:
                    return "PRESQUE PLEIN";
                case 4:
                    return "PLEIN";
                default:
                    return "INCONNUE";
            }
        }

        /// <summary>
        /// Puts the drawer contents into one flat line of fields, each followed by ";". The order
        /// is: names, counts and statuses of 8 note slots in drawer 0, then of 9 coin slots in
        /// drawer 0, then the same 51 fields for drawer 1, for 102 fields in all. The array needs
        /// at least two elements, and each Nom, Piece and Status array needs at least 8 entries for
        /// notes or 9 for coins, otherwise indexing throws.
        /// </summary>
        public static string FormateTrameTiroir(TTiroir[] Tiroir)
        {
            string texte;
            int indice;

            texte = "";
            for (indice = 0; indice <= 7; indice++)
                texte = texte + Tiroir[0].RBW100_Billet.Nom[indice] + ";";

            for (indice = 0; indice <= 7; indice++)
                texte = texte + Tiroir[0].RBW100_Billet.Piece[indice] + ";";

            for (indice = 0; indice <= 7; indice++)
                texte = texte + Tiroir[0].RBW100_Billet.Status[indice] + ";";

            for (indice = 0; indice <= 8; indice++)
                texte = texte + Tiroir[0].RCW100_Piece.Nom[indice] + ";";

            for (indice = 0; indice <= 8; indice++)
                texte = texte + Tiroir[0].RCW100_Piece.Piece[indice] + ";";

            for (indice = 0; indice <= 8; indice++)
                texte = texte + Tiroir[0].RCW100_Piece.Status[indice] + ";";

            for (indice = 0; indice <= 7; indice++)
                texte = texte + Tiroir[1].RBW100_Billet.Nom[indice] + ";";

            for (indice = 0; indice <= 7; indice++)
                texte = texte + Tiroir[1].RBW100_Billet.Piece[indice] + ";";

            for (indice = 0; indice <= 7; indice++)
                texte = texte + Tiroir[1].RBW100_Billet.Status[indice] + ";";

            for (indice = 0; indice <= 8; indice++)
                texte = texte + Tiroir[1].RCW100_Piece.Nom[indice] + ";";

            for (indice = 0; indice <= 8; indice++)
                texte = texte + Tiroir[1].RCW100_Piece.Piece[indice] + ";";

            for (indice = 0; indice <= 8; indice++)
                texte = texte + Tiroir[1].RCW100_Piece.Status[indice] + ";";

            return texte;
        }

        /// <summary>
        /// Appends the text as given, with no newline added, to LOG_ followed by year, month and
        /// day in CheminLog. Month and day are padded to two digits, so month 3 and day 5 become
        /// "0305". A new file therefore starts each calendar day. Failures are sent to Fiche.Log
        /// and are not rethrown.
        /// </summary>
        public static void SauvegarderLog(string Texte, FichePrincipale Fiche)
        {
            try
            {
                using (StreamWriter Writer = new StreamWriter(TLibrairie.CheminLog + "\\LOG_" + DateTime.Now.Year.ToString() + String.Format("{0:00}", DateTime.Now.Month) + String.Format("{0:00}", DateTime.Now.Day) + ".TXT", true))
                    Writer.Write(Texte);
            }
            catch (Exception ex)
            {
                Fiche.Log("Une Exception est survenue dans la fonction [TLibrairie.SauvegarderLog] -> " + ex.ToString() + Environment.NewLine);
            }

        }
    }

    /// <summary>
    /// Carries a single received message together with the stream it came from, so the handler can
    /// write its reply on the same connection.
    /// </summary>
    public class TParametreDelegate
    {
        public System.Net.Sockets.NetworkStream ClientStream;
        public string Message;

        public TParametreDelegate()
        {
            ClientStream = null;
            Message = "";
        }
    }

    /// <summary>
    /// A polling TCP server. One thread accepts connections and each accepted client gets its own
    /// reading thread. Setting StopEcouteur, which Dispose does, ends the accept loop and every
    /// client loop.
    /// </summary>
    public class TTCPServeur : IDisposable
    {
        public delegate void TTCPServeurRunDelegate(TParametreDelegate Client);

        //le pointeur vers la fonction a executé lorsqu'on recoit un message
        protected TTCPServeurRunDelegate FunctionAExecuter;
        protected System.Net.Sockets.TcpListener EcouteurTCP;
        protected bool StopEcouteur;
        /// <summary>
        /// Compared with each received byte, so only values from 0 to 255 can ever match.
        /// </summary>
        protected int CaractereFin;
        /// <summary>
        /// When false, a connection is closed after the first byte chunk that contains a complete
        /// message, or after a read error. When true, it stays open until the client disconnects or
        /// the server stops.
        /// </summary>
        protected bool ConnexionPermanente;
        protected string NomObjet;
        private FichePrincipale FFichePrincipale;

        /// <summary>
        /// Begins listening on all interfaces as soon as the object is built. If the port cannot be
        /// bound, TcpListener.Start throws out of the constructor. The accept thread is a
        /// foreground thread by default, so it keeps the process alive until Dispose sets
        /// StopEcouteur.
        /// </summary>
        public TTCPServeur(int aPort, TTCPServeurRunDelegate aFunctionAExecuter, int LCaractereFin, bool LConnexionPermanente,
                   string LNomObjet, FichePrincipale LFichePrincipale)
        {
            NomObjet = LNomObjet;
            FFichePrincipale = LFichePrincipale;
            StopEcouteur = false;
            CaractereFin = LCaractereFin;
            ConnexionPermanente = LConnexionPermanente;
            FunctionAExecuter = aFunctionAExecuter; //on memorise le pointeur vers la fonction qui sera utilisé lors de la reception de message
            EcouteurTCP = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Any, aPort);       //initialise un écouteur sur ce port
            EcouteurTCP.Start();  //on démarre l'écouteur
            System.Threading.Thread ThreadAttenteConnexion = new System.Threading.Thread(new ThreadStart(EcouteurTCPExecute));
            ThreadAttenteConnexion.Start();
        }

        /// <summary>
        /// Checks Pending before calling the blocking AcceptTcpClient, so each pass of the loop
        /// returns within about 50 ms and can see StopEcouteur. The null check covers the moment
        /// after Dispose has released the listener.
        /// </summary>
        protected void EcouteurTCPExecute()
        {

            //boucle sans fin pour de nouvelles connexions clientes
            while (!StopEcouteur)
            {
                System.Threading.Thread.Sleep(50); //on s'arrete 50ms afin de ne pas surcharger le PC inutilement
                if ((EcouteurTCP != null) && (EcouteurTCP.Pending()))
                {
                    System.Net.Sockets.TcpClient TCPClient = EcouteurTCP.AcceptTcpClient(); //bloquant !!!!
                    // A larger receive buffer also sets the size of the chunk that each Read in
                    // ConnexionThreadExecute asks for.
                    TCPClient.ReceiveBufferSize = 32768;

                    System.Threading.Thread ThreadAttenteConnexion = new System.Threading.Thread(new ParameterizedThreadStart(ConnexionThreadExecute));
                    ThreadAttenteConnexion.Start(TCPClient);

                    //pour liberer la mémoire des thread qui sont terminé mais pas libérés !!!
                    System.GC.Collect();
                }
            }
        }

        /// <summary>
        /// Polls the stream every 50 ms and decodes bytes as ASCII. It collects text in buffer
        /// until CaractereFin arrives, then calls the handler synchronously on this thread. Example
        /// with "|" as the end byte: a read of "AB|CD" sends "AB" at i=2 and sets intStart to 3. At
        /// the last byte i=4, "CD" is kept in buffer and is completed by the next read.
        /// </summary>
        protected void ConnexionThreadExecute(object Client)
        {
            System.Net.Sockets.TcpClient TCPClient = (System.Net.Sockets.TcpClient)Client;
            System.Net.Sockets.NetworkStream clientStream = TCPClient.GetStream();
            int intRes = 0;
            string buffer = "";
            bool Closed = false;

            //boucle tant que d'autres partenaires envoient des caractères
            do
            {
                byte[] bytes = new byte[TCPClient.ReceiveBufferSize];
                System.Threading.Thread.Sleep(50); //on s'arrete 50ms afin de ne pas surcharger le PC inutilement
                if (clientStream.DataAvailable)
                {
                    try
                    {
                        intRes = clientStream.Read(bytes, 0, TCPClient.ReceiveBufferSize); //renvoie 0 si le client est déconnecté
                    }
                    catch (Exception E)
                    {
                        // Inside a do-while, continue jumps to the loop condition, so a
                        // non-permanent connection ends here and a permanent one goes back to
                        // polling.
                        if (!ConnexionPermanente) Closed = true;
                        FFichePrincipale.Log(NomObjet + ":EXCEPTION SUR FONCTION [TTCPServeur.ConnexionThreadExecute] -> " + E.Message + Environment.NewLine);
                        continue; // rien de lu : intRes est celui de la lecture précédente
                    }

                    if (intRes == 0)
                    {
                        FFichePrincipale.Log(NomObjet + ": ARRET DE LA BOUCLE ResSize=0 [TTCPServeur.ConnexionThreadExecute]" + Environment.NewLine);
                        break; //si le client est déconnecté
                    }
                    else
                    {
                        long intStart = 0;

                        for (long i = 0; i < intRes; i++)
                        {
                            if (bytes[i] == CaractereFin) //si caractère de fin alors
                            {
                                buffer = buffer + System.Text.Encoding.ASCII.GetString(bytes, (int)intStart, (int)(i - intStart));
                                TParametreDelegate Parametre = new TParametreDelegate();
                                Parametre.Message = buffer;
                                Parametre.ClientStream = clientStream;
                                FunctionAExecuter(Parametre);
                                // Closed is checked only at the end of the do-while, so any other
                                // complete messages in the same chunk are still passed to the
                                // handler before the connection closes.
                                if (!ConnexionPermanente)
                                    Closed = true;
                                else
                                    System.Threading.Thread.Sleep(50);
                                // Moves past the end byte, so the next message starts just after
                                // it and the end byte itself is never passed on.
                                intStart = i + 1;
                                buffer = "";
                            }
                            else if (i == (intRes - 1))
                                buffer = buffer + System.Text.Encoding.ASCII.GetString(bytes, (int)intStart, (int)(i - intStart + 1)); //si c'est le dernier caractère
                        }
                    }
                }
            } while ((!StopEcouteur) && (TCPClient.Connected) && (!Closed));

            // Runs after a disconnect, a zero-byte read, a stop request or Closed. The stream is
            // closed before the client that owns it.
            clientStream.Close();
            TCPClient.Close();
            clientStream.Dispose();
            clientStream = null;
            TCPClient = null;
            FFichePrincipale.Log(NomObjet + ": CLIENT TCP BRITELOR DECONNECTE  " + Environment.NewLine);
        }

        #region IDisposable Members

        /// <summary>
        /// Sets the stop flag first, then waits 500 ms so the polling loops, which sleep 50 ms per
        /// pass, can see the flag before the listener is stopped and released.
        /// </summary>
        public void Dispose()
        {
            StopEcouteur = true;
            System.Threading.Thread.Sleep(500);
            EcouteurTCP.Stop();
            System.Threading.Thread.Sleep(500);
            EcouteurTCP = null;
        }

        #endregion
    }
}
