// Remplaçant (stand-in) du monnayeur pour faire tourner et tester TORRIZO sans l'appareil :
// service web SOAP 1.1 (document/literal) sur un HttpListener. L'élément du soap:Body dit
// l'opération (StatusRequest, ChangeRequest...) ; la réponse est l'élément ...Response de
// l'espace http://www.glory.co.jp/bruebox.xsd, (dé)sérialisé avec les types TORRIZO.BrueBox du
// programme. Chaque requête est servie sur son propre fil : un paiement retenu ne bloque ni son
// annulation ni une demande d'état.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using TORRIZO.BrueBox;

namespace Monnayeur
{
    internal class TServeurSoap
    {
        #region "CONSTANTES"
        private const string NS_SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string NS_BRUEBOX = "http://www.glory.co.jp/bruebox.xsd";
        #endregion

        #region "OPERATIONS"
        /// <summary>Une opération : type de la requête, nom de l'élément réponse, traitement.</summary>
        private class TOperationSoap
        {
            public Type TypeRequete;
            public string NomReponse;
            public Func<object, object> Traitement;
        }

        private readonly TMonnayeur FMonnayeur;
        private readonly Dictionary<string, TOperationSoap> FOperations = new Dictionary<string, TOperationSoap>();
        private readonly Dictionary<string, XmlSerializer> FSerialiseurs = new Dictionary<string, XmlSerializer>();
        private HttpListener FEcouteur;

        public TServeurSoap(TMonnayeur Monnayeur)
        {
            FMonnayeur = Monnayeur;
            TMonnayeur M = Monnayeur;

            Ajouter<RegisterEventRequestType>("RegisterEvent", r => Abonner(r));
            Ajouter<UnRegisterEventRequestType>("UnRegisterEvent", r => { M.Desabonner(); return new UnRegisterEventResponseType { result = "0" }; });
            Ajouter<StatusRequestType>("Status", r => M.GetStatus(r));
            Ajouter<InventoryRequestType>("Inventory", r => M.Inventaire(r));
            Ajouter<LockUnitRequestType>("LockUnit", r => new LockUnitResponseType { result = Texte(M.VerrouillerUnite(r.Option == null ? null : r.Option.type, true)) });
            Ajouter<UnLockUnitRequestType>("UnLockUnit", r => new UnLockUnitResponseType { result = Texte(M.VerrouillerUnite(r.Option == null ? null : r.Option.type, false)) });
            Ajouter<CounterClearRequestType>("CounterClear", r => new CounterClearResponseType { result = "0" });
            Ajouter<OpenExitCoverRequestType>("OpenExitCover", r => new OpenExitCoverResponseType { result = "0" });
            Ajouter<CloseExitCoverRequestType>("CloseExitCover", r => new CloseExitCoverResponseType { result = "0" });
            Ajouter<ChangeRequestType>("Change", r => M.Change(r));
            Ajouter<ChangeCancelRequestType>("ChangeCancel", r => M.ChangeCancel(r));
            Ajouter<PowerControlRequestType>("PowerControl", r => { M.Reinitialiser("POWER CONTROL"); return new PowerControlResponseType { result = "0" }; });
            Ajouter<ReturnCashRequestType>("ReturnCash", r => new ReturnCashResponseType { result = "0" });
            Ajouter<ResetRequestType>("Reset", r => new ResetResponseType { result = "0", Status = M.Reinitialiser("RESET") });
            Ajouter<StartCashinRequestType>("StartCashin", r => M.StartCashin(r));
            Ajouter<EndCashinRequestType>("EndCashin", r => M.EndCashin(r));
            Ajouter<CashinCancelRequestType>("CashinCancel", r => M.CashinCancel(r));
            Ajouter<CashoutRequestType>("Cashout", r => M.Cashout(r));
            Ajouter<CollectRequestType>("Collect", r => M.Collect(r));
            Ajouter<StartReplenishmentFromEntranceRequestType>("StartReplenishmentFromEntrance", r => M.StartRemplissageEntree(r));
            Ajouter<EndReplenishmentFromEntranceRequestType>("EndReplenishmentFromEntrance", r => M.EndRemplissageEntree(r));
            Ajouter<ReplenishmentFromEntranceCancelRequestType>("ReplenishmentFromEntranceCancel", r => M.CancelRemplissageEntree(r));
            Ajouter<StartReplenishmentFromCassetteRequestType>("StartReplenishmentFromCassette", r => M.StartRemplissageCassette(r));
            Ajouter<EndReplenishmentFromCassetteRequestType>("EndReplenishmentFromCassette", r => M.EndRemplissageCassette(r));
            Ajouter<EnableDenomRequestType>("EnableDenom", r => new EnableDenomResponseType { result = Texte(M.ActiverDenominations(r.Cash, true)) });
            Ajouter<DisableDenomRequestType>("DisableDenom", r => new DisableDenomResponseType { result = Texte(M.ActiverDenominations(r.Cash, false)) });
        }

        /// <summary>Nom "Change" : requête ChangeRequest, réponse ChangeResponse (noms de BrueBoxService.cs).</summary>
        private void Ajouter<TRequete>(string Nom, Func<TRequete, object> Traitement)
        {
            FOperations[Nom + "Request"] = new TOperationSoap
            {
                TypeRequete = typeof(TRequete),
                NomReponse = Nom + "Response",
                Traitement = r => Traitement((TRequete)r)
            };
        }

        private RegisterEventResponseType Abonner(RegisterEventRequestType Requete)
        {
            int LPort;
            if (string.IsNullOrEmpty(Requete.Url) || !int.TryParse(Requete.Port, out LPort) || LPort < 1 || LPort > 65535)
                return new RegisterEventResponseType { result = Texte(TMonnayeur.RESULTAT_PARAMETRE) };
            FMonnayeur.Abonner(Requete.Url, LPort);
            return new RegisterEventResponseType { result = "0" };
        }
        #endregion

        #region "ECOUTE HTTP"
        public void Demarrer(string Prefixe)
        {
            FEcouteur = new HttpListener();
            FEcouteur.Prefixes.Add(Prefixe);
            FEcouteur.Start();
            Thread LFil = new Thread(Ecouter);
            LFil.IsBackground = true;
            LFil.Start();
        }

        private void Ecouter()
        {
            while (true)
            {
                HttpListenerContext LContexte;
                try
                {
                    LContexte = FEcouteur.GetContext();
                }
                catch (Exception LEx)
                {
                    TJournal.Ecrire("ERREUR ecoute HTTP : " + LEx.Message);
                    return;
                }
                Thread LFil = new Thread(() => Traiter(LContexte));
                LFil.IsBackground = true;
                LFil.Start();
            }
        }

        /// <summary>Une requête SOAP : enveloppe → opération → réponse (ou Fault, HTTP 500).</summary>
        private void Traiter(HttpListenerContext Contexte)
        {
            string LNom = "?";
            try
            {
                XmlDocument LDocument = new XmlDocument();
                LDocument.XmlResolver = null;
                LDocument.Load(Contexte.Request.InputStream);
                XmlElement LCorps = PremierElement(LDocument.DocumentElement, "Body", NS_SOAP);
                if (LDocument.DocumentElement.LocalName != "Envelope" || LDocument.DocumentElement.NamespaceURI != NS_SOAP || LCorps == null)
                    throw new TFauteSoap("soap:Client", "enveloppe SOAP 1.1 attendue");
                XmlElement LRequete = PremierElement(LCorps, null, null);
                if (LRequete == null) throw new TFauteSoap("soap:Client", "soap:Body vide");
                LNom = LRequete.LocalName;

                TOperationSoap LOperation;
                if (LRequete.NamespaceURI != NS_BRUEBOX || !FOperations.TryGetValue(LNom, out LOperation))
                    throw new TFauteSoap("soap:Client", "operation inconnue : {" + LRequete.NamespaceURI + "}" + LNom);

                object LObjet;
                try
                {
                    LObjet = Serialiseur(LOperation.TypeRequete, LNom).Deserialize(new XmlNodeReader(LRequete));
                }
                catch (InvalidOperationException LEx)
                {
                    throw new TFauteSoap("soap:Client", "requete " + LNom + " illisible : " + (LEx.InnerException ?? LEx).Message);
                }

                object LReponse = LOperation.Traitement(LObjet);
                string LCorpsReponse = Serialiser(LReponse, LOperation.NomReponse);
                TJournal.Ecrire("SOAP " + LNom + " -> result " + Resultat(LReponse));
                Repondre(Contexte, 200, LCorpsReponse);
            }
            catch (TFauteSoap LFaute)
            {
                TJournal.Ecrire("SOAP " + LNom + " -> FAULT " + LFaute.Message);
                Repondre(Contexte, 500, Faute(LFaute.Code, LFaute.Message));
            }
            catch (Exception LEx)
            {
                TJournal.Ecrire("SOAP " + LNom + " -> FAULT " + LEx.GetType().Name + " : " + LEx.Message);
                Repondre(Contexte, 500, Faute(LEx is XmlException ? "soap:Client" : "soap:Server", LEx.Message));
            }
            finally
            {
                // Un paiement annulé ou interrompu par cette requête répond après elle.
                TMonnayeur.LibererPaiementsDifferes();
            }
        }

        private static void Repondre(HttpListenerContext Contexte, int Code, string CorpsSoap)
        {
            try
            {
                string LEnveloppe = "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + NS_SOAP
                    + "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                    + CorpsSoap + "</soap:Body></soap:Envelope>";
                byte[] LOctets = new UTF8Encoding(false).GetBytes(LEnveloppe);
                Contexte.Response.StatusCode = Code;
                Contexte.Response.ContentType = "text/xml; charset=utf-8";
                Contexte.Response.ContentLength64 = LOctets.Length;
                Contexte.Response.OutputStream.Write(LOctets, 0, LOctets.Length);
                Contexte.Response.OutputStream.Close();
            }
            catch (Exception LEx)
            {
                // Le client est parti (par exemple TORRIZO arrêté pendant un paiement retenu).
                TJournal.Ecrire("ERREUR reponse HTTP non remise : " + LEx.Message);
            }
        }
        #endregion

        #region "XML"
        private class TFauteSoap : Exception
        {
            public readonly string Code;
            public TFauteSoap(string Code, string Message) : base(Message) { this.Code = Code; }
        }

        private static string Faute(string Code, string Message)
        {
            return "<soap:Fault><faultcode>" + Code + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(Message ?? "")
                + "</faultstring></soap:Fault>";
        }

        /// <summary>Premier élément enfant (de ce nom et de cet espace, si donnés).</summary>
        private static XmlElement PremierElement(XmlNode Parent, string Nom, string Espace)
        {
            if (Parent == null) return null;
            foreach (XmlNode LNoeud in Parent.ChildNodes)
            {
                XmlElement LElement = LNoeud as XmlElement;
                if (LElement != null && (Nom == null || (LElement.LocalName == Nom && LElement.NamespaceURI == Espace))) return LElement;
            }
            return null;
        }

        /// <summary>Un XmlSerializer par (type, élément racine), gardé : chacun génère un assemblage.</summary>
        private XmlSerializer Serialiseur(Type Type, string Racine)
        {
            string LCle = Type.FullName + "|" + Racine;
            lock (FSerialiseurs)
            {
                XmlSerializer LSerialiseur;
                if (!FSerialiseurs.TryGetValue(LCle, out LSerialiseur))
                {
                    LSerialiseur = new XmlSerializer(Type, new XmlRootAttribute(Racine) { Namespace = NS_BRUEBOX });
                    FSerialiseurs[LCle] = LSerialiseur;
                }
                return LSerialiseur;
            }
        }

        private string Serialiser(object Reponse, string Racine)
        {
            XmlSerializerNamespaces LEspaces = new XmlSerializerNamespaces();
            LEspaces.Add("n", NS_BRUEBOX);
            StringWriter LTexte = new StringWriter();
            using (XmlWriter LEcrivain = XmlWriter.Create(LTexte, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                Serialiseur(Reponse.GetType(), Racine).Serialize(LEcrivain, Reponse, LEspaces);
            }
            return LTexte.ToString();
        }

        /// <summary>Le champ result de la réponse, pour le journal.</summary>
        private static string Resultat(object Reponse)
        {
            PropertyInfo LPropriete = Reponse.GetType().GetProperty("result");
            return LPropriete == null ? "?" : Convert.ToString(LPropriete.GetValue(Reponse, null));
        }

        private static string Texte(int Valeur)
        {
            return Valeur.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
