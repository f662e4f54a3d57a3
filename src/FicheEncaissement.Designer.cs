namespace TORRIZO
{
  partial class FicheEncaissement
  {
    /// <summary>   Conteneur des composants. </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>   Libère les ressources utilisées. </summary>
    /// <param name="disposing"> true si les ressources managées doivent être libérées. </param>
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Code généré par le Concepteur Windows Form

    private void InitializeComponent()
    {
      this.EMontant = new System.Windows.Forms.TextBox();
      this.label1 = new System.Windows.Forms.Label();
      this.BPaiement = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.EMontantDepose = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.EMontantRendu = new System.Windows.Forms.TextBox();
      this.BFermer = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.EMessage = new System.Windows.Forms.TextBox();
      this.BCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // EMontant
      // 
      this.EMontant.Location = new System.Drawing.Point( 102, 12 );
      this.EMontant.Name = "EMontant";
      this.EMontant.Size = new System.Drawing.Size( 63, 20 );
      this.EMontant.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point( 42, 15 );
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size( 52, 13 );
      this.label1.TabIndex = 1;
      this.label1.Text = "Montant :";
      // 
      // BPaiement
      // 
      this.BPaiement.Location = new System.Drawing.Point( 234, 9 );
      this.BPaiement.Name = "BPaiement";
      this.BPaiement.Size = new System.Drawing.Size( 86, 23 );
      this.BPaiement.TabIndex = 11;
      this.BPaiement.Text = "Paiement";
      this.BPaiement.UseVisualStyleBackColor = true;
      this.BPaiement.Click += new System.EventHandler( this.BPaiement_Click );
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point( 4, 50 );
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size( 90, 13 );
      this.label2.TabIndex = 13;
      this.label2.Text = "Montant déposé :";
      // 
      // EMontantDepose
      // 
      this.EMontantDepose.Location = new System.Drawing.Point( 102, 47 );
      this.EMontantDepose.Name = "EMontantDepose";
      this.EMontantDepose.ReadOnly = true;
      this.EMontantDepose.Size = new System.Drawing.Size( 63, 20 );
      this.EMontantDepose.TabIndex = 12;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point( 12, 76 );
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size( 82, 13 );
      this.label3.TabIndex = 15;
      this.label3.Text = "Montant rendu :";
      // 
      // EMontantRendu
      // 
      this.EMontantRendu.Location = new System.Drawing.Point( 102, 73 );
      this.EMontantRendu.Name = "EMontantRendu";
      this.EMontantRendu.ReadOnly = true;
      this.EMontantRendu.Size = new System.Drawing.Size( 63, 20 );
      this.EMontantRendu.TabIndex = 14;
      // 
      // BFermer
      // 
      this.BFermer.Location = new System.Drawing.Point( 234, 199 );
      this.BFermer.Name = "BFermer";
      this.BFermer.Size = new System.Drawing.Size( 86, 23 );
      this.BFermer.TabIndex = 16;
      this.BFermer.Text = "Fermer";
      this.BFermer.UseVisualStyleBackColor = true;
      this.BFermer.Click += new System.EventHandler( this.BFermer_Click );
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point( 0, 113 );
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size( 56, 13 );
      this.label4.TabIndex = 18;
      this.label4.Text = "Message :";
      // 
      // EMessage
      // 
      this.EMessage.Location = new System.Drawing.Point( 62, 110 );
      this.EMessage.Multiline = true;
      this.EMessage.Name = "EMessage";
      this.EMessage.ReadOnly = true;
      this.EMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.EMessage.Size = new System.Drawing.Size( 258, 69 );
      this.EMessage.TabIndex = 17;
      this.EMessage.WordWrap = false;
      // 
      // BCancel
      // 
      this.BCancel.Location = new System.Drawing.Point( 234, 38 );
      this.BCancel.Name = "BCancel";
      this.BCancel.Size = new System.Drawing.Size( 86, 23 );
      this.BCancel.TabIndex = 19;
      this.BCancel.Text = "Cancel";
      this.BCancel.UseVisualStyleBackColor = true;
      this.BCancel.Click += new System.EventHandler( this.BCancel_Click );
      // 
      // FicheEncaissement
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size( 323, 234 );
      this.Controls.Add( this.BCancel );
      this.Controls.Add( this.label4 );
      this.Controls.Add( this.EMessage );
      this.Controls.Add( this.BFermer );
      this.Controls.Add( this.label3 );
      this.Controls.Add( this.EMontantRendu );
      this.Controls.Add( this.label2 );
      this.Controls.Add( this.EMontantDepose );
      this.Controls.Add( this.BPaiement );
      this.Controls.Add( this.label1 );
      this.Controls.Add( this.EMontant );
      this.Name = "FicheEncaissement";
      this.Text = "Test encaissement";
      this.Load += new System.EventHandler( this.FicheEncaissement_Load );
      this.ResumeLayout( false );
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.TextBox EMontant;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button BPaiement;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox EMontantDepose;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox EMontantRendu;
    private System.Windows.Forms.Button BFermer;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox EMessage;
    private System.Windows.Forms.Button BCancel;
  }
}
