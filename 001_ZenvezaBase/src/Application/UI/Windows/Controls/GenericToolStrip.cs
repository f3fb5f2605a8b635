/*
 * Wraps a single WinForms ToolStrip of nine image buttons (add, open, copy, select, save, refresh,
 * delete, print, back) in a user control that pages can configure and listen to. Paired boolean
 * properties pass straight through to each button's Visible and Enabled flags. Each button's Click
 * is re-raised as one of the control's own events, with the control as sender. When the control
 * becomes visible, icons supplied through MyOwner replace the designer images. During paint, the
 * control hides itself if no button is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Zenveza.Global.Properties;
using System.IO;

namespace Zenveza.Base.Application.UI.Windows.Controls
{
    public partial class GenericToolStrip : FO_UserControl
    {
        /// <summary>
        /// InitializeComponent creates all nine buttons with Visible set to false and default
        /// images from resources, so a caller must switch on the buttons it wants through the Show
        /// properties.
        /// </summary>
        public GenericToolStrip()
        {
            InitializeComponent();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Icons are only swapped while the control is being shown and MyOwner is set;
            // otherwise the designer images stay in place.
            if (!Visible || MyOwner == null)
                return;

            // Each button keeps its designer image unless the matching owner icon exists and has
            // at least one byte. This runs on every change to visible, so the images are rebuilt
            // each time the control reappears. The print button has no owner icon here and always
            // keeps its resource image.
            if (MyOwner.AddIcon != null && MyOwner.AddIcon.ItemBinary != null && MyOwner.AddIcon.ItemBinary.Length > 0)
                AddItemButton.Image = Image.FromStream(new MemoryStream(MyOwner.AddIcon.ItemBinary));

            if (MyOwner.OpenIcon != null && MyOwner.OpenIcon.ItemBinary != null && MyOwner.OpenIcon.ItemBinary.Length > 0)
                OpenItemButton.Image = Image.FromStream(new MemoryStream(MyOwner.OpenIcon.ItemBinary));

            if (MyOwner.DeleteIcon != null && MyOwner.DeleteIcon.ItemBinary != null && MyOwner.DeleteIcon.ItemBinary.Length > 0)
                DeleteItemButton.Image = Image.FromStream(new MemoryStream(MyOwner.DeleteIcon.ItemBinary));

            if (MyOwner.SelectIcon != null && MyOwner.SelectIcon.ItemBinary != null && MyOwner.SelectIcon.ItemBinary.Length > 0)
                SelectItemButton.Image = Image.FromStream(new MemoryStream(MyOwner.SelectIcon.ItemBinary));

            if (MyOwner.CopyIcon != null && MyOwner.CopyIcon.ItemBinary != null && MyOwner.CopyIcon.ItemBinary.Length > 0)
                CopyItemButton.Image = Image.FromStream(new MemoryStream(MyOwner.CopyIcon.ItemBinary));

            if (MyOwner.RefreshIcon != null && MyOwner.RefreshIcon.ItemBinary != null && MyOwner.RefreshIcon.ItemBinary.Length > 0)
                RefreshButton.Image = Image.FromStream(new MemoryStream(MyOwner.RefreshIcon.ItemBinary));

            if (MyOwner.BackIcon != null && MyOwner.BackIcon.ItemBinary != null && MyOwner.BackIcon.ItemBinary.Length > 0)
                BackToolStripButton.Image = Image.FromStream(new MemoryStream(MyOwner.BackIcon.ItemBinary));

            if (MyOwner.SaveIcon != null && MyOwner.SaveIcon.ItemBinary != null && MyOwner.SaveIcon.ItemBinary.Length > 0)
                SaveItemButton.Image = Image.FromStream(new MemoryStream(MyOwner.SaveIcon.ItemBinary));
        }


        /// <summary>
        /// Each Show/Enable pair reads and writes exactly one button. The Show values also decide
        /// in OnPaint whether the whole control stays visible, so hiding every button hides the
        /// control.
        /// </summary>
        public Boolean ShowAdd
        {
            get { return AddItemButton.Visible; }
            set { AddItemButton.Visible = value; }
        }

        public Boolean ShowBack
        {
            get { return BackToolStripButton.Visible; }
            set { BackToolStripButton.Visible = value; }
        }

        public Boolean EnableAdd
        {
            get { return AddItemButton.Enabled; }
            set { AddItemButton.Enabled = value; }
        }

        public Boolean EnableBack
        {
            get { return BackToolStripButton.Enabled; }
            set { BackToolStripButton.Enabled = value; }
        }

        public Boolean EnableSelect
        {
            get { return SelectItemButton.Enabled; }
            set { SelectItemButton.Enabled = value; }
        }

        public Boolean ShowOpen
        {
            get { return OpenItemButton.Visible; }
            set { OpenItemButton.Visible = value; }
        }

        public Boolean ShowSelect
        {
            get { return SelectItemButton.Visible; }
            set { SelectItemButton.Visible = value; }
        }

        public Boolean EnableOpen
        {
            get { return OpenItemButton.Enabled; }
            set { OpenItemButton.Enabled = value; }
        }

        public Boolean ShowCopy
        {
            get { return CopyItemButton.Visible; }
            set { CopyItemButton.Visible = value; }
        }

        public Boolean EnableCopy
        {
            get { return CopyItemButton.Enabled; }
            set { CopyItemButton.Enabled = value; }
        }

        public Boolean ShowSave
        {
            get { return SaveItemButton.Visible; }
            set { SaveItemButton.Visible = value; }
        }

        public Boolean EnableSave
        {
            get { return SaveItemButton.Enabled; }
            set { SaveItemButton.Enabled = value; }
        }

        public Boolean ShowDelete
        {
            get { return DeleteItemButton.Visible; }
            set { DeleteItemButton.Visible = value; }
        }

        public Boolean EnableDelete
        {
            get { return DeleteItemButton.Enabled; }
            set { DeleteItemButton.Enabled = value; }
        }

        public Boolean ShowPrint
        {
            get { return printButton.Visible; }
            set { printButton.Visible = value; }
        }

        public Boolean EnablePrint
        {
            get { return printButton.Enabled; }
            set { printButton.Enabled = value; }
        }

        public Boolean ShowRefresh
        {
            get { return RefreshButton.Visible; }
            set { RefreshButton.Visible = value; }
        }

        public Boolean EnableRefresh
        {
            get { return RefreshButton.Enabled; }
            set { RefreshButton.Enabled = value; }
        }

        /// <summary>
        /// Each event is raised only by the matching private click handler below.
        /// </summary>
        public event EventHandler AddItemClick;
        public event EventHandler OpenItemClick;
        public event EventHandler CopyItemClick;
        public event EventHandler SaveItemClick;

        public event EventHandler DeleteItemClick;
        public event EventHandler PrintReportClick;
        public event EventHandler RefreshClick;
        public event EventHandler SelectClick;

        public event EventHandler BackClick;

        /// <summary>
        /// Every handler checks for subscribers before raising, and passes the control as sender
        /// with a fresh EventArgs. Subscribers therefore see the GenericToolStrip rather than the
        /// ToolStripButton, and the button's own arguments are not forwarded.
        /// </summary>
        private void AddItemButton_Click(object sender, EventArgs e)
        {
            if (AddItemClick != null)
                AddItemClick(this, new EventArgs());
        }

        private void OpenItemButton_Click(object sender, EventArgs e)
        {
            if (OpenItemClick != null)
                OpenItemClick(this, new EventArgs());
        }

        private void CopyItemButton_Click(object sender, EventArgs e)
        {
            if (CopyItemClick != null)
                CopyItemClick(this, new EventArgs());
        }

        private void SaveItemButton_Click(object sender, EventArgs e)
        {
            if (SaveItemClick != null)
                SaveItemClick(this, new EventArgs());
        }

        private void DeleteItemButton_Click(object sender, EventArgs e)
        {
            if (DeleteItemClick != null)
                DeleteItemClick(this, new EventArgs());
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            if (PrintReportClick != null)
                PrintReportClick(this, new EventArgs());
        }

        /// <summary>
        /// The designer attaches this handler to RefreshButton's Click, so it raises RefreshClick
        /// despite its name.
        /// </summary>
        private void refreshToolStripButton1_Click(object sender, EventArgs e)
        {
            if (RefreshClick != null)
                RefreshClick(this, new EventArgs());
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Visible is recomputed on every paint from the nine Show flags. For example, with
            // only ShowAdd true the result is true and the control stays up; with all nine false
            // it hides itself. Paint does not run while the control is hidden, so nothing here
            // shows it again, and a caller must set Visible itself.
            Visible = (ShowAdd || ShowCopy || ShowDelete || ShowOpen
                || ShowPrint || ShowRefresh || ShowSave || ShowBack || ShowSelect);

            base.OnPaint(e);
        }

        /// <summary>
        /// Because this handler is virtual, a derived strip can change what Select does. An
        /// override that skips the base call will not raise SelectClick.
        /// </summary>
        protected virtual void selectItemButton_Click(object sender, EventArgs e)
        {
            if (SelectClick != null)
                SelectClick(this, new EventArgs());
        }

        /// <summary>
        /// Works like the other handlers: BackClick is raised with the control as sender only when
        /// it has subscribers.
        /// </summary>
        private void BackToolStripButton_Click(object sender, EventArgs e)
        {
            if (BackClick != null)
            {
                BackClick(this, new EventArgs());
            }
        }
    }
}
