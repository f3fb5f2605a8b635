/*
 * Shows a modal, read-only dialog through two static helpers, each of which builds, shows and
 * disposes the form. One helper takes a single exception. The other gathers the exceptions
 * attached to an OperationResult's errors.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Zenveza.Global.Common;
using Zenveza.Global.Utils;

namespace Zenveza.Base.Application.UI.Windows.Forms
{
    /// <summary>
    /// Shows an error message with the technical details of its exception(s) underneath.
    /// </summary>
    public class ExceptionDialogForm : Form
    {
        public ExceptionDialogForm(string title, string message, string details)
        {
            InitializeComponent();

            Text = title;
            messageTextBox.Text = message;
            detailsTextBox.Text = details;
        }

        public static DialogResult ShowDialog(string title, string message, Exception exception)
        {
            // A null exception gives empty details; otherwise the details are its ToString text,
            // which includes the stack trace and inner exceptions.
            using (var form = new ExceptionDialogForm(title, message, exception == null ? "" : exception.ToString()))
                return form.ShowDialog();
        }

        /// <summary>
        /// The result's text as the message, the exceptions of its errors as the details.
        /// </summary>
        public static DialogResult ShowDialog(OperationResult result)
        {
            // Errors with no exception are skipped, and the rest are separated by a blank line.
            // Example: exceptions A and B give A, two newlines, then B.
            string details = string.Join(Environment.NewLine + Environment.NewLine,
                result.Errors.Where(error => error.ErrorException != null).Select(error => error.ErrorException.ToString()).ToArray());

            // When the result has no name, the title comes from configuration key ErrorLabel.
            using (var form = new ExceptionDialogForm(result.OperationName ?? Utilities.ReadConfigValue("ErrorLabel", "Erros encontrados"), result.ToString(), details))
                return form.ShowDialog();
        }

        private TextBox messageTextBox;
        private TextBox detailsTextBox;
        private Button okButton;

        private void InitializeComponent()
        {
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.detailsTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // messageTextBox
            // 
            this.messageTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.messageTextBox.Location = new System.Drawing.Point(12, 12);
            this.messageTextBox.Multiline = true;
            this.messageTextBox.Name = "messageTextBox";
            this.messageTextBox.ReadOnly = true;
            this.messageTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.messageTextBox.Size = new System.Drawing.Size(560, 120);
            this.messageTextBox.TabIndex = 1;
            // 
            // detailsTextBox
            // 
            this.detailsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsTextBox.Location = new System.Drawing.Point(12, 140);
            this.detailsTextBox.Multiline = true;
            this.detailsTextBox.Name = "detailsTextBox";
            this.detailsTextBox.ReadOnly = true;
            this.detailsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.detailsTextBox.Size = new System.Drawing.Size(560, 180);
            this.detailsTextBox.TabIndex = 2;
            this.detailsTextBox.WordWrap = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(497, 328);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            // 
            // ExceptionDialogForm
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.messageTextBox);
            this.Controls.Add(this.detailsTextBox);
            this.Controls.Add(this.okButton);
            this.MinimizeBox = false;
            this.Name = "ExceptionDialogForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExceptionDialogForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
