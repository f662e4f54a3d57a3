namespace TORRIZO
{
    partial class FicheTest
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BEncaissement = new System.Windows.Forms.Button();
            this.BStatus = new System.Windows.Forms.Button();
            this.BInventaire = new System.Windows.Forms.Button();
            this.BCollectExit = new System.Windows.Forms.Button();
            this.BRemplissage = new System.Windows.Forms.Button();
            this.BCashIn = new System.Windows.Forms.Button();
            this.BCashOut = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.BReset = new System.Windows.Forms.Button();
            this.BCollectCST = new System.Windows.Forms.Button();
            this.BLockUnit = new System.Windows.Forms.Button();
            this.BUnlockUnit = new System.Windows.Forms.Button();
            this.BClearCounter = new System.Windows.Forms.Button();
            this.BOpenExitCover = new System.Windows.Forms.Button();
            this.BReturnCash = new System.Windows.Forms.Button();
            this.BPowerControl = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BEncaissement
            // 
            this.BEncaissement.Location = new System.Drawing.Point(12, 73);
            this.BEncaissement.Name = "BEncaissement";
            this.BEncaissement.Size = new System.Drawing.Size(142, 23);
            this.BEncaissement.TabIndex = 0;
            this.BEncaissement.Text = "Encaissement";
            this.BEncaissement.UseVisualStyleBackColor = true;
            this.BEncaissement.Click += new System.EventHandler(this.button1_Click);
            // 
            // BStatus
            // 
            this.BStatus.Location = new System.Drawing.Point(12, 12);
            this.BStatus.Name = "BStatus";
            this.BStatus.Size = new System.Drawing.Size(142, 23);
            this.BStatus.TabIndex = 1;
            this.BStatus.Text = "Status";
            this.BStatus.UseVisualStyleBackColor = true;
            this.BStatus.Click += new System.EventHandler(this.button2_Click);
            // 
            // BInventaire
            // 
            this.BInventaire.Location = new System.Drawing.Point(12, 102);
            this.BInventaire.Name = "BInventaire";
            this.BInventaire.Size = new System.Drawing.Size(142, 23);
            this.BInventaire.TabIndex = 2;
            this.BInventaire.Text = "Inventaire";
            this.BInventaire.UseVisualStyleBackColor = true;
            this.BInventaire.Click += new System.EventHandler(this.button3_Click);
            // 
            // BCollectExit
            // 
            this.BCollectExit.Location = new System.Drawing.Point(12, 131);
            this.BCollectExit.Name = "BCollectExit";
            this.BCollectExit.Size = new System.Drawing.Size(142, 23);
            this.BCollectExit.TabIndex = 3;
            this.BCollectExit.Text = "Collect [EXIT]";
            this.BCollectExit.UseVisualStyleBackColor = true;
            this.BCollectExit.Click += new System.EventHandler(this.button4_Click);
            // 
            // BRemplissage
            // 
            this.BRemplissage.Location = new System.Drawing.Point(12, 208);
            this.BRemplissage.Name = "BRemplissage";
            this.BRemplissage.Size = new System.Drawing.Size(142, 23);
            this.BRemplissage.TabIndex = 4;
            this.BRemplissage.Text = "Remplissage ";
            this.BRemplissage.UseVisualStyleBackColor = true;
            this.BRemplissage.Click += new System.EventHandler(this.button5_Click);
            // 
            // BCashIn
            // 
            this.BCashIn.Location = new System.Drawing.Point(12, 237);
            this.BCashIn.Name = "BCashIn";
            this.BCashIn.Size = new System.Drawing.Size(142, 23);
            this.BCashIn.TabIndex = 5;
            this.BCashIn.Text = "Cash In ";
            this.BCashIn.UseVisualStyleBackColor = true;
            this.BCashIn.Click += new System.EventHandler(this.button6_Click);
            // 
            // BCashOut
            // 
            this.BCashOut.Location = new System.Drawing.Point(12, 266);
            this.BCashOut.Name = "BCashOut";
            this.BCashOut.Size = new System.Drawing.Size(142, 23);
            this.BCashOut.TabIndex = 6;
            this.BCashOut.Text = "Cash Out";
            this.BCashOut.UseVisualStyleBackColor = true;
            this.BCashOut.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(12, 566);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(142, 23);
            this.button8.TabIndex = 7;
            this.button8.Text = "Fermer";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // BReset
            // 
            this.BReset.Location = new System.Drawing.Point(12, 44);
            this.BReset.Name = "BReset";
            this.BReset.Size = new System.Drawing.Size(142, 23);
            this.BReset.TabIndex = 8;
            this.BReset.Text = "Reset";
            this.BReset.UseVisualStyleBackColor = true;
            this.BReset.Click += new System.EventHandler(this.button9_Click);
            // 
            // BCollectCST
            // 
            this.BCollectCST.Location = new System.Drawing.Point(12, 158);
            this.BCollectCST.Name = "BCollectCST";
            this.BCollectCST.Size = new System.Drawing.Size(142, 23);
            this.BCollectCST.TabIndex = 9;
            this.BCollectCST.Text = "Collect [CST]";
            this.BCollectCST.UseVisualStyleBackColor = true;
            this.BCollectCST.Click += new System.EventHandler(this.button10_Click);
            // 
            // BLockUnit
            // 
            this.BLockUnit.Location = new System.Drawing.Point(12, 295);
            this.BLockUnit.Name = "BLockUnit";
            this.BLockUnit.Size = new System.Drawing.Size(142, 23);
            this.BLockUnit.TabIndex = 10;
            this.BLockUnit.Text = "Lock Unit";
            this.BLockUnit.UseVisualStyleBackColor = true;
            this.BLockUnit.Click += new System.EventHandler(this.BLockUnit_Click);
            // 
            // BUnlockUnit
            // 
            this.BUnlockUnit.Location = new System.Drawing.Point(12, 324);
            this.BUnlockUnit.Name = "BUnlockUnit";
            this.BUnlockUnit.Size = new System.Drawing.Size(142, 23);
            this.BUnlockUnit.TabIndex = 11;
            this.BUnlockUnit.Text = "Unlock Unit";
            this.BUnlockUnit.UseVisualStyleBackColor = true;
            this.BUnlockUnit.Click += new System.EventHandler(this.BUnlockUnit_Click);
            // 
            // BClearCounter
            // 
            this.BClearCounter.Location = new System.Drawing.Point(12, 378);
            this.BClearCounter.Name = "BClearCounter";
            this.BClearCounter.Size = new System.Drawing.Size(142, 23);
            this.BClearCounter.TabIndex = 12;
            this.BClearCounter.Text = "Clear Counter";
            this.BClearCounter.UseVisualStyleBackColor = true;
            this.BClearCounter.Click += new System.EventHandler(this.BClearCounter_Click);
            // 
            // BOpenExitCover
            // 
            this.BOpenExitCover.Location = new System.Drawing.Point(12, 407);
            this.BOpenExitCover.Name = "BOpenExitCover";
            this.BOpenExitCover.Size = new System.Drawing.Size(142, 23);
            this.BOpenExitCover.TabIndex = 13;
            this.BOpenExitCover.Text = "Open Exit Cover";
            this.BOpenExitCover.UseVisualStyleBackColor = true;
            this.BOpenExitCover.Click += new System.EventHandler(this.BOpenExitCover_Click);
            // 
            // BReturnCash
            // 
            this.BReturnCash.Location = new System.Drawing.Point(12, 457);
            this.BReturnCash.Name = "BReturnCash";
            this.BReturnCash.Size = new System.Drawing.Size(142, 23);
            this.BReturnCash.TabIndex = 14;
            this.BReturnCash.Text = "Return Cash";
            this.BReturnCash.UseVisualStyleBackColor = true;
            this.BReturnCash.Click += new System.EventHandler(this.BReturnCash_Click);
            // 
            // BPowerControl
            // 
            this.BPowerControl.Location = new System.Drawing.Point(12, 486);
            this.BPowerControl.Name = "BPowerControl";
            this.BPowerControl.Size = new System.Drawing.Size(142, 23);
            this.BPowerControl.TabIndex = 15;
            this.BPowerControl.Text = "Power Control";
            this.BPowerControl.UseVisualStyleBackColor = true;
            this.BPowerControl.Click += new System.EventHandler(this.BPowerControl_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 349);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(142, 23);
            this.button1.TabIndex = 16;
            this.button1.Text = "Unlock Unit RCW";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(12, 432);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(142, 23);
            this.button2.TabIndex = 17;
            this.button2.Text = "Close Exit Cover";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(12, 186);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(142, 22);
            this.button3.TabIndex = 18;
            this.button3.Text = "Collect [Vérification]";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click_1);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 513);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(142, 23);
            this.button4.TabIndex = 19;
            this.button4.Text = "Enable Denom (500)";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(12, 540);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(142, 22);
            this.button5.TabIndex = 20;
            this.button5.Text = "Disable Denom (500)";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // FicheTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(171, 594);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.BPowerControl);
            this.Controls.Add(this.BReturnCash);
            this.Controls.Add(this.BOpenExitCover);
            this.Controls.Add(this.BClearCounter);
            this.Controls.Add(this.BUnlockUnit);
            this.Controls.Add(this.BLockUnit);
            this.Controls.Add(this.BCollectCST);
            this.Controls.Add(this.BReset);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.BCashOut);
            this.Controls.Add(this.BCashIn);
            this.Controls.Add(this.BRemplissage);
            this.Controls.Add(this.BCollectExit);
            this.Controls.Add(this.BInventaire);
            this.Controls.Add(this.BStatus);
            this.Controls.Add(this.BEncaissement);
            this.Name = "FicheTest";
            this.Text = "FicheTest";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button BEncaissement;
        private System.Windows.Forms.Button BStatus;
        private System.Windows.Forms.Button BInventaire;
        private System.Windows.Forms.Button BCollectExit;
        private System.Windows.Forms.Button BRemplissage;
        private System.Windows.Forms.Button BCashIn;
        private System.Windows.Forms.Button BCashOut;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button BReset;
        private System.Windows.Forms.Button BCollectCST;
        private System.Windows.Forms.Button BLockUnit;
        private System.Windows.Forms.Button BUnlockUnit;
        private System.Windows.Forms.Button BClearCounter;
        private System.Windows.Forms.Button BOpenExitCover;
        private System.Windows.Forms.Button BReturnCash;
        private System.Windows.Forms.Button BPowerControl;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
    }
}
