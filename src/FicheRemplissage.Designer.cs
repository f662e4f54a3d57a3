namespace TORRIZO
{
    partial class FicheRemplissage
    {
        /// <summary>
        /// Conteneur des composants
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Libération des ressources
        /// </summary>
        /// <param name="disposing">true pour libérer les ressources managées</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Construction des contrôles de la fiche
        /// </summary>
        private void InitializeComponent()
        {
            this.BArreterEntrance = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.EMessage = new System.Windows.Forms.TextBox();
            this.BFermer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.EMontantDepose = new System.Windows.Forms.TextBox();
            this.BCommencerEntrance = new System.Windows.Forms.Button();
            this.BAnnulerEntrance = new System.Windows.Forms.Button();
            this.BArreterCassette = new System.Windows.Forms.Button();
            this.BCommencerCassette = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BArreterEntrance
            // 
            this.BArreterEntrance.Location = new System.Drawing.Point(334, 37);
            this.BArreterEntrance.Name = "BArreterEntrance";
            this.BArreterEntrance.Size = new System.Drawing.Size(157, 23);
            this.BArreterEntrance.TabIndex = 26;
            this.BArreterEntrance.Text = "Arrêter (Entrance)";
            this.BArreterEntrance.UseVisualStyleBackColor = true;
            this.BArreterEntrance.Click += new System.EventHandler(this.BArreter_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 25;
            this.label4.Text = "Message :";
            // 
            // EMessage
            // 
            this.EMessage.Location = new System.Drawing.Point(69, 51);
            this.EMessage.Multiline = true;
            this.EMessage.Name = "EMessage";
            this.EMessage.ReadOnly = true;
            this.EMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.EMessage.Size = new System.Drawing.Size(258, 180);
            this.EMessage.TabIndex = 24;
            this.EMessage.WordWrap = false;
            // 
            // BFermer
            // 
            this.BFermer.Location = new System.Drawing.Point(334, 240);
            this.BFermer.Name = "BFermer";
            this.BFermer.Size = new System.Drawing.Size(86, 23);
            this.BFermer.TabIndex = 23;
            this.BFermer.Text = "Fermer";
            this.BFermer.UseVisualStyleBackColor = true;
            this.BFermer.Click += new System.EventHandler(this.BFermer_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Montant déposé :";
            // 
            // EMontantDepose
            // 
            this.EMontantDepose.Location = new System.Drawing.Point(109, 12);
            this.EMontantDepose.Name = "EMontantDepose";
            this.EMontantDepose.ReadOnly = true;
            this.EMontantDepose.Size = new System.Drawing.Size(63, 20);
            this.EMontantDepose.TabIndex = 21;
            // 
            // BCommencerEntrance
            // 
            this.BCommencerEntrance.Location = new System.Drawing.Point(334, 8);
            this.BCommencerEntrance.Name = "BCommencerEntrance";
            this.BCommencerEntrance.Size = new System.Drawing.Size(157, 23);
            this.BCommencerEntrance.TabIndex = 20;
            this.BCommencerEntrance.Text = "Commencer (Entrance)";
            this.BCommencerEntrance.UseVisualStyleBackColor = true;
            this.BCommencerEntrance.Click += new System.EventHandler(this.BCommencer_Click);
            // 
            // BAnnulerEntrance
            // 
            this.BAnnulerEntrance.Location = new System.Drawing.Point(334, 66);
            this.BAnnulerEntrance.Name = "BAnnulerEntrance";
            this.BAnnulerEntrance.Size = new System.Drawing.Size(157, 23);
            this.BAnnulerEntrance.TabIndex = 27;
            this.BAnnulerEntrance.Text = "Annuler (Entrance)";
            this.BAnnulerEntrance.UseVisualStyleBackColor = true;
            this.BAnnulerEntrance.Click += new System.EventHandler(this.BAnnuler_Click);
            // 
            // BArreterCassette
            // 
            this.BArreterCassette.Location = new System.Drawing.Point(333, 157);
            this.BArreterCassette.Name = "BArreterCassette";
            this.BArreterCassette.Size = new System.Drawing.Size(157, 23);
            this.BArreterCassette.TabIndex = 29;
            this.BArreterCassette.Text = "Arrêter (Cassette)";
            this.BArreterCassette.UseVisualStyleBackColor = true;
            this.BArreterCassette.Click += new System.EventHandler(this.BArreterCassette_Click);
            // 
            // BCommencerCassette
            // 
            this.BCommencerCassette.Location = new System.Drawing.Point(333, 128);
            this.BCommencerCassette.Name = "BCommencerCassette";
            this.BCommencerCassette.Size = new System.Drawing.Size(157, 23);
            this.BCommencerCassette.TabIndex = 28;
            this.BCommencerCassette.Text = "Commencer (Cassette)";
            this.BCommencerCassette.UseVisualStyleBackColor = true;
            this.BCommencerCassette.Click += new System.EventHandler(this.BCommencerCassette_Click);
            // 
            // FicheRemplissage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 262);
            this.Controls.Add(this.BArreterCassette);
            this.Controls.Add(this.BCommencerCassette);
            this.Controls.Add(this.BAnnulerEntrance);
            this.Controls.Add(this.BArreterEntrance);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EMessage);
            this.Controls.Add(this.BFermer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.EMontantDepose);
            this.Controls.Add(this.BCommencerEntrance);
            this.Name = "FicheRemplissage";
            this.Text = "FicheRemplissage";
            this.Load += new System.EventHandler(this.FicheRemplissage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button BArreterEntrance;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox EMessage;
        private System.Windows.Forms.Button BFermer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox EMontantDepose;
        private System.Windows.Forms.Button BCommencerEntrance;
        private System.Windows.Forms.Button BAnnulerEntrance;
        private System.Windows.Forms.Button BArreterCassette;
        private System.Windows.Forms.Button BCommencerCassette;
    }
}
