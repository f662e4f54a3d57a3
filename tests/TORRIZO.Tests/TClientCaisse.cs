using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace TORRIZO.Tests
{
    /// <summary>
    /// Le point de vente : une ligne de requête par connexion, une ligne de réponse. La boucle de
    /// messages tourne pendant l'échange, car le serveur écrit dans le journal de la fenêtre.
    /// </summary>
    public static class TClientCaisse
    {
        public static string Demander(string Trame)
        {
            Task<string> echange = Task.Run(() =>
            {
                using (TcpClient client = new TcpClient("127.0.0.1", TEnvironnement.PortBritelor))
                {
                    NetworkStream flux = client.GetStream();
                    byte[] octets = Encoding.ASCII.GetBytes(Trame + "\n");
                    flux.Write(octets, 0, octets.Length);
                    return new StreamReader(flux, Encoding.ASCII).ReadLine();
                }
            });
            TEnvironnement.Attendre(() => echange.IsCompleted, 30000);
            return echange.Result;
        }

        public static string[] Champs(string Trame)
        {
            return Demander(Trame).Split(';');
        }
    }
}
