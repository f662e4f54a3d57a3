/*
 * Static helpers with no shared state for a Windows Forms program. The string converters catch any
 * exception and return the target type's default, so callers get 0, false or DateTime.MinValue
 * instead of an error. The text-measuring methods draw on a 1x1 bitmap's Graphics, and CreerBouton
 * uses them to size a button when no width or height is given. The XML accessors return an empty
 * string when an attribute or node is absent.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Web.Services.Description;
using System.Drawing;
using System.Xml;

namespace TORRIZO
{
    class Routine
    {
        public static bool OuiNon(String Titre, String Texte)
        {
            DialogResult Resultat;

            // Button1 is Yes, so pressing Enter answers yes.
            Resultat = System.Windows.Forms.MessageBox.Show(Texte, Titre, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            return (Resultat == DialogResult.Yes);
        }

        public static DateTime DateHeure(string Valeur)
        { 
            try
            {
                // Parsing follows the current culture, and an unparsable string comes back as
                // DateTime.MinValue.
                return (Convert.ToDateTime(Valeur));
            }
            catch
            {
                return (default(DateTime));
            }
        }

        public static bool Booleen(string Valeur)
        {
            try
            {
                // Only "True" or "False" are accepted, in any letter case, so "1" or "yes" end in
                // the catch and give false.
                return (Convert.ToBoolean(Valeur));
            }
            catch
            {
                return (default(bool));
            }
        }
        public static byte Octet(string Valeur)
        {
            try
            {
                // Values outside 0..255, such as "300", overflow and give 0.
                return (Convert.ToByte(Valeur));
            }
            catch
            {
                return (default(byte));
            }
        }

        public static Int32 Entier(string Valeur)
        {
            try
            {
                // Int32.Parse throws on null and on anything beyond the Int32 range, so both cases
                // return 0 here.
                return (Int32.Parse(Valeur));
            }
            catch
            {
                return (default(Int32));
            }
        }
        // FOR 16 BITS VALUE PRECISELY IN BDD ACCESS
        public static Int16 Entier16(string Valeur)
        {
            try
            {
                // "40000" exceeds the Int16 maximum of 32767 and gives 0.
                return (Convert.ToInt16(Valeur));
            }
            catch
            {
                return (default(Int16));
            }
        }
        // FOR 32 BITS VALUE PRECISELY IN BDD ACCESS
        public static Int32 Entier32(string Valeur)
        {
            try
            {
                return (Convert.ToInt32(Valeur));
            }
            catch
            {
                return (default(Int32));
            }
        }
        // FOR 64 BITS VALUE PRECISELY IN BDD ACCESS
        public static Int64 Entier64(string Valeur)
        {
            try
            {
                return (Convert.ToInt64(Valeur));
            }
            catch
            {
                return (default(Int64));
            }
        }

        public static Double Double(string Valeur)
        {
            try
            {
                // Reads the decimal separator of the current culture, while FormatDouble always
                // writes a period.
                return (Convert.ToDouble(Valeur));
            }
            catch
            {
                return (default(Double));
            }
        }
        // OPTIMISATION POUR SIMPLIFIER UN TEST
        public static bool IsDouble(string Valeur) 
        {
            double Resultat;
            // Only the success flag is used, and the parsed value is discarded.
            if (!double.TryParse(Valeur, out Resultat))
            {
                return(false);
            }
            return (true);
        }
        // OPTIMISATION POUR SIMPLIFIER UN TEST
        public static bool IsEntier(string Valeur) 
        {
            long Resultat;
            // The check is against the long range, so "5000000000" passes here even though Entier
            // would turn it into 0.
            if (!long.TryParse(Valeur, out Resultat))
            {
                return (false);
            }
            return(true);
        }
         
        public static string FormatDouble(double Valeur) // FONCTION POUR FORMATER LES NOMBRE EN FLOTANT AVEC .
        {
            // Two decimals with the invariant culture and no group separators: 3.14159 becomes
            // "3.14" and 1234.5 becomes "1234.50".
            return (string.Format(Valeur.ToString("F2", System.Globalization.CultureInfo.InvariantCulture.NumberFormat)));
        }
        // FONCTION POUR TROUVER LA LONGUEUR DU TEXTE (POUR EXPLOITATION LATERALE) 
        public static int TailleTexteEnPixel(string Chaine, Font Police) 
        {
            // A 1x1 bitmap gives a Graphics to measure with; both are disposed.
            using (Bitmap Surface = new Bitmap(1, 1))
            using (Graphics Graphique = Graphics.FromImage(Surface))
            {
                SizeF Longueur;
                Longueur = Graphique.MeasureString(Chaine, Police);

                // The cast truncates, so a width of 52.9 becomes 52.
                return ( (int) Longueur.Width);
            }
        }
        // FONCTION POUR TROUVER LA HAUTEUR DU TEXTE (POUR EXPLOITATION VERTICAL)
        public static int HauteurTexteEnPixel(string Chaine, Font Police) 
        {
            using (Bitmap Surface = new Bitmap(1, 1))
            using (Graphics Graphique = Graphics.FromImage(Surface))
            {
                SizeF Longueur;
                Longueur = Graphique.MeasureString(Chaine, Police);
                return ( (int) Longueur.Height);
            }
        }
        // FONCTION POUR CREER UN BOUTON
        public static Button CreerBouton(System.Windows.Forms.Control.ControlCollection Parent, string Texte, int Top, int Left, int Largeur, int Hauteur, string FontName, float TaillePolice)
        {
            string MaPolice;
            float MaTaille;
            Button MonBouton;

            MonBouton = new Button();

            Parent.Add(MonBouton);

            MonBouton.Text = Texte;
            MonBouton.Top = Top;
            MonBouton.Left = Left;

            // An empty name keeps the current font name, and a size of 0 keeps the current size.
            if (FontName == "")
            {
                MaPolice = MonBouton.Font.Name;
            }
            else
            {
                MaPolice = FontName;
            }

            if (TaillePolice == 0)
            {
                MaTaille = MonBouton.Font.Size;
            }
            else
            {
                MaTaille = TaillePolice;
            }
            
            // A new font is made only when a name or a positive size is given; for example, ("",
            // 12) keeps the current font name at 12 points.
            if ((FontName != "") | (TaillePolice>0))
            {
                MonBouton.Font = ChangeFont(MaPolice, MaTaille);            
            }

            if (Largeur > 0)
            {
                MonBouton.Width = Largeur;
            }
            else
            {
                // A width of 0 or less sizes the button to its text, with no margin added.
                MonBouton.Width = TailleTexteEnPixel(MonBouton.Text, MonBouton.Font);
            }


            if (Hauteur > 0)
            {
                MonBouton.Height = Hauteur;
            }
            else
            {
                // The measured text height gets 5 extra pixels.
                MonBouton.Height = HauteurTexteEnPixel(MonBouton.Text, MonBouton.Font) + 5;
            }

            return (MonBouton);
        }


        // CREATION D UNE POLICE
        public static Font ChangeFont(string Nom, float Taille)
        {
            return(new System.Drawing.Font(Nom, Taille, FontStyle.Regular));
        }
        // ACCEDE AU ATTRIBUT D UN NOEUD XML
        public static string NodeAttributes(XmlNode Node, string NomAttribut)
        {
            // Unlike NodeText, this method does not accept a null Node, and a missing attribute
            // gives "" rather than null.
            if (Node.Attributes[NomAttribut]!=null)
            {
                return (Node.Attributes[NomAttribut].InnerText);
            }
            else
            {
                return ("");
            }
        }
        // ACCEDE AU TEXT D UN NOEUD XML
        public static string NodeText(XmlNode Node)
        {
            if (Node!=null)
            {
                return (Node.InnerText);
            }
            return ("");
        }
        // POUR ALIGNEMENT TEXT COLUMNS
        public static string JustifieD(String chaine, int Largeur)
        {
            // Pads on the right with spaces and never truncates: ("ab", 5) becomes "ab   ", and a
            // string longer than Largeur comes back unchanged.
            return (chaine.PadRight(Largeur));
        }       
    }
}
