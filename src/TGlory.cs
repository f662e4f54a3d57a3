/*
 * Drives a cash device made of a note unit (devid 1) and a coin unit (devid 2) through the
 * generated SOAP proxy BrueBoxService. Initialisation must run before any other operation, because
 * it creates the two proxies and subscribes the completion handlers. Each device operation resets
 * the shared Reponse, copies ID and sequence number from a TRequete, calls the service and writes
 * result code, message, status and drawer counts back into Reponse. Async operations only send the
 * request; their completion handlers fill Reponse later, and TLibrairie.TraitementEnCours counts
 * work still outstanding. Helper methods map denomination lists onto TTiroir slots by face value.
 */
using System;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using TORRIZO.BrueBox;

namespace TORRIZO
{
    public class TGlory
    {
        /// <summary>
        /// Single result object shared by every device operation and every completion handler. Each
        /// of them calls Reinit first, so a caller must read it before starting the next request.
        /// An async completion replaces whatever the sending method left there, such as Resultat
        /// __DEMANDE_TRANSMISE and Erreur false.
        /// </summary>
        public TReponse Reponse = new TReponse();
        public TResultatEvenement ResultatEvenement = new TResultatEvenement();
        public TReponse ReponsePermanente = new TReponse();
        /// <summary>
        /// Verification block from the most recent successful status reply. GetStatus also expands
        /// it into the drawers and Info fields through AlimenteVerifyInfo, while the async status
        /// handler only stores it.
        /// </summary>
        RequireVerifyInfosType GVerify;
        /// <summary>
        /// Form used for every log line. The change completion handler also reads the drawer back
        /// through the form's Glory member when it logs the reply.
        /// </summary>
        private FichePrincipale FFichePrincipale;
        /// <summary>
        /// Proxy for the transactional calls (change, cash in and out, collect, refill, reset,
        /// power, event registration) and for the async status request. It stays null until
        /// Initialisation builds it, so calling any of those first throws and ends in the method's
        /// catch.
        /// </summary>
        BrueBoxService BrueBoxAsync;
        /// <summary>
        /// Second proxy on the same URL. It carries the synchronous status and inventory calls,
        /// lock and unlock, counter clear, exit cover and the async inventory, so those requests do
        /// not share a proxy with a long async operation pending on BrueBoxAsync.
        /// </summary>
        BrueBoxService BrueBoxAsync2;
        #region "DEFINE MODELE"
        public const int __MODELE_CI10 = 0;							
        public const int __MODELE_RBW_RCW = 1;						
        #endregion
        #region "DEFINE TYPE"

        public const int __RBW = 1;									
        public const int __RCW = 2;									
        #endregion
        #region "StatusCodeDéfinition"
        /// <summary>
        /// Device status codes as they arrive in Status.Code. GetStatusString uses the same numbers
        /// as indexes into its text table, which covers 0 to 20 only, so
        /// __STATUS_FIXED_DISPENSE_AMOUNT (21) and __STATUS_CODE_WAITERRORRECOVERY (30) come back
        /// as "INCONNU,Unknown".
        /// </summary>
        public const int __STATUS_CODE_INIT = 0;										
        public const int __STATUS_CODE_IDLE = 1;										// アイドル
        public const int __STATUS_CODE_CHANGE = 2;										// チェンジ中
        public const int __STATUS_CODE_DEPOSIT_WAIT = 3;								// 入金待機
        public const int __STATUS_CODE_DEPOSIT_COUNTING = 4;							// 入金計数中
        public const int __STATUS_CODE_DISPENSE = 5;									// 釣り札払出中
        public const int __STATUS_CODE_DEPOSITREMOVWAIT = 6;							// 返却物除去(入金取消し)中
        public const int __STATUS_CODE_DISPENSEREMOVWAIT = 7;							// 返却物除去(つり銭取出し)中
        public const int __STATUS_CODE_RESET = 8;										// リセット中
        public const int __STATUS_CODE_DEPOSITCANCEL = 9;								// 入金取消し処理中
        public const int __STATUS_CODE_CALCAMOUNT = 10;									// 入金金額計算中
        public const int __STATUS_CODE_CASHINCANCEL = 11;								// CASH IN取消中
        public const int __STATUS_CODE_COLLECT = 12;									// 回収中
        public const int __STATUS_CODE_ERROR = 13;										// エラー中
        public const int __STATUS_CODE_UPFARMA = 14;									// アップロード中
        public const int __STATUS_CODE_READLOG = 15;									// 読み出し中
        public const int __STATUS_CODE_WAITREPLENISH = 16;								// Remplissage en attente
        public const int __STATUS_CODE_CALCREPLENISH = 17;								// Remplissage calcul en cours
        public const int __STATUS_CODE_UNLOCKING = 18;									// déblocage en cours
        public const int __STATUS_WAITING_INVENTORY = 19;								// 保留検査中
        public const int __STATUS_FIXED_DEPOSIT_AMOUNT = 20;							// 入金金額確定中
        public const int __STATUS_FIXED_DISPENSE_AMOUNT = 21;							// 払出金額確定中
        public const int __STATUS_CODE_WAITERRORRECOVERY = 30;							// Wait in error for recovery
        #endregion
        #region "UnitNoDéfinition"

        #region "RBWUnitNoDéfinition"
        /// <summary>
        /// Note unit numbers matched against CashUnit.unitno in AlimenteTiroir. Pieces in the
        /// category units CTGY1 to CTGY4B are summed into the collected note total, and the st of
        /// CTGY4A becomes the last character of the overflow string.
        /// </summary>
        public const int __UNITNO_RBW_STK1 = 4043;										//01H
        public const int __UNITNO_RBW_STK2 = 4044;										//02H
        public const int __UNITNO_RBW_STK3 = 4045;										//03H
        public const int __UNITNO_RBW_CTGY1 = 4056;										//0CH
        public const int __UNITNO_RBW_CTGY2 = 4057;										//0DH
        public const int __UNITNO_RBW_CTGY3 = 4058;										//0EH
        public const int __UNITNO_RBW_CTGY4A = 4059;									//0FH
        public const int __UNITNO_RBW_CTGY4B = 4060;									//10H
        public const int __UNITNO_RBW_CAPBIN = 4069;									//15H
        // MIX
        public const int UNITNO_RBW_UBOX1C1 = 4108;										//4CH(Cassette_1)
        /// <summary>
        /// Box and mix stacker unit numbers of the note device; AlimenteTiroir tests them only for
        /// cash units listed under devid 1.
        /// </summary>
        public const int UNITNO_RBW_UBOX1C2 = 4109;										//4DH(Cassette_2)
        public const int UNITNO_RBW_UBOX1C3 = 4110;										//4EH(Cassette_3)
        public const int UNITNO_RBW_UBOX1C4A = 4111;									//4FH(Cassette_4A)
        public const int UNITNO_RBW_UBOX1C4B = 4112;									//50H(Cassette_4B)
        public const int UNITNO_RBW_UBOX2C1 = 4113;										//51H(Cassette_5)
        public const int UNITNO_RBW_UBOX2C2 = 4114;										//52H(Cassette_6)
        public const int UNITNO_RBW_UBOX2C3 = 4115;										//53H(Cassette_7)
        public const int UNITNO_RBW_UBOX2C4A = 4116;									//54H(Cassette_8)
        public const int UNITNO_RBW_UBOX2C4B = 4117;									//55H(Cassette_9)
        public const int UNITNO_RBW_MIXSTCK1 = 4118;									//56H(Cassette_A)
        public const int UNITNO_RBW_MIXSTCK2 = 4119;									//57H(Cassette_B)
        public const int UNITNO_RBW_MIXSTCK3 = 4120;									//58H(Cassette_C)
        public const int UNITNO_RBW_MIXSTCK4 = 4121;									//59H(Cassette_D)
        public const int UNITNO_RBW_MIXSTCK5 = 4122;									//5AH(Cassette_E)
        public const int UNITNO_RBW_MIXSTCK6 = 4123;									//5BH(Cassette_F)
        #endregion
        #region "RCWUnitNoDéfinition"
        /// <summary>
        /// Coin unit numbers. STK1 to STK3 share their values with the note stackers, so
        /// AlimenteTiroir tells them apart by the devid of the enclosing cash-units entry and never
        /// by unitno alone.
        /// </summary>
        public const int __UNITNO_RCW_STK1 = 4043;										//01H
        public const int __UNITNO_RCW_STK2 = 4044;										//02H
        public const int __UNITNO_RCW_STK3 = 4045;										//03H
        public const int __UNITNO_RCW_STK4 = 4046;										//04H
        public const int __UNITNO_RCW_STK5 = 4047;										//05H
        public const int __UNITNO_RCW_STK6 = 4048;										//06H
        public const int __UNITNO_RCW_STK7 = 4054;										//0AH
        public const int __UNITNO_RCW_STK8 = 4055;										//0BH
        /// <summary>
        /// Coin overflow unit. AlimenteTiroir writes its piece total into coin slot 8 of Tiroir[1]
        /// and its st into the overflow string.
        /// </summary>
        public const int __UNITNO_RCW_OVF = 4084;										//34H
        public const int UNITNO_RCW_MIX = 4165;											// MIXデバイス		= 85H
        #endregion

        #endregion
        #region "DevIDDéfinition"
        /// <summary>
        /// Device ids, sent as text in Denomination.devid and compared after Routine.Entier against
        /// the devid of DevStatus, CashUnits and Denomination entries in replies. 1 selects the
        /// note side (RBW100_Billet, RBW fields of Reponse) and 2 the coin side (RCW100_Piece, RCW
        /// fields).
        /// </summary>
        public const int __DEVID_RBW100 = 1;											//紙幣入出金装置ID
        public const int __DEVID_RCW100 = 2;											//硬貨入出金装置ID
        #endregion
        #region "INVENTORY ET TRANSFERT DE MONNAIE"

        public const int __FCC_REQ_All_INV = 0;											//[DEMANDE]在高検査
        public const int __FCC_REQ_MACHINE_INV = 1;										//[DEMANDE]機内検査
        public const int __FCC_REQ_DISPENSABLE_INV = 2;									//[DEMANDE]払出可能
        public const int __FCC_RES_CASSETTE_INV = 3;									//[DEMANDE]カセット検査
        /// <summary>
        /// Cash.type values that AlimenteTiroir uses to route each CashType of a reply to a drawer.
        /// Inventory passes 3 and 4, so machine contents fill Tiroir[0] and dispensable contents
        /// Tiroir[1]. Change and cash-in cancel pass 1 and 2, so the deposited cash fills Tiroir[0]
        /// and the cash given back fills Tiroir[1].
        /// </summary>
        public const int __FCC_RES_BOTH_INV = 0;										//[RESPONSE]両方
        public const int __FCC_RES_MACHINE_INV = 3;										//[RESPONSE]機内
        public const int __FCC_RES_DISPENSABLE_INV = 4;									//[RESPONSE]払出可能		
        public const int __FCC_RES_ENCAISSEMENT = 1;									//[RESPONSE]ENCAISSEMENT(Entrée de monnaie)
        public const int __FCC_RES_RENDU = 2;											//[RESPONSE]RENDU(transfertdemonnaie)
        public const int __FCC_REQ_GETST_WITHOUT_CASH = 0;								//バックアップ依頼 バックアップ無し		
        public const int __FCC_REQ_GETST_WITH_CASH = 1;									//バックアップ依頼 バックアップ有り		
        public const int __FCC_REQ_GETST_VERIFY_OFF = 0;								//BRUEBOX作動確認webサービス OFF		
        public const int __FCC_REQ_GETST_VERIFY_ON = 1;									//BRUEBOX作動確認webサービス ON
        public const int __FCC_RES_GETST_VERIFY_OFF = 0;								//BRUEBOX作動確認webサービスの結果	OFF
        public const int __FCC_RES_GETST_VERIFY_ON = 1;									//BRUEBOX作動確認webサービスの結果	ON
        public const int __FCC_REQ_COLLECTION_TO_CST = 0;								//回収
        public const int __FCC_REQ_COLLECTION_TO_EXIT = 1;								//回収
        /// <summary>
        /// Sent as Cash.type by CollectOperationAsync. The literal "5" used as Cash.type by
        /// EnableDenomination, DisableDenomination and StartReplenishmentFromCassetteOperation has
        /// the same value.
        /// </summary>
        public const int __FCC_REQ_COLLECTION_CASH_INFO = 5;							//回収時金種情報レート 
        public const int __CURRENCY_TYPE_OTHER = 0;										//[Money type]
        public const int __CURRENCY_TYPE_NOTE = 1;										//Note
        public const int __CURRENCY_TYPE_COIN = 2;										//Metal
        public const int __CURRENCY_TYPE_CREDIT = 3;									//Credit
        public const int __CURRENCY_TYPE_CHECK = 4;										//Kochida
        public const int __CURRENCY_TYPE_COUPON = 5;									//Coupon
        #endregion

        /// <summary>
        /// Partial type compared in StartReplenishmentFromCassetteOperation: only when
        /// Requete.Partial equals 1 is a list of coin counts attached to the refill request.
        /// </summary>
        public const int __COLLECT_PRTL_TYPE_CASH = 1; 									// (CIM)
        public const int __COLLECT_PRTL_TYPE_FILE = 2; 									// (IF)
        /// <summary>
        /// Names that AlimenteTiroir writes into note slot 7 and coin slot 8 of Tiroir[1], beside
        /// the collected totals. The coin name also becomes Reponse.Info1 in AlimenteVerifyInfo
        /// when a collection container of a device other than devid 1 needs verification.
        /// </summary>
        public const string __COLLECT_CAS_NAME_NOTE = "CST";							// 臨時
        public const string __COLLECT_CAS_NAME_COIN = "COFB";							// 臨時

        #region "STATUS/RESPONSE DÉFINITION"
        public const int __FCC_REQ_GETSTATUS_WITHOUT_CASH = 0;
        public const int __FCC_REQ_GETSTATUS_WITH_CASH = 1;

        public const int __STATE_INITIALIZE = 0;
        public const int __STATE_IDLE = 1000;
        public const int __STATE_IDLE_OCCUPY = 1500;
        public const int __STATE_DEPOSIT_BUSY = 2000;
        public const int __STATE_DEPOSIT_COUNTING = 2050;
        public const int __STATE_DEPOSIT_END = 2055;
        public const int __STATE_WAIT_STORE = 2100;
        public const int __STATE_STORE_BUSY = 2200;
        public const int __STATE_STORE_END = 2300;
        public const int __STATE_WAIT_RETURN = 2500;
        public const int __STATE_COUNT_BUSY = 2600;
        public const int __STATE_COUNT_COUNTING = 2610;
        public const int __STATE_REPLENISH_BUSY = 2700;
        public const int __STATE_DISPENSE_BUSY = 3000;
        public const int __STATE_WAIT_DISPENSE = 3100;
        public const int __STATE_REFILL = 4000;
        public const int __STATE_REFILL_COUNTING = 4050;
        public const int __STATE_REFILL_END = 4055;
        public const int __STATE_RESET = 5000;
        public const int __STATE_COLLECT_BUSY = 6000;
        public const int __STATE_VERIFY_BUSY = 6500;
        public const int __STATE_VERIFYCOLLECT_BUSY = 6600;
        public const int __STATE_INVENTORY_CLEAR = 7000;
        public const int __STATE_INVENTORY_ADJUST = 7100;
        public const int __STATE_DOWNLOAD_BUSY = 8000;
        public const int __STATE_LOG_READ_BUSY = 8100;
        public const int __STATE_BUSY = 9100;
        public const int __STATE_ERROR = 9200;
        public const int __STATE_COM_ERROR = 9300;
        public const int __STATE_WAIT_FOR_RESET = 9400;
        public const int __STATE_CONFIG_ERROR = 9500;
        public const int __STATE_LOCKED_BY_OTHER_SESSION = 50000;

        /// <summary>
        /// Result codes as found in each reply's result field. Only __RESULT_COMPLETE (0) counts as
        /// success; every other value sets Reponse.Erreur. __RESULT_EXCEPTION (501) and
        /// __RESULT_EXCEPTION_CASH (502) are set locally: the first when a call or a handler
        /// throws, the second when an async completion carries arg.Error.
        /// </summary>
        public const int __RESULT_COMPLETE = 0;
        public const int __RESULT_CANCEL = 1;
        public const int __RESULT_RESET = 2;
        public const int __RESULT_OCCUPY_OTHER = 3;
        public const int __RESULT_OCCUPY_OFF = 4;
        public const int __RESULT_NOT_OCCUPY = 5;
        public const int __RESULT_CHANGE_INVALID_ORDER = 6;
        public const int __RESULT_RECOVERY_FAILD = 7;
        public const int __RESULT_RECOVERY_SUCCESS = 8;
        public const int __RESULT_SHORTAGECASH_CANCEL = 9;
        public const int __RESULT_SHORTAGECASH = 10;
        public const int __RESULT_EXCERROR = 11;
        public const int __RESULT_DISCORD = 12;
        public const int __RESULT_STOPDEPOSIT_ERROR = 13;
        public const int __RESULT_SESSION_COUNT_OVER = 16;
        public const int __RESULT_SESSION_OFF = 20;
        public const int __RESULT_SESSION_NOT_GET = 21;
        public const int __RESULT_SESSION_TIMEOUT = 22;
        public const int __RESULT_VERIFICATION_ERROR = 32;
        public const int __RESULT_ILLEGAL_DENOMI_ERROR = 33;
        public const int __RESULT_SHORTAGE_STK_ERROR = 34;
        public const int __RESULT_CI_SERVEUR_COM_ERROR = 35;
        public const int __RESULT_INVALID_CASSETTE_NUMBER = 40;
        public const int __RESULT_PARAMERROR = 98;
        public const int __RESULT_PGERROR = 99;
        public const int __RESULT_DEVICE_ERROR = 100;
        public const int __RESULT_EXCEPTION = 501;
        public const int __RESULT_EXCEPTION_CASH = 502;
        public const int __RESULT_ECOUTEUR_DEJA_INITIALISE = 503;
        public const int __RESULT_ECOUTEUR_NON_INITIALISE = 504;
        //	ECOUTEUR TCP
        public const int __RESULT_SERVEUR_TCP_PRET = 1001;								// Ecouteur TCP activé
        public const int __RESULT_DEMANDE_ACCEPTEE = 1002;
        public const int __RESULT_DEMANDE_REFUSEE = 1003;
        public const int __RESULT_TRAITEMENT_EN_COURS = 1004;
        public const int __RESULT_TRAITEMENT_TERMINE_OK = 1005;
        public const int __RESULT_TRAITEMENT_TERMINE_SUR_ERREUR = 1006;
        public const int __RESULT_AUCUN_TRAITEMENT_EN_COURS = 1007;
        public const int __RESULT_DEMANDE_REFUSEE_TRAITEMENT_EN_COURS = 1008;
        public const int __RESULT_EXCEPTION_INTERFACE = 1009;
        public const int __RESULT_MESSAGE_INCONNU = 1010;

        public const int __STATUS_EMPTY = 0x0;
        public const int __STATUS_NEAR_EMPTY = 0x1;
        public const int __STATUS_EXIST = 0x2;
        public const int __STATUS_NEAR_FULL = 0x3;
        public const int __STATUS_FULL = 0x4;

        /// <summary>
        /// Placed in Reponse.Resultat once an async request is handed to a proxy, with Erreur
        /// false. It shares value 1 with __RESULT_CANCEL, so Resultat 1 with Erreur false marks a
        /// sent request, while a device result of 1 always comes with Erreur true.
        /// </summary>
        public const int __DEMANDE_TRANSMISE = 1;
        #endregion

        /// <summary>
        /// Only keeps the form; no proxy exists and no handler is attached until Initialisation
        /// runs.
        /// </summary>
        public TGlory(FichePrincipale LFichePrincipale)
        {
            FFichePrincipale = LFichePrincipale;
        }
        #region "NOUVELLES FONCTIONS ASYNCHRONES"
        #region "INITIALISATION"
        /// <summary>
        /// Builds the service URL, creates both proxies and subscribes the completion handlers,
        /// returning true when all of this succeeds. Each call builds fresh proxies and subscribes
        /// the handlers on them, so the fields always point at the latest pair.
        /// </summary>
        public bool Initialisation()
        {
            try
            {
                Reponse.Reinit();
                //url cash 
                TLibrairie.UrlCash = TLibrairie.ModeHTTPS ? "https://" : "http://";
                TLibrairie.UrlCash = TLibrairie.UrlCash + TLibrairie.AdresseIPCash + "/axis2/services/BrueBoxService/";

                FFichePrincipale.Log("COMMUNICATION GLORY : connexion au service cash sur l'adresse " + TLibrairie.UrlCash + "." + Environment.NewLine);
                //instanciation du service cash
                BrueBoxAsync = new BrueBoxService();
                //on affecte l'url du service cash
                BrueBoxAsync.Url = TLibrairie.UrlCash;

                //instanciation du service cash 2 pour eviter les erreurs lorsque l'on lance des appels en meme temps
                //sur les deux boitiers
                BrueBoxAsync2 = new BrueBoxService();
                // Each handler is attached to the proxy that sends its request: the inventory
                // handler to BrueBoxAsync2, which UpdateInventory uses, and the others to
                // BrueBoxAsync. The handlers have to be in place before the first ...Async call,
                // or its reply would not reach Reponse.
                BrueBoxAsync2.Url = TLibrairie.UrlCash;

                //on ajoute les evenements à la fin de chaque opérations asynchrones

                BrueBoxAsync.GetStatusCompleted += new BrueBox.GetStatusCompletedEventHandler(GetStatusCompletedEventHandler);
                BrueBoxAsync2.InventoryOperationCompleted += new BrueBox.InventoryOperationCompletedEventHandler(InventoryOperationCompletedEventHandler);
                BrueBoxAsync.ChangeOperationCompleted += new BrueBox.ChangeOperationCompletedEventHandler(ChangeOperationCompletedEventHandler);
                BrueBoxAsync.StartCashinOperationCompleted += new BrueBox.StartCashinOperationCompletedEventHandler(StartCashinOperationCompletedEventHandler);
                BrueBoxAsync.EndCashinOperationCompleted += new BrueBox.EndCashinOperationCompletedEventHandler(EndCashinOperationCompletedEventHandler);
                BrueBoxAsync.CashinCancelOperationCompleted += new BrueBox.CashinCancelOperationCompletedEventHandler(CashinCancelOperationCompletedEventHandler);
                BrueBoxAsync.CashoutOperationCompleted += new BrueBox.CashoutOperationCompletedEventHandler(CashoutOperationCompletedEventHandler);
                BrueBoxAsync.CollectOperationCompleted += new BrueBox.CollectOperationCompletedEventHandler(CollectOperationCompletedEventHandler);

                Reponse.Erreur = false;
                return true;
            }
            catch(Exception LEx)
            {
                // Any failure here forces the shared in-progress counter to 0, and the method
                // reports __RESULT_EXCEPTION with the message and stack trace.
                TLibrairie.TraitementEnCours = 0;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION DU FONCTION [TGlory.Initialisation] : " + LEx.Message + Environment.NewLine + LEx.StackTrace;
                return false;
            }
        }
        #endregion
        #region "ECOUTE SOUS CASH"
        /***************************************/
        /* 接続要求伝文【連続要求】送受信 	   */
        /* 戻り値：									 */					
        /***************************************/
        public bool DemarrerEcouteCash(TRequete Requete)		//cash_Connection
        {
            try
            {
                FFichePrincipale.Log("ACTIVATION EMISSION EVENEMENT A PARTIR DU GLORY..." + Environment.NewLine);
                Reponse.Reinit();
                // Asks the device, in one blocking call on BrueBoxAsync, to send its events to the
                // address in TLibrairie.AdresseIPAttenteCash and the port in TLibrairie.PortCash,
                // the port sent as text. Returns true only on __RESULT_COMPLETE; otherwise Reponse
                // holds the device code and its text.
                RegisterEventRequestType LRequest = new RegisterEventRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Url = TLibrairie.AdresseIPAttenteCash;
                LRequest.Port = TLibrairie.PortCash.ToString();
                RegisterEventResponseType LResponse = BrueBoxAsync.RegisterEventOperation(LRequest);

                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                // Result arrives as text and is turned into a number with Routine.Entier before
                // the comparison; TLibrairie.GetMsgResultat supplies the message for that number.
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);

                if (Reponse.Resultat != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                    return false;
                }

                #endregion
                return true;
            }
            catch(Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.DemarrerEcouteCash] -> " + LEx.Message;
                return false;
            }
        }
        #endregion
        #region "ARRET ECOUTE CASH"
        /***************************************/
        /* 通知受信要求伝文【連続要求】送受信 	   */
        /* 戻り値：									 */					
        /***************************************/
        public bool ArreterEcouteCash(TRequete Requete) //cash_Disconnection
        {
            try
            {

                // Cancels the event registration by sending the same address and port that
                // DemarrerEcouteCash registered. A non-complete reply still fills Resultat and
                // Message, and the method returns the negation of Erreur, so false in that case.
                FFichePrincipale.Log("DESACTIVATION EMISSION EVENEMENT A PARTIR DU GLORY..." + Environment.NewLine);
                Reponse.Reinit();
                // Protocole de requete
                UnRegisterEventRequestType LRequest = new UnRegisterEventRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Url = TLibrairie.AdresseIPAttenteCash;
                LRequest.Port = TLibrairie.PortCash.ToString();
                //envoi de la requete
                UnRegisterEventResponseType LResponse = BrueBoxAsync.UnRegisterEventOperation(LRequest);

                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                #endregion

                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.ArreterEcouteCash] -> " + LEx.Message;
                return false;
            }
        }
        #endregion
        #region "GET STATUS ASYNCHRONE SUR CASH"

        /***************************************/
        /* 状態取得【同期】送受信	  		   */
        /* 戻り値：									 */					
        /***************************************/
        public void GetStatus(TRequete Requete)
        {
            try
            {
                // Blocking status request on BrueBoxAsync2. Option.type and
                // RequireVerification.type are the decimal texts of Requete.Type and
                // Requete.TypeVerification, for example "1" and "1". Nothing is returned; the
                // caller reads Reponse, whose status code, device states and verification data are
                // filled only when the result is complete.
                Reponse.Reinit();
                StatusRequestType LRequest = new StatusRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new StatusOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LRequest.RequireVerification = new RequireVerificationType();
                LRequest.RequireVerification.type = Requete.TypeVerification.ToString();
                //envoi de la requete
                StatusResponseType LResponse = BrueBoxAsync2.GetStatus(LRequest);
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                if (Reponse.Erreur == false)
                {
                    Reponse.StatusCode = Routine.Entier(LResponse.Status.Code);
                    Reponse.StatusMessage = TLibrairie.GetMsgStatusCode(Reponse.StatusCode);
                    AlimenteDevStatusGetStatus(LResponse.Status.DevStatus);
                    // Stored for later calls; when the reply carries a verification block it is
                    // also expanded into Tiroir[0], Info1 and Info2 by AlimenteVerifyInfo.
                    GVerify = LResponse.RequireVerifyInfos;
                    //infos de vérification éventuelles
                    if (GVerify != null)
                    {
                        AlimenteVerifyInfo(GVerify, Reponse.Tiroir);
                    }
                }
                #endregion
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.GetStatusAsync] -> " + LEx.Message;
            }
        }

        /***************************************/
        /* 状態取得【非同期】送受信	  		   */
        /* 戻り値：									 */					
        /***************************************/
        public bool GetStatusAsync(TRequete Requete)
        {

            try
            {
                // Counter rises before the request is sent and drops here only if sending throws;
                // otherwise GetStatusCompletedEventHandler lowers it when the reply arrives.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                StatusRequestType LRequest = new StatusRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new StatusOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LRequest.RequireVerification = new RequireVerificationType();
                LRequest.RequireVerification.type = Requete.TypeVerification.ToString();
                //envoi de la demande
                BrueBoxAsync.GetStatusAsync(LRequest);
                // Only means the request left; the status itself arrives in
                // GetStatusCompletedEventHandler, which resets and overwrites Reponse.
                Reponse.Erreur = false;
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE DE STATUS TRANSMISE.";
                return true;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.GetStatusAsync] -> " + LEx.Message;
                return false;
            }
        }
        //réponse a GetStatus
        void GetStatusCompletedEventHandler(object sender, BrueBox.GetStatusCompletedEventArgs arg)
        {
            // Runs when the async status reply arrives. A transport error gives Erreur true and
            // __RESULT_EXCEPTION_CASH with the error text and lowers the counter at once.
            // Otherwise the device result is stored and, when complete, status code, device states
            // and GVerify; the counter then drops at the end.
            Reponse.Reinit();
            if (arg.Error != null)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                TLibrairie.TraitementEnCours--;
                return;
            }
            #region "RECUPERATION DES CHAMPS REPONSES"
            if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
            {
                Reponse.Erreur = true;
            }
            Reponse.Resultat = Routine.Entier(arg.Result.result);
            Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
            if (Reponse.Erreur == false)
            {
                Reponse.StatusCode = Routine.Entier(arg.Result.Status.Code);
                Reponse.StatusMessage = TLibrairie.GetMsgStatusCode(Reponse.StatusCode);
                //récuperer debut et fin et (unitno)
                AlimenteDevStatusGetStatus(arg.Result.Status.DevStatus);
                // Unlike the synchronous GetStatus, the verification block is only stored here and
                // not expanded into the drawers or Info fields.
                GVerify = arg.Result.RequireVerifyInfos;
            }
            #endregion
            TLibrairie.TraitementEnCours--;
        }

        #endregion
        #region "INVENTORY TIROIR SUR CASH"
        /***************************************/
        /* 検査【同期】送受信	  		       */
        /* 戻り値：									 */
        /***************************************/
        public void GetInventory(TRequete Requete)			//cash_MoneyCount
        {
            try
            {
                // Blocking inventory on BrueBoxAsync2 with Option.type from Requete.Type. Drawers
                // are filled from the reply even when its result is not complete.
                Reponse.Reinit();
                // Protocole de requete
                InventoryRequestType LRequest = new InventoryRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new InventoryOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                //envoi de la requete
                InventoryResponseType LResponse = BrueBoxAsync2.InventoryOperation(LRequest);
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                // With reply types 3 and 4, machine contents go to Tiroir[0] and dispensable
                // contents to Tiroir[1]; cash-unit totals go to slots 7 and 8 of Tiroir[1], and
                // the overflow string, such as "S??????35", goes to Info1.
                AlimenteTiroir(LResponse.Cash, LResponse.CashUnits, Reponse.Tiroir, __FCC_RES_MACHINE_INV, __FCC_RES_DISPENSABLE_INV, ref Reponse.Info1);
                #endregion
            }
            catch(Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.GetInventory] -> " + LEx.Message;
            }
        }

        public void LockOperation(TRequete Requete)
        {
            try
            {
                // Same pattern as the other short commands that follow: one blocking call on
                // BrueBoxAsync2, Option.type from Requete.Type, result code and text into Reponse,
                // and no change to the in-progress counter. Nothing is returned, so callers test
                // Reponse.Erreur.
                Reponse.Reinit();
                LockUnitRequestType LRequest = new LockUnitRequestType();
                LockUnitResponseType LResponse = new LockUnitResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new LockUnitOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LResponse = BrueBoxAsync2.LockUnitOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.LockOperation] -> " + LEx.Message;
            }
        }

        public void UnLockOperation(TRequete Requete)
        {
            try
            {
                // Mirror of LockOperation with the unlock request; same option encoding and error
                // handling.
                Reponse.Reinit();
                UnLockUnitRequestType LRequest = new UnLockUnitRequestType();
                UnLockUnitResponseType LResponse = new UnLockUnitResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new UnLockUnitOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LResponse = BrueBoxAsync2.UnLockUnitOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.UnLockOperation] -> " + LEx.Message;
            }
        }

        public void CounterClearOperation(TRequete Requete)
        {
            try
            {
                // Sends the counter-clear request with Option.type taken from Requete.Type; only
                // the result code and its text are kept in Reponse.
                Reponse.Reinit();
                CounterClearRequestType LRequest = new CounterClearRequestType();
                CounterClearResponseType LResponse = new CounterClearResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new CounterClearOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LResponse = BrueBoxAsync2.CounterClearOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CounterClearOperation] -> " + LEx.Message;
            }
        }

        public void OpenExitCover(TRequete Requete)
        {
            try
            {
                // Exit cover requests carry no option, only ID and sequence number; the reply's
                // result alone decides Erreur.
                Reponse.Reinit();
                OpenExitCoverRequestType LRequest = new OpenExitCoverRequestType();
                OpenExitCoverResponseType LResponse = new OpenExitCoverResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync2.OpenExitCoverOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.OpenExitCover] -> " + LEx.Message;
            }
        }

        public void CloseExitCover(TRequete Requete)
        {
            try
            {
                // Counterpart of OpenExitCover with the same request shape and result handling.
                Reponse.Reinit();
                CloseExitCoverRequestType LRequest = new CloseExitCoverRequestType();
                CloseExitCoverResponseType LResponse = new CloseExitCoverResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync2.CloseExitCoverOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CloseExitCover] -> " + LEx.Message;
            }
        }

        /// <summary>
        /// InventoryOperationAsync : permet de lancer un inventaire
        /// avec l'étape asynchrone activé
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool UpdateInventory(TRequete Requete)
        {
            try
            {
                // Async form of GetInventory. The counter rises before the request goes out on
                // BrueBoxAsync2, and InventoryOperationCompletedEventHandler fills the drawers and
                // lowers it; a throw while sending undoes the increment here.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                //definition de la requete
                InventoryRequestType LRequest = new InventoryRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new InventoryOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                //envoi de la demande
                BrueBoxAsync2.InventoryOperationAsync(LRequest);
                //préparation réponse
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE D'INVENTAIRE TRANSMISE.";
                Reponse.Erreur = false;
                return true;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.UpdateInventory] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// Fills Reponse as GetInventory does: drawers from Cash and CashUnits with types 3 and 4,
        /// and the overflow string into Info1. The counter drops on the error path, on the normal
        /// path and in the catch, so each completion undoes one UpdateInventory.
        /// </summary>
        void InventoryOperationCompletedEventHandler(object sender, BrueBox.InventoryOperationCompletedEventArgs arg)
        {
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return;
                }
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //recuperer unitno et st et piece et denomination et RESIDU et OVFSTATE
                AlimenteTiroir(arg.Result.Cash, arg.Result.CashUnits, Reponse.Tiroir, __FCC_RES_MACHINE_INV, __FCC_RES_DISPENSABLE_INV, ref Reponse.Info1);
                #endregion
                TLibrairie.TraitementEnCours--;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.InventoryOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        #endregion
        #region "OPERATIONS MONNAIE SUR CASH"
        #region "CHANGE"
        /***************************************/
        /* チェンジ【非同期】送受信	  		   */
        /* 戻り値：									 */
        /***************************************/
        public bool StartChangeAsync(TRequete Requete)
        {
            try
            {
                // Sends a change request for Requete.Montant, converted with ToString, on
                // BrueBoxAsync. The counter raised here is lowered by
                // ChangeOperationCompletedEventHandler when the reply arrives, or here if sending
                // throws.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();

                //definition de la requete
                ChangeRequestType LRequest = new ChangeRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Amount = Requete.Montant.ToString();
                // Proxy timeout is in milliseconds, so 6,000,000 lets the change call stay open up
                // to 100 minutes. The value stays on BrueBoxAsync for every later call made
                // through that proxy.
                BrueBoxAsync.Timeout = 6000000;
                BrueBoxAsync.ChangeOperationAsync(LRequest);
                
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE D'ENCAISSEMENT TRANSMISE.";
                Reponse.Erreur = false;
                FFichePrincipale.Log("StartChangeAsync : Montant : " + LRequest.Amount + Environment.NewLine);
                return true;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.StartChangeAsync] -> " + LEx.Message;
                return false;
            }
        }
        void ChangeOperationCompletedEventHandler(object sender, BrueBox.ChangeOperationCompletedEventArgs arg)
        {
            // Receives the overflow string from AlimenteTiroir so that Reponse.Info1 keeps the
            // amount stored below; passing Reponse.Info1 instead would replace that amount with a
            // string starting with "S??????".
            string info1 = "";
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return ;
                }
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //récupération status
                if (arg.Result.Status != null)
                {
                    // Status block is optional in this reply. When present, device states are read
                    // by AlimenteDevStatus, which takes each device's ID from the entry's val
                    // field.
                    Reponse.StatusCode = Routine.Entier(arg.Result.Status.Code);
                    Reponse.StatusMessage = TLibrairie.GetMsgStatusCode(Reponse.StatusCode);
                    AlimenteDevStatus(arg.Result.Status.DevStatus);
                }
                //récupération montant
                if (arg.Result.Amount != "")
                {
                    // Amount and ManualDeposit are copied whenever they differ from the empty
                    // string, which includes null, so Info1 or Info2 can end up null.
                    Reponse.Info1 = arg.Result.Amount;
                }
                //récupération espèces manuelles
                if (arg.Result.ManualDeposit != "")
                {
                    Reponse.Info2 = arg.Result.ManualDeposit;
                }
                // Change reply carries no cash units: Cash entries of type 1 fill Tiroir[0] and
                // entries of type 2 fill Tiroir[1], and slots not named in the reply keep their
                // previous contents.
                AlimenteTiroir(arg.Result.Cash, null, Reponse.Tiroir, __FCC_RES_ENCAISSEMENT, __FCC_RES_RENDU, ref info1);
                #endregion
                // Logs every field of Reponse; the drawer is read through the form's Glory
                // reference and formatted by TLibrairie.FormateTrameTiroir.
                FFichePrincipale.Log(Routine.JustifieD("ChangeOperationCompletedEventHandler", 20) + ":" + Environment.NewLine,
                    Routine.JustifieD("Reponse.Resultat", 20) + ":" + Reponse.Resultat.ToString() + Environment.NewLine,
                    Routine.JustifieD("Reponse.Message", 20) + ":" + Reponse.Message + Environment.NewLine,
                    Routine.JustifieD("Reponse.StatusCode", 20) + ":" + Reponse.StatusCode.ToString() + Environment.NewLine,
                    Routine.JustifieD("Reponse.StatusMessage", 20) + ":" + Reponse.StatusMessage + Environment.NewLine,
                    Routine.JustifieD("Reponse.info1", 20) + ":" + Reponse.Info1 + Environment.NewLine,
                    Routine.JustifieD("Reponse.info2", 20) + ":" + Reponse.Info2 + Environment.NewLine,
                    Routine.JustifieD("Reponse.tiroir", 20) + ":" + TLibrairie.FormateTrameTiroir(FFichePrincipale.Glory.Reponse.Tiroir) + Environment.NewLine);
                // Balances the increment made in StartChangeAsync.
                TLibrairie.TraitementEnCours--;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.ChangeOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        /// <summary>
        /// CancelChangeOperation : annule l'encaissement en cours
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool CancelChangeOperation(TRequete Requete)
        {
            // Blocking cancel on BrueBoxAsync. It leaves the counter alone: the count still
            // belongs to the pending change, and that change's completion handler lowers it when
            // its reply arrives.
            try
            {
                Reponse.Reinit();
                ChangeCancelRequestType LRequest = new ChangeCancelRequestType();
                ChangeCancelResponseType LResponse = new ChangeCancelResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.ChangeCancelOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                return !Reponse.Erreur;
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CancelChangeOperation] -> " + LEx.Message;
                return false;
            }
        }
        #endregion

        #region "POWER CONTROL"
        public bool PowerControl(TRequete Requete)
        {
            try
            {
                // Counter rises for the blocking call. On any reply, complete or not, it is then
                // forced to 0, which also clears counts left by pending async requests; only a
                // throw decrements it instead.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                PowerControlRequestType LRequest = new PowerControlRequestType();
                PowerControlResponseType LResponse = new PowerControlResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new PowerControlOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LResponse = BrueBoxAsync.PowerControlOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                TLibrairie.TraitementEnCours = 0;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.PowerControl] -> " + LEx.Message;
                return false;
            }
        }
        #endregion

        #region "RESET"
        /// <summary>
        /// ResetOperation : remise à zéro de la machine
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool ResetOperation(TRequete Requete)
        {
            try
            {
                // Same counter handling as PowerControl: any reply resets it to 0 and only a throw
                // decrements it.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                ResetRequestType LRequest = new ResetRequestType();
                ResetResponseType LResponse = new ResetResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.ResetOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //récupération status
                if (LResponse.Status != null)
                {
                    // Reset reply may carry a status block, read like the change reply, with
                    // device IDs taken from val.
                    Reponse.StatusCode = Routine.Entier(LResponse.Status.Code);
                    Reponse.StatusMessage = TLibrairie.GetMsgStatusCode(Reponse.StatusCode);
                    AlimenteDevStatus(LResponse.Status.DevStatus);
                }
                TLibrairie.TraitementEnCours = 0;
                return !Reponse.Erreur;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.ResetOperation] -> " + LEx.Message;
                return false;
            }
        }
        #endregion

        #region "RETURN CASH"
        public bool ReturnCash(TRequete Requete)		//cash_Cancel
        {
            try
            {
                // Counter rises and falls around the blocking call on both paths, so it is raised
                // only while the request is outstanding.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                ReturnCashRequestType LRequest = new ReturnCashRequestType();
                ReturnCashResponseType LResponse = new ReturnCashResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new ReturnCashOptionType();
                LRequest.Option.type = Requete.Type.ToString();
                LResponse = BrueBoxAsync.ReturnCashOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.ReturnCash] -> " + LEx.Message;
                return false;
            }
        }
        #endregion

        #region "CASH IN"
        /// <summary>
        /// StartCashInAsync : Occuper le machine
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool StartCashInAsync(TRequete Requete)
        {
            try
            {
                // Opens a cash-in session. A successful start does not lower the counter raised
                // here; it stays up until the EndCashIn or CashinCancel completion handler lowers
                // it, so TraitementEnCours stays above zero for the whole session.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();

                //definition de la requete
                StartCashinRequestType LRequest = new StartCashinRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                //envoi de la demande
                BrueBoxAsync.StartCashinOperationAsync(LRequest);
                //préparation réponse
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE START CASH IN TRANSMISE.";
                Reponse.Erreur = false;
                return true;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.StartCashInAsync] -> " + LEx.Message;
                return false;
            }
        }
        void StartCashinOperationCompletedEventHandler(object sender, BrueBox.StartCashinOperationCompletedEventArgs arg)
        {
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return;
                }
                //recuperer le status du boitier
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                // Only a failed start lowers the counter; on success it stays raised for the
                // EndCashInAsync or CancelCashInAsync completion.
                if (Reponse.Erreur)
                {
                    TLibrairie.TraitementEnCours--;
                }
                #endregion
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.StartCashinOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        /// <summary>
        /// EndCashInAsync : met machine en attente de cash
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool EndCashInAsync(TRequete Requete)
        {
            try
            {
                // Ends the cash-in session without raising the counter; its completion handler
                // lowers the count left by the successful start.
                Reponse.Reinit();
                //definition de la requete
                EndCashinRequestType LRequest = new EndCashinRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                //envoi de la demande
                BrueBoxAsync.EndCashinOperationAsync(LRequest);
                //préparation réponse
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE END CASH IN TRANSMISE.";
                Reponse.Erreur = false;
                return true;
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.EndCashInAsync] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// Releases the count left by a successful StartCashInAsync on the error path, the normal
        /// path and in the catch.
        /// </summary>
        void EndCashinOperationCompletedEventHandler(object sender, BrueBox.EndCashinOperationCompletedEventArgs arg)
        {
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return;
                }
                //recuperer le status du boitier
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //espèces manuelles
                if (arg.Result.ManualDeposit != "")
                {
                    Reponse.Info2 = arg.Result.ManualDeposit;
                }
                //montant deposé en RCW :uniquement si pas d'erreur et si cash
                if (arg.Result.Cash != null)
                {
                    // Reply holds a single CashType, so its denominations go straight into
                    // Tiroir[0] and are not routed by type; a null Denomination list leaves the
                    // drawer unchanged.
                    AlimenteUnTiroir(arg.Result.Cash.Denomination, Reponse.Tiroir[0]);
                }
                #endregion
                TLibrairie.TraitementEnCours--;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.EndCashinOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        /// <summary>
        /// CancelCashInAsync : Retourne le cash
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool CancelCashInAsync(TRequete Requete)
        {
            try
            {
                // Cancels the cash-in session without raising the counter; the cancel completion
                // handler lowers the count left by the start.
                Reponse.Reinit();
                //definition de la requete
                CashinCancelRequestType LRequest = new CashinCancelRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                //envoi de la demande
                BrueBoxAsync.CashinCancelOperationAsync(LRequest);
                //préparation réponse
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE CANCEL CASH IN TRANSMISE.";
                Reponse.Erreur = false;
                return true;
            }
            catch (Exception LEx)
            {
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CancelCashInAsync] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// Like the end handler, releases the session count on every exit, including the catch.
        /// </summary>
        void CashinCancelOperationCompletedEventHandler(object sender, BrueBox.CashinCancelOperationCompletedEventArgs arg)
        {
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return;
                }
                //recuperer le status du boitier
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                // Cancel reply carries a Cash array: type 1 entries fill Tiroir[0] and type 2
                // entries fill Tiroir[1]. Info1 receives the overflow string; because no cash
                // units are passed, it becomes "S??????" followed by two "?" when Cash is present,
                // and "S??????" alone when Cash is null.
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //espèces manuelles
                if (arg.Result.ManualDeposit != "")
                {
                    Reponse.Info2 = arg.Result.ManualDeposit;
                }
                //recuperer unitno et st et piece et denomination et RESIDU
                AlimenteTiroir(arg.Result.Cash, null, Reponse.Tiroir, __FCC_RES_ENCAISSEMENT, __FCC_RES_RENDU, ref Reponse.Info1);
                #endregion
                TLibrairie.TraitementEnCours--;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CashinCancelOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        /// <summary>
        /// StartCashIn : Occuper la machine (synchrone)
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool StartCashIn(TRequete Requete)
        {
            try
            {
                // Synchronous form of StartCashInAsync with the same counter rule: a successful
                // start keeps the count raised for EndCashIn or CancelCashIn.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                StartCashinRequestType LRequest = new StartCashinRequestType();
                StartCashinResponseType LResponse = new StartCashinResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.StartCashinOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                // Failed start releases the count at once, since no end or cancel will follow for
                // it.
                if (Reponse.Erreur)
                {
                    TLibrairie.TraitementEnCours--;
                }
                return !Reponse.Erreur;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.StartCashIn] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// EndCashIn : termine le dépôt (synchrone)
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool EndCashIn(TRequete Requete)
        {
            try
            {
                // Blocking end of the cash-in session on BrueBoxAsync; deposited denominations go
                // to Tiroir[0] and ManualDeposit is copied as received, null included.
                Reponse.Reinit();
                EndCashinRequestType LRequest = new EndCashinRequestType();
                EndCashinResponseType LResponse = new EndCashinResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.EndCashinOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //montant déposé
                if (LResponse.Cash != null && LResponse.Cash.Denomination != null)
                {
                    AlimenteUnTiroir(LResponse.Cash.Denomination, Reponse.Tiroir[0]);
                }
                //espèces manuelles
                Reponse.Info2 = LResponse.ManualDeposit;
                // Lowers the count left by a successful StartCashIn, whatever the result code.
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.EndCashIn] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// CancelCashIn : annule le dépôt (synchrone)
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool CancelCashIn(TRequete Requete)
        {
            try
            {
                // Blocking cancel of the cash-in session; ManualDeposit goes to Info2 as received.
                Reponse.Reinit();
                CashinCancelRequestType LRequest = new CashinCancelRequestType();
                CashinCancelResponseType LResponse = new CashinCancelResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.CashinCancelOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //espèces manuelles
                Reponse.Info2 = LResponse.ManualDeposit;
                // Returned cash is split by type, 1 into Tiroir[0] and 2 into Tiroir[1], and the
                // overflow string goes to Info1 before the session count is released.
                AlimenteTiroir(LResponse.Cash, null, Reponse.Tiroir, __FCC_RES_ENCAISSEMENT, __FCC_RES_RENDU, ref Reponse.Info1);
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CancelCashIn] -> " + LEx.Message;
                return false;
            }
        }
        #endregion

        #region "CASH OUT"
        /// <summary>
        /// Asks the device to pay out the counts in Requete.Tiroir, coins from RCW100_Piece and
        /// notes from RBW100_Billet, all in EUR. The counter stays raised until
        /// CashoutOperationCompletedEventHandler runs.
        /// </summary>
        public bool CashOutAsync(TRequete Requete)
        {
            // Face values in cents, largest first. Index i here matches the index returned by
            // IndicePieceID or IndiceBilletID and the multiplier at the same index in
            // CalculMontantTiroir: coin index 0 is "200" (2.00) and note index 6 is "500" (5.00).
            string[] ValeursPieces = { "200", "100", "50", "20", "10", "5", "2", "1" };
            string[] ValeursBillets = { "50000", "20000", "10000", "5000", "2000", "1000", "500" };
            try
            {
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                // Protocole de requete
                CashoutRequestType LRequest = new CashoutRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                #region "DIMENSIONNER CASH type MONNAIE(resto?)"
                LRequest.Cash = new CashType();
                LRequest.Cash.type = "2";
                // Fifteen slots: coins in 0 to 7 and notes in 8 to 14, and a denomination with a
                // zero count leaves its slot null. Example: RCW100_Piece.Piece[0] = 3 and
                // RBW100_Billet.Piece[1] = 2 fill slot 0 with devid "2", fv "200", Piece "3" and
                // slot 9 with devid "1", fv "20000", Piece "2".
                LRequest.Cash.Denomination = new DenominationType[15];//COUNT nb denoms
                for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                {
                    if (Requete.Tiroir.RCW100_Piece.Piece[iLBoucle] > 0)
                    {
                        LRequest.Cash.Denomination[iLBoucle] = new DenominationType();
                        LRequest.Cash.Denomination[iLBoucle].devid = __DEVID_RCW100.ToString();
                        LRequest.Cash.Denomination[iLBoucle].Status = __RESULT_COMPLETE.ToString();
                        LRequest.Cash.Denomination[iLBoucle].cc = "EUR";
                        LRequest.Cash.Denomination[iLBoucle].fv = ValeursPieces[iLBoucle];
                        LRequest.Cash.Denomination[iLBoucle].Piece = Requete.Tiroir.RCW100_Piece.Piece[iLBoucle].ToString();
                    }
                }
                // Note slots are offset by 8 so they follow the eight coin slots; each entry's
                // Status is the text of __RESULT_COMPLETE.
                for (int iLBoucle = 0; iLBoucle < 7; iLBoucle++)
                {
                    if (Requete.Tiroir.RBW100_Billet.Piece[iLBoucle] > 0)
                    {
                        LRequest.Cash.Denomination[iLBoucle + 8] = new DenominationType();
                        LRequest.Cash.Denomination[iLBoucle + 8].devid = __DEVID_RBW100.ToString();
                        LRequest.Cash.Denomination[iLBoucle + 8].Status = __RESULT_COMPLETE.ToString();
                        LRequest.Cash.Denomination[iLBoucle + 8].cc = "EUR";
                        LRequest.Cash.Denomination[iLBoucle + 8].fv = ValeursBillets[iLBoucle];
                        LRequest.Cash.Denomination[iLBoucle + 8].Piece = Requete.Tiroir.RBW100_Billet.Piece[iLBoucle].ToString();
                    }
                }
                #endregion
                //envoi de la demande
                BrueBoxAsync.CashoutOperationAsync(LRequest);               
                //préparation réponse
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE CASH OUT TRANSMISE.";
                Reponse.Erreur = false;
                return true;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CashOutAsync] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// Cashout reply has a single CashType, read into Tiroir[0]; the count raised by
        /// CashOutAsync drops on the error path, the normal path and in the catch.
        /// </summary>
        void CashoutOperationCompletedEventHandler(object sender, BrueBox.CashoutOperationCompletedEventArgs arg)
        {
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return;
                }
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(arg.Result.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //montant deposé en RCW :uniquement si pas d'erreur et si cash
                if (arg.Result.Cash != null)
                {
                    AlimenteUnTiroir(arg.Result.Cash.Denomination, Reponse.Tiroir[0]);
                }
                #endregion
                TLibrairie.TraitementEnCours--;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CashoutOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        #endregion

        #region "COLLECT"
        /// <summary>
        /// CollectOperationAsync : Collecte asynchrone sur CASH
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool CollectOperationAsync(TRequete Requete)
        {
            string[] ValeursPieces = { "200", "100", "50", "20", "10", "5", "2", "1" };
            string[] ValeursBillets = { "50000", "20000", "10000", "5000", "2000", "1000", "500" };
            try
            {
                // Collect request on BrueBoxAsync with Option.type from Requete.Option; the
                // counter stays raised until CollectOperationCompletedEventHandler runs.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                //definition de la requete
                CollectRequestType LRequest = new CollectRequestType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new CollectOptionType();
                LRequest.Option.type = Requete.Option.ToString();
                // A value of -1 in Requete.RequireVerification or Requete.Partial leaves that
                // element out of the request; any other value is sent as its decimal text.
                if (Requete.RequireVerification > -1)
                {
                    LRequest.RequireVerification = new RequireVerificationType();
                    LRequest.RequireVerification.type = Requete.RequireVerification.ToString();
                }
                if (Requete.Partial > -1)
                {
                    LRequest.Partial = new CollectPartialType();
                    LRequest.Partial.type = Requete.Partial.ToString();
                }
                LRequest.Cash = new CashType();
                LRequest.Cash.type = __FCC_REQ_COLLECTION_CASH_INFO.ToString();
                LRequest.Cash.Denomination = new DenominationType[15];//COUNT nb denoms
                // Unlike CashOutAsync, all fifteen slots are filled, zero counts included, so
                // every denomination appears in the collect request with its count.
                for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                {
                    LRequest.Cash.Denomination[iLBoucle] = new DenominationType();
                    LRequest.Cash.Denomination[iLBoucle].devid = __DEVID_RCW100.ToString();
                    LRequest.Cash.Denomination[iLBoucle].Status = __RESULT_COMPLETE.ToString();
                    LRequest.Cash.Denomination[iLBoucle].cc = "EUR";
                    LRequest.Cash.Denomination[iLBoucle].fv = ValeursPieces[iLBoucle];
                    LRequest.Cash.Denomination[iLBoucle].Piece = Requete.Tiroir.RCW100_Piece.Piece[iLBoucle].ToString();
                }
                for (int iLBoucle = 0; iLBoucle < 7; iLBoucle++)
                {
                    LRequest.Cash.Denomination[iLBoucle + 8] = new DenominationType();
                    LRequest.Cash.Denomination[iLBoucle + 8].devid = __DEVID_RBW100.ToString();
                    LRequest.Cash.Denomination[iLBoucle + 8].Status = __RESULT_COMPLETE.ToString();
                    LRequest.Cash.Denomination[iLBoucle + 8].cc = "EUR";
                    LRequest.Cash.Denomination[iLBoucle + 8].fv = ValeursBillets[iLBoucle];
                    LRequest.Cash.Denomination[iLBoucle + 8].Piece = Requete.Tiroir.RBW100_Billet.Piece[iLBoucle].ToString();
                }
                //envoi de la demande
                BrueBoxAsync.CollectOperationAsync(LRequest);
                //préparation réponse
                Reponse.Resultat = __DEMANDE_TRANSMISE;
                Reponse.Message = "DEMANDE DE COLLECT TRANSMISE.";
                Reponse.Erreur = false;
                return true;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CollectOperationAsync] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// Starts from Erreur true and clears it only on __RESULT_COMPLETE. The reply's Cash is an
        /// array and only its first entry is read into Tiroir[0]; an empty array makes Cash[0]
        /// throw, which the catch reports as __RESULT_EXCEPTION after lowering the counter.
        /// </summary>
        void CollectOperationCompletedEventHandler(object sender, BrueBox.CollectOperationCompletedEventArgs arg)
        {
            try
            {
                Reponse.Reinit();
                if (arg.Error != null)
                {
                    Reponse.Erreur = true;
                    Reponse.Resultat = __RESULT_EXCEPTION_CASH;
                    Reponse.Message = "CASH EXCEPTION REPONSE -> " + arg.Error.Message;
                    TLibrairie.TraitementEnCours--;
                    return;
                }
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                Reponse.Erreur = true;
                if (Routine.Entier(arg.Result.result) == __RESULT_COMPLETE)
                {
                    Reponse.Erreur = false;
                }
                Reponse.Resultat = Routine.Entier(arg.Result.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //montant collecté en RCW 
                if (arg.Result.Cash != null)
                {
                    AlimenteUnTiroir(arg.Result.Cash[0].Denomination, Reponse.Tiroir[0]);
                }
                #endregion
                TLibrairie.TraitementEnCours--;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.CollectOperationCompletedEventHandler] -> " + LEx.Message;
            }
        }
        #endregion

        #region "REFILL"
        /// <summary>
        /// StartReplenishmentFromEntranceOperation : prépare machine pour le remplissage
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool StartReplenishmentFromEntranceOperation(TRequete Requete)
        {
            try
            {
                // Starts a refill from the entrance with a blocking call. As with cash-in, a
                // successful start keeps the counter raised until
                // EndReplenishmentFromEntranceOperation or
                // ReplenishmentFromEntranceCancelOperation lowers it; a failed start lowers it at
                // once.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                StartReplenishmentFromEntranceRequestType LRequest = new StartReplenishmentFromEntranceRequestType();
                StartReplenishmentFromEntranceResponseType LResponse = new StartReplenishmentFromEntranceResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.StartReplenishmentFromEntranceOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                if (Reponse.Erreur)
                {
                    TLibrairie.TraitementEnCours--;
                }
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.StartReplenishmentFromEntranceOperation] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// EndReplenishmentFromEntranceOperation : Metle déroulement de l'opération REFILL en mode manuel
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool EndReplenishmentFromEntranceOperation(TRequete Requete)	//Repl_Manual1
        {
            try
            {
                // Ends the entrance refill with a blocking call; counted cash goes to Tiroir[0]
                // and ManualDeposit to Info2, null included.
                Reponse.Reinit();
                EndReplenishmentFromEntranceRequestType LRequest = new EndReplenishmentFromEntranceRequestType();
                EndReplenishmentFromEntranceResponseType LResponse = new EndReplenishmentFromEntranceResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.EndReplenishmentFromEntranceOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //montant déposé en RCW :uniquement si pas d'erreur et si cash
                if (LResponse.Cash != null && LResponse.Cash.Denomination != null)
                {
                    // Tiroir[0] is written only when both Cash and its Denomination list are
                    // present.
                    AlimenteUnTiroir(LResponse.Cash.Denomination, Reponse.Tiroir[0]);
                }
                //espèces manuelles
                Reponse.Info2 = LResponse.ManualDeposit;               
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.EndReplenishmentFromEntranceOperation] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// ReplenishmentFromEntranceCancelOperation : gère l'annulation
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool ReplenishmentFromEntranceCancelOperation(TRequete Requete)
        {
            try
            {
                // Cancels the entrance refill; the reply's Cash array is routed by type 1 and 2
                // like the cash-in cancel, and the count left by the start is then released.
                Reponse.Reinit();
                ReplenishmentFromEntranceCancelRequestType LRequest = new ReplenishmentFromEntranceCancelRequestType();
                ReplenishmentFromEntranceCancelResponseType LResponse = new ReplenishmentFromEntranceCancelResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.ReplenishmentFromEntranceCancelOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //espèces manuelles
                Reponse.Info2 = LResponse.ManualDeposit;
                //recuperer unitno et st et piece et denomination et RESIDU
                AlimenteTiroir(LResponse.Cash, null, Reponse.Tiroir, __FCC_RES_ENCAISSEMENT, __FCC_RES_RENDU, ref Reponse.Info1 );
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.ReplenishmentFromEntranceCancelOperation] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// StartReplenishmentFromCassetteOperation: prépare machine pour le remplissage avec cassettes
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool StartReplenishmentFromCassetteOperation(TRequete Requete)
        {
            string[] ValeursPieces = { "200", "100", "50", "20", "10", "5", "2", "1" };
            try
            {
                // Option and Partial are always sent. Only when Partial is 1 is a single CashType
                // of type "5" attached, holding the eight coin counts in slots 0 to 7 while slots
                // 8 to 14 stay null; no note counts are sent.
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                #region "ENVOI DE LA REQUETE ET RECEPTION REPONSE"
                StartReplenishmentFromCassetteRequestType LRequest = new StartReplenishmentFromCassetteRequestType();
                StartReplenishmentFromCassetteResponseType LResponse = new StartReplenishmentFromCassetteResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LRequest.Option = new RefillOptionType();
                LRequest.Option.type = Requete.Option.ToString();
                LRequest.Partial = new RefillPartialType();
                LRequest.Partial.type = Requete.Partial.ToString();
                #region "PREPARE TIROIR SI PARTIEL"
                // Each coin entry carries devid "2", Status "0", currency "EUR", face value in
                // cents and the count from RCW100_Piece, zero counts included.
                if (Requete.Partial == __COLLECT_PRTL_TYPE_CASH)
                {
                    CashType LCash = new CashType();
                    LCash.type = "5";
                    LCash.Denomination = new DenominationType[15];//COUNT nb denoms
                    for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                    {
                        LCash.Denomination[iLBoucle] = new DenominationType();
                        LCash.Denomination[iLBoucle].devid = __DEVID_RCW100.ToString();
                        LCash.Denomination[iLBoucle].Status = __RESULT_COMPLETE.ToString();
                        LCash.Denomination[iLBoucle].cc = "EUR";
                        LCash.Denomination[iLBoucle].fv = ValeursPieces[iLBoucle];
                        LCash.Denomination[iLBoucle].Piece = Requete.Tiroir.RCW100_Piece.Piece[iLBoucle].ToString();
                    }
                    LRequest.Cash = new CashType[1];
                    LRequest.Cash[0] = LCash;
                }
                #endregion
                LResponse = BrueBoxAsync.StartReplenishmentFromCassetteOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                if (Reponse.Erreur)
                {
                    // Failed start releases the counter at once; a successful one leaves it for
                    // EndReplenishmentFromCassetteOperation.
                    TLibrairie.TraitementEnCours--;
                }
                #endregion
                return !Reponse.Erreur;
            }
            catch (Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.StartReplenishmentFromCassetteOperation] -> " + LEx.Message;
                return false;
            }
        }
        /// <summary>
        /// EndReplenishmentFromCassetteOperation : Metle déroulement de l'opération REFILL en mode CASSETTE
        /// </summary>
        /// <param name="Requete"></param>
        /// <returns></returns>
        public bool EndReplenishmentFromCassetteOperation(TRequete Requete)	//Repl_Otsu1
        {
            try
            {
                // Blocking end of the cassette refill; counted cash goes to Tiroir[0] when both
                // Cash and its Denomination list are present.
                Reponse.Reinit();
                EndReplenishmentFromCassetteRequestType LRequest = new EndReplenishmentFromCassetteRequestType();
                EndReplenishmentFromCassetteResponseType LResponse = new EndReplenishmentFromCassetteResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                LResponse = BrueBoxAsync.EndReplenishmentFromCassetteOperation(LRequest);
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                    Reponse.Erreur = true;
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                //montant déposé en RCW :uniquement si pas d'erreur et si cash
                if (LResponse.Cash != null && LResponse.Cash.Denomination != null)
                {
                    AlimenteUnTiroir(LResponse.Cash.Denomination, Reponse.Tiroir[0]);
                }
                // Releases the count held since StartReplenishmentFromCassetteOperation, whatever
                // the result code.
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.EndReplenishmentFromCassetteOperation] -> " + LEx.Message;
                return false;
            }
        }
        #endregion
        #endregion

        #region "ENABLE/DISABLE MONNAIE"
        public bool EnableDenomination(TRequete Requete)
        {
            // Face values in cents indexed like the drawer slots; the denominations selected are
            // those whose Status in Requete.Tiroir is exactly "1".
            string[] ValeursPieces = { "200", "100", "50", "20", "10", "5", "2", "1" };
            string[] ValeursBillets = { "50000", "20000", "10000", "5000", "2000", "1000", "500" };
            try
            {
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                // Protocole de requete
                EnableDenomRequestType LRequest = new EnableDenomRequestType();
                EnableDenomResponseType LResponse = new EnableDenomResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                //Espèces
                LRequest.Cash = new CashType();
                LRequest.Cash.type = "5";
                //preparation nb denominations à mettre en enable
                int iNb = 0;
                // Two passes with the same status tests: the first counts denominations whose
                // Status is exactly "1" to size the array, the second fills it in order, coins
                // before notes. Example: coin statuses "1" at indexes 0 and 7 and a note "1" at
                // index 2 give three entries, fv "200", "1" and "10000". With no "1" at all an
                // empty list is sent.
                for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                {
                    if (Requete.Tiroir.RCW100_Piece.Status[iLBoucle] == "1")
                    {
                        iNb++;
                    }
                }
                for (int iLBoucle = 0; iLBoucle < 7; iLBoucle++)
                {
                    if (Requete.Tiroir.RBW100_Billet.Status[iLBoucle] == "1")
                    {
                        iNb++;
                    }
                }
                //dimensionner nb denominations à mettre en enable
                LRequest.Cash.Denomination = new DenominationType[iNb];
                //remplir denom
                iNb = 0;
                for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                {
                    if (Requete.Tiroir.RCW100_Piece.Status[iLBoucle] == "1")
                    {
                        LRequest.Cash.Denomination[iNb] = new DenominationType();
                        LRequest.Cash.Denomination[iNb].devid = __DEVID_RCW100.ToString();
                        LRequest.Cash.Denomination[iNb].Status = __RESULT_COMPLETE.ToString();
                        LRequest.Cash.Denomination[iNb].cc = "EUR";
                        LRequest.Cash.Denomination[iNb].fv = ValeursPieces[iLBoucle];
                        // No counts are sent: Piece is fixed at "0" for every listed denomination.
                        LRequest.Cash.Denomination[iNb].Piece = "0";
                        iNb++;
                    }
                }
                for (int iLBoucle = 0; iLBoucle < 7; iLBoucle++)
                {
                    if (Requete.Tiroir.RBW100_Billet.Status[iLBoucle] == "1")
                    {
                        LRequest.Cash.Denomination[iNb] = new DenominationType();
                        LRequest.Cash.Denomination[iNb].devid = __DEVID_RBW100.ToString();
                        LRequest.Cash.Denomination[iNb].Status = __RESULT_COMPLETE.ToString();
                        LRequest.Cash.Denomination[iNb].cc = "EUR";
                        LRequest.Cash.Denomination[iNb].fv = ValeursBillets[iLBoucle];
                        LRequest.Cash.Denomination[iNb].Piece = "0";
                        iNb++;
                    }
                }
                //envoi de la demande
                LResponse = BrueBoxAsync.EnableDenomOperation(LRequest);
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                #endregion
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.EnableDenomination] -> " + LEx.Message;
                return false;
            }
        }

        /// <summary>
        /// Built exactly like EnableDenomination, with the same Status "1" selection and ordering,
        /// but sent as DisableDenomOperation; Status "1" in the request drawer thus selects the
        /// denominations named in the disable request.
        /// </summary>
        public bool DisableDenomination(TRequete Requete)
        {
            string[] ValeursPieces = { "200", "100", "50", "20", "10", "5", "2", "1" };
            string[] ValeursBillets = { "50000", "20000", "10000", "5000", "2000", "1000", "500" };
            try
            {
                TLibrairie.TraitementEnCours++;
                Reponse.Reinit();
                // Protocole de requete
                DisableDenomRequestType LRequest = new DisableDenomRequestType();
                DisableDenomResponseType LResponse = new DisableDenomResponseType();
                LRequest.Id = Requete.ID;
                LRequest.SeqNo = Requete.NumSequence;
                //Espèces
                LRequest.Cash = new CashType();
                LRequest.Cash.type = "5";
                //preparation nb denominations à mettre en disable
                int iNb = 0;
                for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                {
                    if (Requete.Tiroir.RCW100_Piece.Status[iLBoucle] == "1")
                    {
                        iNb++;
                    }
                }
                for (int iLBoucle = 0; iLBoucle < 7; iLBoucle++)
                {
                    if (Requete.Tiroir.RBW100_Billet.Status[iLBoucle] == "1")
                    {
                        iNb++;
                    }
                }
                //dimensionner nb denominations à mettre en disable
                LRequest.Cash.Denomination = new DenominationType[iNb];
                //remplir denom
                iNb = 0;
                for (int iLBoucle = 0; iLBoucle < 8; iLBoucle++)
                {
                    if (Requete.Tiroir.RCW100_Piece.Status[iLBoucle] == "1")
                    {
                        LRequest.Cash.Denomination[iNb] = new DenominationType();
                        LRequest.Cash.Denomination[iNb].devid = __DEVID_RCW100.ToString();
                        LRequest.Cash.Denomination[iNb].Status = __RESULT_COMPLETE.ToString();
                        LRequest.Cash.Denomination[iNb].cc = "EUR";
                        LRequest.Cash.Denomination[iNb].fv = ValeursPieces[iLBoucle];
                        LRequest.Cash.Denomination[iNb].Piece = "0";
                        iNb++;
                    }
                }
                for (int iLBoucle = 0; iLBoucle < 7; iLBoucle++)
                {
                    if (Requete.Tiroir.RBW100_Billet.Status[iLBoucle] == "1")
                    {
                        LRequest.Cash.Denomination[iNb] = new DenominationType();
                        LRequest.Cash.Denomination[iNb].devid = __DEVID_RBW100.ToString();
                        LRequest.Cash.Denomination[iNb].Status = __RESULT_COMPLETE.ToString();
                        LRequest.Cash.Denomination[iNb].cc = "EUR";
                        LRequest.Cash.Denomination[iNb].fv = ValeursBillets[iLBoucle];
                        LRequest.Cash.Denomination[iNb].Piece = "0";
                        iNb++;
                    }
                }
                //envoi de la demande
                LResponse = BrueBoxAsync.DisableDenomOperation(LRequest);
                #region "PHASE FERMETURE & RECUPERATION DES CHAMPS REPONSES"
                if (Routine.Entier(LResponse.result) != __RESULT_COMPLETE)
                {
                    Reponse.Erreur = true;
                }
                Reponse.Resultat = Routine.Entier(LResponse.result);
                Reponse.Message = TLibrairie.GetMsgResultat(Reponse.Resultat);
                #endregion
                TLibrairie.TraitementEnCours--;
                return !Reponse.Erreur;
            }
            catch(Exception LEx)
            {
                TLibrairie.TraitementEnCours--;
                Reponse.Erreur = true;
                Reponse.Resultat = __RESULT_EXCEPTION;
                Reponse.Message = "EXCEPTION SUR FONCTION [TGlory.DisableDenomination] -> " + LEx.Message;
                return false;
            }
        }
        #endregion pour activer ou desactiver les pieces et billets
        //conversions
        public int IndiceBilletID(string nom)
        {
            // Maps a note face value in cents, given as text, to its drawer index, largest first:
            // "50000" gives 0 and "500" gives 6. The match is exact on the string, so "0500" or
            // "500.00" give -1, which AlimenteUnTiroir treats as an entry to skip.
            switch(nom)
            {
                case "50000":
                    return 0;
                case "20000":
                    return 1;
                case "10000":
                    return 2;
                case "5000":
                    return 3;
                case "2000":
                    return 4;
                case "1000":
                    return 5;
                case "500":
                    return 6;
                default:
                    return -1;
            }
        }
        public int IndicePieceID(string nom)
        {
            // Coin counterpart of IndiceBilletID: "200" gives 0 down to "1" giving 7, and any
            // other text gives -1.
            switch (nom)
            {
                case "200":
                    return 0;
                case "100":
                    return 1;
                case "50":
                    return 2;
                case "20":
                    return 3;
                case "10":
                    return 4;
                case "5":
                    return 5;
                case "2":
                    return 6;
                case "1":
                    return 7;
                default:
                    return -1;
            }
        }
        public void AlimenteDevStatus(DevStatusType[] DevStatus)
        {
            // Copies device state from each DevStatus entry into the note or coin fields of
            // Reponse: code from st, its text from TLibrairie.GetMsgDevStatus and the ID from val.
            // Entries with another devid are ignored, a later entry for the same device overwrites
            // an earlier one, and a null list leaves the fields as they were.
            if (DevStatus == null)
                return;
            for (int LI=0; LI<DevStatus.Length; LI++)
            {
                if (Routine.Entier(DevStatus[LI].devid) == __DEVID_RCW100)
                {
                    Reponse.RCWCode = Routine.Entier(DevStatus[LI].st);
                    Reponse.RCWMessage = TLibrairie.GetMsgDevStatus(Reponse.RCWCode);
                    Reponse.RCWID = Routine.Entier(DevStatus[LI].val);
                }
                if (Routine.Entier(DevStatus[LI].devid) == __DEVID_RBW100)
                {
                    Reponse.RBWCode = Routine.Entier(DevStatus[LI].st);
                    Reponse.RBWMessage = TLibrairie.GetMsgDevStatus(Reponse.RBWCode);
                    Reponse.RBWID = Routine.Entier(DevStatus[LI].val);
                }
            }
        }
        public void AlimenteDevStatusGetStatus(DevStatusType[] DevStatus)
        {
            // Same as AlimenteDevStatus except that RCWID and RBWID receive the fixed device id (2
            // or 1) instead of the entry's val; both status paths use this version.
            if (DevStatus == null)
                return;
            for (int LI=0; LI<DevStatus.Length; LI++)
            {
                if (Routine.Entier(DevStatus[LI].devid) == __DEVID_RCW100)
                {
                    Reponse.RCWCode = Routine.Entier(DevStatus[LI].st);
                    Reponse.RCWMessage = TLibrairie.GetMsgDevStatus(Reponse.RCWCode);
                    Reponse.RCWID = __DEVID_RCW100;
                }
                if (Routine.Entier(DevStatus[LI].devid) == __DEVID_RBW100)
                {
                    Reponse.RBWCode = Routine.Entier(DevStatus[LI].st);
                    Reponse.RBWMessage = TLibrairie.GetMsgDevStatus(Reponse.RBWCode);
                    Reponse.RBWID = __DEVID_RBW100;
                }
            }
        }
        /// <summary>
        /// Alimente TIroir : utilisé par inventory
        /// </summary>
        /// <param name="denominations"></param>
        /// <param name="Tiroir"></param>
        public void AlimenteUnTiroir(DenominationType[] denominations, TTiroir Tiroir)
        {
            // Writes each recognised denomination into its slot of the drawer: devid 1 uses
            // IndiceBilletID on RBW100_Billet and devid 2 uses IndicePieceID on RCW100_Piece,
            // while unknown devids or face values are skipped. Slots not named in the list keep
            // their previous contents, and a null list changes nothing.
            int indiceBillet = 0;
            int indicePiece = 0;
            if (denominations != null)
            {
                for (int LJ = 0; LJ < (denominations).Length; LJ++)
                {
                    if (Routine.Entier(denominations[LJ].devid) == __DEVID_RBW100 )
                    {
                        //alimentation tiroir billet
                        //index billet
                        indiceBillet = IndiceBilletID(denominations[LJ].fv);
                        if (indiceBillet > -1)
                        {
                            //lecture nom
                            float valeur = Routine.Entier(denominations[LJ].fv);
                            valeur = valeur / 100;
                            Tiroir.RBW100_Billet.Nom[indiceBillet] = valeur.ToString();
                            //lecture nb pieces
                            Tiroir.RBW100_Billet.Piece[indiceBillet] = Routine.Entier(denominations[LJ].Piece);
                            //lecture etats
                            Tiroir.RBW100_Billet.Status[indiceBillet] = denominations[LJ].Status;
                        }
                    }
                    else if (Routine.Entier(denominations[LJ].devid) == __DEVID_RCW100 )
                    {
                        //alimentation tiroir piece
                        //index piece
                        indicePiece = IndicePieceID(denominations[LJ].fv);
                        if (indicePiece > -1)
                        {
                            //lecture nom
                            float valeur = Routine.Entier(denominations[LJ].fv);
                            valeur = valeur / 100;
                            Tiroir.RCW100_Piece.Nom[indicePiece] = valeur.ToString();
                            //lecture nb pieces
                            Tiroir.RCW100_Piece.Piece[indicePiece] = Routine.Entier(denominations[LJ].Piece);
                            //lecture etats
                            Tiroir.RCW100_Piece.Status[indicePiece] = denominations[LJ].Status;
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Splits a reply into two drawers: each CashType whose type equals TypeTiroir0 fills
        /// Tiroir[0] and each whose type equals TypeTiroir1 fills Tiroir[1]. Cash units, when
        /// given, add collected totals to Tiroir[1] and unit states to the overflow string returned
        /// through Tiroir_OVF. A null Cash returns right after Tiroir_OVF is set to "S??????",
        /// before any cash unit is read.
        /// </summary>
        public void AlimenteTiroir(CashType[] Cash, CashUnitsType[] cashUnits, TTiroir[] Tiroir, int TypeTiroir0, int TypeTiroir1, ref string Tiroir_OVF )
        {
            int nbn = 0;
            int nbp = -1;
            int ibp = -1;
            int ibn = -1;
            int ibw_er = -1;
            int ipc_er = -1;
            string ovfpiece_er = "?";
            string ovfbillet_er = "?";
            // Overflow string: "S??????" followed by the st of the coin overflow unit and the st
            // of the note CTGY4A unit, each "?" when not found. Example: coin overflow st "3" and
            // CTGY4A st "5" give "S??????35".
            Tiroir_OVF = "S??????";
            if (Cash == null)
                return;
            for (int LI=0; LI<Cash.GetLength(0); LI++)
            {
                if ( Routine.Entier(Cash[LI].type) ==  TypeTiroir0)
                {
                    AlimenteUnTiroir(Cash[LI].Denomination, Tiroir[0]);
                }
                if (Routine.Entier(Cash[LI].type) == TypeTiroir1)
                {
                    AlimenteUnTiroir(Cash[LI].Denomination, Tiroir[1]);
                }
            } 
            if (cashUnits != null)
            {
                for ( int LI=0; LI<(cashUnits).Length; LI++)
                {
                    CashUnitType[] CashUnit;
                    CashUnit = cashUnits[LI].CashUnit;
                    if (Routine.Entier(cashUnits[LI].devid) == __DEVID_RBW100)
                    {
                        for ( int LJ=0; LJ<(CashUnit).Length; LJ++)
                        {
                            int chn = Routine.Entier(CashUnit[LJ].unitno);
                            int chs = Routine.Entier(CashUnit[LJ].st);
                            // Category units add their pieces to nbn; the box and mix stacker
                            // units below are skipped when their st is 22.
                            if (chn == __UNITNO_RBW_CTGY1 || chn == __UNITNO_RBW_CTGY2 || chn == __UNITNO_RBW_CTGY3 || chn == __UNITNO_RBW_CTGY4A || chn == __UNITNO_RBW_CTGY4B)
                            {
                                DenominationType[] Denomination;
                                Denomination = CashUnit[LJ].Denomination;
                                if (Denomination != null)
                                {
                                    for (int LK = 0; LK < Denomination.Length; LK++)
                                    {
                                        nbn = nbn + Routine.Entier(Denomination[LK].Piece);
                                    }
                                }
                                //residu
                                if (chn == __UNITNO_RBW_CTGY4A )
                                {
                                    // st of CTGY4A becomes the last character of the overflow
                                    // string, taken even when the unit lists no denominations.
                                    ovfbillet_er = CashUnit[LJ].st.ToString();
                                }
                            }
                            else if ((chn == UNITNO_RBW_MIXSTCK1) || (chn == UNITNO_RBW_MIXSTCK2) || (chn == UNITNO_RBW_MIXSTCK3) || (chn == UNITNO_RBW_MIXSTCK4) || (chn == UNITNO_RBW_MIXSTCK5) || (chn == UNITNO_RBW_MIXSTCK6))
                            {
                                if (chs != 22)
                                {
                                    ibp = 0;
                                    DenominationType[] Denomination;
                                    Denomination = CashUnit[LJ].Denomination;
                                    if (Denomination != null)
                                    {
                                        for (int LK = 0; LK < (Denomination).GetLength(0); LK++)
                                        {
                                            ibp = ibp + int.Parse(Denomination[LK].Piece);
                                        }
                                    }
                                }
                            }
                            else if ((chn == UNITNO_RBW_UBOX1C1) || (chn == UNITNO_RBW_UBOX1C2) || (chn == UNITNO_RBW_UBOX1C3) || (chn == UNITNO_RBW_UBOX1C4A))
                            {
                                if (chs != 22)
                                {
                                    ibn = 0;
                                    DenominationType[] Denomination;
                                    Denomination = CashUnit[LJ].Denomination;
                                    if (Denomination != null)
                                    {
                                        for (int LK = 0; LK < (Denomination).GetLength(0); LK++)
                                        {
                                            ibn = ibn + int.Parse(Denomination[LK].Piece);
                                        }
                                    }
                                }
                            }
                            else if ((chn == UNITNO_RBW_UBOX2C1) || (chn == UNITNO_RBW_UBOX2C2) || (chn == UNITNO_RBW_UBOX2C3) || (chn == UNITNO_RBW_UBOX2C4A))
                            {
                                if (chs != 22)
                                {
                                    nbp = 0;
                                    DenominationType[] Denomination;
                                    Denomination = CashUnit[LJ].Denomination;
                                    if (Denomination != null)
                                    {
                                        for (int LK = 0; LK < (Denomination).GetLength(0); LK++)
                                        {
                                            nbp = nbp + int.Parse(Denomination[LK].Piece);
                                        }
                                    }
                                }
                            }
                        }
                        // nbn is declared outside the loops and never reset, so two note cash-unit
                        // entries add up. The total and the name "CST" go to note slot 7 of
                        // Tiroir[1], just past the indexes 0 to 6 used by IndiceBilletID.
                        Tiroir[1].RBW100_Billet.Nom[7] = __COLLECT_CAS_NAME_NOTE;
                        Tiroir[1].RBW100_Billet.Piece[7] = nbn;
                    }
                    else if (Routine.Entier(cashUnits[LI].devid) == __DEVID_RCW100)
                    {
                        for (int LJ = 0; LJ < (CashUnit).Length; LJ++)
                        {
                            int chn = Routine.Entier(CashUnit[LJ].unitno);
                            // Coin unit states are parsed with Int32.Parse, so a non-numeric st
                            // throws; every caller of this method catches it and reports
                            // __RESULT_EXCEPTION.
                            int chs = Int32.Parse(CashUnit[LJ].st);
                            if (chn == __UNITNO_RCW_OVF)
                            {
                                // A unit whose st equals 22 is skipped, leaving ibw_er at -1 and
                                // the coin overflow character at "?". Otherwise ibw_er becomes the
                                // sum of its pieces, for example "10" and "5" give 15, and the
                                // state character is taken only when a denomination list is
                                // present.
                                if (chs != 22)
                                {
                                    ibw_er = 0;
                                    DenominationType[] Denomination;
                                    Denomination = CashUnit[LJ].Denomination;
                                    if (Denomination != null)
                                    {
                                        for (int LK = 0; LK < (Denomination.Length); LK++)
                                        {
                                            ibw_er = ibw_er + Routine.Entier(Denomination[LK].Piece);
                                        }
                                        if (chn == __UNITNO_RCW_OVF)
                                        {
                                            ovfpiece_er = CashUnit[LJ].st.ToString();
                                        }
                                    }
                                }
                            }
                            else if (chn == UNITNO_RCW_MIX)
                            {
                                if (chs != 22)
                                {
                                    ipc_er = 0;
                                    DenominationType[] Denomination;
                                    Denomination = CashUnit[LJ].Denomination;
                                    if (Denomination != null)
                                    {
                                        for ( int LK=0; LK<((Denomination).GetLength(0)); LK++)
                                        {
                                            ipc_er = ipc_er + int.Parse(Denomination[LK].Piece);
                                        }
                                    }
                                }
                            }
                        }
                        // Coin slot 8 of Tiroir[1], just past IndicePieceID's 0 to 7, receives the
                        // name "COFB" and the overflow total, or -1 when no usable overflow unit
                        // was reported.
                        Tiroir[1].RCW100_Piece.Nom[8] = __COLLECT_CAS_NAME_COIN;
                        Tiroir[1].RCW100_Piece.Piece[8] = ibw_er;
                    }
                }
            }
            //residu
            Tiroir_OVF = Tiroir_OVF + ovfpiece_er + ovfbillet_er;
        }

        //AlimenteVerifyInfo: remplit objet avec infos webservice ou cassettes dans comptage mixte
        public void AlimenteVerifyInfo(RequireVerifyInfosType objVerify , TTiroir[] Tiroir)
        {
            // Reads the three verification lists of a status reply; an entry counts only when its
            // val equals the text of TLibrairie.RVERIVAL_1_NECESS. Denomination entries fill
            // Tiroir[0], collection-container entries set Info1 to "IF_CASSETTE" for the note
            // device or "COFB" for any other, and mix-stacker entries set Info2 to "MIX_STACKER".
            // With several matching containers, the last one decides Info1.
            RequireVerifyDenominationType[] objTabInfoVerifyDenomination;	//vérification monnaie
            RequireVerifyCollectionContainerType[] objTabInfoVerifyCollectContainer;//vérification cassete RBW
            RequireVerifyMixStackerType[] objTabInfoVerifyMixStacker;		//vérification boit mix
            CashType objCash;
            int IndiceVerify = 0;
            string DevID;
            // Each list is tested for null on its own, so a reply carrying only some of the three
            // lists is handled.
            objTabInfoVerifyDenomination = objVerify.RequireVerifyDenominationInfos;
            if (objTabInfoVerifyDenomination != null)
            {
                for (IndiceVerify = 0; IndiceVerify <= objTabInfoVerifyDenomination.GetLength(0) - 1; IndiceVerify++)
                {
                    DevID = objTabInfoVerifyDenomination[IndiceVerify].devid;
                    string Val = objTabInfoVerifyDenomination[IndiceVerify].val;
                    objCash = objTabInfoVerifyDenomination[IndiceVerify].Cash;
                    // An entry needing verification but without a Cash block is skipped; otherwise
                    // its denominations overwrite the matching slots of Tiroir[0].
                    if (Val == TLibrairie.RVERIVAL_1_NECESS.ToString() && objCash != null)
                    {
                        AlimenteUnTiroir(objCash.Denomination, Tiroir[0] );
                    }
                }
            }
            objTabInfoVerifyCollectContainer = objVerify.RequireVerifyCollectionContainerInfos;
            if(objTabInfoVerifyCollectContainer != null)
            {
                for (IndiceVerify = 0; IndiceVerify <= objTabInfoVerifyCollectContainer.GetLength(0) - 1; IndiceVerify++)
                {
                    DevID = objTabInfoVerifyCollectContainer[IndiceVerify].devid;
                    // Device id 1 gives "IF_CASSETTE"; any other id, not only 2, gives the coin
                    // container name.
                    if (objTabInfoVerifyCollectContainer[IndiceVerify].val == TLibrairie.RVERIVAL_1_NECESS.ToString())
                    {
                        if (Routine.Entier(DevID) == __DEVID_RBW100)
                        {
                            Reponse.Info1 = "IF_CASSETTE";
                        }
                        else
                        {
                            Reponse.Info1 = __COLLECT_CAS_NAME_COIN;
                        }
                    }
                }
            }
            objTabInfoVerifyMixStacker = objVerify.RequireVerifyMixStackerInfos;
            if (objTabInfoVerifyMixStacker != null)
            {
                for (IndiceVerify = 0; IndiceVerify <= objTabInfoVerifyMixStacker.GetLength(0) - 1; IndiceVerify++)
                {
                    DevID = objTabInfoVerifyMixStacker[IndiceVerify].devid;
                    if (objTabInfoVerifyMixStacker[IndiceVerify].val == TLibrairie.RVERIVAL_1_NECESS.ToString())
                    {
                        Reponse.Info2 = "MIX_STACKER";
                    }
                }
            }
        }
       

        #region "TOOLS"
        #region GetStatusString
        /*******************************/
        /* 接続状態の動作文字列を返す	*/
        /* 引数:int iSt					*/
        /* 戻り値 stText				*/
        /*******************************/
        public string GetStatusString(int st)
        {
            // Entries are "French,English" pairs indexed by status code, 21 in all for codes 0 to
            // 20; some hold a single word and code 19 an empty string. Example: st 3 gives
            // "ATTENTE DEPOT,DEPOSIT WAIT".
            string[] status = { "INITIALISATION,INIT",		// //接続解除中
											"LIBRE,IDLE",			// //空き(バックアップ後、これに遷移)
											"ENCAISSEMENT,CHANGE",			// //チェンジ中
											"ATTENTE DEPOT,DEPOSIT WAIT",		// //入金待機
											"COMPTAGE DEPOT,DEPOSIT COUNTING",		// //入金計数中
											"DISPENSE",			// //釣り札払出中
											"WAIT REMOVING REJECTS",		// //返却物除去(入金取消し)中
											"WAIT REMOVING DISPENSE",		// //返却物除去(つり銭取出し)中
											"RESET",				// //リセット中
											"ABANDON DEPOT,DEPOSIT CANCEL",		// //入金取消し処理中
											"CALCUL DU MONTANT,CALCULATING AMOUNT",		// //入金金額計算中
											"ABANDON ENCAISSEMENT EN COURS,CASH IN CANCEL",	// //CASH IN取消中
											"COLLECTE EN COURS,COLLECTING",			// //回収中
											"ERREUR,ERROR",				// //エラー中
											"CHARGEMENT FIRMWARE,DOWNLOADING FARMWARE",		// //アップロード中
											"LECTURE LOGS,READING LOGS",			// //読み出し中
											"ATTENTE REMPLISSAGE,WAIT REPLENISH",		// // Remplissage en attente
											"CALCUL DU MONTANT DE REMPLISSAGE,CALCULATING REPLENISH AMOUNT",		// // Remplissage calcul en cours
											"DEBLOQUER,UNLOCKING", 	// // déblocage en cours
											"",// //保留検査中
											"OCCUPPE,OCCUPY" // // 入金金額確定中
											};
            // Only the upper bound is checked: 21 or 30 return "INCONNU,Unknown", while a negative
            // st would index out of range and throw.
            if (status.Length <= st)
            {
                return "INCONNU,Unknown";
            }
            return status[st];
        }

        #endregion
        /// <summary>
        /// Calcul montant tiroir physique
        /// </summary>
        /// <param name="Tiroir"></param>
        /// <returns></returns>
        public string CalculMontantTiroir( TTiroir Tiroir)
        {
            //Calcul valeur billets
            int montant = 0;
            // Total in cents as decimal text: notes at indexes 0 to 6 and coins at 0 to 7, each
            // count times the face value at the same index; slots 7 and 8 filled by AlimenteTiroir
            // are not counted. Example: one note at index 3 and three coins at index 0 give 5000 +
            // 600, returned as "5600", that is 56.00.
            montant = montant + (Tiroir.RBW100_Billet.Piece[0] * 50000);
            montant = montant + (Tiroir.RBW100_Billet.Piece[1] * 20000);
            montant = montant + (Tiroir.RBW100_Billet.Piece[2] * 10000);
            montant = montant + (Tiroir.RBW100_Billet.Piece[3] * 5000);
            montant = montant + (Tiroir.RBW100_Billet.Piece[4] * 2000);
            montant = montant + (Tiroir.RBW100_Billet.Piece[5] * 1000);
            montant = montant + (Tiroir.RBW100_Billet.Piece[6] * 500);
            //Calcul valeur pieces
            montant = montant + (Tiroir.RCW100_Piece.Piece[0] * 200);
            montant = montant + (Tiroir.RCW100_Piece.Piece[1] * 100);
            montant = montant + (Tiroir.RCW100_Piece.Piece[2] * 50);
            montant = montant + (Tiroir.RCW100_Piece.Piece[3] * 20);
            montant = montant + (Tiroir.RCW100_Piece.Piece[4] * 10);
            montant = montant + (Tiroir.RCW100_Piece.Piece[5] * 5);
            montant = montant + (Tiroir.RCW100_Piece.Piece[6] * 2);
            montant = montant + (Tiroir.RCW100_Piece.Piece[7] * 1);
            return montant.ToString();
        }

        /// <summary>
        /// StrCalculTiroir - visualisation
        /// </summary>
        /// <param name="Tiroir"></param>
        /// <returns></returns>
        public string StrCalculTiroir(TTiroir Tiroir)
        {
            // Builds one line per slot with a positive count, notes before coins, each prefixed
            // with a newline, so a non-empty result starts with one. Names come from Nom as filled
            // by AlimenteUnTiroir, e.g. 2 notes at index 1 give "2 billet(s) de 200 Euro".
            string Tiroir_str = "";
            for (int i = 0; i < 7; i++)
            {
                if (Tiroir.RBW100_Billet.Piece[i] > 0)
                {
                    Tiroir_str = Tiroir_str + Environment.NewLine + Tiroir.RBW100_Billet.Piece[i] + " billet(s) de " + Tiroir.RBW100_Billet.Nom[i] + " Euro";
                }
            }
            for (int i = 0; i < 8; i++)
            {
                if (Tiroir.RCW100_Piece.Piece[i] > 0)
                {
                    Tiroir_str = Tiroir_str + Environment.NewLine + Tiroir.RCW100_Piece.Piece[i] + " piece(s) de " + Tiroir.RCW100_Piece.Nom[i] + " Euro";
                }
            }
            // Returns "Rien" when no slot has a positive count.
            if (Tiroir_str == "")
            {
                Tiroir_str = "Rien";
            }
            return Tiroir_str;
        }

        #endregion
        #endregion
    }
}
