/*
 * Edits the application's connection and trace settings, which are kept as static values on
 * TLibrairie. On Load, the controls are filled from those values. Valider copies every control
 * back into TLibrairie and then asks TLibrairie.SauveConfiguration to persist them. Fermer only
 * closes the form, so unsaved edits never reach TLibrairie. The heartbeat option can only be
 * changed while XML tracing is checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;


namespace TORRIZO
{
  public class FicheConfiguration : Form
  {

    /// <summary>
    /// The main form handed in by the constructor; it is used only as the argument to
    /// SauveConfiguration.
    /// </summary>
    FichePrincipale FFichePrincipale ;
    private System.ComponentModel.IContainer components;
    private Panel PanelHaut;
    private MaskedTextBox EAdresseIPAttenteCash;
    private Label LabelAdresseIpAttenteCash;
    private NumericUpDown ENumPortCash;
    private Label LabelNumPortCash;
    private MaskedTextBox EAdresseIPCash;
    private Label LabelAdresseIPCash;
    private Panel panel1;
    private Button BAnnuler;
    private Button BValider;
    private NumericUpDown ENumPortBritelor;
    private Label labelNumPortBritelor;
    private GroupBox GroupeDebug;
    private CheckBox CheckXML;
    private CheckBox CheckEvenement;
    private CheckBox CheckEchangeInterface;
    private CheckBox CheckTraceHeartBeat;
    private CheckBox CheckSauveLog;
    private NumericUpDown ETimeOutEvenement;
    private Label LabelTimeOutEvenement;
    private CheckBox CheckTraceTrameBritelor;
    private CheckBox CheckModeHTTPS;
    public FicheConfiguration(FichePrincipale LFichePrincipale)
    {
      FFichePrincipale = LFichePrincipale;
      InitializeComponent();
     
    }

    private void BValider_Click(object sender, EventArgs e)
    {

      TLibrairie.AdresseIPCash = EAdresseIPCash.Text;
      TLibrairie.AdresseIPAttenteCash = EAdresseIPAttenteCash.Text;
      // The decimal spinner value is turned to text and handed to Routine.Entier; the designer
      // limits both ports to 0–65535 and the timeout to 1–360.
      TLibrairie.PortCash = Routine.Entier( ENumPortCash.Value.ToString());
      TLibrairie.PortBritelor = Routine.Entier(ENumPortBritelor.Value.ToString());
      TLibrairie.TraceEchangeInterface = CheckEchangeInterface.Checked;
      TLibrairie.TraceTrameBritelor = CheckTraceTrameBritelor.Checked;
      TLibrairie.TraceEvenement = CheckEvenement.Checked;
      TLibrairie.TraceXML = CheckXML.Checked;
      // The box reads "do not trace HeartBeat", so checking it stores true into NotTraceHeartBeat.
      TLibrairie.NotTraceHeartBeat = CheckTraceHeartBeat.Checked;
      TLibrairie.SauveLog = CheckSauveLog.Checked;
      TLibrairie.TimeOutEvenement = Routine.Entier(ETimeOutEvenement.Value.ToString());
      // This box is hidden, so the value loaded at startup is written back unchanged.
      TLibrairie.ModeHTTPS = CheckModeHTTPS.Checked;
      
      // The form stays open either way, and when the save reports false no message is shown here.
      if (TLibrairie.SauveConfiguration(FFichePrincipale))
      {
      
          MessageBox.Show("Sauvegarde effectuée, veuillez redémarrer l'application !");
      }
    }

    private void FicheConfiguration_Load(object sender, EventArgs e)
    {
      EAdresseIPCash.Text = TLibrairie.AdresseIPCash;
      EAdresseIPAttenteCash.Text = TLibrairie.AdresseIPAttenteCash ;
      // Setting a NumericUpDown value outside its Minimum–Maximum throws, so a stored port above
      // 65535 fails here; the timeout below follows the same rule with 1–360.
      ENumPortCash .Value = TLibrairie.PortCash ;
      ENumPortBritelor.Value = TLibrairie.PortBritelor;
      CheckEchangeInterface.Checked = TLibrairie.TraceEchangeInterface ;
      CheckTraceTrameBritelor.Checked = TLibrairie.TraceTrameBritelor;
      CheckEvenement.Checked = TLibrairie.TraceEvenement;
      CheckXML.Checked = TLibrairie.TraceXML;
      CheckTraceHeartBeat.Checked = TLibrairie.NotTraceHeartBeat ;
      // Disabling the box only blocks editing; its checked state is kept and still saved by
      // Valider.
      CheckTraceHeartBeat.Enabled = CheckXML.Checked ;    
      CheckSauveLog .Checked = TLibrairie.SauveLog ;   
      ETimeOutEvenement.Value = TLibrairie.TimeOutEvenement;
      CheckModeHTTPS.Checked = TLibrairie.ModeHTTPS;
    }

    private void BAnnuler_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void CheckTraceHeartBeat_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void CheckXML_CheckedChanged(object sender, EventArgs e)
    {
      // Keeps the heartbeat box in step with the XML box after each change.
      CheckTraceHeartBeat.Enabled = CheckXML.Checked ;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.PanelHaut = new System.Windows.Forms.Panel();
      this.CheckModeHTTPS = new System.Windows.Forms.CheckBox();
      this.ETimeOutEvenement = new System.Windows.Forms.NumericUpDown();
      this.LabelTimeOutEvenement = new System.Windows.Forms.Label();
      this.GroupeDebug = new System.Windows.Forms.GroupBox();
      this.CheckTraceTrameBritelor = new System.Windows.Forms.CheckBox();
      this.CheckSauveLog = new System.Windows.Forms.CheckBox();
      this.CheckTraceHeartBeat = new System.Windows.Forms.CheckBox();
      this.CheckXML = new System.Windows.Forms.CheckBox();
      this.CheckEvenement = new System.Windows.Forms.CheckBox();
      this.CheckEchangeInterface = new System.Windows.Forms.CheckBox();
      this.ENumPortBritelor = new System.Windows.Forms.NumericUpDown();
      this.labelNumPortBritelor = new System.Windows.Forms.Label();
      this.EAdresseIPAttenteCash = new System.Windows.Forms.MaskedTextBox();
      this.LabelAdresseIpAttenteCash = new System.Windows.Forms.Label();
      this.ENumPortCash = new System.Windows.Forms.NumericUpDown();
      this.LabelNumPortCash = new System.Windows.Forms.Label();
      this.EAdresseIPCash = new System.Windows.Forms.MaskedTextBox();
      this.LabelAdresseIPCash = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.BAnnuler = new System.Windows.Forms.Button();
      this.BValider = new System.Windows.Forms.Button();
      this.PanelHaut.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ETimeOutEvenement)).BeginInit();
      this.GroupeDebug.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ENumPortBritelor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ENumPortCash)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // PanelHaut
      // 
      this.PanelHaut.Controls.Add(this.CheckModeHTTPS);
      this.PanelHaut.Controls.Add(this.ETimeOutEvenement);
      this.PanelHaut.Controls.Add(this.LabelTimeOutEvenement);
      this.PanelHaut.Controls.Add(this.GroupeDebug);
      this.PanelHaut.Controls.Add(this.ENumPortBritelor);
      this.PanelHaut.Controls.Add(this.labelNumPortBritelor);
      this.PanelHaut.Controls.Add(this.EAdresseIPAttenteCash);
      this.PanelHaut.Controls.Add(this.LabelAdresseIpAttenteCash);
      this.PanelHaut.Controls.Add(this.ENumPortCash);
      this.PanelHaut.Controls.Add(this.LabelNumPortCash);
      this.PanelHaut.Controls.Add(this.EAdresseIPCash);
      this.PanelHaut.Controls.Add(this.LabelAdresseIPCash);
      this.PanelHaut.Dock = System.Windows.Forms.DockStyle.Top;
      this.PanelHaut.Location = new System.Drawing.Point(0, 0);
      this.PanelHaut.Name = "PanelHaut";
      this.PanelHaut.Size = new System.Drawing.Size(470, 375);
      this.PanelHaut.TabIndex = 0;
      // 
      // CheckModeHTTPS
      // 
      this.CheckModeHTTPS.AutoSize = true;
      this.CheckModeHTTPS.Location = new System.Drawing.Point(35, 148);
      this.CheckModeHTTPS.Name = "CheckModeHTTPS";
      this.CheckModeHTTPS.Size = new System.Drawing.Size(127, 17);
      this.CheckModeHTTPS.TabIndex = 17;
      this.CheckModeHTTPS.Text = "Activer mode HTTPS";
      this.CheckModeHTTPS.UseVisualStyleBackColor = true;
      this.CheckModeHTTPS.Visible = false;
      // 
      // ETimeOutEvenement
      // 
      this.ETimeOutEvenement.Location = new System.Drawing.Point(166, 117);
      this.ETimeOutEvenement.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
      this.ETimeOutEvenement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.ETimeOutEvenement.Name = "ETimeOutEvenement";
      this.ETimeOutEvenement.Size = new System.Drawing.Size(54, 20);
      this.ETimeOutEvenement.TabIndex = 16;
      this.ETimeOutEvenement.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
      // 
      // LabelTimeOutEvenement
      // 
      this.LabelTimeOutEvenement.AutoSize = true;
      this.LabelTimeOutEvenement.Location = new System.Drawing.Point(32, 124);
      this.LabelTimeOutEvenement.Name = "LabelTimeOutEvenement";
      this.LabelTimeOutEvenement.Size = new System.Drawing.Size(110, 13);
      this.LabelTimeOutEvenement.TabIndex = 15;
      this.LabelTimeOutEvenement.Text = "Time out évènement :";
      // 
      // GroupeDebug
      // 
      this.GroupeDebug.Controls.Add(this.CheckTraceTrameBritelor);
      this.GroupeDebug.Controls.Add(this.CheckSauveLog);
      this.GroupeDebug.Controls.Add(this.CheckTraceHeartBeat);
      this.GroupeDebug.Controls.Add(this.CheckXML);
      this.GroupeDebug.Controls.Add(this.CheckEvenement);
      this.GroupeDebug.Controls.Add(this.CheckEchangeInterface);
      this.GroupeDebug.Location = new System.Drawing.Point(35, 171);
      this.GroupeDebug.Name = "GroupeDebug";
      this.GroupeDebug.Size = new System.Drawing.Size(280, 159);
      this.GroupeDebug.TabIndex = 14;
      this.GroupeDebug.TabStop = false;
      this.GroupeDebug.Text = "Trace";
      // 
      // CheckTraceTrameBritelor
      // 
      this.CheckTraceTrameBritelor.AutoSize = true;
      this.CheckTraceTrameBritelor.Location = new System.Drawing.Point(22, 43);
      this.CheckTraceTrameBritelor.Name = "CheckTraceTrameBritelor";
      this.CheckTraceTrameBritelor.Size = new System.Drawing.Size(137, 17);
      this.CheckTraceTrameBritelor.TabIndex = 22;
      this.CheckTraceTrameBritelor.Text = "Echange trame Britelor";
      this.CheckTraceTrameBritelor.UseVisualStyleBackColor = true;
      // 
      // CheckSauveLog
      // 
      this.CheckSauveLog.AutoSize = true;
      this.CheckSauveLog.Location = new System.Drawing.Point(22, 135);
      this.CheckSauveLog.Name = "CheckSauveLog";
      this.CheckSauveLog.Size = new System.Drawing.Size(115, 17);
      this.CheckSauveLog.TabIndex = 21;
      this.CheckSauveLog.Text = "Sauvegarder le log";
      this.CheckSauveLog.UseVisualStyleBackColor = true;
      // 
      // CheckTraceHeartBeat
      // 
      this.CheckTraceHeartBeat.AutoSize = true;
      this.CheckTraceHeartBeat.Location = new System.Drawing.Point(40, 112);
      this.CheckTraceHeartBeat.Name = "CheckTraceHeartBeat";
      this.CheckTraceHeartBeat.Size = new System.Drawing.Size(141, 17);
      this.CheckTraceHeartBeat.TabIndex = 20;
      this.CheckTraceHeartBeat.Text = "Ne pas tracer HeartBeat";
      this.CheckTraceHeartBeat.UseVisualStyleBackColor = true;
      this.CheckTraceHeartBeat.CheckedChanged += new System.EventHandler(this.CheckTraceHeartBeat_CheckedChanged);
      // 
      // CheckXML
      // 
      this.CheckXML.AutoSize = true;
      this.CheckXML.Location = new System.Drawing.Point(22, 89);
      this.CheckXML.Name = "CheckXML";
      this.CheckXML.Size = new System.Drawing.Size(141, 17);
      this.CheckXML.TabIndex = 2;
      this.CheckXML.Text = "XML provenant du Cash";
      this.CheckXML.UseVisualStyleBackColor = true;
      this.CheckXML.CheckedChanged += new System.EventHandler(this.CheckXML_CheckedChanged);
      // 
      // CheckEvenement
      // 
      this.CheckEvenement.AutoSize = true;
      this.CheckEvenement.Location = new System.Drawing.Point(22, 66);
      this.CheckEvenement.Name = "CheckEvenement";
      this.CheckEvenement.Size = new System.Drawing.Size(173, 17);
      this.CheckEvenement.TabIndex = 1;
      this.CheckEvenement.Text = "Evènement provenant du Cash";
      this.CheckEvenement.UseVisualStyleBackColor = true;
      // 
      // CheckEchangeInterface
      // 
      this.CheckEchangeInterface.AutoSize = true;
      this.CheckEchangeInterface.Location = new System.Drawing.Point(22, 20);
      this.CheckEchangeInterface.Name = "CheckEchangeInterface";
      this.CheckEchangeInterface.Size = new System.Drawing.Size(159, 17);
      this.CheckEchangeInterface.TabIndex = 0;
      this.CheckEchangeInterface.Text = "Echange Britelor - Interface";
      this.CheckEchangeInterface.UseVisualStyleBackColor = true;
      // 
      // ENumPortBritelor
      // 
      this.ENumPortBritelor.Location = new System.Drawing.Point(166, 91);
      this.ENumPortBritelor.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.ENumPortBritelor.Name = "ENumPortBritelor";
      this.ENumPortBritelor.Size = new System.Drawing.Size(54, 20);
      this.ENumPortBritelor.TabIndex = 13;
      // 
      // labelNumPortBritelor
      // 
      this.labelNumPortBritelor.AutoSize = true;
      this.labelNumPortBritelor.Location = new System.Drawing.Point(32, 98);
      this.labelNumPortBritelor.Name = "labelNumPortBritelor";
      this.labelNumPortBritelor.Size = new System.Drawing.Size(122, 13);
      this.labelNumPortBritelor.TabIndex = 12;
      this.labelNumPortBritelor.Text = "Numéro de port Britelor:";
      // 
      // EAdresseIPAttenteCash
      // 
      this.EAdresseIPAttenteCash.Location = new System.Drawing.Point(166, 35);
      this.EAdresseIPAttenteCash.Name = "EAdresseIPAttenteCash";
      this.EAdresseIPAttenteCash.Size = new System.Drawing.Size(101, 20);
      this.EAdresseIPAttenteCash.TabIndex = 5;
      // 
      // LabelAdresseIpAttenteCash
      // 
      this.LabelAdresseIpAttenteCash.AutoSize = true;
      this.LabelAdresseIpAttenteCash.Location = new System.Drawing.Point(28, 42);
      this.LabelAdresseIpAttenteCash.Name = "LabelAdresseIpAttenteCash";
      this.LabelAdresseIpAttenteCash.Size = new System.Drawing.Size(132, 13);
      this.LabelAdresseIpAttenteCash.TabIndex = 4;
      this.LabelAdresseIpAttenteCash.Text = " IP d\'attente pour le Cash :";
      // 
      // ENumPortCash
      // 
      this.ENumPortCash.Location = new System.Drawing.Point(166, 61);
      this.ENumPortCash.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.ENumPortCash.Name = "ENumPortCash";
      this.ENumPortCash.Size = new System.Drawing.Size(54, 20);
      this.ENumPortCash.TabIndex = 3;
      // 
      // LabelNumPortCash
      // 
      this.LabelNumPortCash.AutoSize = true;
      this.LabelNumPortCash.Location = new System.Drawing.Point(32, 68);
      this.LabelNumPortCash.Name = "LabelNumPortCash";
      this.LabelNumPortCash.Size = new System.Drawing.Size(128, 13);
      this.LabelNumPortCash.TabIndex = 2;
      this.LabelNumPortCash.Text = "Numéro de port du Cash :";
      // 
      // EAdresseIPCash
      // 
      this.EAdresseIPCash.Location = new System.Drawing.Point(166, 9);
      this.EAdresseIPCash.Name = "EAdresseIPCash";
      this.EAdresseIPCash.Size = new System.Drawing.Size(101, 20);
      this.EAdresseIPCash.TabIndex = 1;
      // 
      // LabelAdresseIPCash
      // 
      this.LabelAdresseIPCash.AutoSize = true;
      this.LabelAdresseIPCash.Location = new System.Drawing.Point(54, 16);
      this.LabelAdresseIPCash.Name = "LabelAdresseIPCash";
      this.LabelAdresseIPCash.Size = new System.Drawing.Size(106, 13);
      this.LabelAdresseIPCash.TabIndex = 0;
      this.LabelAdresseIPCash.Text = "Adresse IP du Cash :";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.BAnnuler);
      this.panel1.Controls.Add(this.BValider);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel1.Location = new System.Drawing.Point(0, 381);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(470, 31);
      this.panel1.TabIndex = 1;
      // 
      // BAnnuler
      // 
      this.BAnnuler.Location = new System.Drawing.Point(310, 3);
      this.BAnnuler.Name = "BAnnuler";
      this.BAnnuler.Size = new System.Drawing.Size(75, 23);
      this.BAnnuler.TabIndex = 1;
      this.BAnnuler.Text = "Fermer";
      this.BAnnuler.UseVisualStyleBackColor = true;
      this.BAnnuler.Click += new System.EventHandler(this.BAnnuler_Click);
      // 
      // BValider
      // 
      this.BValider.Location = new System.Drawing.Point(391, 3);
      this.BValider.Name = "BValider";
      this.BValider.Size = new System.Drawing.Size(75, 23);
      this.BValider.TabIndex = 0;
      this.BValider.Text = "Valider";
      this.BValider.UseVisualStyleBackColor = true;
      this.BValider.Click += new System.EventHandler(this.BValider_Click);
      // 
      // FicheConfiguration
      // 
      this.AccessibleDescription = "Configuration ";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(470, 412);
      this.Controls.Add(this.panel1);
      this.Controls.Add(this.PanelHaut);
      this.Name = "FicheConfiguration";
      this.Text = "Configuration";
      this.Load += new System.EventHandler(this.FicheConfiguration_Load);
      this.PanelHaut.ResumeLayout(false);
      this.PanelHaut.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ETimeOutEvenement)).EndInit();
      this.GroupeDebug.ResumeLayout(false);
      this.GroupeDebug.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ENumPortBritelor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ENumPortCash)).EndInit();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
