/*
 * A read-only window that shows, for two entries of the Tiroir array held by the owning
 * FichePrincipale, the name, count and status colour of eight note slots and nine coin slots. The
 * constructor only stores the owner and builds the controls. All data is read in the Load handler,
 * so the form shows whatever FFichePrincipale.Glory.Reponse holds when it is first shown, and
 * nothing in the form reads it again. Load first gathers the numbered designer text boxes into
 * arrays so slot J can be filled in a loop, then copies Tiroir[1] into the "Dispensable" group and
 * Tiroir[0] into the "Inventaire" group. A non-empty status recolours a count box with one of five
 * colours that match the legend strip at the top.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORRIZO
{
	/// <summary>
	/// Description résumée de Inventaire.
	/// </summary>
	public class FicheInventaire : System.Windows.Forms.Form
	{
      /// <summary>
      /// Owner form whose Glory.Reponse supplies every value shown; it is set once in the
      /// constructor and read only in the Load handler.
      /// </summary>
      private FichePrincipale FFichePrincipale;

      /// <summary>
      /// Status palette indexed by the converted status value: 0 Red, 1 Yellow, 2 Green, 3 Aqua, 4
      /// Blue. This is the same left-to-right order as the legend boxes txtStatusEmp,
      /// txtStatusNemp, txtStatusExist, txtStatusNful and txtStatusFul under the caption VIDE BAS
      /// EXISTE HAUT PLEIN. A status that converts to anything outside 0..4 makes this indexer
      /// throw IndexOutOfRangeException inside Load.
      /// </summary>
      private System.Drawing.Color[] bkColors = {System.Drawing.Color.Red, System.Drawing.Color.Yellow, System.Drawing.Color.Green, System.Drawing.Color.Aqua, System.Drawing.Color.Blue};
		
      /// <summary>
      /// Close button; InitializeComponent wires its Click to BFermer_Click.
      /// </summary>
      private System.Windows.Forms.Button BFermer;
      private System.Windows.Forms.TextBox[] ArrayTxtDBilletLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtDBilletValue = null;
      private System.Windows.Forms.TextBox[] ArrayTxtDBilletWarnLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtDPieceLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtDPieceValue = null;
      private System.Windows.Forms.TextBox[] ArrayTxtDPieceWarnLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtIBilletLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtIBilletValue = null;
      private System.Windows.Forms.TextBox[] ArrayTxtIBilletWarnLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtIPieceLabel = null;
      private System.Windows.Forms.TextBox[] ArrayTxtIPieceValue = null;
      private System.Windows.Forms.TextBox[] ArrayTxtIPieceWarnLabel = null;
      /// <summary>
      /// Legend strip: txtStatusDisp carries the two-line caption, and the five small boxes below
      /// it show the bkColors colours in index order.
      /// </summary>
      internal System.Windows.Forms.TextBox txtStatusDisp;
      internal System.Windows.Forms.TextBox txtStatusFul;
      internal System.Windows.Forms.TextBox txtStatusNful;
      internal System.Windows.Forms.TextBox txtStatusExist;
      internal System.Windows.Forms.TextBox txtStatusNemp;
      internal System.Windows.Forms.TextBox txtStatusEmp;
      internal System.Windows.Forms.GroupBox GroupBox2;
      /// <summary>
      /// Per-slot triples: the Label box shows the slot name and the Value box its count, while the
      /// WarnLabel box is a red "！" marker created hidden. The designer puts "1" in Label and Value
      /// boxes until Load overwrites them.
      /// </summary>
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel9;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel8;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel7;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel6;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel5;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel4;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel3;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel2;
      internal System.Windows.Forms.TextBox txtDPieceWarnLabel1;
      internal System.Windows.Forms.TextBox txtDPieceValue9;
      internal System.Windows.Forms.TextBox txtDPieceLabel9;
      internal System.Windows.Forms.TextBox txtDPieceValue8;
      internal System.Windows.Forms.TextBox txtDPieceLabel8;
      internal System.Windows.Forms.TextBox txtDPieceValue7;
      internal System.Windows.Forms.TextBox txtDPieceLabel7;
      internal System.Windows.Forms.TextBox txtDPieceValue6;
      internal System.Windows.Forms.TextBox txtDPieceLabel6;
      internal System.Windows.Forms.TextBox txtDPieceValue5;
      internal System.Windows.Forms.TextBox txtDPieceLabel5;
      internal System.Windows.Forms.TextBox txtDPieceValue4;
      internal System.Windows.Forms.TextBox txtDPieceLabel4;
      internal System.Windows.Forms.TextBox txtDPieceValue3;
      internal System.Windows.Forms.TextBox txtDPieceLabel3;
      internal System.Windows.Forms.TextBox txtDPieceValue2;
      internal System.Windows.Forms.TextBox txtDPieceLabel2;
      internal System.Windows.Forms.TextBox txtDPieceValue1;
      internal System.Windows.Forms.TextBox txtDPieceLabel1;
      /// <summary>
      /// "Dispensable" container holding groupBox3 (notes, 8 slots) and GroupBox2 (coins, 9 slots);
      /// both are filled from Tiroir[1].
      /// </summary>
      private System.Windows.Forms.GroupBox groupBox1;
      internal System.Windows.Forms.GroupBox groupBox3;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel4;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel3;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel2;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel1;
      internal System.Windows.Forms.TextBox txtDBilletValue4;
      internal System.Windows.Forms.TextBox txtDBilletLabel4;
      internal System.Windows.Forms.TextBox txtDBilletValue3;
      internal System.Windows.Forms.TextBox txtDBilletLabel3;
      internal System.Windows.Forms.TextBox txtDBilletValue2;
      internal System.Windows.Forms.TextBox txtDBilletLabel2;
      internal System.Windows.Forms.TextBox txtDBilletValue1;
      internal System.Windows.Forms.TextBox txtDBilletLabel1;
      /// <summary>
      /// "Inventaire" container holding groupBox5 (notes, 8 slots) and groupBox6 (coins, 9 slots);
      /// both are filled from Tiroir[0].
      /// </summary>
      private System.Windows.Forms.GroupBox groupBox4;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel8;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel7;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel6;
      internal System.Windows.Forms.TextBox txtDBilletWarnLabel5;
      internal System.Windows.Forms.TextBox txtDBilletValue8;
      internal System.Windows.Forms.TextBox txtDBilletLabel8;
      internal System.Windows.Forms.TextBox txtDBilletValue7;
      internal System.Windows.Forms.TextBox txtDBilletLabel7;
      internal System.Windows.Forms.TextBox txtDBilletValue6;
      internal System.Windows.Forms.TextBox txtDBilletLabel6;
      internal System.Windows.Forms.TextBox txtDBilletValue5;
      internal System.Windows.Forms.TextBox txtDBilletLabel5;
      internal System.Windows.Forms.GroupBox groupBox5;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel8;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel7;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel6;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel5;
      internal System.Windows.Forms.TextBox txtIBilletValue8;
      internal System.Windows.Forms.TextBox txtIBilletLabel8;
      internal System.Windows.Forms.TextBox txtIBilletValue7;
      internal System.Windows.Forms.TextBox txtIBilletLabel7;
      internal System.Windows.Forms.TextBox txtIBilletValue6;
      internal System.Windows.Forms.TextBox txtIBilletLabel6;
      internal System.Windows.Forms.TextBox txtIBilletValue5;
      internal System.Windows.Forms.TextBox txtIBilletLabel5;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel4;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel3;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel2;
      internal System.Windows.Forms.TextBox txtIBilletWarnLabel1;
      internal System.Windows.Forms.TextBox txtIBilletValue4;
      internal System.Windows.Forms.TextBox txtIBilletLabel4;
      internal System.Windows.Forms.TextBox txtIBilletValue3;
      internal System.Windows.Forms.TextBox txtIBilletLabel3;
      internal System.Windows.Forms.TextBox txtIBilletValue2;
      internal System.Windows.Forms.TextBox txtIBilletLabel2;
      internal System.Windows.Forms.TextBox txtIBilletValue1;
      internal System.Windows.Forms.TextBox txtIBilletLabel1;
      internal System.Windows.Forms.GroupBox groupBox6;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel9;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel8;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel7;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel6;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel5;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel4;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel3;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel2;
      internal System.Windows.Forms.TextBox txtIPieceWarnLabel1;
      internal System.Windows.Forms.TextBox txtIPieceValue9;
      internal System.Windows.Forms.TextBox txtIPieceLabel9;
      internal System.Windows.Forms.TextBox txtIPieceValue8;
      internal System.Windows.Forms.TextBox txtIPieceLabel8;
      internal System.Windows.Forms.TextBox txtIPieceValue7;
      internal System.Windows.Forms.TextBox txtIPieceLabel7;
      internal System.Windows.Forms.TextBox txtIPieceValue6;
      internal System.Windows.Forms.TextBox txtIPieceLabel6;
      internal System.Windows.Forms.TextBox txtIPieceValue5;
      internal System.Windows.Forms.TextBox txtIPieceLabel5;
      internal System.Windows.Forms.TextBox txtIPieceValue4;
      internal System.Windows.Forms.TextBox txtIPieceLabel4;
      internal System.Windows.Forms.TextBox txtIPieceValue3;
      internal System.Windows.Forms.TextBox txtIPieceLabel3;
      internal System.Windows.Forms.TextBox txtIPieceValue2;
      internal System.Windows.Forms.TextBox txtIPieceLabel2;
      internal System.Windows.Forms.TextBox txtIPieceValue1;
      internal System.Windows.Forms.TextBox txtIPieceLabel1;
      /// <summary>
      /// Designer component container that Dispose releases when it is not null.
      /// </summary>
      private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Receives the form whose data will be displayed; nothing is read from it yet.
		/// </summary>
		public FicheInventaire(FichePrincipale LFichePrincipale)
		{
         FFichePrincipale = LFichePrincipale;
			// Creates every control and hooks the Load and Click handlers. The slot arrays are
			// still null after this call.
			InitializeComponent();
		}

      /// <summary>
      /// Runs when the form is first shown, after InitializeComponent has created the controls that
      /// the arrays collect. The arrays must be built before the loops that index them. It needs
      /// Tiroir to have indices 0 and 1, RBW100_Billet Nom, Piece and Status to have at least 8
      /// entries, and RCW100_Piece ones to have at least 9; shorter arrays throw here.
      /// </summary>
      private void FicheInventaire_Load(object sender, System.EventArgs e)
      {

         // Initializer order fixes the slot-to-column mapping. Box suffix 1 sits at x=10 and each
         // next suffix is 41 pixels further right, so swapping two entries would show a slot's
         // data under the wrong column.
         this.ArrayTxtDBilletLabel = new System.Windows.Forms.TextBox[]{ this.txtDBilletLabel1, this.txtDBilletLabel2, this.txtDBilletLabel3, this.txtDBilletLabel4, this.txtDBilletLabel5, this.txtDBilletLabel6, this.txtDBilletLabel7, this.txtDBilletLabel8};  
         this.ArrayTxtDBilletValue = new System.Windows.Forms.TextBox[]{ this.txtDBilletValue1, this.txtDBilletValue2, this.txtDBilletValue3, this.txtDBilletValue4, this.txtDBilletValue5, this.txtDBilletValue6, this.txtDBilletValue7, this.txtDBilletValue8}; ;  
         this.ArrayTxtDBilletWarnLabel = new System.Windows.Forms.TextBox[]{ this.txtDBilletWarnLabel1, this.txtDBilletWarnLabel2, this.txtDBilletWarnLabel3, this.txtDBilletWarnLabel4, this.txtDBilletWarnLabel5, this.txtDBilletWarnLabel6, this.txtDBilletWarnLabel7, this.txtDBilletWarnLabel8};
         
         this.ArrayTxtIBilletLabel = new System.Windows.Forms.TextBox[]{ this.txtIBilletLabel1, this.txtIBilletLabel2, this.txtIBilletLabel3, this.txtIBilletLabel4, this.txtIBilletLabel5, this.txtIBilletLabel6, this.txtIBilletLabel7, this.txtIBilletLabel8};  
         this.ArrayTxtIBilletValue = new System.Windows.Forms.TextBox[]{ this.txtIBilletValue1, this.txtIBilletValue2, this.txtIBilletValue3, this.txtIBilletValue4, this.txtIBilletValue5, this.txtIBilletValue6, this.txtIBilletValue7, this.txtIBilletValue8}; ;  
         this.ArrayTxtIBilletWarnLabel = new System.Windows.Forms.TextBox[]{ this.txtIBilletWarnLabel1, this.txtIBilletWarnLabel2, this.txtIBilletWarnLabel3, this.txtIBilletWarnLabel4, this.txtIBilletWarnLabel5, this.txtIBilletWarnLabel6, this.txtIBilletWarnLabel7, this.txtIBilletWarnLabel8};

         // Coin arrays run to suffix 9, one more than the note arrays, matching the 0..8 loop
         // below.
         this.ArrayTxtDPieceLabel = new System.Windows.Forms.TextBox[]{ this.txtDPieceLabel1, this.txtDPieceLabel2, this.txtDPieceLabel3, this.txtDPieceLabel4, this.txtDPieceLabel5, this.txtDPieceLabel6, this.txtDPieceLabel7, this.txtDPieceLabel8, this.txtDPieceLabel9};  
         this.ArrayTxtDPieceValue = new System.Windows.Forms.TextBox[]{ this.txtDPieceValue1, this.txtDPieceValue2, this.txtDPieceValue3, this.txtDPieceValue4, this.txtDPieceValue5, this.txtDPieceValue6, this.txtDPieceValue7, this.txtDPieceValue8, this.txtDPieceValue9}; ;  
         this.ArrayTxtDPieceWarnLabel = new System.Windows.Forms.TextBox[]{ this.txtDPieceWarnLabel1, this.txtDPieceWarnLabel2, this.txtDPieceWarnLabel3, this.txtDPieceWarnLabel4, this.txtDPieceWarnLabel5, this.txtDPieceWarnLabel6, this.txtDPieceWarnLabel7, this.txtDPieceWarnLabel8, this.txtDPieceWarnLabel9};
         
         this.ArrayTxtIPieceLabel = new System.Windows.Forms.TextBox[]{ this.txtIPieceLabel1, this.txtIPieceLabel2, this.txtIPieceLabel3, this.txtIPieceLabel4, this.txtIPieceLabel5, this.txtIPieceLabel6, this.txtIPieceLabel7, this.txtIPieceLabel8, this.txtIPieceLabel9};  
         this.ArrayTxtIPieceValue = new System.Windows.Forms.TextBox[]{ this.txtIPieceValue1, this.txtIPieceValue2, this.txtIPieceValue3, this.txtIPieceValue4, this.txtIPieceValue5, this.txtIPieceValue6, this.txtIPieceValue7, this.txtIPieceValue8, this.txtIPieceValue9}; ;  
         this.ArrayTxtIPieceWarnLabel = new System.Windows.Forms.TextBox[]{ this.txtIPieceWarnLabel1, this.txtIPieceWarnLabel2, this.txtIPieceWarnLabel3, this.txtIPieceWarnLabel4, this.txtIPieceWarnLabel5, this.txtIPieceWarnLabel6, this.txtIPieceWarnLabel7, this.txtIPieceWarnLabel8, this.txtIPieceWarnLabel9};


         for (int J = 0; J <= 7; J++)
         {
            this.ArrayTxtDBilletLabel[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[1].RBW100_Billet.Nom[J];
            // The count is shown through ToString and replaces the designer's placeholder "1".
            this.ArrayTxtDBilletValue[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[1].RBW100_Billet.Piece[J].ToString();
            // An empty status leaves the designer's ButtonFace background in place. No reset is
            // needed, because the designer sets every box to ButtonFace before Load runs.
            if (this.FFichePrincipale.Glory.Reponse.Tiroir[1].RBW100_Billet.Status[J] != "")
            {
               // The result of Routine.Entier picks the colour. For example, a result of 2 gives
               // bkColors[2], Green, the same colour as the legend's middle box, while 5 would
               // throw.
               this.ArrayTxtDBilletValue[J].BackColor = this.bkColors[Routine.Entier(this.FFichePrincipale.Glory.Reponse.Tiroir[1].RBW100_Billet.Status[J])];
            }
						
            // Same three steps for the Inventaire side, reading entry 0 of Tiroir.
            this.ArrayTxtIBilletLabel[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[0].RBW100_Billet.Nom[J];
            this.ArrayTxtIBilletValue[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[0].RBW100_Billet.Piece[J].ToString();
            if (this.FFichePrincipale.Glory.Reponse.Tiroir[0].RBW100_Billet.Status[J] != "")
            {
               this.ArrayTxtIBilletValue[J].BackColor = this.bkColors[Routine.Entier(this.FFichePrincipale.Glory.Reponse.Tiroir[0].RBW100_Billet.Status[J])];
            }
         }
				
         // J from 0 to 8 covers the nine coin slots, with the same pattern applied to RCW100_Piece
         // instead of RBW100_Billet.
         for (int J = 0; J <= 8; J++)
         {
            this.ArrayTxtDPieceLabel[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[1].RCW100_Piece.Nom[J];
            this.ArrayTxtDPieceValue[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[1].RCW100_Piece.Piece[J].ToString();
            if (this.FFichePrincipale.Glory.Reponse.Tiroir[1].RCW100_Piece.Status[J] != "")
            {
               // Colour lookup for a coin slot, with the same 0..4 range as the note slots.
               this.ArrayTxtDPieceValue[J].BackColor = this.bkColors[Routine.Entier(this.FFichePrincipale.Glory.Reponse.Tiroir[1].RCW100_Piece.Status[J])];
            }
						
            this.ArrayTxtIPieceLabel[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[0].RCW100_Piece.Nom[J];
            this.ArrayTxtIPieceValue[J].Text = this.FFichePrincipale.Glory.Reponse.Tiroir[0].RCW100_Piece.Piece[J].ToString();
            if (this.FFichePrincipale.Glory.Reponse.Tiroir[0].RCW100_Piece.Status[J] != "")
            {
               this.ArrayTxtIPieceValue[J].BackColor = this.bkColors[Routine.Entier(this.FFichePrincipale.Glory.Reponse.Tiroir[0].RCW100_Piece.Status[J])];
            }
         }
      }

      /// <summary>
      /// Close button handler.
      /// </summary>
      private void BFermer_Click(object sender, System.EventArgs e)
      {
         // Closes only this window. The form holds references to the owner's data and changes none
         // of it.
         this.Close();
      }

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called through Dispose(); on the finalizer path only the base call below
			// runs.
			if( disposing )
			{
				// InitializeComponent here never assigns components, so it stays null and this
				// branch is skipped.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always runs last. The base Form disposes its child controls, including every text
			// box and group box created above.
			base.Dispose( disposing );
		}
		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
         this.txtStatusDisp = new System.Windows.Forms.TextBox();
         this.txtStatusFul = new System.Windows.Forms.TextBox();
         this.txtStatusNful = new System.Windows.Forms.TextBox();
         this.txtStatusExist = new System.Windows.Forms.TextBox();
         this.txtStatusNemp = new System.Windows.Forms.TextBox();
         this.txtStatusEmp = new System.Windows.Forms.TextBox();
         this.GroupBox2 = new System.Windows.Forms.GroupBox();
         this.txtDPieceWarnLabel9 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel8 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel7 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel6 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel5 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel4 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel3 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel2 = new System.Windows.Forms.TextBox();
         this.txtDPieceWarnLabel1 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue9 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel9 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue8 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel8 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue7 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel7 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue6 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel6 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue5 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel5 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue4 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel4 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue3 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel3 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue2 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel2 = new System.Windows.Forms.TextBox();
         this.txtDPieceValue1 = new System.Windows.Forms.TextBox();
         this.txtDPieceLabel1 = new System.Windows.Forms.TextBox();
         this.groupBox1 = new System.Windows.Forms.GroupBox();
         this.groupBox3 = new System.Windows.Forms.GroupBox();
         this.txtDBilletWarnLabel8 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel7 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel6 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel5 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue8 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel8 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue7 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel7 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue6 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel6 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue5 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel5 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel4 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel3 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel2 = new System.Windows.Forms.TextBox();
         this.txtDBilletWarnLabel1 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue4 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel4 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue3 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel3 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue2 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel2 = new System.Windows.Forms.TextBox();
         this.txtDBilletValue1 = new System.Windows.Forms.TextBox();
         this.txtDBilletLabel1 = new System.Windows.Forms.TextBox();
         this.groupBox4 = new System.Windows.Forms.GroupBox();
         this.groupBox5 = new System.Windows.Forms.GroupBox();
         this.txtIBilletWarnLabel8 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel7 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel6 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel5 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue8 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel8 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue7 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel7 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue6 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel6 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue5 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel5 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel4 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel3 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel2 = new System.Windows.Forms.TextBox();
         this.txtIBilletWarnLabel1 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue4 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel4 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue3 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel3 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue2 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel2 = new System.Windows.Forms.TextBox();
         this.txtIBilletValue1 = new System.Windows.Forms.TextBox();
         this.txtIBilletLabel1 = new System.Windows.Forms.TextBox();
         this.groupBox6 = new System.Windows.Forms.GroupBox();
         this.txtIPieceWarnLabel9 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel8 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel7 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel6 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel5 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel4 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel3 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel2 = new System.Windows.Forms.TextBox();
         this.txtIPieceWarnLabel1 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue9 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel9 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue8 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel8 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue7 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel7 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue6 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel6 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue5 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel5 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue4 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel4 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue3 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel3 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue2 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel2 = new System.Windows.Forms.TextBox();
         this.txtIPieceValue1 = new System.Windows.Forms.TextBox();
         this.txtIPieceLabel1 = new System.Windows.Forms.TextBox();
         this.BFermer = new System.Windows.Forms.Button();
         this.GroupBox2.SuspendLayout();
         this.groupBox1.SuspendLayout();
         this.groupBox3.SuspendLayout();
         this.groupBox4.SuspendLayout();
         this.groupBox5.SuspendLayout();
         this.groupBox6.SuspendLayout();
         this.SuspendLayout();
         // 
         // txtStatusDisp
         // 
         this.txtStatusDisp.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtStatusDisp.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtStatusDisp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtStatusDisp.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtStatusDisp.Location = new System.Drawing.Point(3, 6);
         this.txtStatusDisp.Multiline = true;
         this.txtStatusDisp.Name = "txtStatusDisp";
         this.txtStatusDisp.ReadOnly = true;
         this.txtStatusDisp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStatusDisp.Size = new System.Drawing.Size(207, 37);
         this.txtStatusDisp.TabIndex = 1;
         this.txtStatusDisp.TabStop = false;
         this.txtStatusDisp.Text = "VIDE   BAS    EXISTE   HAUT  PLEIN \r\n-|-------|-------|-------|-------|-";
         this.txtStatusDisp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtStatusFul
         // 
         this.txtStatusFul.BackColor = System.Drawing.Color.Blue;
         this.txtStatusFul.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtStatusFul.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtStatusFul.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtStatusFul.Location = new System.Drawing.Point(188, 33);
         this.txtStatusFul.Name = "txtStatusFul";
         this.txtStatusFul.ReadOnly = true;
         this.txtStatusFul.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStatusFul.Size = new System.Drawing.Size(16, 12);
         this.txtStatusFul.TabIndex = 5;
         this.txtStatusFul.TabStop = false;
         this.txtStatusFul.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtStatusNful
         // 
         this.txtStatusNful.BackColor = System.Drawing.Color.Aqua;
         this.txtStatusNful.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtStatusNful.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtStatusNful.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtStatusNful.Location = new System.Drawing.Point(144, 33);
         this.txtStatusNful.Name = "txtStatusNful";
         this.txtStatusNful.ReadOnly = true;
         this.txtStatusNful.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStatusNful.Size = new System.Drawing.Size(16, 12);
         this.txtStatusNful.TabIndex = 6;
         this.txtStatusNful.TabStop = false;
         this.txtStatusNful.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtStatusExist
         // 
         this.txtStatusExist.BackColor = System.Drawing.Color.Green;
         this.txtStatusExist.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtStatusExist.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtStatusExist.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtStatusExist.Location = new System.Drawing.Point(98, 33);
         this.txtStatusExist.Name = "txtStatusExist";
         this.txtStatusExist.ReadOnly = true;
         this.txtStatusExist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStatusExist.Size = new System.Drawing.Size(16, 12);
         this.txtStatusExist.TabIndex = 7;
         this.txtStatusExist.TabStop = false;
         this.txtStatusExist.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtStatusNemp
         // 
         this.txtStatusNemp.BackColor = System.Drawing.Color.Yellow;
         this.txtStatusNemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtStatusNemp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtStatusNemp.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtStatusNemp.Location = new System.Drawing.Point(53, 33);
         this.txtStatusNemp.Name = "txtStatusNemp";
         this.txtStatusNemp.ReadOnly = true;
         this.txtStatusNemp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStatusNemp.Size = new System.Drawing.Size(16, 12);
         this.txtStatusNemp.TabIndex = 2;
         this.txtStatusNemp.TabStop = false;
         this.txtStatusNemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtStatusEmp
         // 
         this.txtStatusEmp.BackColor = System.Drawing.Color.Red;
         this.txtStatusEmp.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtStatusEmp.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtStatusEmp.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtStatusEmp.Location = new System.Drawing.Point(10, 33);
         this.txtStatusEmp.Name = "txtStatusEmp";
         this.txtStatusEmp.ReadOnly = true;
         this.txtStatusEmp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtStatusEmp.Size = new System.Drawing.Size(16, 12);
         this.txtStatusEmp.TabIndex = 3;
         this.txtStatusEmp.TabStop = false;
         this.txtStatusEmp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // GroupBox2
         // 
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel9);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel8);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel7);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel6);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel5);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel4);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel3);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel2);
         this.GroupBox2.Controls.Add(this.txtDPieceWarnLabel1);
         this.GroupBox2.Controls.Add(this.txtDPieceValue9);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel9);
         this.GroupBox2.Controls.Add(this.txtDPieceValue8);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel8);
         this.GroupBox2.Controls.Add(this.txtDPieceValue7);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel7);
         this.GroupBox2.Controls.Add(this.txtDPieceValue6);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel6);
         this.GroupBox2.Controls.Add(this.txtDPieceValue5);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel5);
         this.GroupBox2.Controls.Add(this.txtDPieceValue4);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel4);
         this.GroupBox2.Controls.Add(this.txtDPieceValue3);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel3);
         this.GroupBox2.Controls.Add(this.txtDPieceValue2);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel2);
         this.GroupBox2.Controls.Add(this.txtDPieceValue1);
         this.GroupBox2.Controls.Add(this.txtDPieceLabel1);
         this.GroupBox2.Location = new System.Drawing.Point(6, 107);
         this.GroupBox2.Name = "GroupBox2";
         this.GroupBox2.Size = new System.Drawing.Size(383, 82);
         this.GroupBox2.TabIndex = 4;
         this.GroupBox2.TabStop = false;
         this.GroupBox2.Text = "Pièces";
         // 
         // txtDPieceWarnLabel9
         // 
         this.txtDPieceWarnLabel9.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel9.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel9.Location = new System.Drawing.Point(338, 62);
         this.txtDPieceWarnLabel9.Name = "txtDPieceWarnLabel9";
         this.txtDPieceWarnLabel9.ReadOnly = true;
         this.txtDPieceWarnLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel9.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel9.TabIndex = 0;
         this.txtDPieceWarnLabel9.TabStop = false;
         this.txtDPieceWarnLabel9.Text = "！";
         this.txtDPieceWarnLabel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel9.Visible = false;
         // 
         // txtDPieceWarnLabel8
         // 
         this.txtDPieceWarnLabel8.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel8.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel8.Location = new System.Drawing.Point(297, 62);
         this.txtDPieceWarnLabel8.Name = "txtDPieceWarnLabel8";
         this.txtDPieceWarnLabel8.ReadOnly = true;
         this.txtDPieceWarnLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel8.TabIndex = 0;
         this.txtDPieceWarnLabel8.TabStop = false;
         this.txtDPieceWarnLabel8.Text = "！";
         this.txtDPieceWarnLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel8.Visible = false;
         // 
         // txtDPieceWarnLabel7
         // 
         this.txtDPieceWarnLabel7.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel7.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel7.Location = new System.Drawing.Point(256, 62);
         this.txtDPieceWarnLabel7.Name = "txtDPieceWarnLabel7";
         this.txtDPieceWarnLabel7.ReadOnly = true;
         this.txtDPieceWarnLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel7.TabIndex = 0;
         this.txtDPieceWarnLabel7.TabStop = false;
         this.txtDPieceWarnLabel7.Text = "！";
         this.txtDPieceWarnLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel7.Visible = false;
         // 
         // txtDPieceWarnLabel6
         // 
         this.txtDPieceWarnLabel6.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel6.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel6.Location = new System.Drawing.Point(215, 62);
         this.txtDPieceWarnLabel6.Name = "txtDPieceWarnLabel6";
         this.txtDPieceWarnLabel6.ReadOnly = true;
         this.txtDPieceWarnLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel6.TabIndex = 0;
         this.txtDPieceWarnLabel6.TabStop = false;
         this.txtDPieceWarnLabel6.Text = "！";
         this.txtDPieceWarnLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel6.Visible = false;
         // 
         // txtDPieceWarnLabel5
         // 
         this.txtDPieceWarnLabel5.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel5.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel5.Location = new System.Drawing.Point(174, 62);
         this.txtDPieceWarnLabel5.Name = "txtDPieceWarnLabel5";
         this.txtDPieceWarnLabel5.ReadOnly = true;
         this.txtDPieceWarnLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel5.TabIndex = 0;
         this.txtDPieceWarnLabel5.TabStop = false;
         this.txtDPieceWarnLabel5.Text = "！";
         this.txtDPieceWarnLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel5.Visible = false;
         // 
         // txtDPieceWarnLabel4
         // 
         this.txtDPieceWarnLabel4.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel4.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel4.Location = new System.Drawing.Point(133, 62);
         this.txtDPieceWarnLabel4.Name = "txtDPieceWarnLabel4";
         this.txtDPieceWarnLabel4.ReadOnly = true;
         this.txtDPieceWarnLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel4.TabIndex = 0;
         this.txtDPieceWarnLabel4.TabStop = false;
         this.txtDPieceWarnLabel4.Text = "！";
         this.txtDPieceWarnLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel4.Visible = false;
         // 
         // txtDPieceWarnLabel3
         // 
         this.txtDPieceWarnLabel3.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel3.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel3.Location = new System.Drawing.Point(92, 62);
         this.txtDPieceWarnLabel3.Name = "txtDPieceWarnLabel3";
         this.txtDPieceWarnLabel3.ReadOnly = true;
         this.txtDPieceWarnLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel3.TabIndex = 0;
         this.txtDPieceWarnLabel3.TabStop = false;
         this.txtDPieceWarnLabel3.Text = "！";
         this.txtDPieceWarnLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel3.Visible = false;
         // 
         // txtDPieceWarnLabel2
         // 
         this.txtDPieceWarnLabel2.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel2.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel2.Location = new System.Drawing.Point(51, 62);
         this.txtDPieceWarnLabel2.Name = "txtDPieceWarnLabel2";
         this.txtDPieceWarnLabel2.ReadOnly = true;
         this.txtDPieceWarnLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel2.TabIndex = 0;
         this.txtDPieceWarnLabel2.TabStop = false;
         this.txtDPieceWarnLabel2.Text = "！";
         this.txtDPieceWarnLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel2.Visible = false;
         // 
         // txtDPieceWarnLabel1
         // 
         this.txtDPieceWarnLabel1.BackColor = System.Drawing.Color.Red;
         this.txtDPieceWarnLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceWarnLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceWarnLabel1.ForeColor = System.Drawing.Color.White;
         this.txtDPieceWarnLabel1.Location = new System.Drawing.Point(10, 62);
         this.txtDPieceWarnLabel1.Name = "txtDPieceWarnLabel1";
         this.txtDPieceWarnLabel1.ReadOnly = true;
         this.txtDPieceWarnLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceWarnLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceWarnLabel1.TabIndex = 0;
         this.txtDPieceWarnLabel1.TabStop = false;
         this.txtDPieceWarnLabel1.Text = "！";
         this.txtDPieceWarnLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDPieceWarnLabel1.Visible = false;
         // 
         // txtDPieceValue9
         // 
         this.txtDPieceValue9.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue9.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue9.Location = new System.Drawing.Point(338, 35);
         this.txtDPieceValue9.Name = "txtDPieceValue9";
         this.txtDPieceValue9.ReadOnly = true;
         this.txtDPieceValue9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue9.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue9.TabIndex = 0;
         this.txtDPieceValue9.TabStop = false;
         this.txtDPieceValue9.Text = "1";
         this.txtDPieceValue9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel9
         // 
         this.txtDPieceLabel9.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel9.Location = new System.Drawing.Point(338, 20);
         this.txtDPieceLabel9.Name = "txtDPieceLabel9";
         this.txtDPieceLabel9.ReadOnly = true;
         this.txtDPieceLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel9.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel9.TabIndex = 0;
         this.txtDPieceLabel9.TabStop = false;
         this.txtDPieceLabel9.Text = "1";
         this.txtDPieceLabel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue8
         // 
         this.txtDPieceValue8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue8.Location = new System.Drawing.Point(297, 35);
         this.txtDPieceValue8.Name = "txtDPieceValue8";
         this.txtDPieceValue8.ReadOnly = true;
         this.txtDPieceValue8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue8.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue8.TabIndex = 0;
         this.txtDPieceValue8.TabStop = false;
         this.txtDPieceValue8.Text = "1";
         this.txtDPieceValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel8
         // 
         this.txtDPieceLabel8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel8.Location = new System.Drawing.Point(297, 20);
         this.txtDPieceLabel8.Name = "txtDPieceLabel8";
         this.txtDPieceLabel8.ReadOnly = true;
         this.txtDPieceLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel8.TabIndex = 0;
         this.txtDPieceLabel8.TabStop = false;
         this.txtDPieceLabel8.Text = "1";
         this.txtDPieceLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue7
         // 
         this.txtDPieceValue7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue7.Location = new System.Drawing.Point(256, 35);
         this.txtDPieceValue7.Name = "txtDPieceValue7";
         this.txtDPieceValue7.ReadOnly = true;
         this.txtDPieceValue7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue7.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue7.TabIndex = 0;
         this.txtDPieceValue7.TabStop = false;
         this.txtDPieceValue7.Text = "1";
         this.txtDPieceValue7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel7
         // 
         this.txtDPieceLabel7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel7.Location = new System.Drawing.Point(256, 20);
         this.txtDPieceLabel7.Name = "txtDPieceLabel7";
         this.txtDPieceLabel7.ReadOnly = true;
         this.txtDPieceLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel7.TabIndex = 0;
         this.txtDPieceLabel7.TabStop = false;
         this.txtDPieceLabel7.Text = "1";
         this.txtDPieceLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue6
         // 
         this.txtDPieceValue6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue6.Location = new System.Drawing.Point(215, 35);
         this.txtDPieceValue6.Name = "txtDPieceValue6";
         this.txtDPieceValue6.ReadOnly = true;
         this.txtDPieceValue6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue6.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue6.TabIndex = 0;
         this.txtDPieceValue6.TabStop = false;
         this.txtDPieceValue6.Text = "1";
         this.txtDPieceValue6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel6
         // 
         this.txtDPieceLabel6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel6.Location = new System.Drawing.Point(215, 20);
         this.txtDPieceLabel6.Name = "txtDPieceLabel6";
         this.txtDPieceLabel6.ReadOnly = true;
         this.txtDPieceLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel6.TabIndex = 0;
         this.txtDPieceLabel6.TabStop = false;
         this.txtDPieceLabel6.Text = "1";
         this.txtDPieceLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue5
         // 
         this.txtDPieceValue5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue5.Location = new System.Drawing.Point(174, 35);
         this.txtDPieceValue5.Name = "txtDPieceValue5";
         this.txtDPieceValue5.ReadOnly = true;
         this.txtDPieceValue5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue5.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue5.TabIndex = 0;
         this.txtDPieceValue5.TabStop = false;
         this.txtDPieceValue5.Text = "1";
         this.txtDPieceValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel5
         // 
         this.txtDPieceLabel5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel5.Location = new System.Drawing.Point(174, 20);
         this.txtDPieceLabel5.Name = "txtDPieceLabel5";
         this.txtDPieceLabel5.ReadOnly = true;
         this.txtDPieceLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel5.TabIndex = 0;
         this.txtDPieceLabel5.TabStop = false;
         this.txtDPieceLabel5.Text = "1";
         this.txtDPieceLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue4
         // 
         this.txtDPieceValue4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue4.Location = new System.Drawing.Point(133, 35);
         this.txtDPieceValue4.Name = "txtDPieceValue4";
         this.txtDPieceValue4.ReadOnly = true;
         this.txtDPieceValue4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue4.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue4.TabIndex = 0;
         this.txtDPieceValue4.TabStop = false;
         this.txtDPieceValue4.Text = "1";
         this.txtDPieceValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel4
         // 
         this.txtDPieceLabel4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel4.Location = new System.Drawing.Point(133, 20);
         this.txtDPieceLabel4.Name = "txtDPieceLabel4";
         this.txtDPieceLabel4.ReadOnly = true;
         this.txtDPieceLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel4.TabIndex = 0;
         this.txtDPieceLabel4.TabStop = false;
         this.txtDPieceLabel4.Text = "1";
         this.txtDPieceLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue3
         // 
         this.txtDPieceValue3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue3.Location = new System.Drawing.Point(92, 35);
         this.txtDPieceValue3.Name = "txtDPieceValue3";
         this.txtDPieceValue3.ReadOnly = true;
         this.txtDPieceValue3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue3.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue3.TabIndex = 0;
         this.txtDPieceValue3.TabStop = false;
         this.txtDPieceValue3.Text = "1";
         this.txtDPieceValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel3
         // 
         this.txtDPieceLabel3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel3.Location = new System.Drawing.Point(92, 20);
         this.txtDPieceLabel3.Name = "txtDPieceLabel3";
         this.txtDPieceLabel3.ReadOnly = true;
         this.txtDPieceLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel3.TabIndex = 0;
         this.txtDPieceLabel3.TabStop = false;
         this.txtDPieceLabel3.Text = "1";
         this.txtDPieceLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue2
         // 
         this.txtDPieceValue2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue2.Location = new System.Drawing.Point(51, 35);
         this.txtDPieceValue2.Name = "txtDPieceValue2";
         this.txtDPieceValue2.ReadOnly = true;
         this.txtDPieceValue2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue2.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue2.TabIndex = 0;
         this.txtDPieceValue2.TabStop = false;
         this.txtDPieceValue2.Text = "1";
         this.txtDPieceValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel2
         // 
         this.txtDPieceLabel2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel2.Location = new System.Drawing.Point(51, 20);
         this.txtDPieceLabel2.Name = "txtDPieceLabel2";
         this.txtDPieceLabel2.ReadOnly = true;
         this.txtDPieceLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel2.TabIndex = 0;
         this.txtDPieceLabel2.TabStop = false;
         this.txtDPieceLabel2.Text = "1";
         this.txtDPieceLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceValue1
         // 
         this.txtDPieceValue1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceValue1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceValue1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceValue1.Location = new System.Drawing.Point(10, 35);
         this.txtDPieceValue1.Name = "txtDPieceValue1";
         this.txtDPieceValue1.ReadOnly = true;
         this.txtDPieceValue1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceValue1.Size = new System.Drawing.Size(35, 19);
         this.txtDPieceValue1.TabIndex = 0;
         this.txtDPieceValue1.TabStop = false;
         this.txtDPieceValue1.Text = "1";
         this.txtDPieceValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDPieceLabel1
         // 
         this.txtDPieceLabel1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDPieceLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDPieceLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDPieceLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDPieceLabel1.Location = new System.Drawing.Point(10, 20);
         this.txtDPieceLabel1.Name = "txtDPieceLabel1";
         this.txtDPieceLabel1.ReadOnly = true;
         this.txtDPieceLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDPieceLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtDPieceLabel1.TabIndex = 0;
         this.txtDPieceLabel1.TabStop = false;
         this.txtDPieceLabel1.Text = "1";
         this.txtDPieceLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // groupBox1
         // 
         this.groupBox1.Controls.Add(this.groupBox3);
         this.groupBox1.Controls.Add(this.GroupBox2);
         this.groupBox1.Location = new System.Drawing.Point(10, 53);
         this.groupBox1.Name = "groupBox1";
         this.groupBox1.Size = new System.Drawing.Size(403, 216);
         this.groupBox1.TabIndex = 8;
         this.groupBox1.TabStop = false;
         this.groupBox1.Text = "Dispensable";
         // 
         // groupBox3
         // 
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel8);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel7);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel6);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel5);
         this.groupBox3.Controls.Add(this.txtDBilletValue8);
         this.groupBox3.Controls.Add(this.txtDBilletLabel8);
         this.groupBox3.Controls.Add(this.txtDBilletValue7);
         this.groupBox3.Controls.Add(this.txtDBilletLabel7);
         this.groupBox3.Controls.Add(this.txtDBilletValue6);
         this.groupBox3.Controls.Add(this.txtDBilletLabel6);
         this.groupBox3.Controls.Add(this.txtDBilletValue5);
         this.groupBox3.Controls.Add(this.txtDBilletLabel5);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel4);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel3);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel2);
         this.groupBox3.Controls.Add(this.txtDBilletWarnLabel1);
         this.groupBox3.Controls.Add(this.txtDBilletValue4);
         this.groupBox3.Controls.Add(this.txtDBilletLabel4);
         this.groupBox3.Controls.Add(this.txtDBilletValue3);
         this.groupBox3.Controls.Add(this.txtDBilletLabel3);
         this.groupBox3.Controls.Add(this.txtDBilletValue2);
         this.groupBox3.Controls.Add(this.txtDBilletLabel2);
         this.groupBox3.Controls.Add(this.txtDBilletValue1);
         this.groupBox3.Controls.Add(this.txtDBilletLabel1);
         this.groupBox3.Location = new System.Drawing.Point(6, 19);
         this.groupBox3.Name = "groupBox3";
         this.groupBox3.Size = new System.Drawing.Size(345, 82);
         this.groupBox3.TabIndex = 1;
         this.groupBox3.TabStop = false;
         this.groupBox3.Text = "Billets";
         // 
         // txtDBilletWarnLabel8
         // 
         this.txtDBilletWarnLabel8.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel8.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel8.Location = new System.Drawing.Point(297, 62);
         this.txtDBilletWarnLabel8.Name = "txtDBilletWarnLabel8";
         this.txtDBilletWarnLabel8.ReadOnly = true;
         this.txtDBilletWarnLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel8.TabIndex = 10;
         this.txtDBilletWarnLabel8.TabStop = false;
         this.txtDBilletWarnLabel8.Text = "！";
         this.txtDBilletWarnLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel8.Visible = false;
         // 
         // txtDBilletWarnLabel7
         // 
         this.txtDBilletWarnLabel7.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel7.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel7.Location = new System.Drawing.Point(256, 62);
         this.txtDBilletWarnLabel7.Name = "txtDBilletWarnLabel7";
         this.txtDBilletWarnLabel7.ReadOnly = true;
         this.txtDBilletWarnLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel7.TabIndex = 9;
         this.txtDBilletWarnLabel7.TabStop = false;
         this.txtDBilletWarnLabel7.Text = "！";
         this.txtDBilletWarnLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel7.Visible = false;
         // 
         // txtDBilletWarnLabel6
         // 
         this.txtDBilletWarnLabel6.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel6.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel6.Location = new System.Drawing.Point(215, 62);
         this.txtDBilletWarnLabel6.Name = "txtDBilletWarnLabel6";
         this.txtDBilletWarnLabel6.ReadOnly = true;
         this.txtDBilletWarnLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel6.TabIndex = 12;
         this.txtDBilletWarnLabel6.TabStop = false;
         this.txtDBilletWarnLabel6.Text = "！";
         this.txtDBilletWarnLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel6.Visible = false;
         // 
         // txtDBilletWarnLabel5
         // 
         this.txtDBilletWarnLabel5.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel5.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel5.Location = new System.Drawing.Point(174, 62);
         this.txtDBilletWarnLabel5.Name = "txtDBilletWarnLabel5";
         this.txtDBilletWarnLabel5.ReadOnly = true;
         this.txtDBilletWarnLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel5.TabIndex = 15;
         this.txtDBilletWarnLabel5.TabStop = false;
         this.txtDBilletWarnLabel5.Text = "！";
         this.txtDBilletWarnLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel5.Visible = false;
         // 
         // txtDBilletValue8
         // 
         this.txtDBilletValue8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue8.Location = new System.Drawing.Point(297, 35);
         this.txtDBilletValue8.Name = "txtDBilletValue8";
         this.txtDBilletValue8.ReadOnly = true;
         this.txtDBilletValue8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue8.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue8.TabIndex = 8;
         this.txtDBilletValue8.TabStop = false;
         this.txtDBilletValue8.Text = "1";
         this.txtDBilletValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel8
         // 
         this.txtDBilletLabel8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel8.Location = new System.Drawing.Point(297, 20);
         this.txtDBilletLabel8.Name = "txtDBilletLabel8";
         this.txtDBilletLabel8.ReadOnly = true;
         this.txtDBilletLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel8.TabIndex = 3;
         this.txtDBilletLabel8.TabStop = false;
         this.txtDBilletLabel8.Text = "1";
         this.txtDBilletLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletValue7
         // 
         this.txtDBilletValue7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue7.Location = new System.Drawing.Point(256, 35);
         this.txtDBilletValue7.Name = "txtDBilletValue7";
         this.txtDBilletValue7.ReadOnly = true;
         this.txtDBilletValue7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue7.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue7.TabIndex = 2;
         this.txtDBilletValue7.TabStop = false;
         this.txtDBilletValue7.Text = "1";
         this.txtDBilletValue7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel7
         // 
         this.txtDBilletLabel7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel7.Location = new System.Drawing.Point(256, 20);
         this.txtDBilletLabel7.Name = "txtDBilletLabel7";
         this.txtDBilletLabel7.ReadOnly = true;
         this.txtDBilletLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel7.TabIndex = 1;
         this.txtDBilletLabel7.TabStop = false;
         this.txtDBilletLabel7.Text = "1";
         this.txtDBilletLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletValue6
         // 
         this.txtDBilletValue6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue6.Location = new System.Drawing.Point(215, 35);
         this.txtDBilletValue6.Name = "txtDBilletValue6";
         this.txtDBilletValue6.ReadOnly = true;
         this.txtDBilletValue6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue6.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue6.TabIndex = 4;
         this.txtDBilletValue6.TabStop = false;
         this.txtDBilletValue6.Text = "1";
         this.txtDBilletValue6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel6
         // 
         this.txtDBilletLabel6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel6.Location = new System.Drawing.Point(215, 20);
         this.txtDBilletLabel6.Name = "txtDBilletLabel6";
         this.txtDBilletLabel6.ReadOnly = true;
         this.txtDBilletLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel6.TabIndex = 7;
         this.txtDBilletLabel6.TabStop = false;
         this.txtDBilletLabel6.Text = "1";
         this.txtDBilletLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletValue5
         // 
         this.txtDBilletValue5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue5.Location = new System.Drawing.Point(174, 35);
         this.txtDBilletValue5.Name = "txtDBilletValue5";
         this.txtDBilletValue5.ReadOnly = true;
         this.txtDBilletValue5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue5.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue5.TabIndex = 6;
         this.txtDBilletValue5.TabStop = false;
         this.txtDBilletValue5.Text = "1";
         this.txtDBilletValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel5
         // 
         this.txtDBilletLabel5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel5.Location = new System.Drawing.Point(174, 20);
         this.txtDBilletLabel5.Name = "txtDBilletLabel5";
         this.txtDBilletLabel5.ReadOnly = true;
         this.txtDBilletLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel5.TabIndex = 5;
         this.txtDBilletLabel5.TabStop = false;
         this.txtDBilletLabel5.Text = "1";
         this.txtDBilletLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletWarnLabel4
         // 
         this.txtDBilletWarnLabel4.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel4.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel4.Location = new System.Drawing.Point(133, 61);
         this.txtDBilletWarnLabel4.Name = "txtDBilletWarnLabel4";
         this.txtDBilletWarnLabel4.ReadOnly = true;
         this.txtDBilletWarnLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel4.TabIndex = 0;
         this.txtDBilletWarnLabel4.TabStop = false;
         this.txtDBilletWarnLabel4.Text = "！";
         this.txtDBilletWarnLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel4.Visible = false;
         // 
         // txtDBilletWarnLabel3
         // 
         this.txtDBilletWarnLabel3.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel3.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel3.Location = new System.Drawing.Point(92, 61);
         this.txtDBilletWarnLabel3.Name = "txtDBilletWarnLabel3";
         this.txtDBilletWarnLabel3.ReadOnly = true;
         this.txtDBilletWarnLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel3.TabIndex = 0;
         this.txtDBilletWarnLabel3.TabStop = false;
         this.txtDBilletWarnLabel3.Text = "！";
         this.txtDBilletWarnLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel3.Visible = false;
         // 
         // txtDBilletWarnLabel2
         // 
         this.txtDBilletWarnLabel2.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel2.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel2.Location = new System.Drawing.Point(51, 61);
         this.txtDBilletWarnLabel2.Name = "txtDBilletWarnLabel2";
         this.txtDBilletWarnLabel2.ReadOnly = true;
         this.txtDBilletWarnLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel2.TabIndex = 0;
         this.txtDBilletWarnLabel2.TabStop = false;
         this.txtDBilletWarnLabel2.Text = "！";
         this.txtDBilletWarnLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel2.Visible = false;
         // 
         // txtDBilletWarnLabel1
         // 
         this.txtDBilletWarnLabel1.BackColor = System.Drawing.Color.Red;
         this.txtDBilletWarnLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletWarnLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletWarnLabel1.ForeColor = System.Drawing.Color.White;
         this.txtDBilletWarnLabel1.Location = new System.Drawing.Point(10, 61);
         this.txtDBilletWarnLabel1.Name = "txtDBilletWarnLabel1";
         this.txtDBilletWarnLabel1.ReadOnly = true;
         this.txtDBilletWarnLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletWarnLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletWarnLabel1.TabIndex = 0;
         this.txtDBilletWarnLabel1.TabStop = false;
         this.txtDBilletWarnLabel1.Text = "！";
         this.txtDBilletWarnLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtDBilletWarnLabel1.Visible = false;
         // 
         // txtDBilletValue4
         // 
         this.txtDBilletValue4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue4.Location = new System.Drawing.Point(133, 35);
         this.txtDBilletValue4.Name = "txtDBilletValue4";
         this.txtDBilletValue4.ReadOnly = true;
         this.txtDBilletValue4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue4.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue4.TabIndex = 0;
         this.txtDBilletValue4.TabStop = false;
         this.txtDBilletValue4.Text = "1";
         this.txtDBilletValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel4
         // 
         this.txtDBilletLabel4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel4.Location = new System.Drawing.Point(133, 20);
         this.txtDBilletLabel4.Name = "txtDBilletLabel4";
         this.txtDBilletLabel4.ReadOnly = true;
         this.txtDBilletLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel4.TabIndex = 0;
         this.txtDBilletLabel4.TabStop = false;
         this.txtDBilletLabel4.Text = "1";
         this.txtDBilletLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletValue3
         // 
         this.txtDBilletValue3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue3.Location = new System.Drawing.Point(92, 35);
         this.txtDBilletValue3.Name = "txtDBilletValue3";
         this.txtDBilletValue3.ReadOnly = true;
         this.txtDBilletValue3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue3.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue3.TabIndex = 0;
         this.txtDBilletValue3.TabStop = false;
         this.txtDBilletValue3.Text = "1";
         this.txtDBilletValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel3
         // 
         this.txtDBilletLabel3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel3.Location = new System.Drawing.Point(92, 20);
         this.txtDBilletLabel3.Name = "txtDBilletLabel3";
         this.txtDBilletLabel3.ReadOnly = true;
         this.txtDBilletLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel3.TabIndex = 0;
         this.txtDBilletLabel3.TabStop = false;
         this.txtDBilletLabel3.Text = "1";
         this.txtDBilletLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletValue2
         // 
         this.txtDBilletValue2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue2.Location = new System.Drawing.Point(51, 35);
         this.txtDBilletValue2.Name = "txtDBilletValue2";
         this.txtDBilletValue2.ReadOnly = true;
         this.txtDBilletValue2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue2.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue2.TabIndex = 0;
         this.txtDBilletValue2.TabStop = false;
         this.txtDBilletValue2.Text = "1";
         this.txtDBilletValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel2
         // 
         this.txtDBilletLabel2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel2.Location = new System.Drawing.Point(51, 20);
         this.txtDBilletLabel2.Name = "txtDBilletLabel2";
         this.txtDBilletLabel2.ReadOnly = true;
         this.txtDBilletLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel2.TabIndex = 0;
         this.txtDBilletLabel2.TabStop = false;
         this.txtDBilletLabel2.Text = "1";
         this.txtDBilletLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletValue1
         // 
         this.txtDBilletValue1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletValue1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletValue1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletValue1.Location = new System.Drawing.Point(10, 35);
         this.txtDBilletValue1.Name = "txtDBilletValue1";
         this.txtDBilletValue1.ReadOnly = true;
         this.txtDBilletValue1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletValue1.Size = new System.Drawing.Size(35, 19);
         this.txtDBilletValue1.TabIndex = 0;
         this.txtDBilletValue1.TabStop = false;
         this.txtDBilletValue1.Text = "1";
         this.txtDBilletValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtDBilletLabel1
         // 
         this.txtDBilletLabel1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtDBilletLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtDBilletLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtDBilletLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtDBilletLabel1.Location = new System.Drawing.Point(10, 20);
         this.txtDBilletLabel1.Name = "txtDBilletLabel1";
         this.txtDBilletLabel1.ReadOnly = true;
         this.txtDBilletLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtDBilletLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtDBilletLabel1.TabIndex = 0;
         this.txtDBilletLabel1.TabStop = false;
         this.txtDBilletLabel1.Text = "1";
         this.txtDBilletLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // groupBox4
         // 
         this.groupBox4.Controls.Add(this.groupBox5);
         this.groupBox4.Controls.Add(this.groupBox6);
         this.groupBox4.Location = new System.Drawing.Point(10, 275);
         this.groupBox4.Name = "groupBox4";
         this.groupBox4.Size = new System.Drawing.Size(403, 208);
         this.groupBox4.TabIndex = 9;
         this.groupBox4.TabStop = false;
         this.groupBox4.Text = "Inventaire";
         // 
         // groupBox5
         // 
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel8);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel7);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel6);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel5);
         this.groupBox5.Controls.Add(this.txtIBilletValue8);
         this.groupBox5.Controls.Add(this.txtIBilletLabel8);
         this.groupBox5.Controls.Add(this.txtIBilletValue7);
         this.groupBox5.Controls.Add(this.txtIBilletLabel7);
         this.groupBox5.Controls.Add(this.txtIBilletValue6);
         this.groupBox5.Controls.Add(this.txtIBilletLabel6);
         this.groupBox5.Controls.Add(this.txtIBilletValue5);
         this.groupBox5.Controls.Add(this.txtIBilletLabel5);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel4);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel3);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel2);
         this.groupBox5.Controls.Add(this.txtIBilletWarnLabel1);
         this.groupBox5.Controls.Add(this.txtIBilletValue4);
         this.groupBox5.Controls.Add(this.txtIBilletLabel4);
         this.groupBox5.Controls.Add(this.txtIBilletValue3);
         this.groupBox5.Controls.Add(this.txtIBilletLabel3);
         this.groupBox5.Controls.Add(this.txtIBilletValue2);
         this.groupBox5.Controls.Add(this.txtIBilletLabel2);
         this.groupBox5.Controls.Add(this.txtIBilletValue1);
         this.groupBox5.Controls.Add(this.txtIBilletLabel1);
         this.groupBox5.Location = new System.Drawing.Point(6, 28);
         this.groupBox5.Name = "groupBox5";
         this.groupBox5.Size = new System.Drawing.Size(345, 82);
         this.groupBox5.TabIndex = 5;
         this.groupBox5.TabStop = false;
         this.groupBox5.Text = "Billets";
         // 
         // txtIBilletWarnLabel8
         // 
         this.txtIBilletWarnLabel8.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel8.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel8.Location = new System.Drawing.Point(297, 62);
         this.txtIBilletWarnLabel8.Name = "txtIBilletWarnLabel8";
         this.txtIBilletWarnLabel8.ReadOnly = true;
         this.txtIBilletWarnLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel8.TabIndex = 10;
         this.txtIBilletWarnLabel8.TabStop = false;
         this.txtIBilletWarnLabel8.Text = "！";
         this.txtIBilletWarnLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel8.Visible = false;
         // 
         // txtIBilletWarnLabel7
         // 
         this.txtIBilletWarnLabel7.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel7.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel7.Location = new System.Drawing.Point(256, 62);
         this.txtIBilletWarnLabel7.Name = "txtIBilletWarnLabel7";
         this.txtIBilletWarnLabel7.ReadOnly = true;
         this.txtIBilletWarnLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel7.TabIndex = 9;
         this.txtIBilletWarnLabel7.TabStop = false;
         this.txtIBilletWarnLabel7.Text = "！";
         this.txtIBilletWarnLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel7.Visible = false;
         // 
         // txtIBilletWarnLabel6
         // 
         this.txtIBilletWarnLabel6.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel6.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel6.Location = new System.Drawing.Point(215, 62);
         this.txtIBilletWarnLabel6.Name = "txtIBilletWarnLabel6";
         this.txtIBilletWarnLabel6.ReadOnly = true;
         this.txtIBilletWarnLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel6.TabIndex = 12;
         this.txtIBilletWarnLabel6.TabStop = false;
         this.txtIBilletWarnLabel6.Text = "！";
         this.txtIBilletWarnLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel6.Visible = false;
         // 
         // txtIBilletWarnLabel5
         // 
         this.txtIBilletWarnLabel5.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel5.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel5.Location = new System.Drawing.Point(174, 62);
         this.txtIBilletWarnLabel5.Name = "txtIBilletWarnLabel5";
         this.txtIBilletWarnLabel5.ReadOnly = true;
         this.txtIBilletWarnLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel5.TabIndex = 15;
         this.txtIBilletWarnLabel5.TabStop = false;
         this.txtIBilletWarnLabel5.Text = "！";
         this.txtIBilletWarnLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel5.Visible = false;
         // 
         // txtIBilletValue8
         // 
         this.txtIBilletValue8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue8.Location = new System.Drawing.Point(297, 35);
         this.txtIBilletValue8.Name = "txtIBilletValue8";
         this.txtIBilletValue8.ReadOnly = true;
         this.txtIBilletValue8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue8.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue8.TabIndex = 8;
         this.txtIBilletValue8.TabStop = false;
         this.txtIBilletValue8.Text = "1";
         this.txtIBilletValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel8
         // 
         this.txtIBilletLabel8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel8.Location = new System.Drawing.Point(297, 20);
         this.txtIBilletLabel8.Name = "txtIBilletLabel8";
         this.txtIBilletLabel8.ReadOnly = true;
         this.txtIBilletLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel8.TabIndex = 3;
         this.txtIBilletLabel8.TabStop = false;
         this.txtIBilletLabel8.Text = "1";
         this.txtIBilletLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletValue7
         // 
         this.txtIBilletValue7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue7.Location = new System.Drawing.Point(256, 35);
         this.txtIBilletValue7.Name = "txtIBilletValue7";
         this.txtIBilletValue7.ReadOnly = true;
         this.txtIBilletValue7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue7.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue7.TabIndex = 2;
         this.txtIBilletValue7.TabStop = false;
         this.txtIBilletValue7.Text = "1";
         this.txtIBilletValue7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel7
         // 
         this.txtIBilletLabel7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel7.Location = new System.Drawing.Point(256, 20);
         this.txtIBilletLabel7.Name = "txtIBilletLabel7";
         this.txtIBilletLabel7.ReadOnly = true;
         this.txtIBilletLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel7.TabIndex = 1;
         this.txtIBilletLabel7.TabStop = false;
         this.txtIBilletLabel7.Text = "1";
         this.txtIBilletLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletValue6
         // 
         this.txtIBilletValue6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue6.Location = new System.Drawing.Point(215, 35);
         this.txtIBilletValue6.Name = "txtIBilletValue6";
         this.txtIBilletValue6.ReadOnly = true;
         this.txtIBilletValue6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue6.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue6.TabIndex = 4;
         this.txtIBilletValue6.TabStop = false;
         this.txtIBilletValue6.Text = "1";
         this.txtIBilletValue6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel6
         // 
         this.txtIBilletLabel6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel6.Location = new System.Drawing.Point(215, 20);
         this.txtIBilletLabel6.Name = "txtIBilletLabel6";
         this.txtIBilletLabel6.ReadOnly = true;
         this.txtIBilletLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel6.TabIndex = 7;
         this.txtIBilletLabel6.TabStop = false;
         this.txtIBilletLabel6.Text = "1";
         this.txtIBilletLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletValue5
         // 
         this.txtIBilletValue5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue5.Location = new System.Drawing.Point(174, 35);
         this.txtIBilletValue5.Name = "txtIBilletValue5";
         this.txtIBilletValue5.ReadOnly = true;
         this.txtIBilletValue5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue5.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue5.TabIndex = 6;
         this.txtIBilletValue5.TabStop = false;
         this.txtIBilletValue5.Text = "1";
         this.txtIBilletValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel5
         // 
         this.txtIBilletLabel5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel5.Location = new System.Drawing.Point(174, 20);
         this.txtIBilletLabel5.Name = "txtIBilletLabel5";
         this.txtIBilletLabel5.ReadOnly = true;
         this.txtIBilletLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel5.TabIndex = 5;
         this.txtIBilletLabel5.TabStop = false;
         this.txtIBilletLabel5.Text = "1";
         this.txtIBilletLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletWarnLabel4
         // 
         this.txtIBilletWarnLabel4.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel4.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel4.Location = new System.Drawing.Point(133, 61);
         this.txtIBilletWarnLabel4.Name = "txtIBilletWarnLabel4";
         this.txtIBilletWarnLabel4.ReadOnly = true;
         this.txtIBilletWarnLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel4.TabIndex = 0;
         this.txtIBilletWarnLabel4.TabStop = false;
         this.txtIBilletWarnLabel4.Text = "！";
         this.txtIBilletWarnLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel4.Visible = false;
         // 
         // txtIBilletWarnLabel3
         // 
         this.txtIBilletWarnLabel3.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel3.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel3.Location = new System.Drawing.Point(92, 61);
         this.txtIBilletWarnLabel3.Name = "txtIBilletWarnLabel3";
         this.txtIBilletWarnLabel3.ReadOnly = true;
         this.txtIBilletWarnLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel3.TabIndex = 0;
         this.txtIBilletWarnLabel3.TabStop = false;
         this.txtIBilletWarnLabel3.Text = "！";
         this.txtIBilletWarnLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel3.Visible = false;
         // 
         // txtIBilletWarnLabel2
         // 
         this.txtIBilletWarnLabel2.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel2.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel2.Location = new System.Drawing.Point(51, 61);
         this.txtIBilletWarnLabel2.Name = "txtIBilletWarnLabel2";
         this.txtIBilletWarnLabel2.ReadOnly = true;
         this.txtIBilletWarnLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel2.TabIndex = 0;
         this.txtIBilletWarnLabel2.TabStop = false;
         this.txtIBilletWarnLabel2.Text = "！";
         this.txtIBilletWarnLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel2.Visible = false;
         // 
         // txtIBilletWarnLabel1
         // 
         this.txtIBilletWarnLabel1.BackColor = System.Drawing.Color.Red;
         this.txtIBilletWarnLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletWarnLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletWarnLabel1.ForeColor = System.Drawing.Color.White;
         this.txtIBilletWarnLabel1.Location = new System.Drawing.Point(10, 61);
         this.txtIBilletWarnLabel1.Name = "txtIBilletWarnLabel1";
         this.txtIBilletWarnLabel1.ReadOnly = true;
         this.txtIBilletWarnLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletWarnLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletWarnLabel1.TabIndex = 0;
         this.txtIBilletWarnLabel1.TabStop = false;
         this.txtIBilletWarnLabel1.Text = "！";
         this.txtIBilletWarnLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIBilletWarnLabel1.Visible = false;
         // 
         // txtIBilletValue4
         // 
         this.txtIBilletValue4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue4.Location = new System.Drawing.Point(133, 35);
         this.txtIBilletValue4.Name = "txtIBilletValue4";
         this.txtIBilletValue4.ReadOnly = true;
         this.txtIBilletValue4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue4.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue4.TabIndex = 0;
         this.txtIBilletValue4.TabStop = false;
         this.txtIBilletValue4.Text = "1";
         this.txtIBilletValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel4
         // 
         this.txtIBilletLabel4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel4.Location = new System.Drawing.Point(133, 20);
         this.txtIBilletLabel4.Name = "txtIBilletLabel4";
         this.txtIBilletLabel4.ReadOnly = true;
         this.txtIBilletLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel4.TabIndex = 0;
         this.txtIBilletLabel4.TabStop = false;
         this.txtIBilletLabel4.Text = "1";
         this.txtIBilletLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletValue3
         // 
         this.txtIBilletValue3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue3.Location = new System.Drawing.Point(92, 35);
         this.txtIBilletValue3.Name = "txtIBilletValue3";
         this.txtIBilletValue3.ReadOnly = true;
         this.txtIBilletValue3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue3.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue3.TabIndex = 0;
         this.txtIBilletValue3.TabStop = false;
         this.txtIBilletValue3.Text = "1";
         this.txtIBilletValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel3
         // 
         this.txtIBilletLabel3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel3.Location = new System.Drawing.Point(92, 20);
         this.txtIBilletLabel3.Name = "txtIBilletLabel3";
         this.txtIBilletLabel3.ReadOnly = true;
         this.txtIBilletLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel3.TabIndex = 0;
         this.txtIBilletLabel3.TabStop = false;
         this.txtIBilletLabel3.Text = "1";
         this.txtIBilletLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletValue2
         // 
         this.txtIBilletValue2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue2.Location = new System.Drawing.Point(51, 35);
         this.txtIBilletValue2.Name = "txtIBilletValue2";
         this.txtIBilletValue2.ReadOnly = true;
         this.txtIBilletValue2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue2.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue2.TabIndex = 0;
         this.txtIBilletValue2.TabStop = false;
         this.txtIBilletValue2.Text = "1";
         this.txtIBilletValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel2
         // 
         this.txtIBilletLabel2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel2.Location = new System.Drawing.Point(51, 20);
         this.txtIBilletLabel2.Name = "txtIBilletLabel2";
         this.txtIBilletLabel2.ReadOnly = true;
         this.txtIBilletLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel2.TabIndex = 0;
         this.txtIBilletLabel2.TabStop = false;
         this.txtIBilletLabel2.Text = "1";
         this.txtIBilletLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletValue1
         // 
         this.txtIBilletValue1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletValue1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletValue1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletValue1.Location = new System.Drawing.Point(10, 35);
         this.txtIBilletValue1.Name = "txtIBilletValue1";
         this.txtIBilletValue1.ReadOnly = true;
         this.txtIBilletValue1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletValue1.Size = new System.Drawing.Size(35, 19);
         this.txtIBilletValue1.TabIndex = 0;
         this.txtIBilletValue1.TabStop = false;
         this.txtIBilletValue1.Text = "1";
         this.txtIBilletValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIBilletLabel1
         // 
         this.txtIBilletLabel1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIBilletLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIBilletLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIBilletLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIBilletLabel1.Location = new System.Drawing.Point(10, 20);
         this.txtIBilletLabel1.Name = "txtIBilletLabel1";
         this.txtIBilletLabel1.ReadOnly = true;
         this.txtIBilletLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIBilletLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtIBilletLabel1.TabIndex = 0;
         this.txtIBilletLabel1.TabStop = false;
         this.txtIBilletLabel1.Text = "1";
         this.txtIBilletLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // groupBox6
         // 
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel9);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel8);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel7);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel6);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel5);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel4);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel3);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel2);
         this.groupBox6.Controls.Add(this.txtIPieceWarnLabel1);
         this.groupBox6.Controls.Add(this.txtIPieceValue9);
         this.groupBox6.Controls.Add(this.txtIPieceLabel9);
         this.groupBox6.Controls.Add(this.txtIPieceValue8);
         this.groupBox6.Controls.Add(this.txtIPieceLabel8);
         this.groupBox6.Controls.Add(this.txtIPieceValue7);
         this.groupBox6.Controls.Add(this.txtIPieceLabel7);
         this.groupBox6.Controls.Add(this.txtIPieceValue6);
         this.groupBox6.Controls.Add(this.txtIPieceLabel6);
         this.groupBox6.Controls.Add(this.txtIPieceValue5);
         this.groupBox6.Controls.Add(this.txtIPieceLabel5);
         this.groupBox6.Controls.Add(this.txtIPieceValue4);
         this.groupBox6.Controls.Add(this.txtIPieceLabel4);
         this.groupBox6.Controls.Add(this.txtIPieceValue3);
         this.groupBox6.Controls.Add(this.txtIPieceLabel3);
         this.groupBox6.Controls.Add(this.txtIPieceValue2);
         this.groupBox6.Controls.Add(this.txtIPieceLabel2);
         this.groupBox6.Controls.Add(this.txtIPieceValue1);
         this.groupBox6.Controls.Add(this.txtIPieceLabel1);
         this.groupBox6.Location = new System.Drawing.Point(6, 116);
         this.groupBox6.Name = "groupBox6";
         this.groupBox6.Size = new System.Drawing.Size(383, 82);
         this.groupBox6.TabIndex = 6;
         this.groupBox6.TabStop = false;
         this.groupBox6.Text = "Pièces";
         // 
         // txtIPieceWarnLabel9
         // 
         this.txtIPieceWarnLabel9.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel9.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel9.Location = new System.Drawing.Point(338, 62);
         this.txtIPieceWarnLabel9.Name = "txtIPieceWarnLabel9";
         this.txtIPieceWarnLabel9.ReadOnly = true;
         this.txtIPieceWarnLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel9.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel9.TabIndex = 0;
         this.txtIPieceWarnLabel9.TabStop = false;
         this.txtIPieceWarnLabel9.Text = "！";
         this.txtIPieceWarnLabel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel9.Visible = false;
         // 
         // txtIPieceWarnLabel8
         // 
         this.txtIPieceWarnLabel8.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel8.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel8.Location = new System.Drawing.Point(297, 62);
         this.txtIPieceWarnLabel8.Name = "txtIPieceWarnLabel8";
         this.txtIPieceWarnLabel8.ReadOnly = true;
         this.txtIPieceWarnLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel8.TabIndex = 0;
         this.txtIPieceWarnLabel8.TabStop = false;
         this.txtIPieceWarnLabel8.Text = "！";
         this.txtIPieceWarnLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel8.Visible = false;
         // 
         // txtIPieceWarnLabel7
         // 
         this.txtIPieceWarnLabel7.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel7.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel7.Location = new System.Drawing.Point(256, 62);
         this.txtIPieceWarnLabel7.Name = "txtIPieceWarnLabel7";
         this.txtIPieceWarnLabel7.ReadOnly = true;
         this.txtIPieceWarnLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel7.TabIndex = 0;
         this.txtIPieceWarnLabel7.TabStop = false;
         this.txtIPieceWarnLabel7.Text = "！";
         this.txtIPieceWarnLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel7.Visible = false;
         // 
         // txtIPieceWarnLabel6
         // 
         this.txtIPieceWarnLabel6.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel6.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel6.Location = new System.Drawing.Point(215, 62);
         this.txtIPieceWarnLabel6.Name = "txtIPieceWarnLabel6";
         this.txtIPieceWarnLabel6.ReadOnly = true;
         this.txtIPieceWarnLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel6.TabIndex = 0;
         this.txtIPieceWarnLabel6.TabStop = false;
         this.txtIPieceWarnLabel6.Text = "！";
         this.txtIPieceWarnLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel6.Visible = false;
         // 
         // txtIPieceWarnLabel5
         // 
         this.txtIPieceWarnLabel5.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel5.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel5.Location = new System.Drawing.Point(174, 62);
         this.txtIPieceWarnLabel5.Name = "txtIPieceWarnLabel5";
         this.txtIPieceWarnLabel5.ReadOnly = true;
         this.txtIPieceWarnLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel5.TabIndex = 0;
         this.txtIPieceWarnLabel5.TabStop = false;
         this.txtIPieceWarnLabel5.Text = "！";
         this.txtIPieceWarnLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel5.Visible = false;
         // 
         // txtIPieceWarnLabel4
         // 
         this.txtIPieceWarnLabel4.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel4.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel4.Location = new System.Drawing.Point(133, 62);
         this.txtIPieceWarnLabel4.Name = "txtIPieceWarnLabel4";
         this.txtIPieceWarnLabel4.ReadOnly = true;
         this.txtIPieceWarnLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel4.TabIndex = 0;
         this.txtIPieceWarnLabel4.TabStop = false;
         this.txtIPieceWarnLabel4.Text = "！";
         this.txtIPieceWarnLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel4.Visible = false;
         // 
         // txtIPieceWarnLabel3
         // 
         this.txtIPieceWarnLabel3.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel3.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel3.Location = new System.Drawing.Point(92, 62);
         this.txtIPieceWarnLabel3.Name = "txtIPieceWarnLabel3";
         this.txtIPieceWarnLabel3.ReadOnly = true;
         this.txtIPieceWarnLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel3.TabIndex = 0;
         this.txtIPieceWarnLabel3.TabStop = false;
         this.txtIPieceWarnLabel3.Text = "！";
         this.txtIPieceWarnLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel3.Visible = false;
         // 
         // txtIPieceWarnLabel2
         // 
         this.txtIPieceWarnLabel2.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel2.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel2.Location = new System.Drawing.Point(51, 62);
         this.txtIPieceWarnLabel2.Name = "txtIPieceWarnLabel2";
         this.txtIPieceWarnLabel2.ReadOnly = true;
         this.txtIPieceWarnLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel2.TabIndex = 0;
         this.txtIPieceWarnLabel2.TabStop = false;
         this.txtIPieceWarnLabel2.Text = "！";
         this.txtIPieceWarnLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel2.Visible = false;
         // 
         // txtIPieceWarnLabel1
         // 
         this.txtIPieceWarnLabel1.BackColor = System.Drawing.Color.Red;
         this.txtIPieceWarnLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceWarnLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceWarnLabel1.ForeColor = System.Drawing.Color.White;
         this.txtIPieceWarnLabel1.Location = new System.Drawing.Point(10, 62);
         this.txtIPieceWarnLabel1.Name = "txtIPieceWarnLabel1";
         this.txtIPieceWarnLabel1.ReadOnly = true;
         this.txtIPieceWarnLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceWarnLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceWarnLabel1.TabIndex = 0;
         this.txtIPieceWarnLabel1.TabStop = false;
         this.txtIPieceWarnLabel1.Text = "！";
         this.txtIPieceWarnLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         this.txtIPieceWarnLabel1.Visible = false;
         // 
         // txtIPieceValue9
         // 
         this.txtIPieceValue9.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue9.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue9.Location = new System.Drawing.Point(338, 35);
         this.txtIPieceValue9.Name = "txtIPieceValue9";
         this.txtIPieceValue9.ReadOnly = true;
         this.txtIPieceValue9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue9.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue9.TabIndex = 0;
         this.txtIPieceValue9.TabStop = false;
         this.txtIPieceValue9.Text = "1";
         this.txtIPieceValue9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel9
         // 
         this.txtIPieceLabel9.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel9.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel9.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel9.Location = new System.Drawing.Point(338, 20);
         this.txtIPieceLabel9.Name = "txtIPieceLabel9";
         this.txtIPieceLabel9.ReadOnly = true;
         this.txtIPieceLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel9.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel9.TabIndex = 0;
         this.txtIPieceLabel9.TabStop = false;
         this.txtIPieceLabel9.Text = "1";
         this.txtIPieceLabel9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue8
         // 
         this.txtIPieceValue8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue8.Location = new System.Drawing.Point(297, 35);
         this.txtIPieceValue8.Name = "txtIPieceValue8";
         this.txtIPieceValue8.ReadOnly = true;
         this.txtIPieceValue8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue8.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue8.TabIndex = 0;
         this.txtIPieceValue8.TabStop = false;
         this.txtIPieceValue8.Text = "1";
         this.txtIPieceValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel8
         // 
         this.txtIPieceLabel8.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel8.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel8.Location = new System.Drawing.Point(297, 20);
         this.txtIPieceLabel8.Name = "txtIPieceLabel8";
         this.txtIPieceLabel8.ReadOnly = true;
         this.txtIPieceLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel8.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel8.TabIndex = 0;
         this.txtIPieceLabel8.TabStop = false;
         this.txtIPieceLabel8.Text = "1";
         this.txtIPieceLabel8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue7
         // 
         this.txtIPieceValue7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue7.Location = new System.Drawing.Point(256, 35);
         this.txtIPieceValue7.Name = "txtIPieceValue7";
         this.txtIPieceValue7.ReadOnly = true;
         this.txtIPieceValue7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue7.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue7.TabIndex = 0;
         this.txtIPieceValue7.TabStop = false;
         this.txtIPieceValue7.Text = "1";
         this.txtIPieceValue7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel7
         // 
         this.txtIPieceLabel7.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel7.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel7.Location = new System.Drawing.Point(256, 20);
         this.txtIPieceLabel7.Name = "txtIPieceLabel7";
         this.txtIPieceLabel7.ReadOnly = true;
         this.txtIPieceLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel7.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel7.TabIndex = 0;
         this.txtIPieceLabel7.TabStop = false;
         this.txtIPieceLabel7.Text = "1";
         this.txtIPieceLabel7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue6
         // 
         this.txtIPieceValue6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue6.Location = new System.Drawing.Point(215, 35);
         this.txtIPieceValue6.Name = "txtIPieceValue6";
         this.txtIPieceValue6.ReadOnly = true;
         this.txtIPieceValue6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue6.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue6.TabIndex = 0;
         this.txtIPieceValue6.TabStop = false;
         this.txtIPieceValue6.Text = "1";
         this.txtIPieceValue6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel6
         // 
         this.txtIPieceLabel6.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel6.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel6.Location = new System.Drawing.Point(215, 20);
         this.txtIPieceLabel6.Name = "txtIPieceLabel6";
         this.txtIPieceLabel6.ReadOnly = true;
         this.txtIPieceLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel6.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel6.TabIndex = 0;
         this.txtIPieceLabel6.TabStop = false;
         this.txtIPieceLabel6.Text = "1";
         this.txtIPieceLabel6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue5
         // 
         this.txtIPieceValue5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue5.Location = new System.Drawing.Point(174, 35);
         this.txtIPieceValue5.Name = "txtIPieceValue5";
         this.txtIPieceValue5.ReadOnly = true;
         this.txtIPieceValue5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue5.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue5.TabIndex = 0;
         this.txtIPieceValue5.TabStop = false;
         this.txtIPieceValue5.Text = "1";
         this.txtIPieceValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel5
         // 
         this.txtIPieceLabel5.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel5.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel5.Location = new System.Drawing.Point(174, 20);
         this.txtIPieceLabel5.Name = "txtIPieceLabel5";
         this.txtIPieceLabel5.ReadOnly = true;
         this.txtIPieceLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel5.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel5.TabIndex = 0;
         this.txtIPieceLabel5.TabStop = false;
         this.txtIPieceLabel5.Text = "1";
         this.txtIPieceLabel5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue4
         // 
         this.txtIPieceValue4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue4.Location = new System.Drawing.Point(133, 35);
         this.txtIPieceValue4.Name = "txtIPieceValue4";
         this.txtIPieceValue4.ReadOnly = true;
         this.txtIPieceValue4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue4.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue4.TabIndex = 0;
         this.txtIPieceValue4.TabStop = false;
         this.txtIPieceValue4.Text = "1";
         this.txtIPieceValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel4
         // 
         this.txtIPieceLabel4.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel4.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel4.Location = new System.Drawing.Point(133, 20);
         this.txtIPieceLabel4.Name = "txtIPieceLabel4";
         this.txtIPieceLabel4.ReadOnly = true;
         this.txtIPieceLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel4.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel4.TabIndex = 0;
         this.txtIPieceLabel4.TabStop = false;
         this.txtIPieceLabel4.Text = "1";
         this.txtIPieceLabel4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue3
         // 
         this.txtIPieceValue3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue3.Location = new System.Drawing.Point(92, 35);
         this.txtIPieceValue3.Name = "txtIPieceValue3";
         this.txtIPieceValue3.ReadOnly = true;
         this.txtIPieceValue3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue3.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue3.TabIndex = 0;
         this.txtIPieceValue3.TabStop = false;
         this.txtIPieceValue3.Text = "1";
         this.txtIPieceValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel3
         // 
         this.txtIPieceLabel3.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel3.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel3.Location = new System.Drawing.Point(92, 20);
         this.txtIPieceLabel3.Name = "txtIPieceLabel3";
         this.txtIPieceLabel3.ReadOnly = true;
         this.txtIPieceLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel3.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel3.TabIndex = 0;
         this.txtIPieceLabel3.TabStop = false;
         this.txtIPieceLabel3.Text = "1";
         this.txtIPieceLabel3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue2
         // 
         this.txtIPieceValue2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue2.Location = new System.Drawing.Point(51, 35);
         this.txtIPieceValue2.Name = "txtIPieceValue2";
         this.txtIPieceValue2.ReadOnly = true;
         this.txtIPieceValue2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue2.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue2.TabIndex = 0;
         this.txtIPieceValue2.TabStop = false;
         this.txtIPieceValue2.Text = "1";
         this.txtIPieceValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel2
         // 
         this.txtIPieceLabel2.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel2.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel2.Location = new System.Drawing.Point(51, 20);
         this.txtIPieceLabel2.Name = "txtIPieceLabel2";
         this.txtIPieceLabel2.ReadOnly = true;
         this.txtIPieceLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel2.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel2.TabIndex = 0;
         this.txtIPieceLabel2.TabStop = false;
         this.txtIPieceLabel2.Text = "1";
         this.txtIPieceLabel2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceValue1
         // 
         this.txtIPieceValue1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceValue1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceValue1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceValue1.Location = new System.Drawing.Point(10, 35);
         this.txtIPieceValue1.Name = "txtIPieceValue1";
         this.txtIPieceValue1.ReadOnly = true;
         this.txtIPieceValue1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceValue1.Size = new System.Drawing.Size(35, 19);
         this.txtIPieceValue1.TabIndex = 0;
         this.txtIPieceValue1.TabStop = false;
         this.txtIPieceValue1.Text = "1";
         this.txtIPieceValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // txtIPieceLabel1
         // 
         this.txtIPieceLabel1.BackColor = System.Drawing.SystemColors.ButtonFace;
         this.txtIPieceLabel1.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.txtIPieceLabel1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
         this.txtIPieceLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
         this.txtIPieceLabel1.Location = new System.Drawing.Point(10, 20);
         this.txtIPieceLabel1.Name = "txtIPieceLabel1";
         this.txtIPieceLabel1.ReadOnly = true;
         this.txtIPieceLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.txtIPieceLabel1.Size = new System.Drawing.Size(35, 12);
         this.txtIPieceLabel1.TabIndex = 0;
         this.txtIPieceLabel1.TabStop = false;
         this.txtIPieceLabel1.Text = "1";
         this.txtIPieceLabel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
         // 
         // BFermer
         // 
         this.BFermer.Location = new System.Drawing.Point(327, 505);
         this.BFermer.Name = "BFermer";
         this.BFermer.Size = new System.Drawing.Size(86, 23);
         this.BFermer.TabIndex = 10;
         this.BFermer.Text = "Fermer";
         this.BFermer.UseVisualStyleBackColor = true;
         this.BFermer.Click += new System.EventHandler(this.BFermer_Click);
         // 
         // FicheInventaire
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(439, 540);
         this.Controls.Add(this.BFermer);
         this.Controls.Add(this.groupBox4);
         this.Controls.Add(this.groupBox1);
         this.Controls.Add(this.txtStatusFul);
         this.Controls.Add(this.txtStatusNful);
         this.Controls.Add(this.txtStatusExist);
         this.Controls.Add(this.txtStatusNemp);
         this.Controls.Add(this.txtStatusEmp);
         this.Controls.Add(this.txtStatusDisp);
         this.Name = "FicheInventaire";
         this.Text = "Inventaire";
         this.Load += new System.EventHandler(this.FicheInventaire_Load);
         this.GroupBox2.ResumeLayout(false);
         this.GroupBox2.PerformLayout();
         this.groupBox1.ResumeLayout(false);
         this.groupBox3.ResumeLayout(false);
         this.groupBox3.PerformLayout();
         this.groupBox4.ResumeLayout(false);
         this.groupBox5.ResumeLayout(false);
         this.groupBox5.PerformLayout();
         this.groupBox6.ResumeLayout(false);
         this.groupBox6.PerformLayout();
         this.ResumeLayout(false);
         this.PerformLayout();

      }
		#endregion
	}
}
