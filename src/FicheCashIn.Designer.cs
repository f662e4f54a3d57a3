namespace TORRIZO
{
    partial class FicheCashIn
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
            this.BAnnuler = new System.Windows.Forms.Button();
            this.BArreter = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.EMessage = new System.Windows.Forms.TextBox();
            this.BFermer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.EMontantDepose = new System.Windows.Forms.TextBox();
            this.BCommencer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BAnnuler
            // 
            this.BAnnuler.Location = new System.Drawing.Point( 330, 64 );
            this.BAnnuler.Name = "BAnnuler";
            this.BAnnuler.Size = new System.Drawing.Size( 86, 23 );
            this.BAnnuler.TabIndex = 35;
            this.BAnnuler.Text = "Annuler";
            this.BAnnuler.UseVisualStyleBackColor = true;
            this.BAnnuler.Click += new System.EventHandler( this.BAnnuler_Click );
            // 
            // BArreter
            // 
            this.BArreter.Location = new System.Drawing.Point( 330, 35 );
            this.BArreter.Name = "BArreter";
            this.BArreter.Size = new System.Drawing.Size( 86, 23 );
            this.BArreter.TabIndex = 34;
            this.BArreter.Text = "Arrêter";
            this.BArreter.UseVisualStyleBackColor = true;
            this.BArreter.Click += new System.EventHandler( this.BArreter_Click );
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 3, 64 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 56, 13 );
            this.label4.TabIndex = 33;
            this.label4.Text = "Message :";
            // 
            // EMessage
            // 
            this.EMessage.Location = new System.Drawing.Point( 65, 49 );
            this.EMessage.Multiline = true;
            this.EMessage.Name = "EMessage";
            this.EMessage.ReadOnly = true;
            this.EMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EMessage.Size = new System.Drawing.Size( 258, 180 );
            this.EMessage.TabIndex = 32;
            this.EMessage.WordWrap = false;
            // 
            // BFermer
            // 
            this.BFermer.Location = new System.Drawing.Point( 330, 238 );
            this.BFermer.Name = "BFermer";
            this.BFermer.Size = new System.Drawing.Size( 86, 23 );
            this.BFermer.TabIndex = 31;
            this.BFermer.Text = "Fermer";
            this.BFermer.UseVisualStyleBackColor = true;
            this.BFermer.Click += new System.EventHandler( this.BFermer_Click );
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 7, 13 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 90, 13 );
            this.label2.TabIndex = 30;
            this.label2.Text = "Montant déposé :";
            // 
            // EMontantDepose
            // 
            this.EMontantDepose.Location = new System.Drawing.Point( 105, 10 );
            this.EMontantDepose.Name = "EMontantDepose";
            this.EMontantDepose.ReadOnly = true;
            this.EMontantDepose.Size = new System.Drawing.Size( 63, 20 );
            this.EMontantDepose.TabIndex = 29;
            // 
            // BCommencer
            // 
            this.BCommencer.Location = new System.Drawing.Point( 330, 6 );
            this.BCommencer.Name = "BCommencer";
            this.BCommencer.Size = new System.Drawing.Size( 86, 23 );
            this.BCommencer.TabIndex = 28;
            this.BCommencer.Text = "Commencer";
            this.BCommencer.UseVisualStyleBackColor = true;
            this.BCommencer.Click += new System.EventHandler( this.BCommencer_Click );
            // 
            // FicheCashIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 426, 273 );
            this.Controls.Add( this.BAnnuler );
            this.Controls.Add( this.BArreter );
            this.Controls.Add( this.label4 );
            this.Controls.Add( this.EMessage );
            this.Controls.Add( this.BFermer );
            this.Controls.Add( this.label2 );
            this.Controls.Add( this.EMontantDepose );
            this.Controls.Add( this.BCommencer );
            this.Name = "FicheCashIn";
            this.Text = "FicheCashIn";
            this.Load += new System.EventHandler( this.FicheCashIn_Load );
            this.ResumeLayout( false );
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button BAnnuler;
        private System.Windows.Forms.Button BArreter;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox EMessage;
        private System.Windows.Forms.Button BFermer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox EMontantDepose;
        private System.Windows.Forms.Button BCommencer;
    }
}
