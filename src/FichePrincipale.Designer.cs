namespace TORRIZO
{
    partial class FichePrincipale
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FichePrincipale));
            this.BarreOutils = new System.Windows.Forms.ToolStripContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Journal = new System.Windows.Forms.RichTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BClearLog = new System.Windows.Forms.Button();
            this.BPause = new System.Windows.Forms.Button();
            this.EPieceStatus = new System.Windows.Forms.TextBox();
            this.EBilletStatus = new System.Windows.Forms.TextBox();
            this.EInstruction = new System.Windows.Forms.TextBox();
            this.BarStatus = new System.Windows.Forms.StatusStrip();
            this.BarreOutil = new System.Windows.Forms.ToolStrip();
            this.BModuleActif = new System.Windows.Forms.ToolStripButton();
            this.BConfigurer = new System.Windows.Forms.ToolStripButton();
            this.BoutonReduire = new System.Windows.Forms.ToolStripButton();
            this.MenuAction = new System.Windows.Forms.ToolStripDropDownButton();
            this.MenuReset = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuReboot = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuTest = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.montrerLesDétailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cacherLesDétailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Timer = new System.Windows.Forms.Timer(this.components);
            this.BarreOutils.ContentPanel.SuspendLayout();
            this.BarreOutils.TopToolStripPanel.SuspendLayout();
            this.BarreOutils.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.BarreOutil.SuspendLayout();
            this.MenuNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // BarreOutils
            // 
            // 
            // BarreOutils.BottomToolStripPanel
            // 
            this.BarreOutils.BottomToolStripPanelVisible = false;
            // 
            // BarreOutils.ContentPanel
            // 
            this.BarreOutils.ContentPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.BarreOutils.ContentPanel.Controls.Add(this.panel2);
            this.BarreOutils.ContentPanel.Controls.Add(this.panel1);
            this.BarreOutils.ContentPanel.Controls.Add(this.BarStatus);
            this.BarreOutils.ContentPanel.Size = new System.Drawing.Size(921, 461);
            this.BarreOutils.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BarreOutils.LeftToolStripPanelVisible = false;
            this.BarreOutils.Location = new System.Drawing.Point(0, 0);
            this.BarreOutils.Name = "BarreOutils";
            this.BarreOutils.RightToolStripPanelVisible = false;
            this.BarreOutils.Size = new System.Drawing.Size(921, 515);
            this.BarreOutils.TabIndex = 0;
            // 
            // BarreOutils.TopToolStripPanel
            // 
            this.BarreOutils.TopToolStripPanel.Controls.Add(this.BarreOutil);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.Journal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 64);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(917, 371);
            this.panel2.TabIndex = 10;
            // 
            // Journal
            // 
            this.Journal.BackColor = System.Drawing.SystemColors.HighlightText;
            this.Journal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Journal.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Journal.Location = new System.Drawing.Point(0, 0);
            this.Journal.Name = "Journal";
            this.Journal.ReadOnly = true;
            this.Journal.Size = new System.Drawing.Size(917, 371);
            this.Journal.TabIndex = 9;
            this.Journal.Text = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BClearLog);
            this.panel1.Controls.Add(this.BPause);
            this.panel1.Controls.Add(this.EPieceStatus);
            this.panel1.Controls.Add(this.EBilletStatus);
            this.panel1.Controls.Add(this.EInstruction);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(917, 64);
            this.panel1.TabIndex = 9;
            // 
            // BClearLog
            // 
            this.BClearLog.Location = new System.Drawing.Point(89, 31);
            this.BClearLog.Name = "BClearLog";
            this.BClearLog.Size = new System.Drawing.Size(75, 23);
            this.BClearLog.TabIndex = 18;
            this.BClearLog.Text = "Vidage log";
            this.BClearLog.UseVisualStyleBackColor = true;
            this.BClearLog.Click += new System.EventHandler(this.BClearLog_Click);
            // 
            // BPause
            // 
            this.BPause.Location = new System.Drawing.Point(8, 31);
            this.BPause.Name = "BPause";
            this.BPause.Size = new System.Drawing.Size(75, 23);
            this.BPause.TabIndex = 17;
            this.BPause.Text = "Pause";
            this.BPause.UseVisualStyleBackColor = true;
            this.BPause.Click += new System.EventHandler(this.BPause_Click);
            // 
            // EPieceStatus
            // 
            this.EPieceStatus.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EPieceStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EPieceStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EPieceStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EPieceStatus.Location = new System.Drawing.Point(579, 31);
            this.EPieceStatus.Name = "EPieceStatus";
            this.EPieceStatus.ReadOnly = true;
            this.EPieceStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EPieceStatus.Size = new System.Drawing.Size(330, 26);
            this.EPieceStatus.TabIndex = 16;
            this.EPieceStatus.TabStop = false;
            this.EPieceStatus.Text = "NearFull";
            this.EPieceStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EBilletStatus
            // 
            this.EBilletStatus.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.EBilletStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EBilletStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EBilletStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EBilletStatus.Location = new System.Drawing.Point(579, 2);
            this.EBilletStatus.Name = "EBilletStatus";
            this.EBilletStatus.ReadOnly = true;
            this.EBilletStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EBilletStatus.Size = new System.Drawing.Size(330, 26);
            this.EBilletStatus.TabIndex = 15;
            this.EBilletStatus.TabStop = false;
            this.EBilletStatus.Text = "NearEmpty";
            this.EBilletStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EInstruction
            // 
            this.EInstruction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EInstruction.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.EInstruction.Location = new System.Drawing.Point(8, 2);
            this.EInstruction.MaximumSize = new System.Drawing.Size(600, 23);
            this.EInstruction.MinimumSize = new System.Drawing.Size(200, 23);
            this.EInstruction.Name = "EInstruction";
            this.EInstruction.ReadOnly = true;
            this.EInstruction.Size = new System.Drawing.Size(212, 26);
            this.EInstruction.TabIndex = 14;
            this.EInstruction.TabStop = false;
            this.EInstruction.Text = "Message";
            // 
            // BarStatus
            // 
            this.BarStatus.Location = new System.Drawing.Point(0, 435);
            this.BarStatus.Name = "BarStatus";
            this.BarStatus.Size = new System.Drawing.Size(917, 22);
            this.BarStatus.TabIndex = 0;
            this.BarStatus.Text = "statusStrip1";
            // 
            // BarreOutil
            // 
            this.BarreOutil.Dock = System.Windows.Forms.DockStyle.None;
            this.BarreOutil.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.BarreOutil.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BModuleActif,
            this.BConfigurer,
            this.BoutonReduire,
            this.MenuAction});
            this.BarreOutil.Location = new System.Drawing.Point(3, 0);
            this.BarreOutil.Name = "BarreOutil";
            this.BarreOutil.Size = new System.Drawing.Size(264, 54);
            this.BarreOutil.TabIndex = 0;
            // 
            // BModuleActif
            // 
            this.BModuleActif.Image = ((System.Drawing.Image)(resources.GetObject("BModuleActif.Image")));
            this.BModuleActif.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BModuleActif.Name = "BModuleActif";
            this.BModuleActif.Size = new System.Drawing.Size(78, 51);
            this.BModuleActif.Text = "Module actif";
            this.BModuleActif.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BModuleActif.Click += new System.EventHandler(this.BoutonModuleActif_Click);
            // 
            // BConfigurer
            // 
            this.BConfigurer.Image = ((System.Drawing.Image)(resources.GetObject("BConfigurer.Image")));
            this.BConfigurer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BConfigurer.Name = "BConfigurer";
            this.BConfigurer.Size = new System.Drawing.Size(68, 51);
            this.BConfigurer.Text = "Configurer";
            this.BConfigurer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BConfigurer.Click += new System.EventHandler(this.BConfigurer_Click);
            // 
            // BoutonReduire
            // 
            this.BoutonReduire.Image = ((System.Drawing.Image)(resources.GetObject("BoutonReduire.Image")));
            this.BoutonReduire.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BoutonReduire.Name = "BoutonReduire";
            this.BoutonReduire.Size = new System.Drawing.Size(51, 51);
            this.BoutonReduire.Text = "Réduire";
            this.BoutonReduire.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BoutonReduire.Click += new System.EventHandler(this.cacherLesDétailsToolStripMenuItem_Click);
            // 
            // MenuAction
            // 
            this.MenuAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuReset,
            this.MenuReboot,
            this.MenuTest});
            this.MenuAction.Image = ((System.Drawing.Image)(resources.GetObject("MenuAction.Image")));
            this.MenuAction.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MenuAction.Name = "MenuAction";
            this.MenuAction.Size = new System.Drawing.Size(55, 51);
            this.MenuAction.Text = "Action";
            this.MenuAction.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.MenuAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // MenuReset
            // 
            this.MenuReset.Name = "MenuReset";
            this.MenuReset.Size = new System.Drawing.Size(112, 22);
            this.MenuReset.Text = "Reset";
            this.MenuReset.Click += new System.EventHandler(this.MenuReset_Click);
            // 
            // MenuReboot
            // 
            this.MenuReboot.Name = "MenuReboot";
            this.MenuReboot.Size = new System.Drawing.Size(112, 22);
            this.MenuReboot.Text = "Reboot";
            this.MenuReboot.Click += new System.EventHandler(this.MenuReboot_Click);
            // 
            // MenuTest
            // 
            this.MenuTest.Name = "MenuTest";
            this.MenuTest.Size = new System.Drawing.Size(112, 22);
            this.MenuTest.Text = "Test";
            this.MenuTest.Click += new System.EventHandler(this.MenuTest_Click);
            // 
            // NotifyIcon
            // 
            this.NotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.NotifyIcon.ContextMenuStrip = this.MenuNotify;
            this.NotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon.Icon")));
            this.NotifyIcon.Text = "Britelor Cash Infinity 1.0";
            this.NotifyIcon.Visible = true;
            this.NotifyIcon.DoubleClick += new System.EventHandler(this.NotifyIcon_DoubleClick);
            // 
            // MenuNotify
            // 
            this.MenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.montrerLesDétailsToolStripMenuItem,
            this.cacherLesDétailsToolStripMenuItem,
            this.quitterToolStripMenuItem});
            this.MenuNotify.Name = "MenuNotify";
            this.MenuNotify.Size = new System.Drawing.Size(172, 70);
            // 
            // montrerLesDétailsToolStripMenuItem
            // 
            this.montrerLesDétailsToolStripMenuItem.Name = "montrerLesDétailsToolStripMenuItem";
            this.montrerLesDétailsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.montrerLesDétailsToolStripMenuItem.Text = "Montrer les détails";
            this.montrerLesDétailsToolStripMenuItem.Click += new System.EventHandler(this.montrerLesDétailsToolStripMenuItem_Click);
            // 
            // cacherLesDétailsToolStripMenuItem
            // 
            this.cacherLesDétailsToolStripMenuItem.Name = "cacherLesDétailsToolStripMenuItem";
            this.cacherLesDétailsToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.cacherLesDétailsToolStripMenuItem.Text = "Cacher les détails";
            this.cacherLesDétailsToolStripMenuItem.Click += new System.EventHandler(this.cacherLesDétailsToolStripMenuItem_Click);
            // 
            // quitterToolStripMenuItem
            // 
            this.quitterToolStripMenuItem.Name = "quitterToolStripMenuItem";
            this.quitterToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.quitterToolStripMenuItem.Text = "Quitter";
            this.quitterToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // Timer
            // 
            this.Timer.Interval = 200;
            this.Timer.Tick += new System.EventHandler(this.Timer_Tick);
            // 
            // FichePrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 515);
            this.Controls.Add(this.BarreOutils);
            this.Name = "FichePrincipale";
            this.Text = "Interface de communication Britelor-Cash Infinity  Version 1.11";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FichePrincipale_FormClosing);
            this.Load += new System.EventHandler(this.FichePrincipale_Load);
            this.Resize += new System.EventHandler(this.FichePrincipale_Resize);
            this.BarreOutils.ContentPanel.ResumeLayout(false);
            this.BarreOutils.ContentPanel.PerformLayout();
            this.BarreOutils.TopToolStripPanel.ResumeLayout(false);
            this.BarreOutils.TopToolStripPanel.PerformLayout();
            this.BarreOutils.ResumeLayout(false);
            this.BarreOutils.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.BarreOutil.ResumeLayout(false);
            this.BarreOutil.PerformLayout();
            this.MenuNotify.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer BarreOutils;
        private System.Windows.Forms.ToolStrip BarreOutil;
        private System.Windows.Forms.ToolStripButton BModuleActif;
        private System.Windows.Forms.ToolStripButton BConfigurer;
        private System.Windows.Forms.ToolStripButton BoutonReduire;
        private System.Windows.Forms.StatusStrip BarStatus;
        private System.Windows.Forms.NotifyIcon NotifyIcon;
        private System.Windows.Forms.ContextMenuStrip MenuNotify;
        private System.Windows.Forms.ToolStripMenuItem montrerLesDétailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cacherLesDétailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitterToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RichTextBox Journal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button BClearLog;
        private System.Windows.Forms.Button BPause;
        internal System.Windows.Forms.TextBox EPieceStatus;
        internal System.Windows.Forms.TextBox EBilletStatus;
        internal System.Windows.Forms.TextBox EInstruction;
        private System.Windows.Forms.Timer Timer;
        private System.Windows.Forms.ToolStripDropDownButton MenuAction;
        private System.Windows.Forms.ToolStripMenuItem MenuReset;
        private System.Windows.Forms.ToolStripMenuItem MenuReboot;
        private System.Windows.Forms.ToolStripMenuItem MenuTest;

    }
}
