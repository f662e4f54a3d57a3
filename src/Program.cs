/*
 * Enables visual styles, then runs FichePrincipale as the main form of a single-threaded Windows
 * Forms application.
 */
using System;
using System.Windows.Forms;

using TORRIZO;

namespace TORRIZO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FichePrincipale());
        }
    }
}
