/*
 * Base form for choosing one item in each of two data-bound combo boxes and saving the pair as an
 * association. Derived forms supply the lists, the labels, the matching predicates and the button
 * handlers. On load the form warns and closes itself when AvailableAssociations is false, and the
 * internalClose flag then skips the base closing logic. DataBind runs its layout step once,
 * clearing each combo whose member field is null and moving it to the lower row. Saving is
 * rejected unless both combos have a selection, which is read on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

using Zenveza.Global.Common;

using Zenveza.Global.Utils;

namespace Zenveza.Base.Application.UI.Windows.Forms
{
	public class BaseAssociationForm : BaseManagerForm
	{
		public BaseAssociationForm()
		{
			InitializeComponent();

			// The setting defaults to true when the key is missing from configuration.
			AutoCloseOnSuccess = Utilities.ReadConfigBooleanValue("AssociationFormAutoCloseOnSuccess", true);
		}

		#region Fields

		/// <summary>
		/// Backing fields for the three properties below, writable only by derived forms through
		/// the protected setters.
		/// </summary>
		private bool availableAssociations;

		private string assocMissing;

		private string assocCurrent;

		#endregion Fields

		#region Properties

		public bool AvailableAssociations
		{
			get { return availableAssociations; }
			protected set { availableAssociations = value; }
		}

		public string AssocMissing
		{
			get { return assocMissing; }
			protected set { assocMissing = value; }
		}

		public string AssocCurrent
		{
			get { return assocCurrent; }
			protected set { assocCurrent = value; }
		}

		public string WarningMessage
		{
			get { return "Não há mais " + AssocMissing.RoundBracket() + " para associar ao " + AssocCurrent.RoundBracket() + " seleccionado."; }
		}

		#endregion Properties

		#region Overrides

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The check is skipped in edit mode and in the designer, so the form stays open there
			// even when AvailableAssociations is false.
			if (AvailableAssociations || InEditMode || DesignMode) return;

			Utilities.Warning(WarningMessage);
			// Set before Close so that OnClosing below bypasses BaseManagerForm's closing logic
			// for this automatic close.
			internalClose = true;
			Close();
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			if (!internalClose) base.OnClosing(e);
		}

		#endregion Overrides

		#region DataBind/Cleanup

		protected override void DataBind()
		{
			base.DataBind();

			//here we invert the combobox placements, putting the empty one at the bottom
			if (isBound) return;
			// The field is looked up by name on the runtime type. If that type has no _member1
			// field the step is skipped, and a null value means no first member was preset.
			var member1Field = GetType().GetField("_member1", BindingFlags.NonPublic | BindingFlags.Instance);
			if(member1Field != null && member1Field.GetValue(this) == null)
			{
				listComboBox1.Text = "";
				listComboBox1.SelectedItem = null;

				//we need to change the placement
				SwapPositions(Boxes.Box2);
			}

			var member2Field = GetType().GetField("_member2", BindingFlags.NonPublic | BindingFlags.Instance);
			// For a missing second member the rows are already in order, so SwapPositions(Box1)
			// leaves the layout unchanged. If both members are null, combo 1 ends up at the
			// bottom.
			if (member2Field != null && member2Field.GetValue(this) == null)
			{
				listComboBox2.Text = "";
				listComboBox2.SelectedItem = null;

				//we need to change the placement
				SwapPositions(Boxes.Box1);
			}

			//Make sure we don't retry this
			isBound = true;
		}

		#endregion DataBind/Cleanup

		//We need this to move the labels, etc when there is a missing member (we need this to place the empty container at the bottom)
		protected enum Boxes
		{
			Box1,
			Box2
		}

		/// <summary>
		/// Box1 keeps the designer layout, while Box2 exchanges the label, combo and add-button
		/// locations of the two rows. For example, listComboBox2 moves from (111, 68) to (111, 39)
		/// and listComboBox1 moves from (111, 39) to (111, 68). Any other value throws.
		/// </summary>
		protected virtual void SwapPositions(Boxes top)
		{
			var comboTop = listComboBox1;
			var labelTop = label1;
			var addTop = addMember1Button;
			var comboBottom = listComboBox2;
			var labelBottom = label2;
			var addBottom = addMember2Button;

			var ptTopLabel = labelTop.Location;
			var ptTopCombo = comboTop.Location;
			var ptTopAdd = addTop.Location;
			var ptBottomLabel = labelBottom.Location;
			var ptBottomCombo = comboBottom.Location;
			var ptBottomAdd = addBottom.Location;

			switch (top)
			{
				case Boxes.Box1:
					//nothing to do
					break;
				case Boxes.Box2:
					comboTop = listComboBox2;
					labelTop = label2;
					addTop = addMember2Button;
					comboBottom = listComboBox1;
					labelBottom = label1;
					addBottom = addMember1Button;

					// The pt values were captured from the original rows before the variables were
					// reassigned, so these writes swap the rows rather than restoring them.
					labelTop.Location = ptTopLabel;
					comboTop.Location = ptTopCombo;
					addTop.Location = ptTopAdd;
					labelBottom.Location = ptBottomLabel;
					comboBottom.Location = ptBottomCombo;
					addBottom.Location = ptBottomAdd;
					break;
				default:
					throw new ArgumentOutOfRangeException("top");
			}
		}

		#region Callbacks for the combo selection

		protected virtual void listComboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		protected virtual void listComboBox2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		#endregion Callbacks for the combo selection

		#region Add Novo Produto

		protected virtual void addMember2Button_Click(object sender, EventArgs e)
		{
		}

		protected virtual void addMember1Button_Click(object sender, EventArgs e)
		{
		}
		#endregion Add Novo Produto

		/// <summary>
		/// Derived forms override this to return true when editing, which keeps OnLoad from closing
		/// the form.
		/// </summary>
		public virtual bool InEditMode { get { return false; } }

		/// <summary>
		/// Returns the index of the first item accepted by that combo's predicate. It returns -1
		/// when no item matches, when the list is empty, or when the combo is neither listComboBox1
		/// nor listComboBox2.
		/// </summary>
		protected virtual int FindIndex(ComboBox combo)
		{
			var idx = -1;
			for (int i = 0; i < combo.Items.Count; i++)
			{
				if (combo == listComboBox1 && MatchItem1(combo.Items[i]))
				{
					idx = i;
				}
				else if (combo == listComboBox2 && MatchItem2(combo.Items[i]))
				{
					idx = i;
				}
				if (idx >= 0) break;
			}
			return idx;
		}

		/// <summary>
		/// This throws unless overridden, so derived forms must override both predicates before
		/// FindIndex runs on these combos.
		/// </summary>
		protected virtual bool MatchItem1(object item)
		{
			throw new NotImplementedException();
		}

		protected virtual bool MatchItem2(object item)
		{
			throw new NotImplementedException();
		}

		protected override void BaseManagerForm_ValidateContent(object sender, OperationResult operationInfo)
		{
			// An error is added when either combo has no selection, using a message read from
			// configuration with a Portuguese default. The base validation still runs afterwards.
			if (GetListBox1Item() == null || GetListBox2Item() == null) operationInfo.AddError(Utilities.ReadConfigValue("RequiredFieldAssociationSelectionMessage", "Obrigatório escolher ambos os campos para gravar"));
			base.BaseManagerForm_ValidateContent(sender, operationInfo);
		}

		private delegate Object GetObjectValue();
		/// <summary>
		/// When called from another thread, this re-runs itself through Invoke on the control's
		/// thread. There InvokeRequired is false, so SelectedItem is read directly.
		/// </summary>
		protected Object GetListBox1Item()
		{
			if (listComboBox1.InvokeRequired)
			{
				GetObjectValue gov = new GetObjectValue(GetListBox1Item);
				return this.Invoke(gov);
			}
			else
			{
				return listComboBox1.SelectedItem;
			}
		}
		/// <summary>
		/// Uses the same thread marshalling as GetListBox1Item, applied to the second combo.
		/// </summary>
		protected Object GetListBox2Item()
		{
			if (listComboBox2.InvokeRequired)
			{
				GetObjectValue gov = new GetObjectValue(GetListBox2Item);
				return this.Invoke(gov);
			}
			else
			{
				return listComboBox2.SelectedItem;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The container owns both binding sources created with it in InitializeComponent, so
			// disposing it releases them.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;
		protected System.Windows.Forms.BindingSource listBindingSource1;
		protected System.Windows.Forms.BindingSource listBindingSource2;
		protected System.Windows.Forms.ComboBox listComboBox1;
		protected System.Windows.Forms.ComboBox listComboBox2;
		protected System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Button addMember1Button;
		protected System.Windows.Forms.Button addMember2Button;

		/// <summary>
		/// Set at the end of the first DataBind, because a repeated Box2 swap would put the rows
		/// back.
		/// </summary>
		private bool isBound;
		private bool internalClose;

		/// <summary>
		/// Builds two rows of label, combo and add button at y 39 and 68 and wires their events,
		/// using the toolbar, tooltip and globalBindingSource from BaseManagerForm.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseAssociationForm));
            this.listBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.listBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.listComboBox1 = new System.Windows.Forms.ComboBox();
            this.listComboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.addMember1Button = new System.Windows.Forms.Button();
            this.addMember2Button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // genericToolStrip1
            // 
            this.genericToolStrip1.ShowSave = true;
            // 
            // listComboBox1
            // 
            this.listComboBox1.CausesValidation = false;
            this.listComboBox1.DataSource = this.listBindingSource1;
            this.listComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.listComboBox1.FormattingEnabled = true;
            this.listComboBox1.Location = new System.Drawing.Point(111, 39);
            this.listComboBox1.Name = "listComboBox1";
            this.listComboBox1.Size = new System.Drawing.Size(220, 21);
            this.listComboBox1.TabIndex = 1;
            this.listComboBox1.SelectedIndexChanged += new System.EventHandler(this.listComboBox1_SelectedIndexChanged);
            // 
            // listComboBox2
            // 
            this.listComboBox2.CausesValidation = false;
            this.listComboBox2.DataSource = this.listBindingSource2;
            this.listComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listComboBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.listComboBox2.FormattingEnabled = true;
            this.listComboBox2.Location = new System.Drawing.Point(111, 68);
            this.listComboBox2.Name = "listComboBox2";
            this.listComboBox2.Size = new System.Drawing.Size(220, 21);
            this.listComboBox2.TabIndex = 2;
            this.listComboBox2.SelectedIndexChanged += new System.EventHandler(this.listComboBox2_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            // 
            // addMember1Button
            // 
            this.addMember1Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addMember1Button.BackgroundImage")));
            this.addMember1Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addMember1Button.Location = new System.Drawing.Point(346, 39);
            this.addMember1Button.Name = "addMember1Button";
            this.addMember1Button.Size = new System.Drawing.Size(24, 24);
            this.addMember1Button.TabIndex = 21;
            this.infoToolTip.SetToolTip(this.addMember1Button, "Permite a criação de um novo Produto.");
            this.addMember1Button.UseVisualStyleBackColor = true;
            this.addMember1Button.Click += new System.EventHandler(this.addMember1Button_Click);
            // 
            // addMember2Button
            // 
            this.addMember2Button.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("addMember2Button.BackgroundImage")));
            this.addMember2Button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.addMember2Button.Location = new System.Drawing.Point(346, 68);
            this.addMember2Button.Name = "addMember2Button";
            this.addMember2Button.Size = new System.Drawing.Size(24, 24);
            this.addMember2Button.TabIndex = 22;
            this.infoToolTip.SetToolTip(this.addMember2Button, "Permite a criação de um novo Produto.");
            this.addMember2Button.UseVisualStyleBackColor = true;
            this.addMember2Button.Click += new System.EventHandler(this.addMember2Button_Click);
            // 
            // BaseAssociationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 103);
            this.Controls.Add(this.addMember2Button);
            this.Controls.Add(this.addMember1Button);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.listComboBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listComboBox1);
            this.Name = "BaseAssociationForm";
            this.Text = "BaseAssociationForm";
            this.Controls.SetChildIndex(this.listComboBox1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.listComboBox2, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.genericToolStrip1, 0);
            this.Controls.SetChildIndex(this.addMember1Button, 0);
            this.Controls.SetChildIndex(this.addMember2Button, 0);
            ((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBindingSource2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
