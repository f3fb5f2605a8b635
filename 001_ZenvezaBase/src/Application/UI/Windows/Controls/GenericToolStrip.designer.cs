namespace Zenveza.Base.Application.UI.Windows.Controls
{
    partial class GenericToolStrip
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Component Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GenericToolStrip));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.AddItemButton = new System.Windows.Forms.ToolStripButton();
            this.OpenItemButton = new System.Windows.Forms.ToolStripButton();
            this.CopyItemButton = new System.Windows.Forms.ToolStripButton();
            this.SelectItemButton = new System.Windows.Forms.ToolStripButton();
            this.SaveItemButton = new System.Windows.Forms.ToolStripButton();
            this.RefreshButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteItemButton = new System.Windows.Forms.ToolStripButton();
            this.printButton = new System.Windows.Forms.ToolStripButton();
            this.BackToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddItemButton,
            this.OpenItemButton,
            this.CopyItemButton,
            this.SelectItemButton,
            this.SaveItemButton,
            this.RefreshButton,
            this.DeleteItemButton,
            this.printButton,
            this.BackToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(616, 39);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // AddItemButton
            // 
            this.AddItemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.AddItemButton.Image = global::Zenveza.Global.Properties.Resources.add;
            this.AddItemButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddItemButton.Name = "AddItemButton";
            this.AddItemButton.Size = new System.Drawing.Size(36, 36);
            this.AddItemButton.Text = "Criar novo";
            this.AddItemButton.Visible = false;
            this.AddItemButton.Click += new System.EventHandler(this.AddItemButton_Click);
            // 
            // OpenItemButton
            // 
            this.OpenItemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenItemButton.Image = global::Zenveza.Global.Properties.Resources.folder;
            this.OpenItemButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenItemButton.Name = "OpenItemButton";
            this.OpenItemButton.Size = new System.Drawing.Size(36, 36);
            this.OpenItemButton.Text = "Abrir";
            this.OpenItemButton.Visible = false;
            this.OpenItemButton.Click += new System.EventHandler(this.OpenItemButton_Click);
            // 
            // CopyItemButton
            // 
            this.CopyItemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.CopyItemButton.Image = global::Zenveza.Global.Properties.Resources.copy;
            this.CopyItemButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CopyItemButton.Name = "CopyItemButton";
            this.CopyItemButton.Size = new System.Drawing.Size(36, 36);
            this.CopyItemButton.Text = "Copiar";
            this.CopyItemButton.Visible = false;
            this.CopyItemButton.Click += new System.EventHandler(this.CopyItemButton_Click);
            // 
            // SelectItemButton
            // 
            this.SelectItemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectItemButton.Image = global::Zenveza.Global.Properties.Resources.find_32;
            this.SelectItemButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectItemButton.Name = "SelectItemButton";
            this.SelectItemButton.Size = new System.Drawing.Size(36, 36);
            this.SelectItemButton.Text = "toolStripButton1";
            this.SelectItemButton.Visible = false;
            this.SelectItemButton.Click += new System.EventHandler(this.selectItemButton_Click);
            // 
            // SaveItemButton
            // 
            this.SaveItemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SaveItemButton.Image = global::Zenveza.Global.Properties.Resources.save_32;
            this.SaveItemButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveItemButton.Name = "SaveItemButton";
            this.SaveItemButton.Size = new System.Drawing.Size(36, 36);
            this.SaveItemButton.Text = "Gravar";
            this.SaveItemButton.Visible = false;
            this.SaveItemButton.Click += new System.EventHandler(this.SaveItemButton_Click);
            // 
            // RefreshButton
            // 
            this.RefreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RefreshButton.Image = global::Zenveza.Global.Properties.Resources.view_refresh;
            this.RefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.Size = new System.Drawing.Size(36, 36);
            this.RefreshButton.Text = "Refresh";
            this.RefreshButton.ToolTipText = "Recarregar";
            this.RefreshButton.Visible = false;
            this.RefreshButton.Click += new System.EventHandler(this.refreshToolStripButton1_Click);
            // 
            // DeleteItemButton
            // 
            this.DeleteItemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DeleteItemButton.Image = global::Zenveza.Global.Properties.Resources.deletered;
            this.DeleteItemButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteItemButton.Name = "DeleteItemButton";
            this.DeleteItemButton.Size = new System.Drawing.Size(36, 36);
            this.DeleteItemButton.Text = "Apagar Registro";
            this.DeleteItemButton.Visible = false;
            this.DeleteItemButton.Click += new System.EventHandler(this.DeleteItemButton_Click);
            // 
            // printButton
            // 
            this.printButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printButton.Image = ((System.Drawing.Image)(resources.GetObject("printButton.Image")));
            this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(36, 36);
            this.printButton.ToolTipText = "Imprimir Relatórios";
            this.printButton.Visible = false;
            this.printButton.Click += new System.EventHandler(this.printButton_Click);
            // 
            // BackToolStripButton
            // 
            this.BackToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BackToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("BackToolStripButton.Image")));
            this.BackToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BackToolStripButton.Name = "BackToolStripButton";
            this.BackToolStripButton.Size = new System.Drawing.Size(36, 36);
            this.BackToolStripButton.Text = "Voltar";
            this.BackToolStripButton.Visible = false;
            this.BackToolStripButton.Click += new System.EventHandler(this.BackToolStripButton_Click);
            // 
            // GenericToolStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip1);
            this.MaximumSize = new System.Drawing.Size(0, 39);
            this.MinimumSize = new System.Drawing.Size(616, 0);
            this.Name = "GenericToolStrip";
            this.Size = new System.Drawing.Size(616, 39);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.ToolStripButton AddItemButton;
        public System.Windows.Forms.ToolStripButton OpenItemButton;
        public System.Windows.Forms.ToolStripButton CopyItemButton;
        public System.Windows.Forms.ToolStripButton SaveItemButton;
        public System.Windows.Forms.ToolStripButton DeleteItemButton;
        public System.Windows.Forms.ToolStripButton printButton;
        public System.Windows.Forms.ToolStripButton RefreshButton;
        public System.Windows.Forms.ToolStrip toolStrip1;
        public System.Windows.Forms.ToolStripButton SelectItemButton;
        public System.Windows.Forms.ToolStripButton BackToolStripButton;

    }
}
