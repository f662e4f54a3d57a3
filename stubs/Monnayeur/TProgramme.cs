// Remplaçant (stand-in) du monnayeur (billets devid 1, pièces devid 2) pour faire tourner et
// tester TORRIZO sans l'appareil : point d'entrée, arguments, lignes de l'entrée standard et
// journal sur la sortie standard. Voir le README, section « Le monnayeur de remplacement ».
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace Monnayeur
{
    /// <summary>
    /// Journal du remplaçant : une ligne par requête, par insertion et par événement émis, écrite
    /// et vidée aussitôt, pour qu'un testeur (ou un test qui lit la sortie) puisse suivre.
    /// </summary>
    internal static class TJournal
    {
        private static readonly object FVerrou = new object();

        public static void Ecrire(string ligne)
        {
            lock (FVerrou)
            {
                Console.Out.WriteLine(ligne);
                Console.Out.Flush();
            }
        }
    }

    internal static class TProgramme
    {
        #region "CONSTANTES"
        public const string PREFIXE_DEFAUT = "http://127.0.0.1:8080/axis2/services/BrueBoxService/";
        #endregion

        #region "POINT D'ENTREE"
        /// <summary>
        /// Arguments : [prefixe HttpListener] [fichier de comptes]. Lit l'entrée standard ligne à
        /// ligne : "&lt;fv&gt; &lt;nombre&gt;" insère de l'argent dans le dépôt ouvert, "etat" affiche
        /// l'état, "quit" arrête. À la fin de l'entrée standard (CI sans stdin), le remplaçant
        /// continue de tourner jusqu'à "quit" ou jusqu'à ce qu'on le tue.
        /// </summary>
        public static int Main(string[] args)
        {
            // Sortie en UTF-8, vidée à chaque ligne, même redirigée vers un fichier ou un tube.
            StreamWriter LSortie = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false));
            LSortie.AutoFlush = true;
            Console.SetOut(TextWriter.Synchronized(LSortie));

            string LPrefixe = args.Length > 0 ? args[0] : PREFIXE_DEFAUT;
            if (!LPrefixe.EndsWith("/")) LPrefixe = LPrefixe + "/";

            TMonnayeur LMonnayeur;
            try
            {
                TEmetteurEvenements LEmetteur = new TEmetteurEvenements();
                LMonnayeur = new TMonnayeur(LEmetteur);
                if (args.Length > 1) LMonnayeur.ChargerComptes(args[1]);
            }
            catch (Exception LEx)
            {
                TJournal.Ecrire("ERREUR comptes : " + LEx.Message);
                return 1;
            }

            TServeurSoap LServeur = new TServeurSoap(LMonnayeur);
            try
            {
                LServeur.Demarrer(LPrefixe);
            }
            catch (Exception LEx)
            {
                TJournal.Ecrire("ERREUR ecoute " + LPrefixe + " : " + LEx.Message);
                return 1;
            }

            LMonnayeur.AfficherEtat();
            TJournal.Ecrire("PRET " + LPrefixe);

            LireEntreeStandard(LMonnayeur);

            // Entrée standard fermée sans "quit" : on continue de servir jusqu'à ce qu'on soit tué.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
        #endregion

        #region "ENTREE STANDARD"
        /// <summary>
        /// Lit les lignes du testeur jusqu'à la fin de l'entrée standard. "quit" termine le processus.
        /// </summary>
        private static void LireEntreeStandard(TMonnayeur Monnayeur)
        {
            string LLigne;
            while ((LLigne = LireLigne()) != null)
            {
                // Entrée standard fermée au lancement : mono a réutilisé le descripteur 0 pour
                // un fichier qu'il a ouvert (mscorlib.dll). Une ligne binaire ne vient pas d'un testeur.
                if (LLigne.IndexOf('\0') >= 0)
                {
                    TJournal.Ecrire("ENTREE STANDARD inutilisable (binaire, fermee au lancement ?) : plus lue");
                    return;
                }
                LLigne = LLigne.Trim();
                if (LLigne.Length == 0 || LLigne.StartsWith("#")) continue;
                if (LLigne == "quit")
                {
                    TJournal.Ecrire("ARRET demande (quit)");
                    Environment.Exit(0);
                }
                if (LLigne == "etat")
                {
                    Monnayeur.AfficherEtat();
                    continue;
                }
                string[] LChamps = LLigne.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int LFv, LNombre;
                if (LChamps.Length != 2 || !int.TryParse(LChamps[0], out LFv) || !int.TryParse(LChamps[1], out LNombre) || LNombre < 1)
                {
                    TJournal.Ecrire("REFUS ligne illisible '" + LLigne + "' (attendu : <fv> <nombre>, etat ou quit)");
                    continue;
                }
                Monnayeur.Inserer(LFv, LNombre);
            }
            TJournal.Ecrire("ENTREE STANDARD fermee : le remplacant continue (quit ou kill pour l'arreter)");
        }

        /// <summary>Une ligne de l'entrée standard ; null à la fin ou si elle est illisible.</summary>
        private static string LireLigne()
        {
            try
            {
                return Console.In.ReadLine();
            }
            catch (Exception LEx)
            {
                TJournal.Ecrire("ENTREE STANDARD illisible (" + LEx.Message + ")");
                return null;
            }
        }
        #endregion
    }
}
