/*
 * Derived forms fill their controls by overriding DataBind, which runs once per load after the
 * base load handling. The save handler is virtual and is the toolbar's only wired handler. It
 * saves the current item only when that item is a DataConnector and no errors were collected.
 * Validation reads the current item only when it is an ObjectModelBase. Closing checks the same
 * current DataConnector for unsaved changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Zenveza.Base.Application.UI.Windows.Controls;
using Zenveza.Global.Business;
using Zenveza.Global.Common;
using Zenveza.Global.Data;
using Zenveza.Global.Utils;

namespace Zenveza.Base.Application.UI.Windows.Forms
{
    /// <summary>
    /// An editing form for the data object bound to globalBindingSource, saved from the toolbar:
    /// the edits are committed, the content validated, the object saved and the result shown.
    /// </summary>
    public class BaseManagerForm : BaseFoForm
    {
        public BaseManagerForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Off by default; only the save handler reads it, after a save with no errors.
        /// </summary>
        private bool autoCloseOnSuccess;

        /// <summary>
        /// Close the form after a save without errors.
        /// </summary>
        public bool AutoCloseOnSuccess
        {
            get { return autoCloseOnSuccess; }
            set { autoCloseOnSuccess = value; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, which raises the Load event, so Load subscribers run before
            // the derived form binds its data.
            DataBind();
        }

        protected virtual void DataBind()
        {
        }

        /// <summary>
        /// Adds the bound object's validation errors to the operation result.
        /// </summary>
        protected virtual void BaseManagerForm_ValidateContent(object sender, OperationResult operationInfo)
        {
            var model = globalBindingSource.Current as ObjectModelBase;
            // No current item, or one that is not an ObjectModelBase, adds no errors.
            if (model != null && !model.IsValid) operationInfo.AddErrorRange(model.GetErrors());
        }

        protected virtual void genericToolStrip1_SaveItemClick(object sender, EventArgs e)
        {
            // Called before validation and saving, so whatever it does takes effect before the
            // object is checked.
            CommitChanges();

            var result = new OperationResult(Utilities.ReadConfigValue("SaveLabel", "Gravar"));
            BaseManagerForm_ValidateContent(sender, result);

            var data = globalBindingSource.Current as DataConnector;
            // Example: one validation error means Save is never called, and the result still goes
            // to the display below carrying that error.
            if (!result.HasErrors && data != null) result.AddResult(data.Save());

            FOMainForm.DisplayOperationResult(result, true);

            // Whenever errors were found the form stays open, so the user can correct them.
            if (!result.HasErrors && AutoCloseOnSuccess) Close();
        }

        /// <summary>
        /// Asks before closing over unsaved changes of the bound object.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            var data = globalBindingSource.Current as DataConnector;
            // Any answer other than OK cancels the close. With no current DataConnector, or no
            // changes, the form closes without asking.
            if (data != null && data.HasChanged &&
                Utilities.UserConfirmation(Messages.ConfirmationHeader, Utilities.ReadConfigValue("ConfirmDiscardChanges", "Existem alterações por gravar. Deseja fechar sem gravar?")) != DialogResult.OK)
                e.Cancel = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // This also disposes globalBindingSource, which was created inside this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        protected GenericToolStrip genericToolStrip1;
        protected BindingSource globalBindingSource;

        /// <summary>
        /// The delegate targets a virtual method, so an override in a derived form is what runs on
        /// SaveItemClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.genericToolStrip1 = new Zenveza.Base.Application.UI.Windows.Controls.GenericToolStrip();
            this.globalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // genericToolStrip1
            // 
            this.genericToolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.genericToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.genericToolStrip1.Name = "genericToolStrip1";
            this.genericToolStrip1.TabIndex = 0;
            this.genericToolStrip1.SaveItemClick += new System.EventHandler(this.genericToolStrip1_SaveItemClick);
            // 
            // BaseManagerForm
            // 
            this.ClientSize = new System.Drawing.Size(616, 262);
            this.Controls.Add(this.genericToolStrip1);
            this.Name = "BaseManagerForm";
            this.Text = "BaseManagerForm";
            ((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
