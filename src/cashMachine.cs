/*
 * Plain data types for a cash machine service, with a request, a response, an event result and
 * shared code constants. Each cash snapshot is a TTiroir that pairs two TUnTiroir of nine slots,
 * one named for notes and one for coins. TReponse and TResultatEvenement each hold two such
 * snapshots. Their Reinit methods reset every field and cascade into each snapshot, so one object
 * can be reused between calls.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TORRIZO {
    /// <summary>
    /// Three parallel arrays, where index i in Nom, Piece and Status describes the same slot.
    /// </summary>
    public class TUnTiroir {
        public string[] Nom = new String[9];
        public Int32[] Piece = new Int32[9];
        public string[] Status = new String[9];
        public void Reinit()
        {
         // The bound 9 is fixed and matches the array sizes, so assigning a shorter array to any
         // of these public fields makes Reinit throw IndexOutOfRangeException.
         for(int i = 0;i < 9; i++)
         {
                 Nom[i] = "";
                 Piece[i] = 0;
              Status[i] = "";
         }
        } 
     }

    public class TTiroir {
        public TUnTiroir RBW100_Billet = new TUnTiroir();
        public TUnTiroir RCW100_Piece = new TUnTiroir();
        public void Reinit()
        {
         RBW100_Billet.Reinit();
         RCW100_Piece.Reinit();
        } 
     }

    public class TReponse{
        public bool Erreur;
        public int Resultat;
        public string Message;

       public int StatusCode;
       public string StatusMessage;
    

        public int RBWCode;
        public int RBWID;
        public string RBWMessage;
       

        public int RCWCode;
        public int RCWID;
        public string RCWMessage;
               

        public string Info1;
        public string Info2;
        /// <summary>
        /// Reinit resets indexes 0 and 1 by position, so this array must keep at least two non-null
        /// entries.
        /// </summary>
        public TTiroir[] Tiroir = new TTiroir[] {new TTiroir(),new TTiroir()};
       
        public void Reinit()
        {
           Erreur = false;
           Resultat=0;
           Message = "";
           StatusCode = 0;
           StatusMessage = "";

           RBWCode=0;
           RBWID = 0 ;
           RBWMessage = "" ;

           RCWCode=0;
           RCWID=0;
           RCWMessage = "";

           // The Info fields reset to the string "0", not to empty.
           Info1="0";
           Info2="0";
           Tiroir[0].Reinit();
           Tiroir[1].Reinit();
        }
    }

    public class TResultatEvenement
    {
        public Int32 CodeEvenement;
	    public Int32 TypeTraitementEnCours;
	    public Int32 AppareilCode;
	    public string AppareilMessage;
	    public Int32 RBWCode;
	    public Int32 RBWID;
	    public string RBWMessage;
	    public Int32 RCWCode;
	    public Int32 RCWID;
	    public string RCWMessage;
	    public string Info;
        public TTiroir[] Tiroir = new TTiroir[] {new TTiroir(),new TTiroir()};
	    public string ErreurCode;
	    public string Url;

        public void Reinit()
        {
           // Codes reset to -1 and Info to "-1", unlike TReponse.Reinit, which uses 0 and "0", so
           // a check for a reset value must match the class.
           CodeEvenement = -1;
	       TypeTraitementEnCours = -1;
	       AppareilCode = -1;
	       AppareilMessage = "";
	       RBWCode = -1;
	       RBWMessage = "";
	       RBWID = -1;
	       RCWCode = -1;
	       RCWMessage = "";
	       RCWID = -1;
	       Info = "-1";
           ErreurCode = "";
	       Url = "";
		   Tiroir[0].Reinit();
		   Tiroir[1].Reinit();

        }
    }

    public class TRequete{
        public string ID;
        public string NumSequence;
        public int Type;
        public int TypeVerification;
        public int Option;
        public int RequireVerification;
        public int Partial;
        public string Montant;
        /// <summary>
        /// There is no Reinit here, and this TTiroir starts with null strings and zero counts until
        /// it is filled.
        /// </summary>
        public TTiroir Tiroir = new TTiroir();
    }

    /// <summary>
    /// Evénements lus par les fiches de test : eveAppareil est le StatusChangeEvent
    /// (TEvenementCash.__EVENEMENT_STATUS_CHANGE), le seul qui porte un montant dans Info.
    /// </summary>
    public enum TEnumEvenement
    {
        /// <summary>
        /// Enum members need compile-time constants, so this requires
        /// TEvenementCash.__EVENEMENT_STATUS_CHANGE to be a const integer.
        /// </summary>
        eveAppareil = TEvenementCash.__EVENEMENT_STATUS_CHANGE
    }

    /// <summary>
    /// Status du monnayeur (AppareilCode) pendant lesquels de l'argent est inséré en dépôt.
    /// </summary>
    public enum TEnumAppareilCode
    {
        /// <summary>
        /// If two of these TGlory constants share a value, those members become aliases of each
        /// other.
        /// </summary>
        apcInsert1 = TGlory.__STATUS_CODE_DEPOSIT_WAIT,
        apcInsert2 = TGlory.__STATUS_CODE_DEPOSIT_COUNTING,
        apcRollerDatas = TGlory.__STATUS_CODE_CALCAMOUNT
    }

    /// <summary>
    /// Status du monnayeur (AppareilCode) pendant un remplissage ou une collecte.
    /// </summary>
    public static class TTypeAppareil
    {
        /// <summary>
        /// Plain int constants, unlike the enum above, compare with an Int32 such as AppareilCode
        /// without a cast.
        /// </summary>
        public const int taCassette1Entrance = TGlory.__STATUS_CODE_WAITREPLENISH;
        public const int taCassette2Entrance = TGlory.__STATUS_CODE_CALCREPLENISH;
        public const int taCollecteur = TGlory.__STATUS_CODE_COLLECT;
    }
}
