namespace Zenveza.Base.Application.UI.Windows.Forms
{
    partial class FOMainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FOMainForm));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.bottomToolStrip = new System.Windows.Forms.ToolStrip();
            this.currentTimeLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.versionInfoToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.unlockEditToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tslPing = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.operationProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.operationToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.operationToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.errorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.infoToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.warningToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.bottomToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // bottomToolStrip
            // 
            this.bottomToolStrip.AllowMerge = false;
            this.bottomToolStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentTimeLabel,
            this.toolStripSeparator1,
            this.toolStripStatusLabel1,
            this.toolStripSeparator2,
            this.versionInfoToolStripLabel,
            this.toolStripSeparator3,
            this.unlockEditToolStripButton,
            this.tslPing,
            this.toolStripSeparator5,
            this.operationProgressBar,
            this.operationToolStripLabel,
            this.operationToolStripSeparator});
            this.bottomToolStrip.Location = new System.Drawing.Point(8, 668);
            this.bottomToolStrip.Name = "bottomToolStrip";
            this.bottomToolStrip.Size = new System.Drawing.Size(1019, 25);
            this.bottomToolStrip.Stretch = true;
            this.bottomToolStrip.TabIndex = 23;
            // 
            // currentTimeLabel
            // 
            this.currentTimeLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.currentTimeLabel.Name = "currentTimeLabel";
            this.currentTimeLabel.Size = new System.Drawing.Size(58, 22);
            this.currentTimeLabel.Text = "DateTime";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripStatusLabel1.Image")));
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(75, 20);
            this.toolStripStatusLabel1.Text = "username";
            this.toolStripStatusLabel1.ToolTipText = "Clique aqui para editar os seus dados pessoais.";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // versionInfoToolStripLabel
            // 
            this.versionInfoToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.versionInfoToolStripLabel.AutoToolTip = true;
            this.versionInfoToolStripLabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.versionInfoToolStripLabel.Image = ((System.Drawing.Image)(resources.GetObject("versionInfoToolStripLabel.Image")));
            this.versionInfoToolStripLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.versionInfoToolStripLabel.IsLink = true;
            this.versionInfoToolStripLabel.Name = "versionInfoToolStripLabel";
            this.versionInfoToolStripLabel.Size = new System.Drawing.Size(124, 22);
            this.versionInfoToolStripLabel.Text = "Version: xx Build: xx";
            this.versionInfoToolStripLabel.Click += new System.EventHandler(this.versionInfoToolStripLabel_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // unlockEditToolStripButton
            // 
            this.unlockEditToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.unlockEditToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.unlockEditToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("unlockEditToolStripButton.Image")));
            this.unlockEditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.unlockEditToolStripButton.Name = "unlockEditToolStripButton";
            this.unlockEditToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.unlockEditToolStripButton.Text = "toolStripButton1";
            this.unlockEditToolStripButton.ToolTipText = "Opção de configuração do UI, para administradores de sistema  apenas.";
            // 
            // tslPing
            // 
            this.tslPing.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tslPing.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslPing.Name = "tslPing";
            this.tslPing.Size = new System.Drawing.Size(0, 22);
            this.tslPing.ToolTipText = "Aqui pode ver a latência da sua máquina até ao servidor";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // operationProgressBar
            // 
            this.operationProgressBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.operationProgressBar.Name = "operationProgressBar";
            this.operationProgressBar.Size = new System.Drawing.Size(100, 22);
            this.operationProgressBar.Visible = false;
            // 
            // operationToolStripLabel
            // 
            this.operationToolStripLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.operationToolStripLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.operationToolStripLabel.Name = "operationToolStripLabel";
            this.operationToolStripLabel.Size = new System.Drawing.Size(86, 22);
            this.operationToolStripLabel.Text = "toolStripLabel3";
            this.operationToolStripLabel.Visible = false;
            // 
            // operationToolStripSeparator
            // 
            this.operationToolStripSeparator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.operationToolStripSeparator.Name = "operationToolStripSeparator";
            this.operationToolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.operationToolStripSeparator.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // errorToolTip
            // 
            this.errorToolTip.AutoPopDelay = 10000;
            this.errorToolTip.InitialDelay = 500;
            this.errorToolTip.IsBalloon = true;
            this.errorToolTip.ReshowDelay = 100;
            this.errorToolTip.ShowAlways = true;
            this.errorToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Error;
            this.errorToolTip.ToolTipTitle = "ERRO:";
            // 
            // infoToolTip
            // 
            this.infoToolTip.AutoPopDelay = 15000;
            this.infoToolTip.InitialDelay = 500;
            this.infoToolTip.IsBalloon = true;
            this.infoToolTip.ReshowDelay = 100;
            this.infoToolTip.ShowAlways = true;
            this.infoToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.infoToolTip.ToolTipTitle = "Informação:";
            // 
            // warningToolTip
            // 
            this.warningToolTip.AutoPopDelay = 20000;
            this.warningToolTip.InitialDelay = 500;
            this.warningToolTip.ReshowDelay = 100;
            this.warningToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
            this.warningToolTip.ToolTipTitle = "Aviso!";
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // FOMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1035, 701);
            this.Controls.Add(this.bottomToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "FOMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FOMainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.bottomToolStrip.ResumeLayout(false);
            this.bottomToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.ToolTip toolTip;
        protected System.Windows.Forms.Timer timer1;
        protected System.Windows.Forms.ToolTip errorToolTip;
        protected System.Windows.Forms.ToolTip infoToolTip;
        protected System.Windows.Forms.ToolTip warningToolTip;
        protected System.Windows.Forms.ToolStripLabel currentTimeLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        protected System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        protected System.Windows.Forms.ToolStripLabel versionInfoToolStripLabel;
        protected System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        protected System.Windows.Forms.ToolStripProgressBar operationProgressBar;
        protected System.Windows.Forms.ToolStripLabel operationToolStripLabel;
        protected System.Windows.Forms.ToolStripSeparator operationToolStripSeparator;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ToolStripButton unlockEditToolStripButton;
        public System.Windows.Forms.ToolStrip bottomToolStrip;
        private System.Windows.Forms.ToolStripLabel tslPing;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        protected System.Windows.Forms.Timer timer2;
    }
}
