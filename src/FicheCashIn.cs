using System;
using System.Windows.Forms;


namespace TORRIZO
{
    ///-----------------------------------------------------------------------
    /// <summary>   Classe de la fiche Cash In. </summary>
    ///-----------------------------------------------------------------------
    public partial class FicheCashIn : Form
    {
        /// <summary>
        /// Main form that supplies the cash machine object and the log. Every handler uses it
        /// without a null check, so the constructor argument must not be null.
        /// </summary>
        private FichePrincipale FFichePrincipale;

        ///-----------------------------------------------------------------------
        /// <summary>   Constructeur. </summary>
        ///-----------------------------------------------------------------------
        public FicheCashIn(FichePrincipale LFichePrincipale)
        {
            FFichePrincipale = LFichePrincipale;        // Initialisation le membre Fiche principale Locale au passage de paramètre du constructeur
            InitializeComponent();              // Fonction ajoutée par VC circonstance automatique de l'IHM 
        }

        ///-----------------------------------------------------------------------
        /// <summary>   Procédure Click Event du Bouton Fermer -> Ferme la fenêtre</summary>
        ///-----------------------------------------------------------------------
        private void BFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        ///-----------------------------------------------------------------------
        /// <summary>   Procédure du Chargement de la Form </summary>
        /// <param name="sender"> Valeur de l'évènement sender. </param>
        /// <param name="e">      Valeur de l'évènement e. </param>
        ///-----------------------------------------------------------------------
        private void FicheCashIn_Load( object sender, EventArgs e )
        {
            // Stop and Cancel start disabled. They are enabled only while a Cash In started by
            // Commencer is running, and their handlers also require Commencer to be disabled.
            BAnnuler.Enabled = false;       // Initialise le bouton Cancel en mode inactif
            BArreter.Enabled = false;       // Initialise le bouton Stop Cancel en mode inactif
        }

        ///-----------------------------------------------------------------------
        /// <summary>   Procédure Click Event du Bouton Commencer -> Lance la demande de commencer Cash In </summary>
        ///-----------------------------------------------------------------------
        private void BCommencer_Click( object sender, EventArgs e )
        {
            TRequete LRequete = new TRequete();
            
            try
            {
                // Buttons are switched before the busy check. Every path below, including the
                // catch, switches them back.
                BAnnuler.Enabled = true;                            // On permet la demande d'annuler
                BArreter.Enabled = true;                            // On permet la demande d'arrêt
                BCommencer.Enabled = false;                         // On interdit la demande de commencer
                // Closing is blocked because the wait loop below keeps this handler running while
                // DoEvents still dispatches clicks on this form.
                BFermer.Enabled = false;                            // Interdit le fermer fiche
                // TLibrairie.TraitementEnCours is shared state where zero means no machine
                // operation is pending. Any other value only logs a refusal.
                if ( TLibrairie.TraitementEnCours == 0 )            // Vérifie que la demande précédente est aboutie
                {   // Commandes de test capable de recevoir la réponse de l'automate
                    LRequete.ID = "TEST";           // Demande d'encaissement
                    LRequete.NumSequence = "123456";          // Numéro de séquence identification de la séquence PF <--> Automate
                                            // Je démarre la séquence du Cash In
                    if ( FFichePrincipale.Glory.StartCashIn( LRequete ) )
                    {
                        FFichePrincipale.Log( "Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
                        // Nothing in this method lowers TraitementEnCours. The loop ends only when
                        // the handling of the machine's replies brings it back to zero.
                        while ( TLibrairie.TraitementEnCours > 0 )          // Tant que le traitement n'est pas terminé 
                        {                   // Permet d'être a l'écoute des évènements Windows
                        // DoEvents runs the Arreter and Annuler click handlers while this loop is
                        // still on the stack. That is how Stop and Cancel reach the machine during
                        // a Cash In.
                        Application.DoEvents();
                        // Je test si l'évènement est bien en provenance des capteur de l'appareil CASH
                        if ( FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == (int)TEnumEvenement.eveAppareil )
                        {
                                // ResultatEvenement keeps the last event received, so it is
                                // re-read on every pass. Only insertion and roller events update
                                // the amount; other device events are ignored.
                                if ( ( FFichePrincipale.Glory.ResultatEvenement.AppareilCode == (int)TEnumAppareilCode.apcInsert1 ) ||
                                     ( FFichePrincipale.Glory.ResultatEvenement.AppareilCode == (int)TEnumAppareilCode.apcInsert2 ) ||
                                     ( FFichePrincipale.Glory.ResultatEvenement.AppareilCode == (int)TEnumAppareilCode.apcRollerDatas ) )     // Cash insérée
                                {          // Tous les dispositifs du capteur change d'état
                                EMontantDepose.Text = FFichePrincipale.Glory.ResultatEvenement.Info.ToString();    // Je le montant des billets Insérés dans la pièce jointe du message
                                }
                            }
                        } // Fin while
                    }
                    else
                    {
                        FFichePrincipale.Log( "Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
                    }
                }
                else
                {
                    FFichePrincipale.Log( "Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine );
                }
                // Reached after the loop ends or when the start was refused or failed. Outside the
                // catch this is the only place that re-enables Commencer and Fermer, so Stop and
                // Cancel depend on it.
                BArreter.Enabled = false;                                               // on interdit la demande d'arrêt
                BAnnuler.Enabled = false;                                               // On interdit la demande d'annuler
                BCommencer.Enabled = true;                                              // On permet la demande de commencer
                BFermer.Enabled = true;                                                 // Permet de nouveau le fermer fiche 
            }
            catch ( Exception e1 )                                                      // Traitement d'une exception
            {
                // Same reset as after the loop, so an exception never leaves the form with Fermer
                // disabled.
                BArreter.Enabled = false;           // on interdit la demande d'arrêt
                BAnnuler.Enabled = false;           // On interdit la demande d'annuler
                BCommencer.Enabled = true;          // On permet la demande de commencer
                BFermer.Enabled = true;             // Permet de nouveau le fermer fiche
                // Log      
                FFichePrincipale.Log( "Une exception est survenue lors de la demande commencer Cash In -> " + e1.Message + Environment.NewLine );
            }
        }

        ///-----------------------------------------------------------------------
        /// <summary>   Procédure Click Event du Bouton Arreter -> Lance la demande d'arrêter et l'encaissement </summary>
        ///-----------------------------------------------------------------------
        private void BArreter_Click( object sender, EventArgs e )
        {
            TRequete LRequete = new TRequete();
            try
            {
                // Commencer is disabled only from the start click until the wait loop ends, so it
                // acts as the running Cash In flag. A click at any other time does nothing.
                if ( ! BCommencer.Enabled )         // Vérifie que la demande de commencer à eu lieu
                {
                    // Stop and Cancel are both disabled so that only one of end or cancel is sent
                    // per Cash In. This method never re-enables them; the Commencer handler does
                    // that when its loop ends, even after an exception here.
                    BArreter.Enabled = false;                                   // on interdit la demande d'arrêt
                    BAnnuler.Enabled = false;                                   // On interdit la demande d'annuler
                    BFermer.Enabled = false;                                    // Interdit le fermer fiche
                    // Commandes de test capable de recevoir la réponse de l'automate
                    LRequete.ID = "TEST";                                       // Demande d'encaissement
                    LRequete.NumSequence = "1234567";             // Numéro de séquence identification de la séquence PF <--> Automate
                                                // Demander une encais
                    if ( FFichePrincipale.Glory.EndCashIn( LRequete ) )
                    {
                        FFichePrincipale.Log( "Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
                        // Tiroir[0] holds the cash taken in. An empty Tiroir throws into the catch
                        // below, after the success line has already been logged.
                        EMessage.Text = "Cah In : " + FFichePrincipale.Glory.StrCalculTiroir( FFichePrincipale.Glory.Reponse.Tiroir[0] );       // Affiche le montant encaissé    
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
              FFichePrincipale.Log( "Une exception est survenue lors de la demande de arrêt Cash In -> " + e1.Message + Environment.NewLine );
            }
        }

        ///-----------------------------------------------------------------------
        /// <summary>   Procédure Click Event du Bouton Annuler -> Lance la demande d'annuler </summary>
        ///-----------------------------------------------------------------------
        private void BAnnuler_Click( object sender, EventArgs e )
        {
            TRequete LRequete = new TRequete();
            try
            {
                if ( ! BCommencer.Enabled )                             // Vérifie que la demande de commencer à eu lieu
                {
                    // Same lockout as Stop: the buttons come back only when the Commencer loop
                    // ends.
                    BAnnuler.Enabled = false;                           // Interdit pour le moment la demande d'annuler
                    BArreter.Enabled = false;                           // Interdit la demande d'arrêt
                    BFermer.Enabled = false;                            // Interdit le fermer fiche
                    // Commandes de test capable de recevoir la réponse de l'automate
                    LRequete.ID = "TEST";                               // Demande de Cancel
                    LRequete.NumSequence = "1234567";                   // Numéro de séquence identification de la séquence PF <--> Automate
                                        // Je reçoit le status 
                    if ( FFichePrincipale.Glory.CancelCashIn( LRequete ) )          // Fonction Cancel Cash In
                    {
                        FFichePrincipale.Log( "Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
                        // Needs two Tiroir entries: [0] is the cash taken in and [1] the cash
                        // handed back. With only one entry, the first line is shown and the second
                        // throws into the catch.
                        EMessage.Text = "Annulation Cash In 'Cash in Details' : " + FFichePrincipale.Glory.StrCalculTiroir( FFichePrincipale.Glory.Reponse.Tiroir[0] );    // Je transcrit les billets et pièces en circulation      
                        EMessage.Text += Environment.NewLine + "Annulation Cash in 'Returned Cash Details' : " + FFichePrincipale.Glory.StrCalculTiroir( FFichePrincipale.Glory.Reponse.Tiroir[1] );
                    } // Fin du encais opération réussie
                    else
                    {   // Une erreur est survenue lors de la demande
                        FFichePrincipale.Log( "Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine + "N° " + FFichePrincipale.Glory.Reponse.Resultat + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine );
                    } // Fin du else de la demande de paiement
                }
            }
            catch ( Exception t )           // Traitement d'une exception
            {
                // Log
                FFichePrincipale.Log( "Une exception est survenue lors de la demande de annuler Cash In -> " + t.Message + Environment.NewLine );
            }
        }
    }
}
