/*
 * A base user control that finds its hosting forms by walking up the parent chain, pushes a
 * read-only flag down to its child controls, and logs named timings to the console. GetFoForm and
 * GetMainForm recurse through parents until a matching form turns up. The three time methods share
 * one table of start times per operation name, so StartTimeOperation, then interventions, then
 * CompleteTimeOperation measure from one clock.
 */
namespace Zenveza.Base.Application.UI.Windows.Controls
{
	using System;
	using System.Windows.Forms;
	using Zenveza.Base.Application.UI.Windows.Forms;

	using System.Collections;
	
	/// <summary>
	/// Zenveza FO_UserControl.
	/// </summary>
	public class FO_UserControl : System.Windows.Forms.UserControl
	{
		public System.Windows.Forms.BindingSource globalBindingSource;
		
		#region Control Designer generated code
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ToolTip infoToolTip;

		private bool _readOnly;
		/// <summary>Class Constructor</summary>
		protected FO_UserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}		
		
		#endregion
		#region Class Properties

		protected FOMainForm MyOwner => GetMainForm(this);
		protected BaseFoForm MyFoForm => GetFoForm(this);
		/// <summary>
		/// Recurses upward until a UserControl's ParentForm is a BaseFoForm; a control that is not
		/// a UserControl just passes to its Parent, and the chain ending yields null.
		/// </summary>
		protected static BaseFoForm GetFoForm(Control control)
		{
			if (control == null) return null;
			var userControl = control as UserControl;
			if (userControl != null)
			{
				if (userControl.ParentForm != null && userControl.ParentForm is BaseFoForm)
					return userControl.ParentForm as BaseFoForm;
				return GetFoForm(userControl.Parent);
			}
			return GetFoForm(control.Parent);
		}
		/// <summary>
		/// FOMainForm.Current wins over any parent; the recursion stops with null at the first
		/// parent that is not a UserControl.
		/// </summary>
		private static FOMainForm GetMainForm(UserControl control)
		{
			//Return MainForm if it exist.
			if (FOMainForm.Current != null)
				return FOMainForm.Current;
			//Sets the local reference for MyOwner.
			if (control.ParentForm != null && control.ParentForm is FOMainForm)
				return control.ParentForm as FOMainForm;

			if (control.ParentForm != null && control.ParentForm is BaseFoForm)
				return (control.ParentForm as BaseFoForm).MyOwner;

			if (control.Parent != null && control.Parent is UserControl)
				return GetMainForm(control.Parent as UserControl);

			return null;
		}
		/// <summary>Defines behavioral aspects of how a control is modifiable.</summary>
		/// <remarks>
		/// When ReadOnly is set to true, editable input elements will be updated 
		/// with a visual appearance that they may not be updated.
		/// </remarks>
		public virtual bool ReadOnly { get => _readOnly;
			set
			{
				_readOnly = value;
				// The field is set first, so the getter already reports the new value while
				// children are being updated.
				BaseFoForm.SetChildControlReadOnly(this, value);
			}
		}

		#endregion


		#region Time operations
		/// <summary>
		/// Maps operation name to the DateTime its current interval began.
		/// </summary>
		private readonly Hashtable operations = new Hashtable();
		protected void StartTimeOperation(string opName)
		{
			if (!operations.Contains(opName))
				operations.Add(opName, DateTime.Now);

			operations[opName] = DateTime.Now;

			System.Console.WriteLine("Operation [" + opName + "] starting at [" + operations[opName] + "]");
		}
		protected void AddTimeOperationIntervention(string opName, string interventionName)
		{
			// An unknown name starts its clock now, so its first reported duration is near zero.
			if (!operations.Contains(opName))
				StartTimeOperation(opName);

			DateTime endTime = DateTime.Now;

			System.Console.WriteLine("Operation [" + opName + "]:[" + interventionName + "] at [" + operations[opName] + "], duration [" + endTime.Subtract((DateTime)operations[opName]) + "]");
		}
		protected void CompleteTimeOperation(string opName)
		{
			if (!operations.Contains(opName))
				StartTimeOperation(opName);

			DateTime endTime = DateTime.Now;

			System.Console.WriteLine("Operation [" + opName + "] completed at [" + operations[opName] + "], duration [" + endTime.Subtract((DateTime)operations[opName]) + "]");

			// Resets the start, so later calls measure from completion: start 10:00:00, complete
			// 10:00:05 prints 00:00:05, an intervention at 10:00:07 prints 00:00:02.
			operations[opName] = DateTime.Now;
		}
		#endregion

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.globalBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.infoToolTip = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).BeginInit();
			this.SuspendLayout();
			this.infoToolTip.IsBalloon = true;
			this.infoToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.Name = "FO_UserControl";
			((System.ComponentModel.ISupportInitialize)(this.globalBindingSource)).EndInit();
			this.ResumeLayout(false);
		}
	}

}
