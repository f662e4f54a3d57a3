/*
 * Runs a TCP server on a background thread that receives NUL-delimited XML event messages from the
 * Glory cash device and turns each one into shared state on
 * FFichePrincipale.Glory.ResultatEvenement. AnalyseCommandeRecu resets that result, parses the
 * message, dispatches on each child of BbxEventRequest and sends device details through
 * AffecteEvenement into the RBW or RCW fields. Inventory and deposit counts are folded into the
 * Tiroir structure. When a known event was seen, Envoyer flattens the result into a
 * semicolon-separated line and sends it as one UDP datagram. Initialisation starts the listener
 * and creates the UDP client; ArreterThread tears both down.
 */
namespace TORRIZO
{
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
    using System.Collections.Generic;

    /// <summary>
    /// Listens on TLibrairie.AdresseIPAttenteCash:TLibrairie.PortCash, handles one client
    /// connection at a time, and keeps no per-message state of its own beyond the byte buffer. All
    /// results go into objects reached through FFichePrincipale.
    /// </summary>
    internal class TEvenementCash
    {
        /// <summary>
        /// Top-level event kinds. AnalyseCommandeRecu writes one of these into
        /// ResultatEvenement.CodeEvenement, and Envoyer sends it as the first field of the UDP
        /// frame. AffecteEvenement also tests it to choose how device fields are filled.
        /// </summary>
        public const int __EVENEMENT_STATUS_CHANGE = 1;
        public const int __EVENEMENT_GLY_CASHIER = 2;
        public const int __EVENEMENT_INVENTAIRE_REPONSE = 3;
        public const int __EVENEMENT_STATUS_REPONSE = 4;

        /// <summary>
        /// Sub-event codes for GlyCashierEvent. Each is passed as the Code argument of
        /// AffecteEvenement, and for a non-status-response event it ends up in RBWCode or RCWCode.
        /// For example, eventEmpty stores 4.
        /// </summary>
        public const int __STATUS_EVENEMENT_WAIT_FOR_REMOVING = 1;
        public const int __STATUS_EVENEMENT_REMOVED = 2;
        public const int __STATUS_EVENEMENT_STATUS_CHANGE = 3;
        public const int __STATUS_EVENEMENT_EMPTY = 4;
        public const int __STATUS_EVENEMENT_LOW = 5;
        public const int __STATUS_EVENEMENT_EXIST = 6;
        public const int __STATUS_EVENEMENT_HIGH = 7;
        public const int __STATUS_EVENEMENT_FULL = 8;
        public const int __STATUS_EVENEMENT_MISSING = 9;
        public const int __STATUS_EVENEMENT_DEPOSIT_COUNT_CHANGE = 10;
        public const int __STATUS_EVENEMENT_REPLENISH_COUNT_CHANGE = 11;
        public const int __STATUS_EVENEMENT_ERROR = 12;
        public const int __STATUS_EVENEMENT_CASSETTE_INSERTED = 13;
        public const int __STATUS_EVENEMENT_POWER_OFF_ON_REQUEST = 14;
        public const int __STATUS_EVENEMENT_DOWNLOAD_PROGRESS = 15;
        public const int __STATUS_EVENEMENT_LOG_READ_PROGRESS = 16;
        public const int __STATUS_EVENEMENT_REQUIRE_VERIFY_DENOMONATION = 17;
        public const int __STATUS_EVENEMENT_REQUIRE_VERIFY_COLLECTION_CONTAINER = 18;
        public const int __STATUS_EVENEMENT_EXACT_DENOMINATION = 19;
        public const int __STATUS_EVENEMENT_EXACT_COLLECTION_CONTAINER = 20;
        public const int __STATUS_EVENEMENT_WAIT_FOR_OPENING = 21;
        public const int __STATUS_EVENEMENT_OPENED = 22;
        public const int __STATUS_EVENEMENT_CLOSED = 23;
        public const int __STATUS_EVENEMENT_LOCKED = 24;
        public const int __STATUS_EVENEMENT_WAIT_FOR_INSERTION = 25;
        public const int __STATUS_EVENEMENT_DEPOSIT_COUNT_MONITOR = 26;

        public const int __STATUS_EVENEMENT_INVENTORY_ON_REMOVAL = 27;

        public const int __STATUS_EVENEMENT_INVENTORY_ON_INSERTION = 28;
        /// <summary>
        /// Shared between the caller's thread and the listener thread. Both loops in
        /// ReceptionDonnees test it, so setting it to true makes them exit at their next check. A
        /// blocked Accept or Read is not woken by the flag alone.
        /// </summary>
        protected bool StopEcouteur;

        /// <summary>
        ///   Ecoute et gere les événements emis par le cashier.
        ///   Stocke les evenements concernant les requetes Status et Request en cours.
        ///   Elabore une structure pour l'appli "Britelor" permettant de savoir si l'etat general du Cashier est ok
        ///    
        /// </summary>
        private TcpListener Ecouteur;
        /// <summary>
        /// Owner of the logging, the on-screen status and instruction setters, and the Glory object
        /// whose ResultatEvenement and ReponsePermanente this class fills in.
        /// </summary>
        private FichePrincipale FFichePrincipale;

        public TEvenementCash(FichePrincipale LFichePrincipale)
        {
            FFichePrincipale = LFichePrincipale;
        }

        private Thread ThreadEcouteur;

        /// <summary>
        /// Returns true once the listener thread has been started and the UDP client created. Any
        /// exception thrown while starting the thread makes it return false after undoing what was
        /// set up. The TCP listener binds on the worker thread, so a bind failure is logged by
        /// ReceptionDonnees and does not change this return value.
        /// </summary>
        public bool Initialisation()
        {
            try
            {
                FFichePrincipale.Log("SERVEUR TCP D'ÉCOUTE CASH ACTIVÉ : attente des événements Glory sur le port " + TLibrairie.PortCash +"." +System.Environment.NewLine);
                // The thread is started before ClientUDP is created. Envoyer depends on ClientUDP,
                // so it must exist before the first event is forwarded.
                ActiveThreadEcouteur();
                

                ClientUDP = new UdpClient();
                return true;
            }
            catch (Exception e)
            {
                FFichePrincipale.Log("EXCEPTION DANS [TEvenementCash.Initialisation] : impossible de démarrer le serveur TCP d'écoute des événements cash. Détail : "+e.Message+ System.Environment.NewLine);
                // Cleanup for the failure path. The UDP client is closed and nulled, the flag
                // stops any loop already running, the listener is stopped if it exists, and the
                // thread reference is dropped so a later call builds a fresh one.
                if (ClientUDP != null) ClientUDP.Close();
                ClientUDP = null;
                StopEcouteur = true;
                if (Ecouteur !=null) Ecouteur.Stop();
                ThreadEcouteur = null;
                return false;
            }
        }

        /// <summary>
        /// Created in Initialisation and closed in ArreterThread. Envoyer uses it for every
        /// datagram sent to Britelor.
        /// </summary>
        private UdpClient ClientUDP;

        /// <summary>
        /// A Thread object can be started only once, so a new one is built when none exists or the
        /// previous one has reached Stopped. Calling this while the current thread is still running
        /// would make Start throw, because that object has already been started.
        /// </summary>
        private void ActiveThreadEcouteur()
        {
            if (ThreadEcouteur == null)
            {
                ThreadEcouteur = new Thread(ReceptionDonnees);
            }
            if (ThreadEcouteur.ThreadState == ThreadState.Stopped)
            {
                ThreadEcouteur = new Thread(ReceptionDonnees);
            }
            // A background thread does not keep the process alive, so closing the application does
            // not wait on a blocking Accept or Read.
            ThreadEcouteur.IsBackground = true;
            // Cleared before Start so a flag left at true by ArreterThread or a failed
            // Initialisation does not end the new loop at once.
            StopEcouteur = false;
            ThreadEcouteur.Start();
        }

        /// <summary>
        /// Methode qui recupere les evenements en cash.
        /// </summary>
        private void ReceptionDonnees()
        {
            
                // The listener is created inside the thread. Each run of ReceptionDonnees
                // therefore owns a new TcpListener, and ArreterThread stops whichever one was
                // created last.
                Ecouteur = new TcpListener(IPAddress.Parse(TLibrairie.AdresseIPAttenteCash), TLibrairie.PortCash);
            try
            {
                Ecouteur.Start();

                // Outer loop: accept a client, read and process its messages until it disconnects
                // or fails, close it, then wait for the next client. Only one connection is served
                // at a time.
                while (!StopEcouteur)
                {
                    FFichePrincipale.Log("ECOUTE EVENEMENT SUR LE PORT : "+ TLibrairie.PortCash+ " SUR L'ADRESSE IP : "+ TLibrairie.AdresseIPAttenteCash+"."+System.Environment.NewLine);

                    // Blocks until a client connects. ArreterThread's Ecouteur.Stop makes this
                    // call throw. The outer catch logs that exception, and the finally block stops
                    // the listener.
                    TcpClient client = Ecouteur.AcceptTcpClient();

                    FFichePrincipale.Log ("ECOUTE EVENEMENT - CLIENT CONNECTE." + System.Environment.NewLine);

                    try
                    {
                        // The setting is given in seconds and converted to milliseconds, so a
                        // value of 30 gives 30000. If a Read waits longer than this it throws, the
                        // inner catch logs it, the connection is closed and the server goes back
                        // to Accept.
                        client.ReceiveTimeout = TLibrairie.TimeOutEvenement * 1000; // paramètres Ini en seconde 

                        NetworkStream clientStream = client.GetStream();
                        clientStream.ReadTimeout = TLibrairie.TimeOutEvenement * 1000; // Nouveautés .net depuis .net 2 - TimeOut en millisecondes.

                        // The 8192-byte buffer is reused for every read. The octets list collects
                        // the bytes of the message being assembled and lives for one connection,
                        // so bytes still pending when the connection ends are dropped.
                        byte[] bytes = new byte[8192];

                        var octets = new List<byte>();
                        while (!StopEcouteur &&  client.Connected)
                        {

                            if (TLibrairie.TraceXML) FFichePrincipale.Log("Attente de réception de données evenement <clientStream.Read>." + System.Environment.NewLine);
                            
                            // Returns as soon as any data is available. One read may hold part of
                            // a message, one message, or several, which is why framing is done
                            // byte by byte below.
                            int numberOfBytesRead = clientStream.Read(bytes, 0, bytes.Length);

                            

                            if (TLibrairie.TraceXML) FFichePrincipale.Log ("Nombre octés réceptionnés [" + numberOfBytesRead + "] - état connexion TCP " + client.Connected + "." + System.Environment.NewLine);

                            // A zero count means the peer closed its side. Breaking here ends this
                            // connection and returns to Accept.
                            if (numberOfBytesRead <= 0)
                                break;

                            // A NUL byte ends a message. For example, reads "AB\0C" then "D\0"
                            // produce "AB" and then "CD", because "C" stays in octets between
                            // reads. Consecutive NULs, or a NUL with nothing buffered, are ignored
                            // because of the Count check.
                            for (int i = 0; i < numberOfBytesRead; i++)
                            {
                                byte octet = bytes[i];
                                // on ne retient pas le caractère nul 
                                if (octet == 0)
                                {
                                    // on traite le dernier message reçu
                                    if (octets.Count > 0)
                                    {
                                        // Decoded as UTF-8 only once the whole message is
                                        // collected, so a multi-byte character split across two
                                        // reads is still decoded correctly.
                                        string message = Encoding.UTF8.GetString(octets.ToArray());

                                        if (TLibrairie.TraceXML) FFichePrincipale.Log("Contenu de la trame à traiter " + System.Environment.NewLine + message + System.Environment.NewLine);

                                        // Packs the decoded text and the connection's stream into
                                        // one parameter object for AnalyseCommandeRecu.
                                        TParametreDelegate Parametre = new TParametreDelegate();
                                        Parametre.Message = message;
                                        Parametre.ClientStream = clientStream;

                                        // Processing runs synchronously on the listener thread.
                                        // Bytes already read wait in the buffer, and further data
                                        // waits in the socket until the message has been parsed
                                        // and forwarded.
                                        AnalyseCommandeRecu(Parametre);

                                        // Cleared only after processing, so the next message
                                        // starts empty. Bytes after the NUL in the same read are
                                        // appended from the next iteration.
                                        octets.Clear();
                                    }

                                }
                                else
                                {
                                    // on ajoute l'octet en cours à la fin du message.
                                    octets.Add(octet);
                                }
                            }

                            
                        }

                        clientStream.Close();

                    }catch (Exception exception) {
                        FFichePrincipale.Log("Méthode [TEvenementCash.ReceptionDonnees] - Une exception est survenue - " + exception.Message + ":" + exception.StackTrace + System.Environment.NewLine);
                    }
                    finally
                    {
                        // Runs whether the connection ended normally, by timeout or by an error,
                        // so each accepted client is closed before the next Accept.
                        if (client != null)
                            client.Close();
                        FFichePrincipale.Log("Fermeture de la connexion TCP." + System.Environment.NewLine);
                    }
                } // Fin boucle Principale de gestion d'écoute 

            } catch (Exception exception) // appellé si il y a un probleme car shutdown faff 10054 en lecture ou écriture
            {
                FFichePrincipale.Log("Méthode [TEvenementCash.ReceptionDonnees] - Une exception est survenue - " + exception.Message + ":" + exception.StackTrace + System.Environment.NewLine);
            } finally
            {
                // Stopping the listener releases the port, so a later ActiveThreadEcouteur can
                // bind the same address again.
                if (Ecouteur != null) Ecouteur.Stop();
            }
        }

        /// <summary>
        /// The flag is set first so both loops exit. Stopping the listener unblocks a pending
        /// Accept. Nulling the thread makes the next ActiveThreadEcouteur create a new one, and the
        /// UDP client is closed and nulled for Initialisation to recreate. The method does not wait
        /// for the listener thread to finish.
        /// </summary>
        public void ArreterThread()
        {
            FFichePrincipale.Log("ARRET DU SERVEUR TCP D'EVENEMENTS EN COURS..."+ System.Environment.NewLine);

            StopEcouteur = true;
            Ecouteur.Stop();
            ThreadEcouteur = null;
            ClientUDP.Close();
            ClientUDP = null;
        }

        // fonction retournant une chaine d'espace

        public string Espace(int num)
        {
            string chaine = "";
            for (int i = 0; i < num; i++) chaine = chaine + " ";
            return chaine;
        }

        /// <summary>
        /// Stores one device's detail in ResultatEvenement. The RBW fields are used when DeviceID
        /// equals TGlory.__DEVID_RBW100, and the RCW fields for any other id. For a status response
        /// the code field gets StatusID and the ID field the fixed device constant. Otherwise the
        /// code field gets Code and the ID field gets StatusID. Example: eventEmpty on the RBW
        /// device with position 11 sets RBWCode=4, RBWID=11 and RBWMessage="Empty
        /// CONTAINER_C1_COUNTER".
        /// </summary>
        private void AffecteEvenement(int Code, int DeviceID, int StatusID, string Message)
        {
            // ReponsePermanente is not reinitialised in this file, so it carries the last
            // GlyCashierEvent values across messages. StatusCode copies the current AppareilCode,
            // which GlyCashierEvent itself never sets; it holds whatever Reinit or an earlier node
            // in the same message left there.
            if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == __EVENEMENT_GLY_CASHIER)
            {
                FFichePrincipale.Glory.ReponsePermanente.StatusCode = FFichePrincipale.Glory.ResultatEvenement.AppareilCode;
            }

            // appareil RBW
            if (DeviceID == TGlory.__DEVID_RBW100)
            {
                // In a status response, StatusID is the device state (for example 1000), so it
                // becomes the code. The ID is fixed to the device constant, because no position
                // number comes with a status response.
                if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == __EVENEMENT_STATUS_REPONSE)
                {
                    FFichePrincipale.Glory.ResultatEvenement.RBWCode = StatusID;
                    FFichePrincipale.Glory.ResultatEvenement.RBWID = TGlory.__DEVID_RBW100;
                    FFichePrincipale.Glory.ResultatEvenement.RBWMessage = Message;
                }
                else
                {
                    FFichePrincipale.Glory.ResultatEvenement.RBWCode = Code;
                    FFichePrincipale.Glory.ResultatEvenement.RBWID = StatusID;
                    FFichePrincipale.Glory.ResultatEvenement.RBWMessage = Message;
                }


                // Only the event code is kept permanently for GlyCashierEvent. The ID and message
                // live only in the per-message ResultatEvenement.
                if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == __EVENEMENT_GLY_CASHIER)
                {
                    FFichePrincipale.Glory.ReponsePermanente.RBWCode = Code;
                }

            }
            else
            {
                // Same split as the RBW branch. Any devid that is not the RBW constant, including
                // 0 from a missing attribute, lands in the RCW fields.
                if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == __EVENEMENT_STATUS_REPONSE)
                {
                    FFichePrincipale.Glory.ResultatEvenement.RCWCode = StatusID;
                    FFichePrincipale.Glory.ResultatEvenement.RCWID = TGlory.__DEVID_RCW100;
                    FFichePrincipale.Glory.ResultatEvenement.RCWMessage = Message;
                }
                else
                {
                    FFichePrincipale.Glory.ResultatEvenement.RCWCode = Code;
                    FFichePrincipale.Glory.ResultatEvenement.RCWID = StatusID;
                    FFichePrincipale.Glory.ResultatEvenement.RCWMessage = Message;
                }

                if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == __EVENEMENT_GLY_CASHIER)
                {
                    FFichePrincipale.Glory.ReponsePermanente.RCWCode = Code;
                }

            }
        }

        //********************************
        // Analyse du message envoyé
        //********************************

        private void AnalyseCommandeRecu(TParametreDelegate Client)
        {
            bool Envoi = false;
            //**********************************************************
            // on met à jour le résultat en cours
            //***********************************************************
            try
            {
                // Reset comes first so fields set by the previous message do not leak into this
                // one's frame.
                FFichePrincipale.Glory.ResultatEvenement.Reinit();

            string message = Client.Message;

            string messageSansNamespace = "";
            XmlDocument doc = new XmlDocument();
            // With no resolver, DTDs or external entities named in the message are not fetched
            // while loading.
            doc.XmlResolver = null;

            // on supprime les namespace
            messageSansNamespace = message.Replace("n:", "");

            // Malformed XML throws here. The catch at the end logs it, and nothing is forwarded
            // for this message.
            doc.LoadXml(messageSansNamespace);

            // Matches only when the root element is BbxEventRequest. Any other root gives an empty
            // list, so the message is silently ignored.
            XmlNodeList nodes = doc.SelectNodes("/BbxEventRequest/*");

            // Logs the whole message once, using the first child only, as the break shows. Logging
            // is skipped when that first child is HeartBeatEvent and NotTraceHeartBeat is set, so
            // periodic heartbeats do not fill the log.
            if (TLibrairie.TraceXML)
            {
                foreach (XmlNode node in nodes)
                {
                    if ((TLibrairie.TraceXML == true) && (!((node.Name == "HeartBeatEvent") && (TLibrairie.NotTraceHeartBeat == true))))
                    {
                        FFichePrincipale.Log("Analyse de la feuille XML " + System.Environment.NewLine + messageSansNamespace + System.Environment.NewLine);

                    }
                    break;
                }
            }

            foreach (XmlNode node in nodes)
            {
                switch (node.Name)
                {
                    //--- récupération de l'état du cashier.
                    case "StatusChangeEvent":
                        Envoi = true;
                        FFichePrincipale.Glory.ResultatEvenement.CodeEvenement = __EVENEMENT_STATUS_CHANGE;

                        XmlNode statusnode = node.SelectSingleNode("./Status");
                        XmlNode amountnode = node.SelectSingleNode("./Amount");
                        XmlNode errornode = node.SelectSingleNode("./Error");
                        XmlNode usernode = node.SelectSingleNode("./User");
                        XmlNode seqnonode = node.SelectSingleNode("./SeqNo");

                        string user = Routine.NodeText(usernode);
                        FFichePrincipale.Glory.ResultatEvenement.AppareilCode = Routine.Entier32(Routine.NodeText(statusnode));
                        FFichePrincipale.Glory.ResultatEvenement.Info = Routine.NodeText(amountnode);
                        FFichePrincipale.Glory.ResultatEvenement.ErreurCode = Routine.NodeText(errornode);
                        FFichePrincipale.Glory.ResultatEvenement.AppareilCode = Routine.Entier32(Routine.NodeText(statusnode));
                        FFichePrincipale.Glory.ResultatEvenement.AppareilMessage = FFichePrincipale.Glory.GetStatusString(Routine.Entier32(Routine.NodeText(statusnode)));
                        FFichePrincipale.SetInstruction(FFichePrincipale.Glory.ResultatEvenement.AppareilMessage);
                        break;

                    //--- Récupération de l'état des évenements gly cashier
                    case "GlyCashierEvent":
                        Envoi = true;
                        FFichePrincipale.Glory.ResultatEvenement.CodeEvenement = __EVENEMENT_GLY_CASHIER;
                        string devid = Routine.NodeAttributes(node, "devid");
                        string user2 = Routine.NodeAttributes(node, "user");

                        XmlNode eventnode = node.FirstChild;
                        switch (eventnode.Name)
                        {  //--- événement removed.
                            case "eventWaitForRemoving":
                                XmlNode eventWaitForRemovingnode = eventnode.FirstChild;
                                // The same child text is read twice: once as a label for display
                                // and once as a number stored as the ID field. For example "1"
                                // gives "ENTRANCE" and 1.
                                string status2 = GetDevicePositionIDString(Routine.NodeText(eventWaitForRemovingnode));
                                int nstatus2 = Routine.Entier(Routine.NodeText(eventWaitForRemovingnode));
                                AffecteEvenement(__STATUS_EVENEMENT_WAIT_FOR_REMOVING, Routine.Entier(devid), nstatus2, "WaitForRemoving " + status2);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "WaitForRemoving " + status2);
                                break;
                            case "eventRemoved":
                                XmlNode eventRemovednode = eventnode.FirstChild;
                                string status3 = GetDevicePositionIDString(Routine.NodeText(eventRemovednode));
                                int nstatus3 = Routine.Entier(Routine.NodeText(eventRemovednode));
                                AffecteEvenement(__STATUS_EVENEMENT_REMOVED, Routine.Entier(devid), nstatus3, "Removed " + status3);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Removed " + status3);
                                break;
                            case "eventStatusChange":
                                XmlNode eventStatusChangenode = eventnode.FirstChild;
                                // Unlike the other sub-events, this one reads the child as a
                                // device status, so "5" gives "STATUS_ERROR".
                                string status4 = GetDeviceStatusIDString(Routine.NodeText(eventStatusChangenode));
                                int nstatus4 = Routine.Entier(Routine.NodeText(eventStatusChangenode));
                                AffecteEvenement(__STATUS_EVENEMENT_STATUS_CHANGE, Routine.Entier(devid), nstatus4, "StatusChange " + status4);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "StatusChange " + status4);
                                break;
                            case "eventEmpty":
                                XmlNode eventEmptynode = eventnode.FirstChild;
                                string status5 = GetDevicePositionIDString(Routine.NodeText(eventEmptynode));
                                int nstatus5 = Routine.Entier(Routine.NodeText(eventEmptynode));
                                AffecteEvenement(__STATUS_EVENEMENT_EMPTY, Routine.Entier(devid), nstatus5, "Empty " + status5);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Empty " + status5);
                                break;
                            case "eventLow":
                                XmlNode eventLownode = eventnode.FirstChild;
                                string status6 = GetDevicePositionIDString(Routine.NodeText(eventLownode));
                                int nstatus6 = Routine.Entier(Routine.NodeText(eventLownode));
                                AffecteEvenement(__STATUS_EVENEMENT_LOW, Routine.Entier(devid), nstatus6, "Near Empty " + status6);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Near Empty " + status6);
                                break;
                            case "eventExist":
                                XmlNode eventExistnode = eventnode.FirstChild;
                                string status7 = GetDevicePositionIDString(Routine.NodeText(eventExistnode));
                                int nstatus7 = Routine.Entier(Routine.NodeText(eventExistnode));
                                AffecteEvenement(__STATUS_EVENEMENT_EXIST, Routine.Entier(devid), nstatus7, "Exist " + status7);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Exist " + status7);
                                break;
                            case "eventHigh":
                                XmlNode eventHighnode = eventnode.FirstChild;
                                string status8 = GetDevicePositionIDString(Routine.NodeText(eventHighnode));
                                int nstatus8 = Routine.Entier(Routine.NodeText(eventHighnode));
                                AffecteEvenement(__STATUS_EVENEMENT_HIGH, Routine.Entier(devid), nstatus8, "High " + status8);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "High " + status8);
                                break;
                            case "eventFull":
                                XmlNode eventFullnode = eventnode.FirstChild;
                                string status9 = GetDevicePositionIDString(Routine.NodeText(eventFullnode));
                                int nstatus9 = Routine.Entier(Routine.NodeText(eventFullnode));
                                AffecteEvenement(__STATUS_EVENEMENT_FULL, Routine.Entier(devid), nstatus9, "Full " + status9);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Full " + status9);
                                break;
                            case "eventMissing":
                                XmlNode eventMissingnode = eventnode.FirstChild;
                                string status10 = GetDevicePositionIDString(Routine.NodeText(eventMissingnode));
                                int nstatus10 = Routine.Entier(Routine.NodeText(eventMissingnode));
                                AffecteEvenement(__STATUS_EVENEMENT_MISSING, Routine.Entier(devid), nstatus10, "Missing " + status10);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Missing " + status10);
                                break;
                            // Besides recording the event with StatusID 0, the denominations
                            // carried by the event replace the counts in Tiroir[0]. The FirstChild
                            // check skips the update when the event element is empty.
                            case "eventDepositCountChange":
                                AffecteEvenement(__STATUS_EVENEMENT_DEPOSIT_COUNT_CHANGE, Routine.Entier(devid), 0, "Deposit count changer ");
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Deposit count change ");

                                // ATTENTION c'est un compte permanent qui s'affiche lors des transactions
                                if (null != eventnode.FirstChild)
                                {
                                    SetEventDepositCountMonitor(eventnode);
                                }
                              
                                break;
                            case "eventDepositCountMonitor":
                                // ATTENTION c'est un compte permanent qui s'affiche lors des transactions
                                AffecteEvenement(__STATUS_EVENEMENT_DEPOSIT_COUNT_MONITOR, Routine.Entier(devid), 0, "Deposit count monitor ");
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Deposit count monitor ");
                                if (null != eventnode.FirstChild)
                                    {
                                        SetEventDepositCountMonitor(eventnode);
                                    }
                                  
                                break;

                            // Replenish counts go through the same deposit-count routine, so they
                            // also land in Tiroir[0].
                            case "eventReplenishCountChange":
                                AffecteEvenement(__STATUS_EVENEMENT_REPLENISH_COUNT_CHANGE, Routine.Entier(devid), 0, "Replenish count change ");
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Replenish count change ");
                                if (null != eventnode.FirstChild)
                                {
                                    SetEventDepositCountMonitor(eventnode);
                                }
                                break;

                            // The first child holds the error number and the next sibling a URL.
                            // The record uses StatusID 0, and SetStatus is not called for errors.
                            case "eventError":
                                XmlNode eventErrornode = eventnode.FirstChild;
                                AffecteEvenement(__STATUS_EVENEMENT_ERROR, Routine.Entier(devid), 0, "Error " + Routine.NodeText(eventErrornode));


                                XmlNode urlerrornode = eventErrornode.NextSibling;

                                // The error number is formatted as uppercase hexadecimal padded to
                                // four digits. For example 255 gives "FF" and then "00FF", and
                                // 4097 gives "1001". Values over four hex digits keep their full
                                // length.
                                string errornumber = Routine.Entier32(Routine.NodeText(eventErrornode)).ToString("X");
                                for (int lind = errornumber.Length; lind < 4; lind++)
                                {
                                    errornumber = "0" + errornumber;
                                }

                                // ErreurCode and Url are set only when the URL node has text. An
                                // error without a URL leaves both as Reinit left them.
                                if (!string.IsNullOrEmpty(Routine.NodeText(urlerrornode)))
                                {
                                    FFichePrincipale.Glory.ResultatEvenement.ErreurCode = errornumber;
                                    FFichePrincipale.Glory.ResultatEvenement.Url = Routine.NodeText(urlerrornode);
                                }
                                break;
                            // Prise en compte insertion de cassette sur CIT de type 'ES'
                            case "eventCassetteInserted":
                                XmlNode eventCassettenode = eventnode.FirstChild;
                                AffecteEvenement(__STATUS_EVENEMENT_CASSETTE_INSERTED, Routine.Entier(devid), 0, "CassetteInserted " + Routine.NodeText(eventCassettenode));
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "CassetteInserted " + Routine.NodeText(eventCassettenode));
                                break;
                            // These sub-events are recognised but change nothing beyond
                            // CodeEvenement. Because Envoi is already true, they are still
                            // forwarded with the generic GlyCashier code.
                            case "eventPowerOffOnRequest":
                                break;

                            case "eventDownloadProgress":
                                break;

                            case "eventLogreadProgress":
                                AffecteEvenement(__STATUS_EVENEMENT_LOG_READ_PROGRESS, Routine.Entier(devid), 0, "LogreadProgress ");
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "LogreadProgress ");
                                break;

                            case "eventRequireVerifyDenomination":
                            case "eventRequireVerifyCollectionContainer":
                            case "eventExactDenomination":
                            case "eventExactCollectionContainer":
                                break;

                            // The door events read the child as a door number, so 1 gives
                            // "COLLECTION DOOR". The raw number goes into the ID field.
                            case "eventWaitForOpening":
                                XmlNode eventWaitForOpeningnode = eventnode.FirstChild;
                                string porteWaitForOpening = GetDoorIDString(Routine.NodeText(eventWaitForOpeningnode));
                                int nporteWaitForOpening = Routine.Entier(Routine.NodeText(eventWaitForOpeningnode));
                                AffecteEvenement(__STATUS_EVENEMENT_WAIT_FOR_OPENING, Routine.Entier(devid), nporteWaitForOpening, "WaitForOpening " + porteWaitForOpening);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "WaitForOpening " + porteWaitForOpening);
                                break;
                            case "eventOpened":

                                XmlNode eventOpenednode = eventnode.FirstChild;
                                string porteOpened = GetDoorIDString(Routine.NodeText(eventOpenednode));
                                int nporteOpened = Routine.Entier(Routine.NodeText(eventOpenednode));
                                AffecteEvenement(__STATUS_EVENEMENT_OPENED, Routine.Entier(devid), nporteOpened, "Opened " + porteOpened);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Opened " + porteOpened);
                                break;
                            case "eventClosed":
                                XmlNode eventClosednode = eventnode.FirstChild;
                                string porteClosed = GetDoorIDString(Routine.NodeText(eventClosednode));
                                int nporteClosed = Routine.Entier(Routine.NodeText(eventClosednode));
                                AffecteEvenement(__STATUS_EVENEMENT_CLOSED, Routine.Entier(devid), nporteClosed, "Closed " + porteClosed);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Closed " + porteClosed);
                                break;
                            case "eventLocked":
                                XmlNode eventLockednode = eventnode.FirstChild;
                                string porteLocked = GetDoorIDString(Routine.NodeText(eventLockednode));
                                int nporteLocked = Routine.Entier(Routine.NodeText(eventLockednode));
                                AffecteEvenement(__STATUS_EVENEMENT_LOCKED, Routine.Entier(devid), nporteLocked, "Locked " + porteLocked);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "Locked " + porteLocked);
                                break;

                            case "eventWaitForInsertion":
                                XmlNode eventWaitnode = eventnode.FirstChild;
                                string statusW = GetDevicePositionIDString(Routine.NodeText(eventWaitnode));
                                int nstatusW = Routine.Entier(Routine.NodeText(eventWaitnode));
                                AffecteEvenement(__STATUS_EVENEMENT_WAIT_FOR_INSERTION, Routine.Entier(devid), nstatusW, "WaitForInsertion " + statusW);
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "WaitForInsertion " + statusW);
                                break;

                            case "eventCassetteInventoryOnRemoval":
                                AffecteEvenement(__STATUS_EVENEMENT_INVENTORY_ON_REMOVAL, Routine.Entier(devid), 0, "eventCassetteInventoryOnRemoval ");
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "eventCassetteInventoryOnRemoval ");
                                break;

                            case "eventCassetteInventoryOnInsertion":
                                AffecteEvenement(__STATUS_EVENEMENT_INVENTORY_ON_INSERTION, Routine.Entier(devid), 0, "eventCassetteInventoryOnInsertion ");
                                FFichePrincipale.SetStatus(Routine.Entier(devid), "eventCassetteInventoryOnInsertion ");
                                break;
                            // An unrecognised sub-event name still leaves CodeEvenement as
                            // GlyCashier and Envoi true, so a frame is sent without device
                            // details.
                            default:
                                break;

                        }
                        break;
                    //--- Récupération de l'état de la réconciliation d'inventaire.
                    case "InventoryResponse":
                        Envoi = true;
                        FFichePrincipale.Glory.ResultatEvenement.CodeEvenement = __EVENEMENT_INVENTAIRE_REPONSE;
                        SetEventInventory(node);
                        break;

                    // Reads the overall Code, then exactly two DevStatus elements: the first one
                    // and its next sibling. Each goes through AffecteEvenement with its st value.
                    // For example devid set to the RBW constant with st=1000 gives RBWCode=1000
                    // and RBWMessage "REPONSE STATUS STATUS_IDLE". If a second DevStatus is
                    // missing, devnode2 is null and the step throws into the catch.
                    case "StatusResponse":
                        Envoi = true;
                        FFichePrincipale.Glory.ResultatEvenement.CodeEvenement = __EVENEMENT_STATUS_REPONSE;
                        XmlNode statusresponsenode = node.SelectSingleNode("./Status");
                        XmlNode codenode = statusresponsenode.SelectSingleNode("./Code");
                        FFichePrincipale.Glory.ResultatEvenement.AppareilCode = Routine.Entier32(Routine.NodeText(codenode));
                        XmlNode devnode1 = statusresponsenode.SelectSingleNode("./DevStatus");
                        string devid1 = Routine.NodeAttributes(devnode1, "devid");
                        string status1 = GetDeviceReponseStatus(Routine.NodeAttributes(devnode1, "st"));
                        int nstatus1 = Routine.Entier(Routine.NodeAttributes(devnode1, "st"));

                        AffecteEvenement(__EVENEMENT_STATUS_REPONSE, Routine.Entier(devid1), nstatus1, "REPONSE STATUS " + status1);
                        FFichePrincipale.SetStatus(Routine.Entier(devid1), "REPONSE STATUS " + status1);

                        XmlNode devnode2 = devnode1.NextSibling;
                        string devid2 = Routine.NodeAttributes(devnode2, "devid");
                        string statusdev2 = GetDeviceReponseStatus(Routine.NodeAttributes(devnode2, "st"));
                        int nstatusdev2 = Routine.Entier(Routine.NodeAttributes(devnode2, "st"));

                        AffecteEvenement(__EVENEMENT_STATUS_REPONSE, Routine.Entier(devid2), nstatusdev2, "REPONSE STATUS " + statusdev2);
                        FFichePrincipale.SetStatus(Routine.Entier(devid2), "REPONSE STATUS " + statusdev2);

                        // The overall message is built from Code only after both devices are
                        // stored. It becomes the on-screen instruction.
                        FFichePrincipale.Glory.ResultatEvenement.AppareilMessage = FFichePrincipale.Glory.GetStatusString(FFichePrincipale.Glory.ResultatEvenement.AppareilCode);
                        FFichePrincipale.SetInstruction(FFichePrincipale.Glory.ResultatEvenement.AppareilMessage);
                        break;

                    default:
                        break;
                }
            }

            // On traite l'événement si il y a lieu
            if (true== Envoi) Envoyer();
            }
            catch (Exception exception)
            {
                // Any failure in parsing, dispatch or Envoyer ends up here, so nothing more is
                // forwarded for this message.
                FFichePrincipale.Log("Méthode [TEvenementCash.AnalyseCommandeRecue] - Une Exception est survenue - " + exception.Message + ":" + exception.StackTrace + System.Environment.NewLine);

                // Force une remise à zero de l'operation si demandé
                if ((TLibrairie.TraitementEnCours == 0) && (TLibrairie.ForcerReset == true))
                {
                    TRequete effacerequete = new TRequete();
                    effacerequete.ID = "TEST";
                    effacerequete.NumSequence = "123456";
                    FFichePrincipale.Glory.ResetOperation(effacerequete);
                }

                return;
            }
        }

        /// <summary>
        /// Sends the result to Britelor only when TransmetEvenementBritelor is enabled, then
        /// optionally logs it. The frame has 14 semicolon-separated fields in a fixed order: event
        /// code, device code, RBW code, RCW code, RBW id, RCW id, current operation type, the three
        /// messages, Info, error code, URL and the formatted Tiroir. For the eventEmpty example,
        /// fields 1, 3 and 5 read 2, 4 and 11.
        /// </summary>
        private void Envoyer()
        {
            string trame = "";
            if (TLibrairie.TransmetEvenementBritelor == true)
            {
                // The current operation type is copied from TLibrairie at send time, so the frame
                // reports what was running when the event was forwarded.
                FFichePrincipale.Glory.ResultatEvenement.TypeTraitementEnCours = TLibrairie.TypeTraitementEnCours;

                trame = FFichePrincipale.Glory.ResultatEvenement.CodeEvenement.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.AppareilCode.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.RBWCode.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.RCWCode.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.RBWID.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.RCWID.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.TypeTraitementEnCours.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.AppareilMessage + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.RBWMessage + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.RCWMessage + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.Info.ToString() + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.ErreurCode + ";" +
                        FFichePrincipale.Glory.ResultatEvenement.Url + ";" +
                        TLibrairie.FormateTrameTiroir(FFichePrincipale.Glory.ResultatEvenement.Tiroir);
                // ASCII encoding turns any non-ASCII character in the messages or URL into '?'.
                // The frame goes out as a single UDP datagram, with no reply or delivery check.
                byte[] buffer = Encoding.ASCII.GetBytes(trame);
                IPEndPoint addr = new IPEndPoint(IPAddress.Parse(TLibrairie.AdresseIPBritelor), TLibrairie.PortEvenementBritelor);
                ClientUDP.Send(buffer, buffer.Length, addr);
            }


            if (TLibrairie.TraceEvenement)
            {
                FFichePrincipale.Log(
                    
                    Routine.JustifieD("EVENEMENT RECU", 20) + ":" + System.Environment.NewLine,
                    Routine.JustifieD("TRAITEMENT EN COURS", 20) + ":" + StrTraitementEnCours(FFichePrincipale.Glory.ResultatEvenement.TypeTraitementEnCours) + System.Environment.NewLine,
                    Routine.JustifieD("EVENEMENT", 20) + ":" + StrEvenement(FFichePrincipale.Glory.ResultatEvenement.CodeEvenement) + System.Environment.NewLine,
                    Routine.JustifieD("MESSAGE APPAREIL", 20) + ":" + FFichePrincipale.Glory.ResultatEvenement.AppareilMessage + System.Environment.NewLine,
                    Routine.JustifieD("MESSAGE RBW", 20) + ":" + FFichePrincipale.Glory.ResultatEvenement.RBWMessage + System.Environment.NewLine,
                    Routine.JustifieD("MESSAGE RCW", 20) + ":" + FFichePrincipale.Glory.ResultatEvenement.RCWMessage + System.Environment.NewLine,
                    Routine.JustifieD("ERREUR CODE", 20) + ":" + FFichePrincipale.Glory.ResultatEvenement.ErreurCode + System.Environment.NewLine,
                    Routine.JustifieD("URL", 20) + ":" + FFichePrincipale.Glory.ResultatEvenement.Url + System.Environment.NewLine
                  );
                
            }

            // When transmission is disabled, trame stays empty, so this logs an empty frame.
            if (TLibrairie.TraceTrameBritelor)
            {
                FFichePrincipale.Log("TRAME EVENEMENT : " + trame + System.Environment.NewLine);
            }

        }

        /// <summary>
        /// Maps the operation code to a label for the trace log. -1 means no operation, and any
        /// code without a case gives "TRAITEMENT INCONNU". The labels are compile-time constants on
        /// TServeurBritelor, which a switch label requires.
        /// </summary>
        public static string StrTraitementEnCours(int Traitement)
        {
            switch (Traitement)
            {

                case -1: return "AUCUN TRAITEMENT";
                case TServeurBritelor.__DEMANDE_TEST_CONNEXION: return "TEST DE CONNEXION";
                case TServeurBritelor.__DEMANDE_GETSTATUS: return "GETSTATUS";
                case TServeurBritelor.__DEMANDE_ETAT_INTERFACE: return "ETAT INTERFACE";
                case TServeurBritelor.__DEMANDE_INVENTAIRE: return "INVENTAIRE";
                case TServeurBritelor.__DEMANDE_ENCAISSEMENT: return "ENCAISSEMENT";
                case TServeurBritelor.__DEMANDE_ANNULE_ENCAISSEMENT: return "ANNULE ENCAISSEMENT";
                case TServeurBritelor.__DEMANDE_COLLECT: return "COLLECT";
                case TServeurBritelor.__DEMANDE_COMMENCER_REMPLISSAGE_ENTRANCE: return "COMMENCER REMPLISSAGE ENTRANCE";
                case TServeurBritelor.__DEMANDE_ARRETER_REMPLISSAGE_ENTRANCE: return "ARRETER REMPLISSAGE ENTRANCE";
                case TServeurBritelor.__DEMANDE_ANNULER_REMPLISSAGE_ENTRANCE: return "ANNULER REMPLISSAGE ENTRANCE";
                case TServeurBritelor.__DEMANDE_RESET: return "RESET";
                case TServeurBritelor.__DEMANDE_DEMARRER_EVENEMENT: return "DEMARRER EVENEMENT";
                case TServeurBritelor.__DEMANDE_ARRETER_EVENEMENT: return "ARRETER EVENEMENT";
                case TServeurBritelor.__DEMANDE_COMMENCER_CASHIN: return "COMMENCER CASHIN";
                case TServeurBritelor.__DEMANDE_ARRETER_CASHIN: return "ARRETER CASHIN";
                case TServeurBritelor.__DEMANDE_ANNULER_CASHIN: return "ANNULER CASHIN";
                case TServeurBritelor.__DEMANDE_CASHOUT: return "CASHOUT";
                case TServeurBritelor.__DEMANDE_COMMENCER_REMPLISSAGE_CASSETTE: return "COMMENCER REMPLISSAGE CASSETTE";
                case TServeurBritelor.__DEMANDE_ARRETER_REMPLISSAGE_CASSETTE: return "ARRETER REMPLISSAGE CASSETTE";

                default: return "TRAITEMENT INCONNU";
            }
        }

        /// <summary>
        /// Turns the four event kinds into log labels. Any other value, including 0, gives
        /// "EVENEMENT INCONNU".
        /// </summary>
        public string StrEvenement(int Evenement)
        {
            switch (Evenement)
            {
                case __EVENEMENT_STATUS_CHANGE: return "STATUS CHANGE";
                case __EVENEMENT_GLY_CASHIER: return "GLY CASHIER";
                case __EVENEMENT_INVENTAIRE_REPONSE: return "INVENTAIRE REPONSE";
                case __EVENEMENT_STATUS_REPONSE: return "STATUS REPONSE";
            }

            return "EVENEMENT INCONNU";
        }

        /// <summary>
        /// Parses the text with Routine.Entier32 and maps 0 to 7 to status names. The default
        /// echoes the original text, not the parsed number, so "9" gives "Unknown:9".
        /// </summary>
        public string GetDeviceStatusIDString(string strID)
    {
        string ret;

        switch (Routine.Entier32(strID))
        {
            case 0:
                ret = "STATUS_INTERNAL_ERROR";
                break;

            case 1:
                ret = "STATUS_IDLE";
                break;

            case 2:
                ret = "STATUS_COUNTING";
                break;

            case 3:
                ret = "STATUS_USING_OWN";
                break;

            case 4:
                ret = "STATUS_BUSY";
                break;

            case 5:
                ret = "STATUS_ERROR";
                break;

            case 6:
                ret = "STATUS_ERROR_COMMUNICATION";
                break;

            case 7:
                ret = "STATUS_DLL_INITIALIZE_BUSY";
                break;

            default:
                ret = "Unknown:" + strID;
                break;
        }

        return ret;
    }



        /// <summary>
        /// Maps the device state values found in a StatusResponse st attribute, which run in steps
        /// of thousands, to labels. An unlisted value echoes the raw text after "Inconnue:", for
        /// example "4000" gives "Inconnue:4000".
        /// </summary>
        public string GetDeviceReponseStatus(string strID)
        {
            string ret;

            switch (Routine.Entier32(strID))
            {
                case 1000:
                    ret = "STATUS_IDLE";
                    break;

                case 1500:
                    ret = "__STATE_IDLE_OCCUPY";
                    break;

                case 2000:
                    ret = "__STATE_DEPOSIT_BUSY";
                    break;

                case 2050:
                    ret = "__STATE_DEPOSIT_COUNTING";
                    break;

                case 2100:
                    ret = "__STATE_WAIT_STORE";
                    break;

                case 2200:
                    ret = "__STATE_STORE_BUSY";
                    break;

                case 3000:
                    ret = "__STATE_DISPENSE_BUSY";
                    break;

                case 5000:
                    ret = "__STATE_RESET";
                    break;

                case 6000:
                    ret = "__STATE_COLLECT_BUSY";
                    break;

                case 7000:
                    ret = "__STATE_CLEAR_CASH_UNITS";
                    break;

                case 9100:
                    ret = "__STATE_BUSY";
                    break;

                case 9200:
                    ret = "__STATE_ERROR";
                    break;

                case 9300:
                    ret = "__STATE_COM_ERROR";
                    break;

                case 9400:
                    ret = "__STATE_WAIT_FOR_RESET";
                    break;

                case 50000:
                    ret = "__STATE_LOCKED_BY_OTHER_SESSION";
                    break;

                default:
                    ret = "Inconnue:" + strID;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Maps position numbers 1 to 58, 64, 65 and 73 to unit names. For example 27 gives
        /// "ESCROW". The gaps 59 to 63 and 66 to 72 fall to the default, so 60 gives "Unknown:60".
        /// </summary>
        public string GetDevicePositionIDString(string strID)
        {
            string ret;

            switch (Routine.Entier32(strID))
            {
                case 1:
                    ret = "ENTRANCE";
                    break;

                case 2:
                    ret = "EXIT";
                    break;

                case 3:
                    ret = "CPS1_COUNTER";
                    break;

                case 4:
                    ret = "CPS2_COUNTER";
                    break;

                case 5:
                    ret = "CPS3_COUNTER";
                    break;

                case 6:
                    ret = "CPS4_COUNTER";
                    break;

                case 7:
                    ret = "CPS5_COUNTER";
                    break;

                case 8:
                    ret = "CPS6_COUNTER";
                    break;

                case 9:
                    ret = "CPS7_COUNTER";
                    break;

                case 10:
                    ret = "CPS8_COUNTER";
                    break;

                case 11:
                    ret = "CONTAINER_C1_COUNTER";
                    break;

                case 12:
                    ret = "CONTAINER_C2_COUNTER";
                    break;

                case 13:
                    ret = "CONTAINER_C3_COUNTER";
                    break;

                case 14:
                    ret = "CONTAINER_C4A_COUNTER";
                    break;

                case 15:
                    ret = "CONTAINER_C4B_COUNTER";
                    break;

                case 16:
                    ret = "CPS1_C3_COUNTER";
                    break;

                case 17:
                    ret = "CPS2_C3_COUNTER";
                    break;

                case 18:
                    ret = "CPS3_C3_COUNTER";
                    break;

                case 19:
                    ret = "CAPTUREBIN_COUNTER";
                    break;

                case 20:
                    ret = "CONTAINER_FIT_COUNTER";
                    break;

                case 21:
                    ret = "COLLECTION_BOX";
                    break;

                case 22:
                    ret = "CPS4_C3_COUNTER";
                    break;

                case 23:
                    ret = "CPS5_C3_COUNTER";
                    break;

                case 24:
                    ret = "CPS6_C3_COUNTER";
                    break;

                case 25:
                    ret = "CPS7_C3_COUNTER";
                    break;

                case 26:
                    ret = "CPS8_C3_COUNTER";
                    break;

                // Ajout pour __C4A
                case 27:
                    ret = "ESCROW";
                    break;

                case 28:
                    ret = "CPS9_COUNTER";
                    break;

                case 29:
                    ret = "CPS10_COUNTER";
                    break;

                case 30:
                    ret = "CPS9_C3_COUNTER";
                    break;

                case 31:
                    ret = "CPS10_C3_COUNTER";
                    break;

                case 32:
                    ret = "CPS1_C4B_COUNTER";
                    break;

                case 33:
                    ret = "CPS2_C4B_COUNTER";
                    break;

                case 34:
                    ret = "CPS3_C4B_COUNTER";
                    break;

                case 35:
                    ret = "CPS4_C4B_COUNTER";
                    break;

                case 36:
                    ret = "CPS5_C4B_COUNTER";
                    break;

                case 37:
                    ret = "CPS6_C4B_COUNTER";
                    break;

                case 38:
                    ret = "CPS7_C4B_COUNTER";
                    break;

                case 39:
                    ret = "CPS8_C4B_COUNTER";
                    break;

                case 40:
                    ret = "CPS9_C4B_COUNTER";
                    break;

                case 41:
                    ret = "CPS10_C4B_COUNTER";
                    break;

                case 42:
                    ret = "RCW100_JAM_DOOR";
                    break;

                case 43:
                    ret = "RCW100_TRANSPORT_UNIT";
                    break;

                case 44:
                    ret = "RCW100_ENTRANCE_UNIT";
                    break;

                case 45:
                    ret = "RBW100_MAINTE_DOOR";
                    break;

                case 46:
                    ret = "RBW100_UPPER_DOOR";
                    break;

                case 47:
                    ret = "RBW100_IF_CASETTE";
                    break;

                case 48:
                    ret = "RBW100_STACK_CASETTE";
                    break;

                case 49:
                    ret = "CPS1_C2_COUNTER";
                    break;

                case 50:
                    ret = "CPS2_C2_COUNTER";
                    break;

                case 51:
                    ret = "CPS3_C2_COUNTER";
                    break;

                case 52:
                    ret = "CPS4_C2_COUNTER";
                    break;

                case 53:
                    ret = "CPS5_C2_COUNTER";
                    break;

                case 54:
                    ret = "CPS6_C2_COUNTER";
                    break;

                case 55:
                    ret = "CPS7_C2_COUNTER";
                    break;

                case 56:
                    ret = "CPS8_C2_COUNTER";
                    break;

                case 57:
                    ret = "CPS9_C2_COUNTER";
                    break;

                case 58:
                    ret = "CPS10_C2_COUNTER";
                    break;

                case 64:
                    ret = "UPPER_UNIT";
                    break;

                case 65:
                    ret = "LOWER_UNIT";
                    break;

                case 73:
                    ret = "COFB";
                    break;

                default:
                    ret = "Unknown:" + strID;
                    break;
            }

            return ret;
        }


        /// <summary>
        /// Door numbers used by the open, close, lock and wait-for-opening events. Only 1, 2 and 73
        /// are named, and 73 shares the "COFB" label with the position table.
        /// </summary>
        public string GetDoorIDString(string strID)
        {
            string ret;

            switch (Routine.Entier32(strID))
            {
                case 1:
                    ret = "COLLECTION DOOR";
                    break;

                case 2:
                    ret = "MAINTENANCE DOOR";
                    break;
                    
                case 73:
                    ret = "COFB";
                    break;

                default:
                    ret = "Unknown:" + strID;
                    break;
            }
            return ret;
        }

        //*************************************
        // Réponse à l'inventaire
        //*************************************
        public void SetEventInventory(XmlNode node)
    {
        var lpInventory = new BrueBox.InventoryResponseType();
        lpInventory.Id = Routine.NodeText(node.SelectSingleNode("./Id"));
        lpInventory.SeqNo = Routine.NodeText(node.SelectSingleNode("./SeqNo"));
        lpInventory.User = Routine.NodeText(node.SelectSingleNode("./User"));

        // Deposit Cash nodes.
        XmlNodeList nodelistdepositcash = node.SelectNodes("./Cash");
        int numcash = 0;
        // Each array is sized from the matching node count, and its counter only advances once per
        // node, so indexes never go past the end. No Cash elements gives a zero-length array, not
        // null.
        BrueBox.CashType[] lpdepositcash = new BrueBox.CashType[nodelistdepositcash.Count];

        foreach (XmlNode cashnode in nodelistdepositcash)
        {
            BrueBox.CashType cash = new BrueBox.CashType();
            cash.type = Routine.NodeAttributes(cashnode, "type");

            // Denomination nodes.
            XmlNodeList nodelistdenomination = cashnode.SelectNodes("./Denomination");
            int numdenomination = 0;
            BrueBox.DenominationType[] lpdenomination = new BrueBox.DenominationType[nodelistdenomination.Count];
            foreach (XmlNode denominationnode in nodelistdenomination)
            {
                BrueBox.DenominationType denomination = new BrueBox.DenominationType();
                denomination.cc = Routine.NodeAttributes(denominationnode, "cc");
                denomination.fv = Routine.NodeAttributes(denominationnode, "fv");
                denomination.rev = Routine.NodeAttributes(denominationnode, "rev");
                denomination.devid = Routine.NodeAttributes(denominationnode, "devid");
                denomination.Piece = Routine.NodeText(denominationnode.SelectSingleNode("./Piece"));
                denomination.Status = Routine.NodeText(denominationnode.SelectSingleNode("./Status"));
                lpdenomination[numdenomination] = denomination;
                numdenomination++;
            }
            cash.Denomination = lpdenomination;

            lpdepositcash[numcash] = cash;
            numcash++;
        }

        lpInventory.Cash = lpdepositcash;

        // Cash unit nodes.
        XmlNodeList nodelistcashunits = node.SelectNodes("./CashUnits");
        // numcash is reused as the index for the CashUnits array, so it must be reset to 0 here
        // after counting the Cash elements.
        numcash = 0;

        BrueBox.CashUnitsType[] lpcashunits = new BrueBox.CashUnitsType[nodelistcashunits.Count];

        foreach (XmlNode cashunitsnode in nodelistcashunits)
        {
            BrueBox.CashUnitsType cash = new BrueBox.CashUnitsType();
            cash.devid = Routine.NodeAttributes(cashunitsnode, "devid");

            // Cash unit nodes.
            XmlNodeList nodelistcashunit = cashunitsnode.SelectNodes("./CashUnit");
            int numcashunit = 0;
            BrueBox.CashUnitType[] lpcashunit = new BrueBox.CashUnitType[nodelistcashunit.Count];

            foreach (XmlNode cashunitnode in nodelistcashunit)
            {
                BrueBox.CashUnitType unit = new BrueBox.CashUnitType();

                // Attributes are kept as strings exactly as received. Any conversion to numbers
                // happens later, in AlimenteTiroir.
                unit.unitno = Routine.NodeAttributes(cashunitnode, "unitno");
                unit.st = Routine.NodeAttributes(cashunitnode, "st");
                unit.nf = Routine.NodeAttributes(cashunitnode, "nf");
                unit.ne = Routine.NodeAttributes(cashunitnode, "ne");
                unit.max = Routine.NodeAttributes(cashunitnode, "max");


                // Denomination nodes.
                XmlNodeList nodelistdenomination = cashunitnode.SelectNodes("./Denomination");
                int numdenomin = 0;
                BrueBox.DenominationType[] lpdenomination = new BrueBox.DenominationType[nodelistdenomination.Count];

                foreach (XmlNode denominationnode in nodelistdenomination)
                {
                    BrueBox.DenominationType denomination = new BrueBox.DenominationType();
                    denomination.cc = Routine.NodeAttributes(denominationnode, "cc");
                    denomination.fv = Routine.NodeAttributes(denominationnode, "fv");
                    denomination.rev = Routine.NodeAttributes(denominationnode, "rev");
                    denomination.devid = Routine.NodeAttributes(denominationnode, "devid");
                    denomination.Piece = Routine.NodeText(denominationnode.SelectSingleNode("./Piece"));
                    denomination.Status = Routine.NodeText(denominationnode.SelectSingleNode("./Status"));
                    lpdenomination[numdenomin] = denomination;
                    numdenomin++;
                }

                unit.Denomination = lpdenomination;

                lpcashunit[numcashunit] = unit;
                numcashunit++;
            }

            cash.CashUnit = lpcashunit;

            lpcashunits[numcash] = cash;
            numcash++;
        }

        lpInventory.CashUnits = lpcashunits;

        // MAJ Tiroir
        // On met à jour le statut total uniquement si la denomination a le DevID à 3.
        FFichePrincipale.Glory.AlimenteTiroir(lpInventory.Cash, lpInventory.CashUnits, FFichePrincipale.Glory.ResultatEvenement.Tiroir, TGlory.__FCC_RES_MACHINE_INV, TGlory.__FCC_RES_DISPENSABLE_INV, ref FFichePrincipale.Glory.ResultatEvenement.Info);                                           
        
    }

    /// <summary>
    /// Gere evenement DepositMonitor -> Tiroir a 0 au debut d'une transaction, puis evolution
    /// Donne le nombre de billet dans le cashier durant une insertion
    /// </summary>
    public void SetEventDepositCountMonitor(XmlNode Node)
    {
        // Only Denomination elements directly under the event element are collected, in document
        // order. If the event has children but no Denomination, an empty array is passed on.
        XmlNodeList nodelistdenomination = Node.SelectNodes("./Denomination");
        int numdenomination = 0;
        BrueBox.DenominationType[] lpdenomination = new BrueBox.DenominationType[nodelistdenomination.Count];
        foreach (XmlNode denominationnode in nodelistdenomination)
        {
            BrueBox.DenominationType denomination = new BrueBox.DenominationType();
            denomination.cc = Routine.NodeAttributes(denominationnode, "cc");
            denomination.fv = Routine.NodeAttributes(denominationnode, "fv");
            denomination.rev = Routine.NodeAttributes(denominationnode, "rev");
            denomination.devid = Routine.NodeAttributes(denominationnode, "devid");
            denomination.Piece = Routine.NodeText(denominationnode.SelectSingleNode("./Piece"));
            denomination.Status = Routine.NodeText(denominationnode.SelectSingleNode("./Status"));
            lpdenomination[numdenomination] = denomination;
            numdenomination++;
        }
        // MAJ tiroir
        FFichePrincipale.Glory.AlimenteUnTiroir(lpdenomination, FFichePrincipale.Glory.ResultatEvenement.Tiroir[0]);
    }
  }

}
