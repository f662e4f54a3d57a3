using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORRIZO.Tests
{
    /// <summary>
    /// Dossier de travail des tests : un TORRIZO.XML pointant sur cette machine, comme au lancement
    /// du programme depuis un dossier qui le contient.
    /// </summary>
    public static class TEnvironnement
    {
        public const int PortMachine = 18080;
        public const int PortMachineAbsente = 18099;
        public const int PortEvenement = 15561;
        public const int PortBritelor = 16212;

        public static string Dossier(int PortSoap, string Complement = "<MODE_HTTPS>False</MODE_HTTPS>")
        {
            string dossier = Path.Combine(Path.GetTempPath(), "TORRIZO_TEST_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dossier);
            File.WriteAllText(Path.Combine(dossier, "TORRIZO.XML"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><CONFIGURATION>" +
                "<ADRESSE_IP_CASH>127.0.0.1:" + PortSoap + "</ADRESSE_IP_CASH>" +
                "<PORT_CASH>" + PortEvenement + "</PORT_CASH>" +
                "<ADRESSE_IP_ATTENTE_CASH>127.0.0.1</ADRESSE_IP_ATTENTE_CASH>" +
                "<PORT_BRITELOR>" + PortBritelor + "</PORT_BRITELOR>" +
                "<TRACE_EVENEMENT_CASH>True</TRACE_EVENEMENT_CASH>" +
                "<TIMEOUT_EVENEMENT>30</TIMEOUT_EVENEMENT>" + Complement +
                "</CONFIGURATION>");
            Directory.SetCurrentDirectory(dossier);
            return dossier;
        }

        /// <summary>Fait tourner la boucle de messages jusqu'à ce que la condition soit vraie.</summary>
        public static bool Attendre(Func<bool> Condition, int DelaiMs = 15000)
        {
            Stopwatch chrono = Stopwatch.StartNew();
            while (!Condition())
            {
                if (chrono.ElapsedMilliseconds > DelaiMs) return false;
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// Lance Action (qui ouvre une fenêtre modale) ; pendant ce temps une minuterie passe
        /// chaque fenêtre ouverte à Traiter, et ferme les MessageBox en retenant leur texte.
        /// Traiter ne doit pas bloquer : un clic qui ouvre une autre fenêtre modale passe par
        /// BeginInvoke.
        /// </summary>
        public static List<string> AvecDialogues(Action Action, Action<Form> Traiter)
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer minuterie = new System.Windows.Forms.Timer { Interval = 200 };
            minuterie.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible) continue;
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        messages.Add(string.Join(" ", Tous(f).Select(c => c.Text)));
                        f.Close();
                    }
                    else Traiter(f);
                }
            };
            minuterie.Start();
            try
            {
                Action();
            }
            finally
            {
                minuterie.Dispose();
            }
            return messages;
        }

        private static IEnumerable<Control> Tous(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Tous(c)) yield return d;
            }
        }

        public static string Journal(Form Fiche)
        {
            return Fiche.Controls.Find("Journal", true)[0].Text;
        }
    }
}
