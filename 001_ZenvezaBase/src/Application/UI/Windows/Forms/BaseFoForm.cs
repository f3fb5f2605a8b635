/*
 * Base Windows Forms form that sets up three balloon tooltips (info, error, warning) and a set of
 * common dialogs, and adds helpers that derived forms can use. CommitChanges walks every control
 * in the tree, moving focus through each one, and then calls EndEdit on every BindingSource field
 * that reflection finds on the runtime type. Setting ReadOnly pushes the new state down the child
 * control tree. The tooltips are created inside the components container, which Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Zenveza.Global.Utils;
using System.Reflection;

using FieldInfo = System.Reflection.FieldInfo;
using Zenveza.Base.Application.UI.Windows.Controls;

namespace Zenveza.Base.Application.UI.Windows.Forms
{
    public class BaseFoForm : Form
    {
        protected ToolTip errorToolTip;
        protected ToolTip infoToolTip;
        protected ToolTip warningToolTip;

        #region COMMON DIALOGS

        protected OpenFileDialog globalOpenFileDialog;
        protected ColorDialog globalColorDialog;
        protected FolderBrowserDialog globalFolderBrowserDialog;
        protected FontDialog globalFontDialog;
        protected SaveFileDialog globalSaveFileDialog;
        #endregion

        private IContainer components = null;

        public BaseFoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses GetType(), so it reads non-public instance fields of the runtime (derived) type.
        /// Only fields typed exactly BindingSource match. An unassigned field adds a null entry,
        /// which CommitChanges filters out. ToList takes a snapshot on each read.
        /// </summary>
        protected IEnumerable<BindingSource> DataSources
        {
            get
            {
                var allFields = GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                var bindingSourceFields = allFields.Where(fi => fi.FieldType == typeof (BindingSource));
                return bindingSourceFields.Select(fi => fi.GetValue(this) as BindingSource).ToList();
            }
        }

        /// <summary>
        /// Checks in a fixed order: the static FOMainForm.Current first, then a direct FOMainForm
        /// owner, then the owner chain through BaseFoForm owners (recursively), then the MDI
        /// parent. Returns null if none of these match.
        /// </summary>
        public FOMainForm MyOwner
        {
            get
            {
                if (FOMainForm.Current != null) return FOMainForm.Current;

                if (Owner is FOMainForm)
                    return Owner as FOMainForm;

                if (Owner is BaseFoForm) return ((BaseFoForm)
                                                     Owner).MyOwner;

                if (MdiParent != null && MdiParent is FOMainForm)
                    return MdiParent as FOMainForm;

                return null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moving focus onto each control in turn raises validation on the control that loses
        /// focus, which by default writes an edited value into its binding. The focus pass runs
        /// before EndEdit so that binding sources commit values that are already up to date.
        /// </summary>
        protected virtual void CommitChanges()
        {
            // The list includes the form itself as its first element.
            IEnumerable<Control> allControls = GetAllControls(this);
            foreach (Control control in allControls.Where(control => control != null))
            {
                control.SelectNextControl(control, false, true, true, true);

                if (control.CanFocus) control.Focus();

                if(control is System.Windows.Forms.TextBox && control.Name == "descriptionTextBox")
                {
                    Console.WriteLine("Textbox - " + control.Text);
                }
            }

            foreach (BindingSource source in DataSources.Where(source => source != null))
            {
                source.EndEdit();
            }
        }

        private bool _readOnly = false;
        public virtual bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                // The stored flag is set before propagating, so a nested form or user control
                // reached during propagation sees a consistent state.
                SetChildControlReadOnly(this, value);
            }
        }

    /// <summary>
    /// The tooltips are registered in components so they are disposed with the form. Their
    /// AutoPopDelay values (10, 15 and 20 seconds) only matter for hover display, because the
    /// Display helpers pass their own timeout.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.errorToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.infoToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.warningToolTip = new System.Windows.Forms.ToolTip(this.components);
      this.globalOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.globalColorDialog = new System.Windows.Forms.ColorDialog();
      this.globalFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.globalFontDialog = new System.Windows.Forms.FontDialog();
      this.globalSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
      this.SuspendLayout();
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
      this.warningToolTip.IsBalloon = true;
      this.warningToolTip.ReshowDelay = 100;
      this.warningToolTip.ShowAlways = true;
      this.warningToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
      this.warningToolTip.ToolTipTitle = "Aviso!";
      // 
      // globalOpenFileDialog
      // 
      this.globalOpenFileDialog.FileName = "openFileDialog1";
      // 
      // BaseFoForm
      // 
      this.ClientSize = new System.Drawing.Size(284, 262);
      this.Name = "BaseFoForm";
      this.Text = "BaseFoForm";
      this.ResumeLayout(false);

    }

        #region UTILS

        /// <summary>
        /// Walks the tree depth-first with each parent before its children. For example, a form
        /// holding a panel that holds a textbox yields [form, panel, textbox].
        /// </summary>
        public static IEnumerable<Control> GetAllControls(Control parent)
        {
            List<Control> list = new List<Control>{parent};
            foreach (Control child in parent.Controls)
            {
                list.AddRange(GetAllControls(child));
            }
            return list;
        }

        /// <summary>
        /// The position is an offset inside parent. Passing parent.Location uses the control's
        /// position within its own container as that offset.
        /// </summary>
        public void DisplayToolTipMessage(string message, Control parent)
        {
            DisplayToolTipMessage(message, parent, parent.Location);
        }

        public void DisplayToolTipMessage(string message, Control parent, Point location)
        {
            DisplayToolTipMessage(message, parent, location.X, location.Y);
        }

        public void DisplayToolTipMessage(string message, Control parent, int x, int y)
        {
            // The info tooltip is shown with a fixed 20000 ms timeout.
            DisplayToolTipMessage(infoToolTip, message, parent, x, y, 20000);
        }

        public void DisplayToolTipMessage(ToolTip tip, string message, Control parent, int x, int y, int timeOut)
        {
            // InitialDelay is set to zero only around Show and then restored, so later hover
            // tooltips keep their configured delay.
            int initialDelay = tip.InitialDelay;
            tip.InitialDelay = 0;
            tip.Show(message, parent, x, y, timeOut);
            tip.InitialDelay = initialDelay;
        }

        public void DisplayToolTipError(string message, Control parent)
        {
            DisplayToolTipError(message, parent, parent.Location);
        }

        public void DisplayToolTipError(string message, Control parent, Point location)
        {
            DisplayToolTipError(message, parent, location.X, location.Y);
        }

        public void DisplayToolTipError(string message, Control parent, int x, int y)
        {
            DisplayToolTipError(errorToolTip, message, parent, x, y, 20000);
        }

        public void DisplayToolTipError(ToolTip tip, string message, Control parent, int x, int y, int timeOut)
        {
            int initialDelay = tip.InitialDelay;
            // Removing the handler before adding it keeps exactly one Popup subscription, however
            // often this is called.
            tip.Popup -= tip_Popup;
            tip.Popup += tip_Popup;
            tip.InitialDelay = 0;
            tip.Show(message, parent, x, y, timeOut);
            tip.InitialDelay = initialDelay;
        }

        void tip_Popup(object sender, PopupEventArgs e)
        {
            Console.WriteLine(e);
        }

        #endregion

        /// <summary>
        /// Only direct children are visited here. A nested form or user control handles its own
        /// subtree through its ReadOnly setter. Other containers are handed to
        /// Utilities.SetChildControlEnabled. A leaf control is disabled when readOnly is true, but
        /// a DataGridView with no children is left unchanged.
        /// </summary>
        public static void SetChildControlReadOnly(Control ctrl, bool readOnly)
        {
            if (ctrl.HasChildren)
            {
                foreach (Control ctrlChild in ctrl.Controls)
                {
                    if (ctrlChild is BaseFoForm)
                    {
                        ((BaseFoForm)ctrlChild).ReadOnly = readOnly;
                    }
                    else if (ctrlChild is FO_UserControl)
		    {
			((FO_UserControl)ctrlChild).ReadOnly = readOnly;
		    }
		    else if (!ctrlChild.HasChildren && !(ctrlChild is DataGridView))
		    Utilities.SetControlEnabled(ctrlChild, !readOnly);
		    else if (ctrlChild.HasChildren)
		    Utilities.SetChildControlEnabled(ctrlChild, !readOnly);

                }
            }
        }
    }
}
