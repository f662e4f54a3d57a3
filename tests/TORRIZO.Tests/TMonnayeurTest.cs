using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Le monnayeur de remplacement (stubs/Monnayeur) lancé dans son propre processus : les tests
    /// lisent ce qu'il affiche et lui insèrent de l'argent par son entrée standard.
    /// </summary>
    public class TMonnayeurTest : IDisposable
    {
        private readonly Process Processus;
        private readonly List<string> Lignes = new List<string>();

        /// <summary>
        /// Walks up from the test assembly's folder to the first folder holding TORRIZO.XML. At the
        /// root, GetDirectoryName gives null and Path.Combine throws.
        /// </summary>
        public static string Racine()
        {
            string dossier = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dossier, "TORRIZO.XML"))) dossier = Path.GetDirectoryName(dossier.TrimEnd('/', '\\'));
            return dossier;
        }

        public TMonnayeurTest(int Port)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Racine(), "stubs", "Monnayeur", "bin", "Debug", "net48", "Monnayeur.exe") + "\" http://127.0.0.1:" + Port + "/axis2/services/BrueBoxService/");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            Processus = Process.Start(info);
            // The handler is attached before BeginOutputReadLine, so no early line is missed. A
            // null Data marks the end of the output.
            Processus.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Lignes) Lignes.Add(e.Data); };
            Processus.BeginOutputReadLine();
            if (!AttendreLigne("PRET")) throw new Exception("Le monnayeur de remplacement ne démarre pas");
        }

        public string Sortie()
        {
            lock (Lignes) return string.Join("\n", Lignes);
        }

        /// <summary>
        /// Counts cover the whole life of the process, so callers compare against a count taken
        /// before acting.
        /// </summary>
        public int Compte(string Fragment)
        {
            lock (Lignes) return Lignes.Count(l => l.Contains(Fragment));
        }

        public bool AttendreLigne(string Fragment, int Nombre = 1, int DelaiMs = 15000)
        {
            return TEnvironnement.Attendre(() => Compte(Fragment) >= Nombre, DelaiMs);
        }

        public void Inserer(string Ligne)
        {
            Processus.StandardInput.WriteLine(Ligne);
            Processus.StandardInput.Flush();
        }

        public void Dispose()
        {
            // Errors are ignored, for instance when the process has already exited.
            try { Processus.Kill(); Processus.WaitForExit(5000); } catch (Exception) { }
        }
    }
}
