/*
 * Gives a test panel of buttons that drive the cash device through FFichePrincipale.Glory and
 * write each outcome with FFichePrincipale.Log. Every handler builds a fresh TRequete with the
 * fixed ID "TEST" and sequence "123456", makes one Glory call, then reads the shared Glory.Reponse
 * object: Erreur selects between a success log and an error log. Reset, collect, cash out, return
 * cash and power control first log the immediate reply, then pump messages until
 * TLibrairie.TraitementEnCours falls to zero before reading Reponse again. Collect, cash out,
 * return cash and the denomination calls refuse to send while TraitementEnCours is nonzero, and
 * several buttons instead open other forms with the same main form.
 */
using System;
using System.Windows.Forms;

namespace TORRIZO
{
    public partial class FicheTest : Form
    {
        /// <summary>
        /// Main form given to the constructor. Every handler reaches the device through its Glory
        /// member and logs through its Log method, and the same instance is handed on to each child
        /// form opened from here.
        /// </summary>
        FichePrincipale FFichePrincipale;

        /// <summary>
        /// Stores the main form before InitializeComponent binds the click handlers, so
        /// FFichePrincipale is set before the form can be shown.
        /// </summary>
        public FicheTest(FichePrincipale LFichePrincipale)
        {
            FFichePrincipale = LFichePrincipale;
            InitializeComponent();
        }
        /// <summary>
        /// Handler of the button labelled Fermer. It closes only this test form; the main form it
        /// holds is left untouched.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Encaissement button: opens FicheEncaissement modally with the main form, and the using
        /// block disposes that form as soon as ShowDialog returns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            using (FicheEncaissement lFiche = new FicheEncaissement(FFichePrincipale))
            {
                lFiche.ShowDialog();
            }
        }

        /// <summary>
        /// Status button: requests the device status and logs the reply read from Glory.Reponse. It
        /// neither checks nor waits on TraitementEnCours.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                // ID and NumSequence get the same fixed values in every handler of this form, so
                // the replies cannot be told apart by them.
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                // GetStatus receives Type and TypeVerification as set here. The inventory and
                // clear-counter handlers send Type 0 instead.
                lRequete.Type = 1;
                lRequete.TypeVerification = 1;

                // The return value is not used. The outcome is read back from Glory.Reponse, which
                // later calls reuse.
                FFichePrincipale.Glory.GetStatus(lRequete);
                // On success the log carries four fields: result code, message, status code and
                // status message.
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                        "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                }
                else
                {
                    // The error log shows only Resultat and Message; StatusCode and StatusMessage
                    // are left out.
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                // Any exception from filling the request, calling Glory or building the log text
                // ends up here and is logged by its message only.
                FFichePrincipale.Log("Une exception est survenue lors de la demande de status -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Inventaire button: requests the inventory and opens FicheInventaire modally, but only
        /// when Reponse reports no error. On an error only the log is written.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                // Type 0 here, where the status request used Type 1.
                lRequete.Type = 0;

                FFichePrincipale.Glory.GetInventory(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                        "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                    // The inventory form receives only the main form, not lRequete or Reponse, so
                    // anything it shows has to come through FFichePrincipale.
                    FicheInventaire lFiche = new FicheInventaire(FFichePrincipale);
                    lFiche.ShowDialog();
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                // Exceptions from the inventory request are logged with the same text as those of
                // the status request.
                FFichePrincipale.Log("Une exception est survenue lors de la demande de status -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Reset button: sends ResetOperation, then waits for the sequence to finish before logging
        /// the final reply. Unlike collect and cash out, it does not check TraitementEnCours before
        /// sending.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";

                // True means the request was accepted and the wait follows. False skips the wait
                // and logs Reponse at once as an error.
                if (FFichePrincipale.Glory.ResetOperation(lRequete) == true)
                {
                    // This first log records the immediate reply. Reponse is read again after the
                    // wait, so the two logs can differ.
                    FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                    while (TLibrairie.TraitementEnCours > 0) Application.DoEvents();    // Nécessaire afin d'attendre une erreur ou le résultat d'une séquence

                    // The loop above exits only when TraitementEnCours is zero. While it pumps
                    // messages, other buttons on this form can run; the handlers that test
                    // TraitementEnCours refuse to start, the others send their request at once.
                    if (FFichePrincipale.Glory.Reponse.Erreur == false)
                    {
                        FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                            "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                            "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                    }
                    else
                    {
                        FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                            "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else
                {
                    // Reached only when ResetOperation returns false.
                    FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de reset -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Shared body of the three collect buttons. opt goes to Option and verification to
        /// RequireVerification: Collect [EXIT] passes (1, -1), Collect [CST] (0, -1) and Collect
        /// [Vérification] (1, 1).
        /// </summary>
        private void collectAll(int opt, int verification)
        {
            TRequete lRequete = new TRequete();

            try
            {
                // Refuses to send while TraitementEnCours is nonzero. This also covers a click
                // handled inside another handler's DoEvents loop; it gets the "already in
                // progress" log instead.
                if (TLibrairie.TraitementEnCours == 0)
                {
                    lRequete.ID = "TEST";
                    lRequete.NumSequence = "123456";
                    lRequete.Option = opt;
                    lRequete.RequireVerification = verification;
                    // Partial is -1 for every caller; only Option and RequireVerification change
                    // between buttons.
                    lRequete.Partial = -1;

                    // Sets the eight RCW100_Piece slots to Status "0" and count 0xFFFF. The loop
                    // bound fixes the size, so a Status or Piece array with fewer than eight
                    // entries would throw and end in the catch below.
                    for (int i = 0; i < 8; i++)
                    {
                        lRequete.Tiroir.RCW100_Piece.Status[i] = "0";
                        lRequete.Tiroir.RCW100_Piece.Piece[i] = 0xFFFF;
                    }

                    // Same fill for the seven RBW100_Billet slots. The bounds differ by one, so
                    // the two loops cannot share a count.
                    for (int i = 0; i < 7; i++)
                    {
                        lRequete.Tiroir.RBW100_Billet.Status[i] = "0";
                        lRequete.Tiroir.RBW100_Billet.Piece[i] = 0xFFFF;
                    }


                    // True means the collect was accepted. Its final result is read only after the
                    // wait below.
                    if (FFichePrincipale.Glory.CollectOperationAsync(lRequete) == true)
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        while (TLibrairie.TraitementEnCours > 0) Application.DoEvents();    // Nécessaire afin d'attendre une erreur ou le résultat d'une séquence

                        // After the wait, Reponse holds what was left at the end of the sequence,
                        // not the reply logged just above.
                        if (FFichePrincipale.Glory.Reponse.Erreur == false)
                        {
                            FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                                "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                                "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                        }
                        else
                        {
                            FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                        }
                    }
                    else
                    {
                        // CollectOperationAsync returned false, so no wait is done and the
                        // immediate Reponse is logged.
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
            }
            catch (Exception e1)
            {
                // Exceptions inside the wait loop, including any raised by a handler run through
                // DoEvents, are not caught here; only those thrown directly in this method are.
                FFichePrincipale.Log("Une exception est survenue lors de la demande de collect all -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Collect [EXIT] button: option 1, verification -1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            collectAll(1, -1);
        }

        /// <summary>
        /// Collect [CST] button: option 0, verification -1. It differs from the EXIT button only in
        /// Option.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            collectAll(0, -1);
        }

        /// <summary>
        /// Remplissage button: opens FicheRemplissage modally with the main form.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            FicheRemplissage lFiche = new FicheRemplissage(FFichePrincipale);
            lFiche.ShowDialog();
        }

        private void button12_Click(object sender, EventArgs e)
        {
        }

        private void button11_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cash In button: opens FicheCashIn modally with the main form; no request is built in
        /// this handler.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            FicheCashIn lFiche = new FicheCashIn(FFichePrincipale);
            lFiche.ShowDialog();
        }

        /// <summary>
        /// Cash Out button: asks for a payout whose only nonzero count is RBW100_Billet slot 6,
        /// waits for the sequence, then logs the reply and the first drawer of Reponse as formatted
        /// by StrCalculTiroir.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                // Same guard as collectAll: no cash out is sent while TraitementEnCours is
                // nonzero.
                if (TLibrairie.TraitementEnCours == 0)
                {
                    lRequete.ID = "TEST";
                    lRequete.NumSequence = "123456";

                    // Clears every RCW100_Piece slot and every RBW100_Billet slot to Status "0"
                    // with count 0, so only the count set just after the loops is requested.
                    for (int i = 0; i < 8; i++)
                    {
                        lRequete.Tiroir.RCW100_Piece.Status[i] = "0";
                        lRequete.Tiroir.RCW100_Piece.Piece[i] = 0;
                    }

                    for (int i = 0; i < 7; i++)
                    {
                        lRequete.Tiroir.RBW100_Billet.Status[i] = "0";
                        lRequete.Tiroir.RBW100_Billet.Piece[i] = 0;
                    }

                    // Example: after this line the seven RBW100_Billet counts read 0,0,0,0,0,0,1,
                    // and all eight RCW100_Piece counts stay 0. The request therefore asks for one
                    // unit from the last of the seven slots.
                    lRequete.Tiroir.RBW100_Billet.Piece[6] = 1;

                    // True means the payout was accepted and the wait follows; false logs the
                    // immediate Reponse.
                    if (FFichePrincipale.Glory.CashOutAsync(lRequete) == true)
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        while (TLibrairie.TraitementEnCours > 0) Application.DoEvents();    // Nécessaire afin d'attendre une erreur ou le résultat d'une séquence

                        // Reponse is read only after TraitementEnCours has reached zero.
                        if (FFichePrincipale.Glory.Reponse.Erreur == false)
                        {
                            FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                                "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                                "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                            // Reponse.Tiroir[0] is read only on this success path. StrCalculTiroir
                            // turns it into the text logged after the status lines.
                            FFichePrincipale.Log("Cash Out 'Cash in Details' : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[0]) + Environment.NewLine);
                        }
                        else
                        {
                            FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                        }
                    }
                    else
                    {
                        // Reached when CashOutAsync returns false; there is no wait in this case.
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de Cash Out -> " + e1.Message + Environment.NewLine);
            }
        }


        /// <summary>
        /// Lock Unit button: sends LockOperation with Type 1 and logs Reponse at once, with no
        /// TraitementEnCours check or wait.
        /// </summary>
        private void BLockUnit_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                lRequete.Type = 1;

                // The return value is not used; success and failure are told apart only by
                // Reponse.Erreur.
                FFichePrincipale.Glory.LockOperation(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    // This success log omits the status code and message that the status and
                    // collect handlers print.
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de Lock -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Unlock Unit button: same flow as the lock handler, using UnLockOperation with Type 1.
        /// The Unlock Unit RCW button sends the same call with Type 2.
        /// </summary>
        private void BUnlockUnit_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                lRequete.Type = 1;

                // As with lock, the return value is not used and Reponse is read straight after
                // the call.
                FFichePrincipale.Glory.UnLockOperation(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de UnLock -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Clear Counter button: sends CounterClearOperation with Type 0 and logs Reponse at once,
        /// without a TraitementEnCours check or wait.
        /// </summary>
        private void BClearCounter_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                lRequete.Type = 0;
 
                FFichePrincipale.Glory.CounterClearOperation(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de CounterClear -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Open Exit Cover button: sends OpenExitCover with only ID and NumSequence set, so Type
        /// keeps whatever a new TRequete holds, then logs Reponse at once.
        /// </summary>
        private void BOpenExitCover_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";

                FFichePrincipale.Glory.OpenExitCover(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de OpenExitCover -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Return Cash button: guarded by TraitementEnCours like collect and cash out. It sends
        /// ReturnCash with Type 2, waits for the sequence, then logs the result and message without
        /// status fields.
        /// </summary>
        private void BReturnCash_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                if (TLibrairie.TraitementEnCours == 0)
                {
                    lRequete.ID = "TEST";
                    lRequete.NumSequence = "123456";
                    lRequete.Type = 2;

                    // True leads to the wait; false logs the immediate Reponse as an error.
                    if (FFichePrincipale.Glory.ReturnCash(lRequete) == true)
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        while (TLibrairie.TraitementEnCours > 0) Application.DoEvents();    // Nécessaire afin d'attendre une erreur ou le résultat d'une séquence

                        if (FFichePrincipale.Glory.Reponse.Erreur == false)
                        {
                            FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                                "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                        }
                        else
                        {
                            FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                        }
                    }
                    else
                    {
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de ReturnCash -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Power Control button: sends PowerControl with Type 1 and, when it is accepted, waits on
        /// TraitementEnCours the way reset does. It does not test that counter before sending.
        /// </summary>
        private void BPowerControl_Click(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                lRequete.Type = 1;

                if (FFichePrincipale.Glory.PowerControl(lRequete) == true)
                {
                    FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                    while (TLibrairie.TraitementEnCours > 0) Application.DoEvents();    // Nécessaire afin d'attendre une erreur ou le résultat d'une séquence

                    // After the wait, only Resultat and Message are logged, on success as well as
                    // on error.
                    if (FFichePrincipale.Glory.Reponse.Erreur == false)
                    {
                        FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                            "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                    else
                    {
                        FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                            "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else
                {
                    FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de PowerControl -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Unlock Unit RCW button: identical to BUnlockUnit_Click except that Type is 2.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";
                lRequete.Type = 2;

                FFichePrincipale.Glory.UnLockOperation(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de UnLock -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Close Exit Cover button: counterpart of BOpenExitCover_Click using CloseExitCover, with
        /// the same request fields and the same logging.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                lRequete.ID = "TEST";
                lRequete.NumSequence = "123456";

                FFichePrincipale.Glory.CloseExitCover(lRequete);
                if (FFichePrincipale.Glory.Reponse.Erreur == false)
                {
                    FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                        "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
                else
                {
                    FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                        "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                }
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de CloseExitCover -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Collect [Vérification] button: option 1 as for EXIT, but with verification 1 instead of
        /// -1.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            collectAll(1, 1);
        }

        /// <summary>
        /// Enable Denom (500) button: clears all slots, flags RBW100_Billet slot 0 with Status "1"
        /// and sends EnableDenomination. A running sequence blocks the send, but after sending
        /// Reponse is read with no DoEvents wait.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                if (TLibrairie.TraitementEnCours == 0)
                {
                    lRequete.ID = "TEST";
                    lRequete.NumSequence = "123456";

                    // All counts are set to 0 here, unlike the 0xFFFF used by collect, so Status
                    // is the only field that varies.
                    for (int i = 0; i < 8; i++)
                    {
                        lRequete.Tiroir.RCW100_Piece.Status[i] = "0";
                        lRequete.Tiroir.RCW100_Piece.Piece[i] = 0;
                    }

                    for (int i = 0; i < 7; i++)
                    {
                        lRequete.Tiroir.RBW100_Billet.Status[i] = "0";
                        lRequete.Tiroir.RBW100_Billet.Piece[i] = 0;
                    }

                    // Example: the seven RBW100_Billet Status values become
                    // "1","0","0","0","0","0","0" while every count stays 0, so slot 0 is the only
                    // one flagged.
                    lRequete.Tiroir.RBW100_Billet.Status[0] = "1";

                    // True leads to both logs at once. False logs Reponse as an error without
                    // reading Tiroir.
                    if (FFichePrincipale.Glory.EnableDenomination(lRequete) == true)
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        if (FFichePrincipale.Glory.Reponse.Erreur == false)
                        {
                            FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                                "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                                "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                            // Reponse.Tiroir[0] is formatted here with the same StrCalculTiroir
                            // call and the same log label as in the cash-out handler.
                            FFichePrincipale.Log("Cash Out 'Cash in Details' : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[0]) + Environment.NewLine);
                        }
                        else
                        {
                            FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                        }
                    }
                    else
                    {
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
            }
            catch (Exception e1)
            {
                FFichePrincipale.Log("Une exception est survenue lors de la demande de EnableDenomination -> " + e1.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Disable Denom (500) button: sends the same request as the enable handler, slot 0 of
        /// RBW100_Billet flagged "1", through DisableDenomination, under the same guard and without
        /// a wait.
        /// </summary>
        private void button5_Click_1(object sender, EventArgs e)
        {
            TRequete lRequete = new TRequete();

            try
            {
                if (TLibrairie.TraitementEnCours == 0)
                {
                    lRequete.ID = "TEST";
                    lRequete.NumSequence = "123456";

                    for (int i = 0; i < 8; i++)
                    {
                        lRequete.Tiroir.RCW100_Piece.Status[i] = "0";
                        lRequete.Tiroir.RCW100_Piece.Piece[i] = 0;
                    }

                    for (int i = 0; i < 7; i++)
                    {
                        lRequete.Tiroir.RBW100_Billet.Status[i] = "0";
                        lRequete.Tiroir.RBW100_Billet.Piece[i] = 0;
                    }

                    // Only this Status change separates the request from the all-zero one the
                    // loops build. The enable handler builds exactly the same request.
                    lRequete.Tiroir.RBW100_Billet.Status[0] = "1";

                    if (FFichePrincipale.Glory.DisableDenomination(lRequete) == true)
                    {
                        FFichePrincipale.Log("Opération réussie : Code : " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);

                        if (FFichePrincipale.Glory.Reponse.Erreur == false)
                        {
                            FFichePrincipale.Log("Réponse de l'appareil CASH." + Environment.NewLine +
                                "Code N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine +
                                "Code Status N° " + FFichePrincipale.Glory.Reponse.StatusCode.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.StatusMessage + Environment.NewLine);
                            // Logged only on success, with the same label and formatting as the
                            // enable and cash-out handlers.
                            FFichePrincipale.Log("Cash Out 'Cash in Details' : " + FFichePrincipale.Glory.StrCalculTiroir(FFichePrincipale.Glory.Reponse.Tiroir[0]) + Environment.NewLine);
                        }
                        else
                        {
                            FFichePrincipale.Log("Une erreur est survenue lors de la réponse de l'appareil CASH" + Environment.NewLine +
                                "N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message : " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                        }
                    }
                    else
                    {
                        FFichePrincipale.Log("Un erreur est survenue : N° " + FFichePrincipale.Glory.Reponse.Resultat.ToString() + " Message -> " + FFichePrincipale.Glory.Reponse.Message + Environment.NewLine);
                    }
                }
                else FFichePrincipale.Log("Opération impossible. Un traitement est déjà en cours !" + Environment.NewLine);
            }
            catch (Exception e1)
            {
                // Exceptions are logged under the DisableDenomination label; the form stays open
                // and a new click sends a fresh request.
                FFichePrincipale.Log("Une exception est survenue lors de la demande de DisableDenomination -> " + e1.Message + Environment.NewLine);
            }
        }
    }
}
