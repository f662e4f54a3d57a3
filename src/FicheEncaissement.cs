using System;
using System.Windows.Forms;

namespace TORRIZO
{
  ///-----------------------------------------------------------------------
  /// <summary>   Classe de la fiche d'encaissement. </summary>
  ///-----------------------------------------------------------------------
  public partial class FicheEncaissement : Form
  {
    /// <summary>
    /// Main form that supplies the cash machine object and the log. Every handler uses it without a
    /// null check, so the constructor argument must not be null.
    /// </summary>
    private FichePrincipale FFichePrincipale;

    ///-----------------------------------------------------------------------
    /// <summary>   Constructeur. </summary>
    ///-----------------------------------------------------------------------
    public FicheEncaissement(FichePrincipale LFichePrincipale)
    {
      FFichePrincipale = LFichePrincipale;        // Initialisation le membre Fiche principale Locale au passage de paramètre du constructeur
      InitializeComponent();              // Fonction ajoutée par VC circonstance automatique de l'IHM 
    }

    ///-----------------------------------------------------------------------
    /// <summary>   Procédure Click Event du Bouton Paiement ou demande d'encaissement. </summary>
    ///-----------------------------------------------------------------------
    private void BPaiement_Click(object sender, EventArgs e)
    {
      TRequete LRequete = new TRequete();
      
      try
      {
        // Buttons are switched before the busy check. Both the normal path and the catch switch
        // them back.
        BCancel.Enabled = true;       // On autorise le bouton annuler
        BPaiement.Enabled = false;    // On interdit le bouton payment
        BFermer.Enabled = false;      // Interdit le fermer fiche pendant la boucle de paiement
        // TLibrairie.TraitementEnCours is shared state where zero means no machine operation is
        // pending. Any other value only logs a refusal.
        if ( TLibrairie.TraitementEnCours == 0 )      // Vérifie que la demande précédente est aboutie
        {   // Commandes de test capable de recevoir la réponse de l'automate
          LRequete.ID = "TEST";           // Demande d'encaissement
          LRequete.NumSequence = "123456";  // Numéro de séquence identification de la séquence PF <--> Automate
          // The typed amount is passed on as text; it is not parsed or checked here.
          LRequete.Montant = EMontant.Text; // Montant due
                            // Je démarre la séquence de paiement
          if ( FFichePrincipale.Glory.StartChangeAsync( LRequete ) )
          {
            FFichePrincipale.Log( "Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
            // Nothing in this method lowers TraitementEnCours. The loop ends only when the
            // handling of the machine's replies brings it back to zero.
            while ( TLibrairie.TraitementEnCours > 0 )          // Tant que le traitement n'est pas terminé 
            {                                                   // Permet d'être a l'écoute des évènements Windows
              // DoEvents lets BCancel_Click run while this loop is still on the stack, which is
              // how a cancel reaches the machine during a payment.
              Application.DoEvents();
                            // Je test si l'évènement est bien en provenance des capteur de l'appareil CASH
              if ( FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == (int)TEnumEvenement.eveAppareil )
              {
                  if ( ( FFichePrincipale.Glory.ResultatEvenement.AppareilCode == (int)TEnumAppareilCode.apcInsert1 ) ||
                       ( FFichePrincipale.Glory.ResultatEvenement.AppareilCode == (int)TEnumAppareilCode.apcInsert2 ) ||
                       ( FFichePrincipale.Glory.ResultatEvenement.AppareilCode == (int)TEnumAppareilCode.apcRollerDatas ) )     // Cash insérée
                  {          // Tous les dispositifs du capteur change d'état
                    EMontantDepose.Text = FFichePrincipale.Glory.ResultatEvenement.Info.ToString();    // Je le montant des billets Insérés dans la pièce jointe du message
                  }
                }
              } // Fin while
              // Lecture de la réponse
            if (!FFichePrincipale.Glory.Reponse.Erreur)
            {
              FFichePrincipale.Log( "Réponse de l'appareil CASH." + Environment.NewLine + "Code N° " + FFichePrincipale.Glory.Reponse.Resultat + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine + "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine );
              // Replaces the live amount shown from insertion events with the total of Tiroir[0].
              // The lines below also need Tiroir[1].
              EMontantDepose.Text = FFichePrincipale.Glory.CalculMontantTiroir( FFichePrincipale.Glory.Reponse.Tiroir[0] );     // Affiche le montant déposé
              EMontantRendu.Text = string.Format( "{0:f2}", FFichePrincipale.Glory.CalculMontantTiroir( FFichePrincipale.Glory.Reponse.Tiroir[1] ) ); // Affiche le montant rendu
              // Deposited minus sale total minus change, each passed through Routine.Entier.
              // Example: 50 deposited, 30 total, 20 returned gives 0; 20 deposited, 30 total,
              // nothing returned gives -10.
              int LMontantReste = Routine.Entier( FFichePrincipale.Glory.CalculMontantTiroir( FFichePrincipale.Glory.Reponse.Tiroir[0] ) ) - Routine.Entier( FFichePrincipale.Glory.Reponse.Info1 ) - Routine.Entier( FFichePrincipale.Glory.CalculMontantTiroir( FFichePrincipale.Glory.Reponse.Tiroir[1] ) ); // Calcule le montant reste à encaissé

              EMessage.Text = FFichePrincipale.Glory.Reponse.Message;       // Affiche le message de la réponse
              EMessage.Text += Environment.NewLine + "Montant total : " + FFichePrincipale.Glory.Reponse.Info1 + " Euro"; // Affiche le montant total de la vente
              EMessage.Text += Environment.NewLine + "Montant encaissé : " + FFichePrincipale.Glory.StrCalculTiroir( FFichePrincipale.Glory.Reponse.Tiroir[0] );    // Affiche le montant encaissé
              EMessage.Text += Environment.NewLine + "Montant rendu : " + FFichePrincipale.Glory.StrCalculTiroir( FFichePrincipale.Glory.Reponse.Tiroir[1] );        // Affiche le montant rendu
              EMessage.Text += Environment.NewLine + "Reste à encaissé : " + LMontantReste + " Euro"; // Affiche le montant restant à encaissé
            } // Fin du encais opération réussie
            else
            {   // Une erreur est survenue lors de la demande
              FFichePrincipale.Log( "Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine + "N° " + FFichePrincipale.Glory.Reponse.Resultat + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
            } // Fin du else de la demande de paiement
          }
          else
          {   // Une erreur est survenue lors de la demande
            FFichePrincipale.Log( "Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
          } // Fin du else de la demande de paiement
        }
        else
        {
          FFichePrincipale.Log( "Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine );
        }
        // Reached after the loop ends or when the start was refused or failed. This is the only
        // place outside the catch that re-enables Paiement.
        BCancel.Enabled = false;            // On refuse le bouton annuler
        BPaiement.Enabled = true;           // On accepte le bouton paiement
        BFermer.Enabled = true;             // Permet de nouveau le fermer fiche
      }
      catch ( Exception e1 )          // Traitement d'une exception
      {
        BCancel.Enabled = false;          // On refuse le bouton annuler
        BPaiement.Enabled = true;         // On accepte le bouton paiement
        BFermer.Enabled = true;           // Permet de nouveau le fermer fiche
        // Log      
        FFichePrincipale.Log( "Une exception est survenue lors de la demande de status -> " + e1.Message + Environment.NewLine );
      }
    }

    ///-----------------------------------------------------------------------
    /// <summary>   Procédure Click Event du Bouton Fermer -> Ferme la fenêtre</summary>
    ///-----------------------------------------------------------------------
    private void BFermer_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>   Procédure du Chargement de la Form </summary>
    private void FicheEncaissement_Load( object sender, EventArgs e )
    {
      // Cancel stays disabled until a payment starts, so no cancel can be sent first.
      BCancel.Enabled = false;        // Initialise le bouton Cancel en mode inactif
    }

    ///-----------------------------------------------------------------------
    /// <summary>   Procédure Click Event du Bouton Cancel -> Lance la demande de Cancel </summary>
    ///-----------------------------------------------------------------------
    private void BCancel_Click(object sender, EventArgs e)
    {
      TRequete LRequete = new TRequete();
      
      try
      {
        // Paiement is disabled only while a payment loop runs, so a cancel click at any other time
        // does nothing.
        if ( ! BPaiement.Enabled )        // Vérifie que la demande de paiement à eu lieu
        {
          // Commandes de test capable de recevoir la réponse de l'automate
          LRequete.ID = "TEST";           // Demande de Cancel
          LRequete.NumSequence = "1234567";        // Numéro de séquence identification de la séquence PF <--> Automate
                          // Je reçoit le status 
          if ( FFichePrincipale.Glory.CancelChangeOperation( LRequete ) )
          {
            FFichePrincipale.Log( "Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
          } // Fin du encais opération réussie
          else
          {   // Une erreur est survenue lors de la demande
            FFichePrincipale.Log( "Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine + "N° " + FFichePrincipale.Glory.Reponse.Resultat + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
          } // Fin du else de la demande de paiement
        }
      }
      catch ( Exception e1 )      // Traitement d'une exception
      {
        // Log
        FFichePrincipale.Log( "Une exception est survenue lors de la demande de status -> " + e1.Message + Environment.NewLine );
      }
    }
  }
}
