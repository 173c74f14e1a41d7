using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace BrilaVel
{

	public class UCItems : System.Windows.Forms.Form
	{
		
		#region Fields
		
		public System.Windows.Forms.Design.IWindowsFormsEditorService m_service;
		public bool m_allowmultiselect;
		private LMHypKernelWrp11.CLMKernel m_kernel;
		
		#endregion
		
		#region ctor UCItems
		public UCItems(ref LMHypKernelWrp11.CLMKernel kernel)
		{
			m_allowmultiselect = false;
			InitializeComponent();
			
			this.m_kernel = kernel;
			LMWebCreatorKernelRes11.VBHelpers.LMInitControls(this.Controls, ref m_kernel);
			
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Fields
		
		private IContainer components;
		#endregion
		
		#region WindowsFormsDesigner generated code
		
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCItems));
			this.ButCancel = new System.Windows.Forms.Button();
			this.ButOk = new System.Windows.Forms.Button();
			this.ImageUtilList = new System.Windows.Forms.ImageList(this.components);
			this.PanelComboField = new System.Windows.Forms.Panel();
			this.ButComboBoxDown = new System.Windows.Forms.Button();
			this.ButComboBoxUp = new System.Windows.Forms.Button();
			this.ButModItemCombobox = new System.Windows.Forms.Button();
			this.ButDelItemCombobox = new System.Windows.Forms.Button();
			this.ButAddItemCombobox = new System.Windows.Forms.Button();
			this.CheckedListBoxCombo = new System.Windows.Forms.CheckedListBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.PanelComboField.SuspendLayout();
			this.SuspendLayout();
			// 
			//ButCancel
			// 
			this.ButCancel.AccessibleDescription = null;
			this.ButCancel.AccessibleName = null;
			resources.ApplyResources(this.ButCancel, "ButCancel");
			this.ButCancel.BackgroundImage = null;
			this.ButCancel.Font = null;
			this.ButCancel.Name = "ButCancel";
			this.ToolTip1.SetToolTip(this.ButCancel, resources.GetString("ButCancel.ToolTip"));
			// 
			//ButOk
			// 
			this.ButOk.AccessibleDescription = null;
			this.ButOk.AccessibleName = null;
			resources.ApplyResources(this.ButOk, "ButOk");
			this.ButOk.BackgroundImage = null;
			this.ButOk.Font = null;
			this.ButOk.Name = "ButOk";
			this.ToolTip1.SetToolTip(this.ButOk, resources.GetString("ButOk.ToolTip"));
			// 
			//ImageUtilList
			// 
			this.ImageUtilList.ImageStream = (System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageUtilList.ImageStream"));
			this.ImageUtilList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.ImageUtilList.Images.SetKeyName(0, "");
			this.ImageUtilList.Images.SetKeyName(1, "");
			this.ImageUtilList.Images.SetKeyName(2, "");
			this.ImageUtilList.Images.SetKeyName(3, "");
			this.ImageUtilList.Images.SetKeyName(4, "");
			// 
			//PanelComboField
			// 
			this.PanelComboField.AccessibleDescription = null;
			this.PanelComboField.AccessibleName = null;
			resources.ApplyResources(this.PanelComboField, "PanelComboField");
			this.PanelComboField.BackgroundImage = null;
			this.PanelComboField.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.PanelComboField.Controls.Add(this.ButComboBoxDown);
			this.PanelComboField.Controls.Add(this.ButComboBoxUp);
			this.PanelComboField.Controls.Add(this.ButModItemCombobox);
			this.PanelComboField.Controls.Add(this.ButDelItemCombobox);
			this.PanelComboField.Controls.Add(this.ButAddItemCombobox);
			this.PanelComboField.Controls.Add(this.CheckedListBoxCombo);
			this.PanelComboField.Controls.Add(this.Label4);
			this.PanelComboField.Controls.Add(this.ButOk);
			this.PanelComboField.Controls.Add(this.ButCancel);
			this.PanelComboField.Font = null;
			this.PanelComboField.Name = "PanelComboField";
			this.ToolTip1.SetToolTip(this.PanelComboField, resources.GetString("PanelComboField.ToolTip"));
			// 
			//ButComboBoxDown
			// 
			this.ButComboBoxDown.AccessibleDescription = null;
			this.ButComboBoxDown.AccessibleName = null;
			resources.ApplyResources(this.ButComboBoxDown, "ButComboBoxDown");
			this.ButComboBoxDown.BackgroundImage = null;
			this.ButComboBoxDown.Font = null;
			this.ButComboBoxDown.ForeColor = System.Drawing.SystemColors.Control;
			this.ButComboBoxDown.ImageList = this.ImageUtilList;
			this.ButComboBoxDown.Name = "ButComboBoxDown";
			this.ToolTip1.SetToolTip(this.ButComboBoxDown, resources.GetString("ButComboBoxDown.ToolTip"));
			// 
			//ButComboBoxUp
			// 
			this.ButComboBoxUp.AccessibleDescription = null;
			this.ButComboBoxUp.AccessibleName = null;
			resources.ApplyResources(this.ButComboBoxUp, "ButComboBoxUp");
			this.ButComboBoxUp.BackgroundImage = null;
			this.ButComboBoxUp.Font = null;
			this.ButComboBoxUp.ForeColor = System.Drawing.SystemColors.Control;
			this.ButComboBoxUp.ImageList = this.ImageUtilList;
			this.ButComboBoxUp.Name = "ButComboBoxUp";
			this.ToolTip1.SetToolTip(this.ButComboBoxUp, resources.GetString("ButComboBoxUp.ToolTip"));
			// 
			//ButModItemCombobox
			// 
			this.ButModItemCombobox.AccessibleDescription = null;
			this.ButModItemCombobox.AccessibleName = null;
			resources.ApplyResources(this.ButModItemCombobox, "ButModItemCombobox");
			this.ButModItemCombobox.BackgroundImage = null;
			this.ButModItemCombobox.Font = null;
			this.ButModItemCombobox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButModItemCombobox.ImageList = this.ImageUtilList;
			this.ButModItemCombobox.Name = "ButModItemCombobox";
			this.ToolTip1.SetToolTip(this.ButModItemCombobox, resources.GetString("ButModItemCombobox.ToolTip"));
			// 
			//ButDelItemCombobox
			// 
			this.ButDelItemCombobox.AccessibleDescription = null;
			this.ButDelItemCombobox.AccessibleName = null;
			resources.ApplyResources(this.ButDelItemCombobox, "ButDelItemCombobox");
			this.ButDelItemCombobox.BackgroundImage = null;
			this.ButDelItemCombobox.Font = null;
			this.ButDelItemCombobox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButDelItemCombobox.ImageList = this.ImageUtilList;
			this.ButDelItemCombobox.Name = "ButDelItemCombobox";
			this.ToolTip1.SetToolTip(this.ButDelItemCombobox, resources.GetString("ButDelItemCombobox.ToolTip"));
			// 
			//ButAddItemCombobox
			// 
			this.ButAddItemCombobox.AccessibleDescription = null;
			this.ButAddItemCombobox.AccessibleName = null;
			resources.ApplyResources(this.ButAddItemCombobox, "ButAddItemCombobox");
			this.ButAddItemCombobox.BackgroundImage = null;
			this.ButAddItemCombobox.Font = null;
			this.ButAddItemCombobox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButAddItemCombobox.ImageList = this.ImageUtilList;
			this.ButAddItemCombobox.Name = "ButAddItemCombobox";
			this.ToolTip1.SetToolTip(this.ButAddItemCombobox, resources.GetString("ButAddItemCombobox.ToolTip"));
			// 
			//CheckedListBoxCombo
			// 
			this.CheckedListBoxCombo.AccessibleDescription = null;
			this.CheckedListBoxCombo.AccessibleName = null;
			resources.ApplyResources(this.CheckedListBoxCombo, "CheckedListBoxCombo");
			this.CheckedListBoxCombo.BackgroundImage = null;
			this.CheckedListBoxCombo.Font = null;
			this.CheckedListBoxCombo.Name = "CheckedListBoxCombo";
			this.ToolTip1.SetToolTip(this.CheckedListBoxCombo, resources.GetString("CheckedListBoxCombo.ToolTip"));
			// 
			//Label4
			// 
			this.Label4.AccessibleDescription = null;
			this.Label4.AccessibleName = null;
			resources.ApplyResources(this.Label4, "Label4");
			this.Label4.Font = null;
			this.Label4.Name = "Label4";
			this.ToolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
			// 
			//UCItems
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.ControlBox = false;
			this.Controls.Add(this.PanelComboField);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UCItems";
			this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.PanelComboField.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		internal virtual System.Windows.Forms.Button ButCancel {
			get {
				return _ButCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButCancel_Click);
				Button tmp = _ButCancel;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButCancel = value;
				tmp = _ButCancel;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button ButOk {
			get {
				return _ButOk;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButOk_Click);
				Button tmp = _ButOk;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButOk = value;
				tmp = _ButOk;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.ImageList ImageUtilList {
			get {
				return _ImageUtilList;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				
				_ImageUtilList = value;
			}
		}
		
		internal virtual System.Windows.Forms.Panel PanelComboField {
			get {
				return _PanelComboField;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				
				_PanelComboField = value;
			}
		}
		
		internal virtual System.Windows.Forms.Button ButComboBoxDown {
			get {
				return _ButComboBoxDown;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButComboBoxDown_Click);
				Button tmp = _ButComboBoxDown;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButComboBoxDown = value;
				tmp = _ButComboBoxDown;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button ButComboBoxUp {
			get {
				return _ButComboBoxUp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButComboBoxUp_Click);
				Button tmp = _ButComboBoxUp;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButComboBoxUp = value;
				tmp = _ButComboBoxUp;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button ButModItemCombobox {
			get {
				return _ButModItemCombobox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButModItemCombo_Click);
				Button tmp = _ButModItemCombobox;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButModItemCombobox = value;
				tmp = _ButModItemCombobox;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button ButDelItemCombobox {
			get {
				return _ButDelItemCombobox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButDelItemCombo_Click);
				Button tmp = _ButDelItemCombobox;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButDelItemCombobox = value;
				tmp = _ButDelItemCombobox;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Button ButAddItemCombobox {
			get {
				return _ButAddItemCombobox;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(ButAddItemCombo_Click);
				Button tmp = _ButAddItemCombobox;
				if ((tmp != null)) {
					tmp.Click -= obj;
				}
				_ButAddItemCombobox = value;
				tmp = _ButAddItemCombobox;
				if ((tmp != null)) {
					tmp.Click += obj;
				}
			}
		}
		
		internal virtual System.Windows.Forms.CheckedListBox CheckedListBoxCombo {
			get {
				return _CheckedListBoxCombo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler obj = new EventHandler(CheckedListBoxCombo_SelectedValueChanged);
				EventHandler obj2 = new EventHandler(CheckedListBoxCombo_DoubleClick);
				CheckedListBox tmp = _CheckedListBoxCombo;
				if ((tmp != null)) {
					tmp.SelectedValueChanged -= obj;
					tmp.DoubleClick -= obj2;
				}
				_CheckedListBoxCombo = value;
				tmp = _CheckedListBoxCombo;
				if ((tmp != null)) {
					tmp.SelectedValueChanged += obj;
					tmp.DoubleClick += obj2;
				}
			}
		}
		
		internal virtual System.Windows.Forms.Label Label4 {
			get {
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				
				_Label4 = value;
			}
		}
		
		internal virtual System.Windows.Forms.ToolTip ToolTip1 {
			get {
				return _ToolTip1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				
				_ToolTip1 = value;
			}
		}
		
		private Button _ButCancel;
		
		private Button _ButOk;
		
		private ImageList _ImageUtilList;
		
		private Panel _PanelComboField;
		
		private Button _ButComboBoxDown;
		
		private Button _ButComboBoxUp;
		
		private Button _ButModItemCombobox;
		
		private Button _ButDelItemCombobox;
		
		private Button _ButAddItemCombobox;
		
		private CheckedListBox _CheckedListBoxCombo;
		
		private Label _Label4;
		
		private ToolTip _ToolTip1;
		
		#endregion
		
		#region Methods
		
		public object Init(System.Windows.Forms.Design.IWindowsFormsEditorService service, OBJFField.CValue[] listvalue)
		{
			int k = 0;
			this.m_service = service;
			int idx = 0;

			int last = listvalue.Length - 1;
			for (k = 0; k <= last; k++)
			{
				{
					string strvalue = listvalue[k].m_value;
					if (Operators.CompareString(listvalue[k].m_associatevalue, "", false) != 0)
						strvalue = strvalue + "  [" + listvalue[k].m_associatevalue + "]";
					idx = this.CheckedListBoxCombo.Items.Add(strvalue);
					
					if (listvalue[k].m_selected)
						this.CheckedListBoxCombo.SetItemCheckState(idx, CheckState.Checked);
				}
			}
			return null;
		}
		
		private void ButOk_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.DialogResult = DialogResult.OK;
			this.m_service.CloseDropDown();
		}
		
		private void ButCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.DialogResult = DialogResult.Cancel;
			this.m_service.CloseDropDown();
		}
		
		public void GetValueAndAssValueFormString(string str, ref string value, ref string associate)
		{
			int iAssStart, iAssEnd;
			
			value = str;
			associate = "";
			iAssStart = Strings.InStrRev(value, "  [", -1, CompareMethod.Binary) + 2;
			iAssEnd = Strings.InStrRev(value, "]", -1, CompareMethod.Binary);
			if (iAssStart > 2 && iAssEnd == value.Length)
			{
				value = Strings.Mid(str, 1, iAssStart - 3);
				associate = Strings.Mid(str, iAssStart + 1, iAssEnd - iAssStart - 1);
			}
		}
		
		
		private void ButAddItemCombo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			FormItem frmval = new FormItem(m_kernel);
			frmval.ShowDialog();
			if (frmval.DialogResult == DialogResult.OK & Operators.CompareString(frmval.TextValue.Text, "", false) != 0)
			{
				string strBuff = frmval.TextValue.Text;
				if (Operators.CompareString(frmval.TextAssValue.Text, "", false) != 0)
					strBuff = strBuff + "  [" + frmval.TextAssValue.Text + "]";
				this.CheckedListBoxCombo.Items.Add(strBuff);
			}
			frmval.Dispose();
			frmval = null;
		}
		
		private void ButDelItemCombo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			int delindex = 0;
			if (this.CheckedListBoxCombo.SelectedIndex == - 1)
				return ;
			delindex = this.CheckedListBoxCombo.SelectedIndex;
			this.CheckedListBoxCombo.Items.RemoveAt(delindex);
			if (this.CheckedListBoxCombo.Items.Count > delindex)
				this.CheckedListBoxCombo.SelectedIndex = delindex;
			else if (this.CheckedListBoxCombo.Items.Count > 0)
				this.CheckedListBoxCombo.SelectedIndex = (this.CheckedListBoxCombo.Items.Count - 1);
		}
		
		private void ButModItemCombo_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (this.CheckedListBoxCombo.SelectedIndex == - 1)
				return ;
			
			object str = this.CheckedListBoxCombo.Items[this.CheckedListBoxCombo.SelectedIndex];
			string value = null, associate = null;
			this.GetValueAndAssValueFormString(Conversions.ToString(str), ref value, ref associate);
			
			FormItem frmval = new FormItem(m_kernel);
			 frmval.TextValue.Text = value;
			frmval.TextAssValue.Text = associate;
			frmval.ShowDialog();
			if (frmval.DialogResult == DialogResult.OK & Operators.CompareString(frmval.TextValue.Text, "", false) != 0)
			{
				string strBuff = frmval.TextValue.Text;
				if (Operators.CompareString(frmval.TextAssValue.Text, "", false) != 0)
					strBuff = strBuff + "  [" + frmval.TextAssValue.Text + "]";
				this.CheckedListBoxCombo.Items[this.CheckedListBoxCombo.SelectedIndex] = strBuff;
			}
			frmval.Dispose();
			frmval = null;
		}
		
		private void UnCheckAllForCombo()
		{
			int last = this.CheckedListBoxCombo.Items.Count - 1;
			for (int k = 0; k <= last; k++)
			{
				if (this.CheckedListBoxCombo.GetItemCheckState(k) == CheckState.Checked)
					this.CheckedListBoxCombo.SetItemCheckState(k, CheckState.Unchecked);
			}
		}
		
		private void ValidCheckForComboBox()
		{
			if (this.m_allowmultiselect == false)
			{
				if (this.CheckedListBoxCombo.CheckedItems.Count > 1)
				{
					this.UnCheckAllForCombo();
					this.CheckedListBoxCombo.SetItemCheckState(this.CheckedListBoxCombo.SelectedIndex, CheckState.Checked);
				}
			}
		}
		
		private void CheckedListBoxCombo_SelectedValueChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.ValidCheckForComboBox();
		}
		
		private void CheckedListBoxCombo_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
		{
			this.ValidCheckForComboBox();
		}
		
		private void ButComboBoxUp_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (this.CheckedListBoxCombo.SelectedIndex == - 1)
				return ;
			
			int n = this.CheckedListBoxCombo.Items.Count;
			
			for (int k = 1; k <= n - 1; k++)
			{
				if (this.CheckedListBoxCombo.GetSelected(k))
				{
					object storeditem = this.CheckedListBoxCombo.Items[k];
					CheckState CheckValue = this.CheckedListBoxCombo.GetItemCheckState(k);
					this.CheckedListBoxCombo.Items.RemoveAt(k);
					this.CheckedListBoxCombo.Items.Insert(k - 1, storeditem);
					this.CheckedListBoxCombo.SetSelected(k - 1, true);
					this.CheckedListBoxCombo.SetItemCheckState(k - 1, CheckValue);
					break;
				}
			}
		}
		
		private void ButComboBoxDown_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			if (this.CheckedListBoxCombo.SelectedIndex == - 1)
				return ;
			
			int n = this.CheckedListBoxCombo.Items.Count;
			
			for (int k = n - 2; k >= 0; k--)
			{
				if (this.CheckedListBoxCombo.GetSelected(k))
				{
					object storeditem = this.CheckedListBoxCombo.Items[k];
					CheckState CheckValue = this.CheckedListBoxCombo.GetItemCheckState(k);
					this.CheckedListBoxCombo.Items.RemoveAt(k);
					this.CheckedListBoxCombo.Items.Insert(k + 1, storeditem);
					this.CheckedListBoxCombo.SetSelected(k + 1, true);
					this.CheckedListBoxCombo.SetItemCheckState(k + 1, CheckValue);
					break;
				}
			}
		}


		#endregion
	}

}
