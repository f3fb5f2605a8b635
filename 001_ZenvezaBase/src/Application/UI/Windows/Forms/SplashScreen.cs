/*
 * The constructor fills the labels from the application, the user and the running product version.
 * It shows the main form's logo only when that logo has image bytes. A null projectInfo hides OK
 * and starts closeTimer, whose 2000 ms tick closes the form. Any other text leaves the form open
 * until OK, which is both the AcceptButton and a DialogResult.OK button.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Zenveza.Base.Business;
using Zenveza.Global.Utils;

namespace Zenveza.Base.Application.UI.Windows.Forms
{
    /// <summary>
    /// Shows the application, the logged user and the version. Without project info it is the start
    /// splash and closes by itself; with project info it is the "About" box, closed by its button.
    /// </summary>
    public class SplashScreen : Form
    {
        /// <summary>
        /// This passes null project info, so a form built this way always closes itself on the
        /// timer.
        /// </summary>
        public SplashScreen(FO_Application application, FO_User user, FOMainForm mainForm)
            : this(application, user, mainForm, null)
        {
        }

        public SplashScreen(FO_Application application, FO_User user, FOMainForm mainForm, string projectInfo)
        {
            InitializeComponent();

            Text = application.AppName;
            applicationLabel.Text = application.AppDescription;
            // Example: first name A, last name B and username u give the configured prefix
            // followed by the SquareBracket form of "A B/u".
            userLabel.Text = Utilities.ReadConfigValue("LoggedInAs", "Logado como: ") + Utilities.SquareBracket(user.FirstName + " " + user.LastName + "/" + user.Username);
            versionLabel.Text = Utilities.ReadConfigValue("VersionLabel", "Versão: ") + System.Windows.Forms.Application.ProductVersion;
            projectInfoLabel.Text = projectInfo;

            if (mainForm.LogoImage != null && mainForm.LogoImage.ItemBinary != null)
                logoPictureBox.Image = Image.FromStream(new MemoryStream(mainForm.LogoImage.ItemBinary));

            if (projectInfo == null)
            {
                // The start splash: the main form's constructor waits for it, so it closes itself.
                okButton.Visible = false;
                closeTimer.Start();
            }
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first so the tick cannot fire again while the form closes.
            closeTimer.Stop();
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private PictureBox logoPictureBox;
        private Label applicationLabel;
        private Label userLabel;
        private Label versionLabel;
        private Label projectInfoLabel;
        private Button okButton;
        private Timer closeTimer;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.applicationLabel = new System.Windows.Forms.Label();
            this.userLabel = new System.Windows.Forms.Label();
            this.versionLabel = new System.Windows.Forms.Label();
            this.projectInfoLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(96, 96);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // applicationLabel
            // 
            this.applicationLabel.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Bold);
            this.applicationLabel.Location = new System.Drawing.Point(120, 12);
            this.applicationLabel.Name = "applicationLabel";
            this.applicationLabel.Size = new System.Drawing.Size(300, 30);
            // 
            // userLabel
            // 
            this.userLabel.Location = new System.Drawing.Point(120, 48);
            this.userLabel.Name = "userLabel";
            this.userLabel.Size = new System.Drawing.Size(300, 20);
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new System.Drawing.Point(120, 72);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(300, 20);
            // 
            // projectInfoLabel
            // 
            this.projectInfoLabel.Location = new System.Drawing.Point(12, 116);
            this.projectInfoLabel.Name = "projectInfoLabel";
            this.projectInfoLabel.Size = new System.Drawing.Size(408, 40);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(345, 162);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            // 
            // closeTimer
            // 
            this.closeTimer.Interval = 2000;
            this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
            // 
            // SplashScreen
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(432, 197);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.applicationLabel);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.projectInfoLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SplashScreen";
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
