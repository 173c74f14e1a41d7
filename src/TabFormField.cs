using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using LMWebCreatorKernelRes11;

namespace BrilaVel
    {
	public partial class TabFormField : System.Windows.Forms.UserControl
	{
		#region Friend&Public member(s)
		public LMHypKernelWrp11.CLMObject m_objwrp;
		public OBJFField m_formfield;

		public LMHypKernelWrp11.CLMKernel m_kernel;

		public string lang;
		public string slang;

		#endregion // Friend&Public member(s)


		#region private member(s)

		private bool m_blnInitDone;
		private System.Resources.ResourceManager ResMan;

		#endregion // private member(s)


		public TabFormField (OBJFField objmanage, LMHypKernelWrp11.CLMObject obj) {
			m_blnInitDone = false;
			ResMan = new System.Resources.ResourceManager("BrilaVel.strings", this.GetType().Assembly);
			m_formfield = objmanage;
			m_objwrp = obj;

			object kernel;
			m_objwrp.GetKernel(out kernel);
			m_kernel = (LMHypKernelWrp11.CLMKernel)kernel;

			string language;
			m_kernel.GetAppliactionLanguage(out language);
			string[] languageParts = language.Split(new char[] { '-' });
			lang = languageParts[0];
			slang = languageParts[1];

			InitializeComponent();
			VBHelpers.LMInitControls(this.Controls, ref m_kernel);
		}

		private void PushUndoModifyObject () {
			object undoObject = m_objwrp;
			m_kernel.PushUndoModifyObject(ref undoObject, false);
			m_objwrp = (LMHypKernelWrp11.CLMObject)undoObject;
		}

		private void GetValueAndAssValueFormString (string str, out string value, out string associate) {
			value = str;
			associate = "";
			
			int iAssStart = Microsoft.VisualBasic.Strings.InStrRev(value, "  [") + 2;
			int iAssEnd = Microsoft.VisualBasic.Strings.InStrRev(value, "]");
			if (iAssStart > 2 && iAssEnd == value.Length) {
				value = Microsoft.VisualBasic.Strings.Mid(str, 1, iAssStart - 3);
				associate = Microsoft.VisualBasic.Strings.Mid(str, iAssStart + 1, iAssEnd - iAssStart - 1);
			}
		}
		
		// ------------------------------------------------------------------------------------
		public void Init () {
			if (m_blnInitDone) return;

			FillFormFieldTab();

			if (m_kernel.GetAppSwitch("DEV", "CaptchaEnabled", 0) == 0)
      {
        panCaptcha.Visible = false;
        panCaptcha.Enabled = false;
        RadioCaptcha.Visible = false;
        RadioCaptcha.Enabled = false;

        RadioFile.Visible = false;
        RadioFile.Enabled = false;

      }
      else
      {
        panCaptcha.Enabled = true;
        RadioCaptcha.Visible = true;
        RadioCaptcha.Enabled = true;

        RadioFile.Visible = true;
        RadioFile.Enabled = true;
      }
		
			this.BringToFront();
			m_blnInitDone = true;

		}

		public void Reset (OBJFField objmanage, LMHypKernelWrp11.CLMObject obj)
		{
			m_blnInitDone = false;
			m_formfield = objmanage;
			m_objwrp = obj;
			this.Init();
		}
		
		// ------------------------------------------------------------------------------------
		public void Finish ()
		{
			if (ComboBoxVariable.Text == "") System.Windows.Forms.MessageBox.Show (ResMan.GetString("RES_GENERAL_EMPTY_NAME"), ResMan.GetString("RES_ERROR"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
		}

		private void FillFormFieldTab () {

			HideAllFieldsPanel();

			ComboBoxOwnerForm.Items.Clear();
			ComboBoxVariable.Items.Clear();

			CheckedListBoxListBox.Items.Clear();
			CheckedListBoxCombo.Items.Clear();

			int idx;

			string[] list = null;
			m_formfield.LoadListVariable(ref list);

			string[] listform = null;

			int i3;
			int n3 = Microsoft.VisualBasic.Information.UBound(list, 1);
			for (i3 = 0; i3 <= n3; i3++)
      {
        ComboBoxVariable.Items.Add(list[i3]);
      }

      if (string.IsNullOrEmpty(m_formfield.m_Variable)) m_formfield.m_Variable = "v" + m_formfield.ObjectName;
			ComboBoxVariable.Text = m_formfield.m_Variable;

			m_formfield.LoadListFormName(ref listform);

			int i4;
			int n4 = Microsoft.VisualBasic.Information.UBound(listform, 1);
			for (i4 = 0; i4 <= n4; i4++)
      {
        ComboBoxOwnerForm.Items.Add(listform[i4]);
      }

      if (ComboBoxOwnerForm.Items.Count == 0) {
			} else if (ComboBoxOwnerForm.Items.Count == 1) {
				ComboBoxOwnerForm.SelectedIndex = 0;
			} else {
				idx = ComboBoxOwnerForm.FindStringExact(m_formfield.m_OwnerForm);
				ComboBoxOwnerForm.SelectedIndex = idx;
			}

			//if m_formfield.m_OwnerForm, if empty get the "empty" element.
			if (string.IsNullOrEmpty(m_formfield.m_OwnerForm)) m_formfield.m_OwnerForm = ComboBoxOwnerForm.Text;

			CheckBoxEnable.Checked = m_formfield.m_enabled;

			CheckBoxValidRequired.Checked = m_formfield.m_required;
			CheckBoxValidDigit.Checked = m_formfield.m_mustdigit;
			CheckBoxValidAlpha.Checked = m_formfield.m_mustalpha;
			CheckBoxValidMail.Checked = m_formfield.m_mustmail;

			switch (m_formfield.m_type) {
				case OBJFField.EFormType.TYPE_INPUTTEXT: {
						RadioText.Checked = true;
						PanelTextField.Visible = true;
						PanelTextField.Enabled = true;

						TextBoxInputText.Text = m_formfield.m_Value;
						TextBoxInputMultiLinesText.Text = m_formfield.m_Value;

						bool blnInitDone = m_blnInitDone;
						if (m_formfield.m_password) {
							RadioTextPassword.Checked = true;
							if (m_formfield.m_size > -1) TextBoxSize.Text = Convert.ToString(m_formfield.m_size);
							if (m_formfield.m_maxlength > -1) TextBoxMax.Text = Convert.ToString(m_formfield.m_maxlength);
							m_blnInitDone = true;
							RadioTextPassword_CheckedChanged(null, null);
							m_blnInitDone = blnInitDone;
						} else if (m_formfield.m_multilines) {
							RadioTextMultiLines.Checked = true;
							if (m_formfield.m_cols > -1) TextBoxCols.Text = Convert.ToString(m_formfield.m_cols);
							if (m_formfield.m_rows > -1) TextBoxRows.Text = Convert.ToString(m_formfield.m_rows);

							if (m_formfield.m_wraptype == OBJFField.EWrapType.TYPE_DEFAULT) ComboTextWrap.SelectedIndex = 0; else if (m_formfield.m_wraptype == OBJFField.EWrapType.TYPE_OFF) ComboTextWrap.SelectedIndex = 1; else if (m_formfield.m_wraptype == OBJFField.EWrapType.TYPE_PHYSICAL) ComboTextWrap.SelectedIndex = 2; else if (m_formfield.m_wraptype == OBJFField.EWrapType.TYPE_VIRTUAL) ComboTextWrap.SelectedIndex = 3;
							m_blnInitDone = true;
							RadioTextNLines_CheckedChanged(null, null);
							m_blnInitDone = blnInitDone;
						} else {
							RadioText1Line.Checked = true;
							if (m_formfield.m_size > -1) TextBoxSize.Text = Convert.ToString(m_formfield.m_size);
							if (m_formfield.m_maxlength > -1) TextBoxMax.Text = Convert.ToString(m_formfield.m_maxlength);
							m_blnInitDone = true;
							RadioText1Line_CheckedChanged(null, null);
							m_blnInitDone = blnInitDone;
						}

						break;
					}
				case OBJFField.EFormType.TYPE_INPUTLISTBOX: {
						RadioList.Checked = true;
						PanelListField.Visible = true;
						PanelListField.Enabled = true;

						CheckBoxListMultipleSelection.Checked = m_formfield.m_allowmultiselect;

						if (m_formfield.m_size < 0) m_formfield.m_size = 2;
						TextBoxListSize.Text = Convert.ToString(m_formfield.m_size);

						int i;
						int n = m_formfield.m_ListValue.Length - 1;
						for (i = 0; i <= n; i++) {
							string strvalue = m_formfield.m_ListValue[i].m_value;
							if (!string.IsNullOrEmpty(m_formfield.m_ListValue[i].m_associatevalue)) strvalue += "  [" + m_formfield.m_ListValue[i].m_associatevalue + "]";

							idx = CheckedListBoxListBox.Items.Add(strvalue);
							if (m_formfield.m_ListValue[i].m_selected) CheckedListBoxListBox.SetItemCheckState(idx, System.Windows.Forms.CheckState.Checked);
						}

						break;
					}
				case OBJFField.EFormType.TYPE_INPUTCOMBOBOX: {
						RadioCombo.Checked = true;
						PanelComboField.Visible = true;
						PanelComboField.Enabled = true;

						int i2;
						int n2 = m_formfield.m_ListValue.Length - 1;
						for (i2 = 0; i2 <= n2; i2++) {
							string strvalue = m_formfield.m_ListValue[i2].m_value;
							if (!string.IsNullOrEmpty(m_formfield.m_ListValue[i2].m_associatevalue)) strvalue += "  [" + m_formfield.m_ListValue[i2].m_associatevalue + "]";

							idx = CheckedListBoxCombo.Items.Add(strvalue);
							if (m_formfield.m_ListValue[i2].m_selected) CheckedListBoxCombo.SetItemCheckState(idx, System.Windows.Forms.CheckState.Checked);
						}

						break;
					}
				case OBJFField.EFormType.TYPE_INPUTBUTTON: {
						RadioButton.Checked = true;
						PanelButtonField.Visible = true;
						PanelButtonField.Enabled = true;

						TextBoxInputButton.Text = m_formfield.m_Value;

						if (m_formfield.m_buttonaction == 1) {
							RadioBoxSubmit.Checked = true;
						} else {
							RadioBoxReset.Checked = true;
						}

						break;
					}
				case OBJFField.EFormType.TYPE_INPUTCHECKBOX: {
        RadioCheck.Checked = true;
        PanelCheckField.Visible = true;
        PanelCheckField.Enabled = true;

						TextBoxInputCheck.Text = m_formfield.m_Value;

						CheckBoxCheck.Checked = m_formfield.m_checked;

						break;
					}
				case OBJFField.EFormType.TYPE_INPUTRADIOBOX: {
						RadioRadio.Checked = true;
						PanelRadioField.Visible = true;
						PanelRadioField.Enabled = true;

						TextBoxInputRadio.Text = m_formfield.m_Value;

						CheckBoxRadio.Checked = m_formfield.m_checked;

						break;
					}
				case OBJFField.EFormType.TYPE_INPUTHIDDEN: {
						RadioHidden.Checked = true;
						PanelHiddenField.Visible = true;
						PanelHiddenField.Enabled = true;

						TextBoxHidden.Text = m_formfield.m_Value;

						break;
					}
				case OBJFField.EFormType.TYPE_CAPTCHA: 
					{
						RadioCaptcha.Checked = true;
						panCaptcha.Visible = true;
						panCaptcha.Enabled = true;

						txtPublicKey.Text = m_formfield.m_publickey;
						txtPrivateKey.Text = m_formfield.m_privatekey;
						cboTheme.Text = m_formfield.m_theme;

						break; 
					}
				case OBJFField.EFormType.TYPE_FILE: 
					{
						RadioFile.Checked = true;
						break; 
					}
			}
		}

		#region GridTabProperties Event(s)

		private void UnCeckAllFieldsPanel () {
			RadioText.Checked = false;
			RadioRadio.Checked = false;
			RadioCheck.Checked = false;
			RadioList.Checked = false;
			RadioCombo.Checked = false;
			RadioHidden.Checked = false;
			RadioCaptcha.Checked = false;
			RadioFile.Checked = false;
			
		}

		private void HideAllFieldsPanel () {
			PanelTextField.Visible = false;
			PanelButtonField.Visible = false;
			PanelRadioField.Visible = false;
			PanelCheckField.Visible = false;
			PanelListField.Visible = false;
			PanelComboField.Visible = false;
			PanelHiddenField.Visible = false;
			panCaptcha.Visible = false;

		}
		//
		// -- Set the form filed Value to a Captcha
		//
		private void RadioCaptcha_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
      HideAllFieldsPanel();

      if (RadioCaptcha.Checked)
      {
        panCaptcha.Visible = true;
        panCaptcha.Enabled = true;

        PushUndoModifyObject();
  
        m_formfield.m_type = OBJFField.EFormType.TYPE_CAPTCHA;
        FillFormFieldTab();
        m_formfield.RecalcFormField();
	  }
    }
		private void RadioFile_CheckedChanged(object sender, System.EventArgs e)
    {
      if (! m_blnInitDone) return;
      HideAllFieldsPanel();

      if (RadioFile.Checked)
      {
        PushUndoModifyObject();
        m_formfield.m_type = OBJFField.EFormType.TYPE_FILE;
        FillFormFieldTab();
        m_formfield.RecalcFormField();
	  }
    }

    //
    // -- Set the form filed Value to simple text Field
    //
    private void RadioText_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioText.Checked) {
				PanelTextField.Visible = true;
				PanelTextField.Enabled = true;

				PushUndoModifyObject();
				
				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTTEXT;
				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed Value to a Radio Button
		//
		private void RadioRadio_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioRadio.Checked) {
				PanelRadioField.Visible = true;
				PanelRadioField.Enabled = true;

				PushUndoModifyObject();
				
				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTRADIOBOX;
				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed Value to a Button
		//
		private void RadioButton_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioButton.Checked) {
				PanelButtonField.Visible = true;
				PanelButtonField.Enabled = true;

				PushUndoModifyObject();
				
				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTBUTTON;
				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed Value to a Check Box
		//
		private void RadioCheck_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioCheck.Checked) {
				PanelCheckField.Visible = true;
				PanelCheckField.Enabled = true;

				PushUndoModifyObject();

				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTCHECKBOX;
				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed Value to a ListBox
		//
		private void RadioList_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioList.Checked) {
				PanelListField.Visible = true;
				PanelListField.Enabled = true;

				if (TextBoxListSize.Text == "") {
					TextBoxListSize.Text = "2";
				}

				PushUndoModifyObject();
				
				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTLISTBOX;
				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed Value to a ComboBox
		//
		private void RadioCombo_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioCombo.Checked) {
				PanelComboField.Visible = true;
				PanelComboField.Enabled = true;

				PushUndoModifyObject();
				
				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTCOMBOBOX;
				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed Value to Hidden Text Field
		//
		private void RadioHidden_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			HideAllFieldsPanel();

			if (RadioHidden.Checked) {
				PanelHiddenField.Visible = true;
				PanelHiddenField.Enabled = true;

				PushUndoModifyObject();
				
				m_formfield.m_type = OBJFField.EFormType.TYPE_INPUTHIDDEN;

				FillFormFieldTab();
				m_formfield.RecalcFormField();
			}
		}

		//
		// -- Set the form filed to input text 1 line
		//
		private void RadioText1Line_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;

			if (RadioText1Line.Checked) {
				TextBoxCols.Visible = false;
				TextBoxRows.Visible = false;
				TextBoxSize.Visible = true;
				TextBoxMax.Visible = true;
				TextBoxInputText.Visible = true;
				TextBoxInputMultiLinesText.Visible = false;
				ComboTextWrap.Visible = false;
				LabelSize.Visible = true;
				LabelMax.Visible = true;
				LabelCols.Visible = false;
				LabelRows.Visible = false;
				LabelWrap.Visible = false;

				PushUndoModifyObject();
				
				m_formfield.m_password = false;
				m_formfield.m_multilines = false;
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed to input text (Multiline)
		//
		private void RadioTextNLines_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;

			if (RadioTextMultiLines.Checked) {
				TextBoxCols.Visible = true;
				TextBoxRows.Visible = true;
				TextBoxSize.Visible = false;
				TextBoxMax.Visible = false;
				TextBoxInputText.Visible = false;
				TextBoxInputMultiLinesText.Visible = true;
				ComboTextWrap.Visible = false;
				LabelSize.Visible = false;
				LabelMax.Visible = false;
				LabelCols.Visible = true;
				LabelRows.Visible = true;
				LabelWrap.Visible = false;

				PushUndoModifyObject();
				
				m_formfield.m_password = false;
				m_formfield.m_multilines = true;
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Set the form filed to input password (1 line)
		//
		private void RadioTextPassword_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;

			if (RadioTextPassword.Checked) {
				TextBoxCols.Visible = false;
				TextBoxRows.Visible = false;
				TextBoxSize.Visible = true;
				TextBoxMax.Visible = true;
				TextBoxInputText.Visible = true;
				TextBoxInputMultiLinesText.Visible = false;
				ComboTextWrap.Visible = false;
				LabelSize.Visible = true;
				LabelMax.Visible = true;
				LabelCols.Visible = false;
				LabelRows.Visible = false;
				LabelWrap.Visible = false;

				PushUndoModifyObject();
				
				m_formfield.m_password = true;
				m_formfield.m_multilines = false;
				m_formfield.RecalcFormField();
			}
		}
		//
		// -- Change the formfield variable name
		//
		private void ComboBoxVariable_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (! m_blnInitDone) return;

			if (m_kernel == null) return;
			if (ComboBoxVariable.Text == "") return;
			
			VBHelpers vbhelper = new VBHelpers();

			if (!vbhelper.IsObjectNameValid(m_kernel, ComboBoxVariable.Text)) {
				System.Windows.Forms.MessageBox.Show(ResMan.GetString("RES_GENERAL_BAD_JAVASCRIPT_NAME"), ResMan.GetString("RES_ERROR"), System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);
				e.Cancel = true;
				return;
			}
			
			PushUndoModifyObject();
			m_formfield.m_Variable = ComboBoxVariable.Text;
		}

		// --------------------------------------------------------------------
		private void UpdateListBoxListValuesInElement() {
		
			PushUndoModifyObject();

			OBJFField.CValue[] listvalue = new OBJFField.CValue[CheckedListBoxListBox.Items.Count];
			int i;
			int n = CheckedListBoxListBox.Items.Count - 1;
			for (i = 0; i <= n; i++) {
				object str = CheckedListBoxListBox.Items[i];
				string value;
				string associate;
				
				GetValueAndAssValueFormString (Convert.ToString(str), out value, out associate);

				listvalue[i] = new OBJFField.CValue();
				listvalue[i].m_value = value;
				listvalue[i].m_associatevalue = associate;
				if (CheckedListBoxListBox.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked) {
					listvalue[i].m_selected = true;
				} else {
					listvalue[i].m_selected = false;
				}
			}

			m_formfield.m_ListValue = listvalue;
			m_formfield.RecalcFormField();
		}

		// --------------------------------------------------------------------
		private void UpdateListBoxComboValuesInElement () {
			PushUndoModifyObject();

			OBJFField.CValue[] listvalue = new OBJFField.CValue[CheckedListBoxCombo.Items.Count];
			int i;
			int n = CheckedListBoxCombo.Items.Count - 1;
			for (i = 0; i <= n; i++) {
				object str = CheckedListBoxCombo.Items[i];
				string value;
				string associate;

				GetValueAndAssValueFormString (Convert.ToString(str), out value, out associate);
				
				listvalue[i] = new OBJFField.CValue();
				listvalue[i].m_value = value;
				listvalue[i].m_associatevalue = associate;
				if (CheckedListBoxCombo.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked) {
					listvalue[i].m_selected = true;
				} else {
					listvalue[i].m_selected = false;
				}
			}

			m_formfield.m_ListValue = listvalue;
			m_formfield.RecalcFormField();
		}

		#region Control event(s)

		//
		// -- Add an element in the ListBox
		//      
		private void ButAddItemListbox_Click(System.Object sender, System.EventArgs e) {
			var frmval = new FormItem(m_kernel);
			Form fParent = Application.OpenForms[0];
			frmval.ShowDialog(fParent);

			if (frmval.DialogResult == DialogResult.OK && frmval.TextValue.Text != "") {
				string strBuff = frmval.TextValue.Text;
				if (frmval.TextAssValue.Text != "") strBuff += "  [" + frmval.TextAssValue.Text + "]";
				CheckedListBoxListBox.Items.Add(strBuff);
				UpdateListBoxListValuesInElement();
			}

			frmval.Dispose();
			frmval = null;
		}
		
		// 
		// -- Add an element in the ComboBox
		//
		private void ButAddItemCombo_Click(System.Object sender, System.EventArgs e) {
			var frmval = new FormItem(m_kernel);
			Form fParent = Application.OpenForms[0];
			frmval.ShowDialog(fParent);

			if (frmval.DialogResult == DialogResult.OK && frmval.TextValue.Text != "") {
				string strBuff = frmval.TextValue.Text;
				if (frmval.TextAssValue.Text != "") strBuff += "  [" + frmval.TextAssValue.Text + "]";
				CheckedListBoxCombo.Items.Add(strBuff);
				UpdateListBoxComboValuesInElement();
			}

			frmval.Dispose();
			frmval = null;
		}

		// 
		// -- Del an element in the ListBox
		//
		private void ButDelItemListbox_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxListBox.SelectedIndex == -1) return;
			int delindex = CheckedListBoxListBox.SelectedIndex;
			CheckedListBoxListBox.Items.RemoveAt(delindex);
			if (CheckedListBoxListBox.Items.Count > delindex) {
				CheckedListBoxListBox.SelectedIndex = delindex;
			} else if (CheckedListBoxListBox.Items.Count > 0) {
				CheckedListBoxListBox.SelectedIndex = CheckedListBoxListBox.Items.Count - 1;
			}
			UpdateListBoxListValuesInElement();
		}
		
		// 
		// -- Del an element in the ComboBox
		//
		private void ButDelItemCombo_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxCombo.SelectedIndex == -1) return;
			int delindex = CheckedListBoxCombo.SelectedIndex;
			CheckedListBoxCombo.Items.RemoveAt(delindex);
			if (CheckedListBoxCombo.Items.Count > delindex) {
				CheckedListBoxCombo.SelectedIndex = delindex;
			} else if (CheckedListBoxCombo.Items.Count > 0) {
				CheckedListBoxCombo.SelectedIndex = CheckedListBoxCombo.Items.Count - 1;
			}
			UpdateListBoxComboValuesInElement();
		}

		//
		// -- Modify an element in the ListBox
		//      
		private void ButModItemListbox_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxListBox.SelectedIndex == -1) return;
			object str = CheckedListBoxListBox.Items[CheckedListBoxListBox.SelectedIndex];
			
			string value;
			string associate;
			GetValueAndAssValueFormString (Convert.ToString(str), out value, out associate);

			var frmval = new FormItem(m_kernel);
			frmval.TextValue.Text = value;
			frmval.TextAssValue.Text = associate;
			Form fParent = Application.OpenForms[0];
			frmval.ShowDialog(fParent);

			if (frmval.DialogResult == DialogResult.OK && frmval.TextValue.Text != "") {
				string strBuff = frmval.TextValue.Text;
				if (frmval.TextAssValue.Text != "") strBuff += "  [" + frmval.TextAssValue.Text + "]";
				CheckedListBoxListBox.Items[CheckedListBoxListBox.SelectedIndex] = strBuff;
				UpdateListBoxListValuesInElement();
			}

			frmval.Dispose();
			frmval = null;
		}

		// -- Modify an element in the ComboBox
		private void ButModItemCombo_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxCombo.SelectedIndex == -1) return;
			object str = CheckedListBoxCombo.Items[CheckedListBoxCombo.SelectedIndex];
			
			string value;
			string associate;
			GetValueAndAssValueFormString (Convert.ToString(str), out value, out associate);

			var frmval = new FormItem(m_kernel);
			frmval.TextValue.Text = value;
			frmval.TextAssValue.Text = associate;
			Form fParent = Application.OpenForms[0];
			frmval.ShowDialog(fParent);

			if (frmval.DialogResult == DialogResult.OK && frmval.TextValue.Text != "") {
				string strBuff = frmval.TextValue.Text;
				if (frmval.TextAssValue.Text != "") strBuff += "  [" + frmval.TextAssValue.Text + "]";
				CheckedListBoxCombo.Items[CheckedListBoxCombo.SelectedIndex] = strBuff;
				UpdateListBoxComboValuesInElement();
			}

			frmval.Dispose();
			frmval = null;
		}
		
		
		private void UnCheckAllForListBox() {
			int i;
			int n = CheckedListBoxListBox.Items.Count - 1;
			for (i = 0; i <= n; i++) {
				if (CheckedListBoxListBox.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked) CheckedListBoxListBox.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
			}
		}

		private void UnCheckAllForCombo() {
			int i;
			int n = CheckedListBoxCombo.Items.Count - 1;
			for (i = 0; i <= n; i++) {
				if (CheckedListBoxCombo.GetItemCheckState(i) == System.Windows.Forms.CheckState.Checked) CheckedListBoxCombo.SetItemCheckState(i, System.Windows.Forms.CheckState.Unchecked);
			}
		}

		private void ValidCheckForListBox() {
			if (CheckBoxListMultipleSelection.Checked == false) {
				if (CheckedListBoxListBox.CheckedItems.Count > 1) {
					UnCheckAllForListBox();
					CheckedListBoxListBox.SetItemCheckState(CheckedListBoxListBox.SelectedIndex, System.Windows.Forms.CheckState.Checked);
					UpdateListBoxListValuesInElement();
					return;
				}
			}
			if (m_blnInitDone && CheckedListBoxListBox.SelectedIndex != -1) UpdateListBoxListValuesInElement();
		}

		private void ValidCheckForComboBox() {
			if (CheckedListBoxCombo.CheckedItems.Count > 1) {
				UnCheckAllForCombo();
				CheckedListBoxCombo.SetItemCheckState(CheckedListBoxCombo.SelectedIndex, System.Windows.Forms.CheckState.Checked);
				UpdateListBoxComboValuesInElement();
				return;
			}
			if (m_blnInitDone && CheckedListBoxCombo.SelectedIndex != -1) UpdateListBoxComboValuesInElement();
		}

		private void CheckedListBoxListBox_SelectedValueChanged(System.Object sender, System.EventArgs e) {
			ValidCheckForListBox();
		}

		private void CheckedListBoxCombo_SelectedValueChanged(System.Object sender, System.EventArgs e) {
			ValidCheckForComboBox();
		}

		private void CheckedListBoxListBox_DoubleClick(System.Object sender, System.EventArgs e) {
			ValidCheckForListBox();
		}
		private void CheckedListBoxCombo_DoubleClick(System.Object sender, System.EventArgs e) {
			ValidCheckForComboBox();
		}

		private void CheckBoxListMultipleSelection_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			if (CheckBoxListMultipleSelection.Checked == false) {
				UnCheckAllForListBox();
			}

			PushUndoModifyObject();
			
			m_formfield.m_allowmultiselect = CheckBoxListMultipleSelection.Checked;
			m_formfield.RecalcFormField();
		}

		private void ButListBoxUp_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxListBox.SelectedIndex == -1) return;
			int i;
			int n = CheckedListBoxListBox.Items.Count;
			for (i = 1; i <= n - 1; i++) {
				if (CheckedListBoxListBox.GetSelected(i)) {
					object storeditem = CheckedListBoxListBox.Items[i];
					System.Windows.Forms.CheckState CheckValue = CheckedListBoxListBox.GetItemCheckState(i);
					CheckedListBoxListBox.Items.RemoveAt(i);
					CheckedListBoxListBox.Items.Insert(i - 1, storeditem);
					CheckedListBoxListBox.SetSelected(i - 1, true);
					CheckedListBoxListBox.SetItemCheckState(i - 1, CheckValue);
				}
			}
			UpdateListBoxListValuesInElement();
		}

		private void ButListBoxDown_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxListBox.SelectedIndex == -1) return;
			int i;
			int n = CheckedListBoxListBox.Items.Count;
			for (i = n - 2; i >= 0; i--) {
				if (CheckedListBoxListBox.GetSelected(i)) {
					object storeditem = CheckedListBoxListBox.Items[i];
					System.Windows.Forms.CheckState CheckValue = CheckedListBoxListBox.GetItemCheckState(i);
					CheckedListBoxListBox.Items.RemoveAt(i);
					CheckedListBoxListBox.Items.Insert(i + 1, storeditem);
					CheckedListBoxListBox.SetSelected(i + 1, true);
					CheckedListBoxListBox.SetItemCheckState(i + 1, CheckValue);
				}
			}
			UpdateListBoxListValuesInElement();
		}

		private void ButComboBoxUp_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxCombo.SelectedIndex == -1) return;
			int i;
			int n = CheckedListBoxCombo.Items.Count;
			for (i = 1; i <= n - 1; i++) {
				if (CheckedListBoxCombo.GetSelected(i)) {
					object storeditem = CheckedListBoxCombo.Items[i];
					System.Windows.Forms.CheckState CheckValue = CheckedListBoxCombo.GetItemCheckState(i);
					CheckedListBoxCombo.Items.RemoveAt(i);
					CheckedListBoxCombo.Items.Insert(i - 1, storeditem);
					CheckedListBoxCombo.SetSelected(i - 1, true);
					CheckedListBoxCombo.SetItemCheckState(i - 1, CheckValue);
					break;
				}
			}
			UpdateListBoxComboValuesInElement();
		}

		private void ButComboBoxDown_Click(System.Object sender, System.EventArgs e) {
			if (CheckedListBoxCombo.SelectedIndex == -1) return;
			int i;
			int n = CheckedListBoxCombo.Items.Count;
			for (i = n - 2; i >= 0; i--) {
				if (CheckedListBoxCombo.GetSelected(i)) {
					object storeditem = CheckedListBoxCombo.Items[i];
					System.Windows.Forms.CheckState CheckValue = CheckedListBoxCombo.GetItemCheckState(i);
					CheckedListBoxCombo.Items.RemoveAt(i);
					CheckedListBoxCombo.Items.Insert(i + 1, storeditem);
					CheckedListBoxCombo.SetSelected(i + 1, true);
					CheckedListBoxCombo.SetItemCheckState(i + 1, CheckValue);
					break;
				}
			}
			UpdateListBoxComboValuesInElement();
		}

		private void CheckBoxEnable_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_enabled = CheckBoxEnable.Checked;

		}
		//
		// -- Set the owner form of the 
		//
		private void ComboBoxOwnerForm_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_OwnerForm = ComboBoxOwnerForm.Text;
		}

		#region Control event(s) - Input Check
		private void CheckBoxCheck_CheckedChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_checked = CheckBoxCheck.Checked;
			m_kernel.ReflectPropertyChange(m_objwrp.objectname);
		}

		#endregion // Control event(s) - Input Check

		#region Control event(s) - Radio

		private void TextBoxInputRadio_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) TextBoxInputRadio_LostFocus(null, null);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				TextBoxInputRadio.Text = m_formfield.m_Value;
				TextBoxInputRadio.SelectionStart = TextBoxInputRadio.Text.Length;
			}
		}

		private void TextBoxInputRadio_LostFocus(System.Object sender, System.EventArgs e) {
			try {
				if ((m_formfield.m_Value ?? "") == TextBoxInputRadio.Text) {
					return;
				}
				
				PushUndoModifyObject();
				
				m_formfield.m_Value = TextBoxInputRadio.Text;
			} catch {
			}
		}


		private void CheckBoxRadio_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_checked = CheckBoxRadio.Checked;
			m_kernel.ReflectPropertyChange(m_objwrp.objectname);
		}

		#endregion // Control event(s) - Radio

		#region Control event(s) - Hidden

		private void TextBoxHidden_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) TextBoxHidden_LostFocus(null, null);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				TextBoxHidden.Text = m_formfield.m_Value;
				TextBoxHidden.SelectionStart = TextBoxHidden.Text.Length;
			}
		}

		private void TextBoxHidden_LostFocus(System.Object sender, System.EventArgs e) {
			try {
				if ((m_formfield.m_Value ?? "") == TextBoxHidden.Text) {
					return;
				}
				
				PushUndoModifyObject();
				
				m_formfield.m_Value = TextBoxHidden.Text;
				m_formfield.RecalcFormField();
			} catch {
			}
		}

		#endregion // Control event(s) - Hidden

		#region Control event(s) - InputButton

		private void TextBoxInputButton_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) TextBoxInputButton_LostFocus(null, null);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				TextBoxInputButton.Text = m_formfield.m_Value;
				TextBoxInputButton.SelectionStart = TextBoxInputButton.Text.Length;
			}
		}

		private void TextBoxInputButton_LostFocus(System.Object sender, System.EventArgs e) {
			try {
				if ((m_formfield.m_Value ?? "") == TextBoxInputButton.Text) {
					return;
				}
				
				PushUndoModifyObject();
				
				m_formfield.m_Value = TextBoxInputButton.Text;
				m_formfield.RecalcFormField();
			} catch {
			}
		}

		private void RadioBoxSubmit_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			if (RadioBoxSubmit.Checked) {

				PushUndoModifyObject();
				
				m_formfield.m_buttonaction = 1;
			}
		}

		private void RadioBoxReset_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			if (RadioBoxReset.Checked) {

				PushUndoModifyObject();
				
				m_formfield.m_buttonaction = 2;
			}
		}

		#endregion // Control event(s) - InputButton

		#region Control event(s) - InputText
		private void TextBoxInputText_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) TextBoxInputText_LostFocus(null, null);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				TextBoxInputText.Text = m_formfield.m_Value;
				TextBoxInputText.SelectionStart = TextBoxInputText.Text.Length;
			}
		}

		private void TextBoxInputText_LostFocus(System.Object sender, System.EventArgs e) {
			try {
				if ((m_formfield.m_Value ?? "") == TextBoxInputText.Text) {
					return;
				}

				PushUndoModifyObject();
				
				m_formfield.m_Value = TextBoxInputText.Text;
				m_formfield.RecalcFormField();
			} catch {
			}
		}

		private int TextBoxNumber (System.Windows.Forms.TextBox box) {
			int value;
			if (!int.TryParse(box.Text, out value)) value = -1;
			return value;
		}

		private void TextBoxSize_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (! m_blnInitDone || ! TextBoxSize.Visible) return;

			PushUndoModifyObject();

			m_formfield.m_size = TextBoxNumber(TextBoxSize);
			m_formfield.RecalcFormField();
		}

		private void TextBoxMax_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (! m_blnInitDone) return;

			PushUndoModifyObject();

			m_formfield.m_maxlength = TextBoxNumber(TextBoxMax);
			m_formfield.RecalcFormField();
		}

		private void TextBoxCols_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (! m_blnInitDone) return;

			PushUndoModifyObject();

			m_formfield.m_cols = TextBoxNumber(TextBoxCols);
			m_formfield.RecalcFormField();
		}

		private void TextBoxRows_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (! m_blnInitDone) return;

			PushUndoModifyObject();

			m_formfield.m_rows = TextBoxNumber(TextBoxRows);
			m_formfield.RecalcFormField();
		}

		private void TextBoxListSize_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
			if (! m_blnInitDone || ! TextBoxListSize.Visible) return;

			PushUndoModifyObject();

			m_formfield.m_size = TextBoxNumber(TextBoxListSize);
			m_formfield.RecalcFormField();
		}

		private void ComboTextWrap_SelectedIndexChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_wraptype = (OBJFField.EWrapType)(ComboTextWrap.SelectedIndex + 1);

		}

		private void CheckBoxValidRequired_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_required = CheckBoxValidRequired.Checked;
		}

		private void CheckBoxValidDigit_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_mustdigit = CheckBoxValidDigit.Checked;
		}

		private void CheckBoxValidAlpha_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_mustalpha = CheckBoxValidAlpha.Checked;
		}

		private void CheckBoxValidMail_CheckedChanged(System.Object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;
			
			PushUndoModifyObject();
			
			m_formfield.m_mustmail = CheckBoxValidMail.Checked;
		}

		private void TextBoxInputMultiLinesText_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) TextBoxInputMultiLinesText_LostFocus(null, null);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				TextBoxInputMultiLinesText.Text = m_formfield.m_Value;
				TextBoxInputMultiLinesText.SelectionStart = TextBoxInputMultiLinesText.Text.Length;
			}
		}

		private void TextBoxInputMultiLinesText_LostFocus(System.Object sender, System.EventArgs e) {
			try {
				if ((m_formfield.m_Value ?? "") == TextBoxInputMultiLinesText.Text) {
					return;
				}
				
				PushUndoModifyObject();
				
				m_formfield.m_Value = TextBoxInputMultiLinesText.Text;
				m_formfield.RecalcFormField();
			} catch {
			}
		}

		#endregion // Control event(s) - InputText

		#region Control event(s) - Input Check
		private void TextBoxInputCheck_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == System.Windows.Forms.Keys.Return) TextBoxInputCheck_LostFocus(null, null);
			if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
				TextBoxInputCheck.Text = m_formfield.m_Value;
				TextBoxInputCheck.SelectionStart = TextBoxInputCheck.Text.Length;
			}
		}

		private void TextBoxInputCheck_LostFocus(System.Object sender, System.EventArgs e) {
			try {
				if ((m_formfield.m_Value ?? "") == TextBoxInputCheck.Text) {
					return;
				}
				
				PushUndoModifyObject();
				
				m_formfield.m_Value = TextBoxInputCheck.Text;
			} catch {
			}
		}

		#endregion // Control event(s) - Input Check

		#region Control event(s) - Captcha
		
		private void txtPrivateKey_TextChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;

			PushUndoModifyObject();
			m_formfield.m_privatekey = txtPrivateKey.Text;
		}

		private void txtPublicKey_TextChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;

			PushUndoModifyObject();
			m_formfield.m_publickey = txtPublicKey.Text;
		}

		private void cboTheme_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (! m_blnInitDone) return;

			PushUndoModifyObject();
			m_formfield.m_theme = cboTheme.Text;
			m_formfield.RecalcFormField();
		}

		#endregion // Control event(s) - Captcha

		#endregion Control event(s)

		#endregion // GridTabProperties Event(s)
	}
}
