// Remplaçant (stand-in) du monnayeur pour faire tourner et tester TORRIZO sans l'appareil :
// émission des événements poussés par la machine. Après RegisterEventOperation, le remplaçant se
// connecte en TCP à Url:Port et envoie chaque événement en XML UTF-8 suivi d'un octet nul (forme
// lue par src/TEvenementCash.cs), un HeartBeatEvent toutes les 10 s, et se reconnecte chaque
// seconde quand la connexion est perdue. UnRegisterEventOperation arrête l'émission.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Threading;
using TORRIZO.BrueBox;

namespace Monnayeur
{
    internal class TEmetteurEvenements
    {
        #region "CONSTANTES"
        private const int PERIODE_HEARTBEAT_MS = 10000;
        private const int PERIODE_RECONNEXION_MS = 1000;
        private const int DELAI_CONNEXION_MS = 3000;
        private const string HEARTBEAT = "<BbxEventRequest><HeartBeatEvent/></BbxEventRequest>";
        #endregion

        #region "ETAT"
        private class TMessage
        {
            public string Xml;
            public string Libelle;
        }

        private readonly object FVerrou = new object();
        private readonly Queue<TMessage> FFile = new Queue<TMessage>();
        private string FHote;
        private int FPort;
        private bool FAbonne;
        /// <summary>Change à chaque abonnement / désabonnement : l'ancien fil d'émission s'arrête.</summary>
        private int FGeneration;
        #endregion

        #region "ABONNEMENT"
        public void Abonner(string Hote, int Port)
        {
            lock (FVerrou)
            {
                FHote = Hote;
                FPort = Port;
                FAbonne = true;
                FGeneration++;
                FFile.Clear();
                int LGeneration = FGeneration;
                Thread LFil = new Thread(() => Boucle(LGeneration));
                LFil.IsBackground = true;
                LFil.Start();
                Monitor.PulseAll(FVerrou);
            }
            TJournal.Ecrire("EVENEMENTS abonnement vers " + Hote + ":" + Port);
        }

        public void Desabonner()
        {
            lock (FVerrou)
            {
                FAbonne = false;
                FGeneration++;
                FFile.Clear();
                Monitor.PulseAll(FVerrou);
            }
            TJournal.Ecrire("EVENEMENTS desabonnement : emission arretee");
        }

        /// <summary>Met un événement en file (dans l'ordre des appels) ; perdu s'il n'y a pas d'abonné.</summary>
        public void Emettre(string Xml, string Libelle)
        {
            lock (FVerrou)
            {
                if (!FAbonne)
                {
                    TJournal.Ecrire("EVENEMENT non envoye (aucun abonne) " + Libelle);
                    return;
                }
                FFile.Enqueue(new TMessage { Xml = Xml, Libelle = Libelle });
                Monitor.PulseAll(FVerrou);
            }
        }
        #endregion

        #region "FIL D'EMISSION"
        private void Boucle(int Generation)
        {
            TcpClient LClient = null;
            bool LEchecSignale = false;
            DateTime LDernierEnvoi = DateTime.MinValue;
            try
            {
                while (true)
                {
                    string LHote;
                    int LPort;
                    lock (FVerrou)
                    {
                        if (Generation != FGeneration) return;
                        LHote = FHote;
                        LPort = FPort;
                    }

                    #region "CONNEXION"
                    if (LClient == null)
                    {
                        try
                        {
                            LClient = Connecter(LHote, LPort);
                            LEchecSignale = false;
                            TJournal.Ecrire("EVENEMENTS connecte a " + LHote + ":" + LPort);
                            LDernierEnvoi = DateTime.MinValue;   // un HeartBeat tout de suite
                        }
                        catch (Exception LEx)
                        {
                            if (!LEchecSignale) TJournal.Ecrire("EVENEMENTS connexion a " + LHote + ":" + LPort + " impossible (" + LEx.Message + ") : nouvel essai chaque seconde");
                            LEchecSignale = true;
                            LClient = null;
                            AttendreGeneration(Generation, PERIODE_RECONNEXION_MS);
                            continue;
                        }
                    }
                    #endregion

                    #region "ATTENTE D'UN EVENEMENT OU DU HEARTBEAT"
                    TMessage LMessage = null;
                    lock (FVerrou)
                    {
                        while (Generation == FGeneration && FFile.Count == 0)
                        {
                            int LReste = PERIODE_HEARTBEAT_MS - (int)Math.Min(PERIODE_HEARTBEAT_MS, (DateTime.Now - LDernierEnvoi).TotalMilliseconds);
                            if (LReste <= 0) break;
                            Monitor.Wait(FVerrou, Math.Min(LReste, 500));
                            if (!ConnexionOuverte(LClient)) break;
                        }
                        if (Generation != FGeneration) return;
                        if (FFile.Count > 0) LMessage = FFile.Peek();
                    }
                    #endregion

                    #region "ENVOI"
                    bool LHeartBeat = LMessage == null;
                    if (LHeartBeat && (DateTime.Now - LDernierEnvoi).TotalMilliseconds < PERIODE_HEARTBEAT_MS && ConnexionOuverte(LClient)) continue;
                    try
                    {
                        if (!ConnexionOuverte(LClient)) throw new SocketException((int)SocketError.ConnectionReset);
                        byte[] LXml = Encoding.UTF8.GetBytes(LHeartBeat ? HEARTBEAT : LMessage.Xml);
                        byte[] LTrame = new byte[LXml.Length + 1];
                        Buffer.BlockCopy(LXml, 0, LTrame, 0, LXml.Length);
                        LTrame[LXml.Length] = 0;
                        LClient.GetStream().Write(LTrame, 0, LTrame.Length);
                        LDernierEnvoi = DateTime.Now;
                        if (!LHeartBeat)
                        {
                            lock (FVerrou)
                            {
                                if (Generation == FGeneration && FFile.Count > 0 && ReferenceEquals(FFile.Peek(), LMessage)) FFile.Dequeue();
                            }
                        }
                        TJournal.Ecrire("EVENEMENT envoye " + (LHeartBeat ? "HeartBeatEvent" : LMessage.Libelle));
                    }
                    catch (Exception LEx)
                    {
                        TJournal.Ecrire("EVENEMENTS connexion perdue (" + LEx.Message + ") : reconnexion");
                        Fermer(LClient);
                        LClient = null;
                        AttendreGeneration(Generation, PERIODE_RECONNEXION_MS);
                    }
                    #endregion
                }
            }
            finally
            {
                Fermer(LClient);
            }
        }

        private static TcpClient Connecter(string Hote, int Port)
        {
            TcpClient LClient = new TcpClient();
            IAsyncResult LAttente = LClient.BeginConnect(Hote, Port, null, null);
            if (!LAttente.AsyncWaitHandle.WaitOne(DELAI_CONNEXION_MS))
            {
                LClient.Close();
                throw new TimeoutException("delai de connexion depasse");
            }
            LClient.EndConnect(LAttente);
            LClient.NoDelay = true;
            return LClient;
        }

        /// <summary>Le programme n'écrit jamais sur cette connexion : lisible sans données = fermée.</summary>
        private static bool ConnexionOuverte(TcpClient Client)
        {
            try
            {
                return Client != null && Client.Connected && !(Client.Client.Poll(0, SelectMode.SelectRead) && Client.Client.Available == 0);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static void Fermer(TcpClient Client)
        {
            try { if (Client != null) Client.Close(); } catch (Exception) { }
        }

        private void AttendreGeneration(int Generation, int DelaiMs)
        {
            lock (FVerrou)
            {
                if (Generation == FGeneration) Monitor.Wait(FVerrou, DelaiMs);
            }
        }
        #endregion

        #region "FORMES DES EVENEMENTS (lues par TEvenementCash)"
        public static string StatusChangeEvent(int Status, long Montant, string Utilisateur, string NumSequence)
        {
            return "<BbxEventRequest><StatusChangeEvent><Status>" + Status + "</Status><Amount>" + Montant
                + "</Amount><Error>0</Error><User>" + SecurityElement.Escape(Utilisateur ?? "") + "</User><SeqNo>"
                + SecurityElement.Escape(NumSequence ?? "") + "</SeqNo></StatusChangeEvent></BbxEventRequest>";
        }

        public static string DepositCountChangeEvent(int DevId, string Utilisateur, IEnumerable<DenominationType> Denominations)
        {
            StringBuilder LXml = new StringBuilder("<BbxEventRequest><GlyCashierEvent devid=\"" + DevId + "\" user=\"" + SecurityElement.Escape(Utilisateur ?? "") + "\"><eventDepositCountChange>");
            foreach (DenominationType LD in Denominations)
            {
                LXml.Append("<Denomination cc=\"" + LD.cc + "\" fv=\"" + LD.fv + "\" rev=\"" + LD.rev + "\" devid=\"" + LD.devid + "\"><Piece>"
                    + LD.Piece + "</Piece><Status>" + LD.Status + "</Status></Denomination>");
            }
            LXml.Append("</eventDepositCountChange></GlyCashierEvent></BbxEventRequest>");
            return LXml.ToString();
        }
        #endregion
    }
}
