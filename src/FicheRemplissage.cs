/*
 * Drives a replenishment session on the cash device from a small window, either through the
 * entrance slots or through the cassettes. Each start handler disables the other start buttons,
 * sends the start request through the main form's Glory object, then loops pumping Windows
 * messages while TLibrairie.TraitementEnCours is above zero, showing the deposited amount taken
 * from device events. Because that loop calls Application.DoEvents, clicks on the stop and cancel
 * buttons are handled while the start handler is still on the stack; those handlers send the end
 * or cancel request and print the drawer details. The buttons' Enabled states serve as the form's
 * record of which session is active, and every outcome is written through the main form's Log.
 */
using System;
using System.Windows.Forms;

// Fiche sollicitée lors de la demande COMMENCER le remplissage
// Fenêtre restante ouverte jusqu'à la demande FIN remplissage
namespace TORRIZO
{
    public partial class FicheRemplissage : Form
    {
        /// <summary>
        /// Main form, kept for its Glory device object and its Log method; every handler below goes
        /// through it, so it must be set before any button can be clicked.
        /// </summary>
        private FichePrincipale FFichePrincipale;

        /// <summary>
        /// Constructeur de la fiche
        /// </summary>
        /// <param name="LFichePrincipale">Fiche principale</param>
        public FicheRemplissage(FichePrincipale LFichePrincipale)
        {
            // Stored before InitializeComponent so the reference is in place before any control or
            // event handler exists.
            FFichePrincipale = LFichePrincipale;
            InitializeComponent();
        }

        /// <summary>
        /// Fermeture de la fiche
        /// </summary>
        private void BFermer_Click(object sender, EventArgs e)
        {
            // Fermer is disabled during a session, so this close only runs once a start loop has
            // ended or was never entered.
            Close();
        }

        /// <summary>
        /// Chargement de la fiche
        /// </summary>
        private void FicheRemplissage_Load(object sender, EventArgs e)
        {
            // Only the start buttons and Fermer are usable at first, because stop and cancel have
            // no session to act on yet.
            BAnnulerEntrance.Enabled = false;
            BArreterEntrance.Enabled = false;
            BArreterCassette.Enabled = false;
        }

        /// <summary>
        /// Démarre un remplissage sur les Entrance slot
        /// </summary>
        private void BCommencer_Click(object sender, EventArgs e)
        {
            TRequete LRequete;

            LRequete = new TRequete();

            try
            {
                // Buttons are switched before the request is sent, because the DoEvents loop below
                // lets the user click while the session runs; disabling both start buttons and
                // Fermer blocks a second session and closing the form mid-loop.
                BAnnulerEntrance.Enabled = true;
                BArreterEntrance.Enabled = true;
                BCommencerEntrance.Enabled = false;
                BCommencerCassette.Enabled = false;
                BFermer.Enabled = false;

                // Aucun traitement en cours, commencer le remplissage
                if (TLibrairie.TraitementEnCours == 0)
                {
                    LRequete.ID = "TEST";
                    LRequete.NumSequence = "123456";
                    // The result values come back through Glory.Reponse, read after the call,
                    // rather than through the return value, which only tells success or failure.
                    if (FFichePrincipale.Glory.StartReplenishmentFromEntranceOperation(LRequete))
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        // The loop only ends once TraitementEnCours drops back to zero, which this
                        // form never changes itself; for example, while it is 1 the handler keeps
                        // spinning here and never returns.
                        while (TLibrairie.TraitementEnCours > 0)
                        {
                            // Processes pending messages so the window repaints and the stop or
                            // cancel click handlers can run re-entrantly inside this loop.
                            Application.DoEvents();

                            // The same ResultatEvenement is reread on every pass, and the amount
                            // is shown only for device events from the two entrance cassettes or
                            // the collector; any other event leaves the previous amount on screen.
                            if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == (int)TEnumEvenement.eveAppareil)
                            {
                                if ((FFichePrincipale.Glory.ResultatEvenement.AppareilCode == TTypeAppareil.taCassette1Entrance) || (FFichePrincipale.Glory.ResultatEvenement.AppareilCode == TTypeAppareil.taCassette2Entrance) ||
                                    (FFichePrincipale.Glory.ResultatEvenement.AppareilCode == TTypeAppareil.taCollecteur))
                                {
                                    EMontantDepose.Text = FFichePrincipale.Glory.ResultatEvenement.Info.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The start request failed, so the loop is skipped and the buttons are
                        // restored just below.
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else
                {
                    FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
                }

                // Restores the idle layout on all three paths: after the loop ends, after a
                // refused start, or when the device is already busy.
                BArreterEntrance.Enabled = false;
                BAnnulerEntrance.Enabled = false;
                BCommencerEntrance.Enabled = true;
                BCommencerCassette.Enabled = true;
                BFermer.Enabled = true;
            }
            catch (Exception E)
            {
                // Same restore as the normal path, so an exception never leaves the form with
                // Fermer disabled and no way to start again.
                BArreterEntrance.Enabled = false;
                BAnnulerEntrance.Enabled = false;
                BCommencerEntrance.Enabled = true;
                BCommencerCassette.Enabled = true;
                BFermer.Enabled = true;
                FFichePrincipale.Log("Une exception est survenue lors de la demande commencer remplissage -> " + E.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Arrêter le remplissage
        /// </summary>
        private void BArreter_Click(object sender, EventArgs e)
        {
            TRequete LRequete;

            LRequete = new TRequete();

            try
            {
                // Si en cours de remplissage
                if (!BCommencerEntrance.Enabled)
                {
                    // A disabled Commencer (Entrance) button is taken to mean a session is
                    // running; the stop and cancel buttons are then disabled at once so the
                    // request can't be sent twice while DoEvents keeps the form responsive.
                    BArreterEntrance.Enabled = false;
                    BAnnulerEntrance.Enabled = false;
                    BFermer.Enabled = false;

                    LRequete.ID = "TEST";
                    LRequete.NumSequence = "1234567";

                    // Only sends the end request; the start handler's loop is still the one that
                    // restores the buttons once TraitementEnCours falls to zero.
                    if (FFichePrincipale.Glory.EndReplenishmentFromEntranceOperation(LRequete))
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        // Only the first drawer entry of the reply is formatted for display here.
                        EMessage.Text = "Remplissage : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[0]);
                    }
                    else
                    {
                        FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                             "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
            }
            catch (Exception E)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de arrêt remplissage -> " + E.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Annuler le remplissage
        /// </summary>
        private void BAnnuler_Click(object sender, EventArgs e)
        {
            TRequete LRequete;

            LRequete = new TRequete();

            try
            {
                // Si en cours de remplissage
                if (!BCommencerEntrance.Enabled)
                {
                    // Works like the stop handler, but sends a cancel request instead of an end
                    // request.
                    BAnnulerEntrance.Enabled = false;
                    BArreterEntrance.Enabled = false;
                    BFermer.Enabled = false;

                    LRequete.ID = "TEST";
                    LRequete.NumSequence = "1234567";

                    if (FFichePrincipale.Glory.ReplenishmentFromEntranceCancelOperation(LRequete))
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        // A cancel reply is read as two drawer entries: index 0 holds the cash-in
                        // details and index 1 holds the returned cash details, shown on separate
                        // lines.
                        EMessage.Text = "Annulation Remplissage 'Cash in Details' : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[0]);
                        EMessage.Text += Environment.NewLine + "Annulation Remplissage 'Returned Cash Details' : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[1]);
                    }
                    else
                    {
                        FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                             "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
            }
            catch (Exception E)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de annuler remplissage -> " + E.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Démarre un remplissage sur les Cassettes
        /// </summary>
        private void BCommencerCassette_Click(object sender, EventArgs e)
        {
            TRequete LRequete;

            LRequete = new TRequete();

            try
            {
                // Unlike the entrance session, no cancel button is offered for cassettes; only
                // Arrêter (Cassette) is enabled alongside the running loop.
                BCommencerEntrance.Enabled = false;
                BCommencerCassette.Enabled = false;
                BArreterCassette.Enabled = true;
                BFermer.Enabled = false;

                // Aucun traitement en cours, commencer le remplissage
                if (TLibrairie.TraitementEnCours == 0)
                {
                    LRequete.ID = "TEST";
                    LRequete.NumSequence = "123456";
                    // The same busy check, message loop and amount display as the entrance start
                    // follow, but the session is opened through the cassette start request.
                    if (FFichePrincipale.Glory.StartReplenishmentFromCassetteOperation(LRequete))
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        // Stays here until TraitementEnCours returns to zero, letting Arrêter
                        // (Cassette) run through DoEvents in the meantime.
                        while (TLibrairie.TraitementEnCours > 0)
                        {
                            Application.DoEvents();

                            if (FFichePrincipale.Glory.ResultatEvenement.CodeEvenement == (int)TEnumEvenement.eveAppareil)
                            {
                                if ((FFichePrincipale.Glory.ResultatEvenement.AppareilCode == TTypeAppareil.taCassette1Entrance) || (FFichePrincipale.Glory.ResultatEvenement.AppareilCode == TTypeAppareil.taCassette2Entrance) ||
                                    (FFichePrincipale.Glory.ResultatEvenement.AppareilCode == TTypeAppareil.taCollecteur))
                                {
                                    EMontantDepose.Text = FFichePrincipale.Glory.ResultatEvenement.Info.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else
                {
                    FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
                }

                // Puts the buttons back to the idle state after the loop, after a failed start, or
                // when the device was busy.
                BCommencerEntrance.Enabled = true;
                BCommencerCassette.Enabled = true;
                BArreterCassette.Enabled = false;
                BFermer.Enabled = true;
            }
            catch (Exception E)
            {
                // Restores the same idle state after an exception so the form can be closed or
                // restarted.
                BCommencerEntrance.Enabled = true;
                BCommencerCassette.Enabled = true;
                BArreterCassette.Enabled = false;
                BFermer.Enabled = true;
                FFichePrincipale.Log("Une exception est survenue lors de la demande commencer remplissage -> " + E.Message + Environment.NewLine);
            }
        }        

        /// <summary>
        /// Arrêter le remplissage
        /// </summary>
        private void BArreterCassette_Click(object sender, EventArgs e)
        {
            TRequete LRequete;

            LRequete = new TRequete();

            try
            {
                // Si en cours de remplissage
                if (!BCommencerCassette.Enabled)
                {
                    // A disabled Commencer (Cassette) button marks a running cassette session;
                    // Arrêter is disabled first so a second click can't send another end request.
                    BArreterCassette.Enabled = false;
                    BFermer.Enabled = false;

                    LRequete.ID = "TEST";
                    LRequete.NumSequence = "1234567";

                    if (FFichePrincipale.Glory.EndReplenishmentFromCassetteOperation(LRequete))
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        // As with the entrance stop, only the first drawer entry of the reply is
                        // shown.
                        EMessage.Text = "Remplissage : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[0]);
                    }
                    else
                    {
                        FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                             "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
            }
            catch (Exception E)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de arrêt remplissage -> " + E.Message + Environment.NewLine);
            }
        }       
    }
}
