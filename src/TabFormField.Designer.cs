namespace BrilaVel
{
	partial class TabFormField
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal System.Windows.Forms.RadioButton RadioCaptcha;
		internal System.Windows.Forms.Panel panCaptcha;
		internal System.Windows.Forms.Label Label17;
		internal System.Windows.Forms.LinkLabel LinkLabel3;
		internal System.Windows.Forms.TextBox txtPrivateKey;
		internal System.Windows.Forms.Label Label12;
		internal System.Windows.Forms.TextBox txtPublicKey;
		internal System.Windows.Forms.Label Label16;
		internal System.Windows.Forms.ComboBox cboTheme;
		internal System.Windows.Forms.Label Label18;
		internal System.Windows.Forms.RadioButton RadioFile;
		internal LMUtilRes11.LMShadowLine LmShadowLine6;
		internal System.Windows.Forms.Label Label35;
		internal System.Windows.Forms.Panel PanelTextField;
		internal System.Windows.Forms.Label Label6;
		internal System.Windows.Forms.Panel PanelComboField;
		internal System.Windows.Forms.Panel PanelRadioField;
		internal System.Windows.Forms.CheckBox CheckBoxRadio;
		internal System.Windows.Forms.Panel PanelListField;
		internal System.Windows.Forms.Label Label7;
		internal System.Windows.Forms.Panel PanelCheckField;
		internal System.Windows.Forms.CheckBox CheckBoxCheck;
		internal System.Windows.Forms.TextBox TextBoxInputText;
		internal System.Windows.Forms.RadioButton RadioText1Line;
		internal System.Windows.Forms.RadioButton RadioTextPassword;
		internal System.Windows.Forms.Label LabelCols;
		internal System.Windows.Forms.Label LabelRows;
		internal System.Windows.Forms.Label LabelSize;
		internal System.Windows.Forms.Label LabelMax;
		internal System.Windows.Forms.RadioButton RadioTextMultiLines;
		internal System.Windows.Forms.ComboBox ComboTextWrap;
		internal System.Windows.Forms.Label LabelWrap;
		internal System.Windows.Forms.TextBox TextBoxMax;
		internal System.Windows.Forms.TextBox TextBoxSize;
		internal System.Windows.Forms.TextBox TextBoxRows;
		internal System.Windows.Forms.TextBox TextBoxCols;
		internal System.Windows.Forms.TextBox TextBoxInputMultiLinesText;
		internal System.Windows.Forms.Label Label8;
		internal System.Windows.Forms.Label Label9;
		internal System.Windows.Forms.TextBox TextBoxInputCheck;
		internal System.Windows.Forms.TextBox TextBoxInputRadio;
		internal System.Windows.Forms.Button ButModItemListbox;
		internal System.Windows.Forms.Button ButDelItemListbox;
		internal System.Windows.Forms.Button ButAddItemListbox;
		internal System.Windows.Forms.CheckedListBox CheckedListBoxListBox;
		internal System.Windows.Forms.CheckBox CheckBoxListMultipleSelection;
		internal System.Windows.Forms.Label Label10;
		internal System.Windows.Forms.TextBox TextBoxListSize;
		internal System.Windows.Forms.CheckedListBox CheckedListBoxCombo;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Button ButModItemCombobox;
		internal System.Windows.Forms.Button ButDelItemCombobox;
		internal System.Windows.Forms.Button ButAddItemCombobox;
		internal System.Windows.Forms.Button ButListBoxDown;
		internal System.Windows.Forms.Button ButListBoxUp;
		internal System.Windows.Forms.Button ButComboBoxDown;
		internal System.Windows.Forms.Button ButComboBoxUp;
		internal System.Windows.Forms.ImageList ImageUtilList;
		internal System.Windows.Forms.Label Label11;
		internal System.Windows.Forms.CheckBox CheckBoxEnable;
		internal System.Windows.Forms.ComboBox ComboBoxVariable;
		internal System.Windows.Forms.Label Label5;
		internal System.Windows.Forms.ComboBox ComboBoxOwnerForm;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.RadioButton RadioCombo;
		internal System.Windows.Forms.RadioButton RadioCheck;
		internal System.Windows.Forms.RadioButton RadioHidden;
		internal System.Windows.Forms.RadioButton RadioText;
		internal System.Windows.Forms.RadioButton RadioList;
		internal System.Windows.Forms.RadioButton RadioRadio;
		internal System.Windows.Forms.Label Label13;
		internal LMUtilRes11.LMShadowLine LmShadowLine1;
		internal System.Windows.Forms.TextBox TextBoxHidden;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.Panel PanelHiddenField;
		internal System.Windows.Forms.Label Label1;
		internal System.Windows.Forms.CheckBox CheckBoxValidDigit;
		internal System.Windows.Forms.CheckBox CheckBoxValidRequired;
		internal System.Windows.Forms.CheckBox CheckBoxValidAlpha;
		internal System.Windows.Forms.CheckBox CheckBoxValidMail;
		internal System.Windows.Forms.Label Label15;
		internal System.Windows.Forms.Label Label14;
		internal System.Windows.Forms.Panel PanelButtonField;
		internal System.Windows.Forms.RadioButton RadioButton;
		internal System.Windows.Forms.RadioButton RadioBoxSubmit;
		internal System.Windows.Forms.RadioButton RadioBoxReset;
		internal System.Windows.Forms.TextBox TextBoxInputButton;
		internal System.Windows.Forms.ToolTip ToolTip1;

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabFormField));
			this.RadioButton = new System.Windows.Forms.RadioButton();
			this.Label13 = new System.Windows.Forms.Label();
			this.LmShadowLine1 = new LMUtilRes11.LMShadowLine();
			this.RadioCombo = new System.Windows.Forms.RadioButton();
			this.RadioCheck = new System.Windows.Forms.RadioButton();
			this.RadioHidden = new System.Windows.Forms.RadioButton();
			this.RadioText = new System.Windows.Forms.RadioButton();
			this.RadioList = new System.Windows.Forms.RadioButton();
			this.RadioRadio = new System.Windows.Forms.RadioButton();
			this.ComboBoxVariable = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.ComboBoxOwnerForm = new System.Windows.Forms.ComboBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.CheckBoxEnable = new System.Windows.Forms.CheckBox();
			this.PanelTextField = new System.Windows.Forms.Panel();
			this.TextBoxCols = new System.Windows.Forms.TextBox();
			this.TextBoxInputText = new System.Windows.Forms.TextBox();
			this.CheckBoxValidMail = new System.Windows.Forms.CheckBox();
			this.CheckBoxValidAlpha = new System.Windows.Forms.CheckBox();
			this.CheckBoxValidDigit = new System.Windows.Forms.CheckBox();
			this.CheckBoxValidRequired = new System.Windows.Forms.CheckBox();
			this.TextBoxRows = new System.Windows.Forms.TextBox();
			this.LabelWrap = new System.Windows.Forms.Label();
			this.TextBoxMax = new System.Windows.Forms.TextBox();
			this.TextBoxSize = new System.Windows.Forms.TextBox();
			this.RadioTextPassword = new System.Windows.Forms.RadioButton();
			this.RadioTextMultiLines = new System.Windows.Forms.RadioButton();
			this.RadioText1Line = new System.Windows.Forms.RadioButton();
			this.Label6 = new System.Windows.Forms.Label();
			this.LabelRows = new System.Windows.Forms.Label();
			this.LabelCols = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.LabelSize = new System.Windows.Forms.Label();
			this.ButModItemCombobox = new System.Windows.Forms.Button();
			this.ImageUtilList = new System.Windows.Forms.ImageList(this.components);
			this.LabelMax = new System.Windows.Forms.Label();
			this.TextBoxInputMultiLinesText = new System.Windows.Forms.TextBox();
			this.ComboTextWrap = new System.Windows.Forms.ComboBox();
			this.PanelButtonField = new System.Windows.Forms.Panel();
			this.Label15 = new System.Windows.Forms.Label();
			this.RadioBoxReset = new System.Windows.Forms.RadioButton();
			this.RadioBoxSubmit = new System.Windows.Forms.RadioButton();
			this.TextBoxInputButton = new System.Windows.Forms.TextBox();
			this.Label14 = new System.Windows.Forms.Label();
			this.PanelHiddenField = new System.Windows.Forms.Panel();
			this.TextBoxHidden = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.PanelListField = new System.Windows.Forms.Panel();
			this.Label11 = new System.Windows.Forms.Label();
			this.ButListBoxDown = new System.Windows.Forms.Button();
			this.ButListBoxUp = new System.Windows.Forms.Button();
			this.TextBoxListSize = new System.Windows.Forms.TextBox();
			this.Label10 = new System.Windows.Forms.Label();
			this.CheckBoxListMultipleSelection = new System.Windows.Forms.CheckBox();
			this.ButModItemListbox = new System.Windows.Forms.Button();
			this.ButDelItemListbox = new System.Windows.Forms.Button();
			this.ButAddItemListbox = new System.Windows.Forms.Button();
			this.CheckedListBoxListBox = new System.Windows.Forms.CheckedListBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.PanelComboField = new System.Windows.Forms.Panel();
			this.ButComboBoxDown = new System.Windows.Forms.Button();
			this.ButComboBoxUp = new System.Windows.Forms.Button();
			this.ButDelItemCombobox = new System.Windows.Forms.Button();
			this.ButAddItemCombobox = new System.Windows.Forms.Button();
			this.CheckedListBoxCombo = new System.Windows.Forms.CheckedListBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.PanelRadioField = new System.Windows.Forms.Panel();
			this.TextBoxInputRadio = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.CheckBoxRadio = new System.Windows.Forms.CheckBox();
			this.PanelCheckField = new System.Windows.Forms.Panel();
			this.TextBoxInputCheck = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.CheckBoxCheck = new System.Windows.Forms.CheckBox();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.LmShadowLine6 = new LMUtilRes11.LMShadowLine();
			this.Label35 = new System.Windows.Forms.Label();
			this.RadioCaptcha = new System.Windows.Forms.RadioButton();
			this.panCaptcha = new System.Windows.Forms.Panel();
			this.cboTheme = new System.Windows.Forms.ComboBox();
			this.Label18 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.LinkLabel3 = new System.Windows.Forms.LinkLabel();
			this.txtPrivateKey = new System.Windows.Forms.TextBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.txtPublicKey = new System.Windows.Forms.TextBox();
			this.Label16 = new System.Windows.Forms.Label();
			this.RadioFile = new System.Windows.Forms.RadioButton();
			this.RadioButton.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
			this.RadioCombo.CheckedChanged += new System.EventHandler(this.RadioCombo_CheckedChanged);
			this.RadioCheck.CheckedChanged += new System.EventHandler(this.RadioCheck_CheckedChanged);
			this.RadioHidden.CheckedChanged += new System.EventHandler(this.RadioHidden_CheckedChanged);
			this.RadioText.CheckedChanged += new System.EventHandler(this.RadioText_CheckedChanged);
			this.RadioList.CheckedChanged += new System.EventHandler(this.RadioList_CheckedChanged);
			this.RadioRadio.CheckedChanged += new System.EventHandler(this.RadioRadio_CheckedChanged);
			this.ComboBoxVariable.Validating += new System.ComponentModel.CancelEventHandler(this.ComboBoxVariable_Validating);
			this.ComboBoxOwnerForm.SelectedIndexChanged += new System.EventHandler(this.ComboBoxOwnerForm_SelectedIndexChanged);
			this.CheckBoxEnable.CheckedChanged += new System.EventHandler(this.CheckBoxEnable_CheckedChanged);
			this.TextBoxCols.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxCols_Validating);
			this.TextBoxInputText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxInputText_KeyUp);
			this.TextBoxInputText.LostFocus += new System.EventHandler(this.TextBoxInputText_LostFocus);
			this.CheckBoxValidMail.CheckedChanged += new System.EventHandler(this.CheckBoxValidMail_CheckedChanged);
			this.CheckBoxValidAlpha.CheckedChanged += new System.EventHandler(this.CheckBoxValidAlpha_CheckedChanged);
			this.CheckBoxValidDigit.CheckedChanged += new System.EventHandler(this.CheckBoxValidDigit_CheckedChanged);
			this.CheckBoxValidRequired.CheckedChanged += new System.EventHandler(this.CheckBoxValidRequired_CheckedChanged);
			this.TextBoxRows.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxRows_Validating);
			this.TextBoxMax.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxMax_Validating);
			this.TextBoxSize.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxSize_Validating);
			this.RadioTextPassword.CheckedChanged += new System.EventHandler(this.RadioTextPassword_CheckedChanged);
			this.RadioTextMultiLines.CheckedChanged += new System.EventHandler(this.RadioTextNLines_CheckedChanged);
			this.RadioText1Line.CheckedChanged += new System.EventHandler(this.RadioText1Line_CheckedChanged);
			this.ButModItemCombobox.Click += new System.EventHandler(this.ButModItemCombo_Click);
			this.TextBoxInputMultiLinesText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxInputMultiLinesText_KeyUp);
			this.TextBoxInputMultiLinesText.LostFocus += new System.EventHandler(this.TextBoxInputMultiLinesText_LostFocus);
			this.ComboTextWrap.SelectedIndexChanged += new System.EventHandler(this.ComboTextWrap_SelectedIndexChanged);
			this.RadioBoxReset.CheckedChanged += new System.EventHandler(this.RadioBoxReset_CheckedChanged);
			this.RadioBoxSubmit.CheckedChanged += new System.EventHandler(this.RadioBoxSubmit_CheckedChanged);
			this.TextBoxInputButton.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxInputButton_KeyUp);
			this.TextBoxInputButton.LostFocus += new System.EventHandler(this.TextBoxInputButton_LostFocus);
			this.TextBoxHidden.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxHidden_KeyUp);
			this.TextBoxHidden.LostFocus += new System.EventHandler(this.TextBoxHidden_LostFocus);
			this.ButListBoxDown.Click += new System.EventHandler(this.ButListBoxDown_Click);
			this.ButListBoxUp.Click += new System.EventHandler(this.ButListBoxUp_Click);
			this.TextBoxListSize.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxListSize_Validating);
			this.CheckBoxListMultipleSelection.CheckedChanged += new System.EventHandler(this.CheckBoxListMultipleSelection_CheckedChanged);
			this.ButModItemListbox.Click += new System.EventHandler(this.ButModItemListbox_Click);
			this.ButDelItemListbox.Click += new System.EventHandler(this.ButDelItemListbox_Click);
			this.ButAddItemListbox.Click += new System.EventHandler(this.ButAddItemListbox_Click);
			this.CheckedListBoxListBox.SelectedValueChanged += new System.EventHandler(this.CheckedListBoxListBox_SelectedValueChanged);
			this.CheckedListBoxListBox.DoubleClick += new System.EventHandler(this.CheckedListBoxListBox_DoubleClick);
			this.ButComboBoxDown.Click += new System.EventHandler(this.ButComboBoxDown_Click);
			this.ButComboBoxUp.Click += new System.EventHandler(this.ButComboBoxUp_Click);
			this.ButDelItemCombobox.Click += new System.EventHandler(this.ButDelItemCombo_Click);
			this.ButAddItemCombobox.Click += new System.EventHandler(this.ButAddItemCombo_Click);
			this.CheckedListBoxCombo.SelectedValueChanged += new System.EventHandler(this.CheckedListBoxCombo_SelectedValueChanged);
			this.CheckedListBoxCombo.DoubleClick += new System.EventHandler(this.CheckedListBoxCombo_DoubleClick);
			this.TextBoxInputRadio.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxInputRadio_KeyUp);
			this.TextBoxInputRadio.LostFocus += new System.EventHandler(this.TextBoxInputRadio_LostFocus);
			this.CheckBoxRadio.CheckedChanged += new System.EventHandler(this.CheckBoxRadio_CheckedChanged);
			this.TextBoxInputCheck.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextBoxInputCheck_KeyUp);
			this.TextBoxInputCheck.LostFocus += new System.EventHandler(this.TextBoxInputCheck_LostFocus);
			this.CheckBoxCheck.CheckedChanged += new System.EventHandler(this.CheckBoxCheck_CheckedChanged);
			this.RadioCaptcha.CheckedChanged += new System.EventHandler(this.RadioCaptcha_CheckedChanged);
			this.cboTheme.SelectedIndexChanged += new System.EventHandler(this.cboTheme_SelectedIndexChanged);
			this.txtPrivateKey.TextChanged += new System.EventHandler(this.txtPrivateKey_TextChanged);
			this.txtPublicKey.TextChanged += new System.EventHandler(this.txtPublicKey_TextChanged);
			this.RadioFile.CheckedChanged += new System.EventHandler(this.RadioFile_CheckedChanged);
			this.PanelTextField.SuspendLayout();
			this.PanelButtonField.SuspendLayout();
			this.PanelHiddenField.SuspendLayout();
			this.PanelListField.SuspendLayout();
			this.PanelComboField.SuspendLayout();
			this.PanelRadioField.SuspendLayout();
			this.PanelCheckField.SuspendLayout();
			this.panCaptcha.SuspendLayout();
			this.SuspendLayout();
			// 
			// RadioButton
			// 
			resources.ApplyResources(this.RadioButton, "RadioButton");
			this.RadioButton.Name = "RadioButton";
			this.ToolTip1.SetToolTip(this.RadioButton, resources.GetString("RadioButton.ToolTip"));
			// 
			// Label13
			// 
			resources.ApplyResources(this.Label13, "Label13");
			this.Label13.Name = "Label13";
			this.ToolTip1.SetToolTip(this.Label13, resources.GetString("Label13.ToolTip"));
			// 
			// LmShadowLine1
			// 
			resources.ApplyResources(this.LmShadowLine1, "LmShadowLine1");
			((System.Windows.Forms.Control)this.LmShadowLine1).Name = "LmShadowLine1";
			this.ToolTip1.SetToolTip(this.LmShadowLine1, resources.GetString("LmShadowLine1.ToolTip"));
			// 
			// RadioCombo
			// 
			resources.ApplyResources(this.RadioCombo, "RadioCombo");
			this.RadioCombo.Name = "RadioCombo";
			this.ToolTip1.SetToolTip(this.RadioCombo, resources.GetString("RadioCombo.ToolTip"));
			// 
			// RadioCheck
			// 
			resources.ApplyResources(this.RadioCheck, "RadioCheck");
			this.RadioCheck.Name = "RadioCheck";
			this.ToolTip1.SetToolTip(this.RadioCheck, resources.GetString("RadioCheck.ToolTip"));
			// 
			// RadioHidden
			// 
			resources.ApplyResources(this.RadioHidden, "RadioHidden");
			this.RadioHidden.Name = "RadioHidden";
			this.ToolTip1.SetToolTip(this.RadioHidden, resources.GetString("RadioHidden.ToolTip"));
			// 
			// RadioText
			// 
			resources.ApplyResources(this.RadioText, "RadioText");
			this.RadioText.Name = "RadioText";
			this.ToolTip1.SetToolTip(this.RadioText, resources.GetString("RadioText.ToolTip"));
			// 
			// RadioList
			// 
			resources.ApplyResources(this.RadioList, "RadioList");
			this.RadioList.Name = "RadioList";
			this.ToolTip1.SetToolTip(this.RadioList, resources.GetString("RadioList.ToolTip"));
			// 
			// RadioRadio
			// 
			resources.ApplyResources(this.RadioRadio, "RadioRadio");
			this.RadioRadio.Name = "RadioRadio";
			this.ToolTip1.SetToolTip(this.RadioRadio, resources.GetString("RadioRadio.ToolTip"));
			// 
			// ComboBoxVariable
			// 
			resources.ApplyResources(this.ComboBoxVariable, "ComboBoxVariable");
			this.ComboBoxVariable.Name = "ComboBoxVariable";
			this.ToolTip1.SetToolTip(this.ComboBoxVariable, resources.GetString("ComboBoxVariable.ToolTip"));
			// 
			// Label5
			// 
			resources.ApplyResources(this.Label5, "Label5");
			this.Label5.Name = "Label5";
			this.ToolTip1.SetToolTip(this.Label5, resources.GetString("Label5.ToolTip"));
			// 
			// ComboBoxOwnerForm
			// 
			resources.ApplyResources(this.ComboBoxOwnerForm, "ComboBoxOwnerForm");
			this.ComboBoxOwnerForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ComboBoxOwnerForm.Name = "ComboBoxOwnerForm";
			this.ToolTip1.SetToolTip(this.ComboBoxOwnerForm, resources.GetString("ComboBoxOwnerForm.ToolTip"));
			// 
			// Label2
			// 
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			this.ToolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
			// 
			// CheckBoxEnable
			// 
			resources.ApplyResources(this.CheckBoxEnable, "CheckBoxEnable");
			this.CheckBoxEnable.Name = "CheckBoxEnable";
			this.ToolTip1.SetToolTip(this.CheckBoxEnable, resources.GetString("CheckBoxEnable.ToolTip"));
			// 
			// PanelTextField
			// 
			resources.ApplyResources(this.PanelTextField, "PanelTextField");
			this.PanelTextField.Controls.Add(this.TextBoxCols);
			this.PanelTextField.Controls.Add(this.TextBoxInputText);
			this.PanelTextField.Controls.Add(this.CheckBoxValidMail);
			this.PanelTextField.Controls.Add(this.CheckBoxValidAlpha);
			this.PanelTextField.Controls.Add(this.CheckBoxValidDigit);
			this.PanelTextField.Controls.Add(this.CheckBoxValidRequired);
			this.PanelTextField.Controls.Add(this.TextBoxRows);
			this.PanelTextField.Controls.Add(this.LabelWrap);
			this.PanelTextField.Controls.Add(this.TextBoxMax);
			this.PanelTextField.Controls.Add(this.TextBoxSize);
			this.PanelTextField.Controls.Add(this.RadioTextPassword);
			this.PanelTextField.Controls.Add(this.RadioTextMultiLines);
			this.PanelTextField.Controls.Add(this.RadioText1Line);
			this.PanelTextField.Controls.Add(this.Label6);
			this.PanelTextField.Controls.Add(this.LabelRows);
			this.PanelTextField.Controls.Add(this.LabelCols);
			this.PanelTextField.Controls.Add(this.Label1);
			this.PanelTextField.Controls.Add(this.LabelSize);
			this.PanelTextField.Controls.Add(this.LabelMax);
			this.PanelTextField.Controls.Add(this.TextBoxInputMultiLinesText);
			this.PanelTextField.Controls.Add(this.ComboTextWrap);
			this.PanelTextField.Name = "PanelTextField";
			this.ToolTip1.SetToolTip(this.PanelTextField, resources.GetString("PanelTextField.ToolTip"));
			// 
			// TextBoxCols
			// 
			resources.ApplyResources(this.TextBoxCols, "TextBoxCols");
			this.TextBoxCols.Name = "TextBoxCols";
			this.ToolTip1.SetToolTip(this.TextBoxCols, resources.GetString("TextBoxCols.ToolTip"));
			// 
			// TextBoxInputText
			// 
			resources.ApplyResources(this.TextBoxInputText, "TextBoxInputText");
			this.TextBoxInputText.Name = "TextBoxInputText";
			this.ToolTip1.SetToolTip(this.TextBoxInputText, resources.GetString("TextBoxInputText.ToolTip"));
			// 
			// CheckBoxValidMail
			// 
			resources.ApplyResources(this.CheckBoxValidMail, "CheckBoxValidMail");
			this.CheckBoxValidMail.Name = "CheckBoxValidMail";
			this.ToolTip1.SetToolTip(this.CheckBoxValidMail, resources.GetString("CheckBoxValidMail.ToolTip"));
			// 
			// CheckBoxValidAlpha
			// 
			resources.ApplyResources(this.CheckBoxValidAlpha, "CheckBoxValidAlpha");
			this.CheckBoxValidAlpha.Name = "CheckBoxValidAlpha";
			this.ToolTip1.SetToolTip(this.CheckBoxValidAlpha, resources.GetString("CheckBoxValidAlpha.ToolTip"));
			// 
			// CheckBoxValidDigit
			// 
			resources.ApplyResources(this.CheckBoxValidDigit, "CheckBoxValidDigit");
			this.CheckBoxValidDigit.Name = "CheckBoxValidDigit";
			this.ToolTip1.SetToolTip(this.CheckBoxValidDigit, resources.GetString("CheckBoxValidDigit.ToolTip"));
			// 
			// CheckBoxValidRequired
			// 
			resources.ApplyResources(this.CheckBoxValidRequired, "CheckBoxValidRequired");
			this.CheckBoxValidRequired.Name = "CheckBoxValidRequired";
			this.ToolTip1.SetToolTip(this.CheckBoxValidRequired, resources.GetString("CheckBoxValidRequired.ToolTip"));
			// 
			// TextBoxRows
			// 
			resources.ApplyResources(this.TextBoxRows, "TextBoxRows");
			this.TextBoxRows.Name = "TextBoxRows";
			this.ToolTip1.SetToolTip(this.TextBoxRows, resources.GetString("TextBoxRows.ToolTip"));
			// 
			// LabelWrap
			// 
			resources.ApplyResources(this.LabelWrap, "LabelWrap");
			this.LabelWrap.Name = "LabelWrap";
			this.ToolTip1.SetToolTip(this.LabelWrap, resources.GetString("LabelWrap.ToolTip"));
			// 
			// TextBoxMax
			// 
			resources.ApplyResources(this.TextBoxMax, "TextBoxMax");
			this.TextBoxMax.Name = "TextBoxMax";
			this.ToolTip1.SetToolTip(this.TextBoxMax, resources.GetString("TextBoxMax.ToolTip"));
			// 
			// TextBoxSize
			// 
			resources.ApplyResources(this.TextBoxSize, "TextBoxSize");
			this.TextBoxSize.Name = "TextBoxSize";
			this.ToolTip1.SetToolTip(this.TextBoxSize, resources.GetString("TextBoxSize.ToolTip"));
			// 
			// RadioTextPassword
			// 
			resources.ApplyResources(this.RadioTextPassword, "RadioTextPassword");
			this.RadioTextPassword.Name = "RadioTextPassword";
			this.ToolTip1.SetToolTip(this.RadioTextPassword, resources.GetString("RadioTextPassword.ToolTip"));
			// 
			// RadioTextMultiLines
			// 
			resources.ApplyResources(this.RadioTextMultiLines, "RadioTextMultiLines");
			this.RadioTextMultiLines.Name = "RadioTextMultiLines";
			this.ToolTip1.SetToolTip(this.RadioTextMultiLines, resources.GetString("RadioTextMultiLines.ToolTip"));
			// 
			// RadioText1Line
			// 
			resources.ApplyResources(this.RadioText1Line, "RadioText1Line");
			this.RadioText1Line.Checked = true;
			this.RadioText1Line.Name = "RadioText1Line";
			this.RadioText1Line.TabStop = true;
			this.ToolTip1.SetToolTip(this.RadioText1Line, resources.GetString("RadioText1Line.ToolTip"));
			// 
			// Label6
			// 
			resources.ApplyResources(this.Label6, "Label6");
			this.Label6.Name = "Label6";
			this.ToolTip1.SetToolTip(this.Label6, resources.GetString("Label6.ToolTip"));
			// 
			// LabelRows
			// 
			resources.ApplyResources(this.LabelRows, "LabelRows");
			this.LabelRows.Name = "LabelRows";
			this.ToolTip1.SetToolTip(this.LabelRows, resources.GetString("LabelRows.ToolTip"));
			// 
			// LabelCols
			// 
			resources.ApplyResources(this.LabelCols, "LabelCols");
			this.LabelCols.Name = "LabelCols";
			this.ToolTip1.SetToolTip(this.LabelCols, resources.GetString("LabelCols.ToolTip"));
			// 
			// Label1
			// 
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			this.ToolTip1.SetToolTip(this.Label1, resources.GetString("Label1.ToolTip"));
			// 
			// LabelSize
			// 
			resources.ApplyResources(this.LabelSize, "LabelSize");
			this.LabelSize.Name = "LabelSize";
			this.LabelSize.Tag = this.ButModItemCombobox.Text;
			this.ToolTip1.SetToolTip(this.LabelSize, resources.GetString("LabelSize.ToolTip"));
			// 
			// ButModItemCombobox
			// 
			resources.ApplyResources(this.ButModItemCombobox, "ButModItemCombobox");
			this.ButModItemCombobox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButModItemCombobox.ImageList = this.ImageUtilList;
			this.ButModItemCombobox.Name = "ButModItemCombobox";
			this.ToolTip1.SetToolTip(this.ButModItemCombobox, resources.GetString("ButModItemCombobox.ToolTip"));
			// 
			// ImageUtilList
			// 
			this.ImageUtilList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ImageUtilList.ImageStream");
			this.ImageUtilList.TransparentColor = System.Drawing.Color.Fuchsia;
			this.ImageUtilList.Images.SetKeyName(0, "");
			this.ImageUtilList.Images.SetKeyName(1, "");
			this.ImageUtilList.Images.SetKeyName(2, "");
			this.ImageUtilList.Images.SetKeyName(3, "");
			this.ImageUtilList.Images.SetKeyName(4, "");
			// 
			// LabelMax
			// 
			resources.ApplyResources(this.LabelMax, "LabelMax");
			this.LabelMax.Name = "LabelMax";
			this.ToolTip1.SetToolTip(this.LabelMax, resources.GetString("LabelMax.ToolTip"));
			// 
			// TextBoxInputMultiLinesText
			// 
			resources.ApplyResources(this.TextBoxInputMultiLinesText, "TextBoxInputMultiLinesText");
			this.TextBoxInputMultiLinesText.Name = "TextBoxInputMultiLinesText";
			this.ToolTip1.SetToolTip(this.TextBoxInputMultiLinesText, resources.GetString("TextBoxInputMultiLinesText.ToolTip"));
			// 
			// ComboTextWrap
			// 
			resources.ApplyResources(this.ComboTextWrap, "ComboTextWrap");
			this.ComboTextWrap.DisplayMember = "TT:Default";
			this.ComboTextWrap.Items.AddRange(new object[] {
				resources.GetString("ComboTextWrap.Items"),
				resources.GetString("ComboTextWrap.Items1"),
				resources.GetString("ComboTextWrap.Items2"),
				resources.GetString("ComboTextWrap.Items3")});
			this.ComboTextWrap.Name = "ComboTextWrap";
			this.ToolTip1.SetToolTip(this.ComboTextWrap, resources.GetString("ComboTextWrap.ToolTip"));
			// 
			// PanelButtonField
			// 
			resources.ApplyResources(this.PanelButtonField, "PanelButtonField");
			this.PanelButtonField.Controls.Add(this.Label15);
			this.PanelButtonField.Controls.Add(this.RadioBoxReset);
			this.PanelButtonField.Controls.Add(this.RadioBoxSubmit);
			this.PanelButtonField.Controls.Add(this.TextBoxInputButton);
			this.PanelButtonField.Controls.Add(this.Label14);
			this.PanelButtonField.Name = "PanelButtonField";
			this.ToolTip1.SetToolTip(this.PanelButtonField, resources.GetString("PanelButtonField.ToolTip"));
			// 
			// Label15
			// 
			resources.ApplyResources(this.Label15, "Label15");
			this.Label15.Name = "Label15";
			this.ToolTip1.SetToolTip(this.Label15, resources.GetString("Label15.ToolTip"));
			// 
			// RadioBoxReset
			// 
			resources.ApplyResources(this.RadioBoxReset, "RadioBoxReset");
			this.RadioBoxReset.Name = "RadioBoxReset";
			this.ToolTip1.SetToolTip(this.RadioBoxReset, resources.GetString("RadioBoxReset.ToolTip"));
			// 
			// RadioBoxSubmit
			// 
			resources.ApplyResources(this.RadioBoxSubmit, "RadioBoxSubmit");
			this.RadioBoxSubmit.Checked = true;
			this.RadioBoxSubmit.Name = "RadioBoxSubmit";
			this.RadioBoxSubmit.TabStop = true;
			this.ToolTip1.SetToolTip(this.RadioBoxSubmit, resources.GetString("RadioBoxSubmit.ToolTip"));
			// 
			// TextBoxInputButton
			// 
			resources.ApplyResources(this.TextBoxInputButton, "TextBoxInputButton");
			this.TextBoxInputButton.Name = "TextBoxInputButton";
			this.ToolTip1.SetToolTip(this.TextBoxInputButton, resources.GetString("TextBoxInputButton.ToolTip"));
			// 
			// Label14
			// 
			resources.ApplyResources(this.Label14, "Label14");
			this.Label14.Name = "Label14";
			this.ToolTip1.SetToolTip(this.Label14, resources.GetString("Label14.ToolTip"));
			// 
			// PanelHiddenField
			// 
			resources.ApplyResources(this.PanelHiddenField, "PanelHiddenField");
			this.PanelHiddenField.Controls.Add(this.TextBoxHidden);
			this.PanelHiddenField.Controls.Add(this.Label3);
			this.PanelHiddenField.Name = "PanelHiddenField";
			this.ToolTip1.SetToolTip(this.PanelHiddenField, resources.GetString("PanelHiddenField.ToolTip"));
			// 
			// TextBoxHidden
			// 
			resources.ApplyResources(this.TextBoxHidden, "TextBoxHidden");
			this.TextBoxHidden.Name = "TextBoxHidden";
			this.ToolTip1.SetToolTip(this.TextBoxHidden, resources.GetString("TextBoxHidden.ToolTip"));
			// 
			// Label3
			// 
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.Name = "Label3";
			this.ToolTip1.SetToolTip(this.Label3, resources.GetString("Label3.ToolTip"));
			// 
			// PanelListField
			// 
			resources.ApplyResources(this.PanelListField, "PanelListField");
			this.PanelListField.Controls.Add(this.Label11);
			this.PanelListField.Controls.Add(this.ButListBoxDown);
			this.PanelListField.Controls.Add(this.ButListBoxUp);
			this.PanelListField.Controls.Add(this.TextBoxListSize);
			this.PanelListField.Controls.Add(this.Label10);
			this.PanelListField.Controls.Add(this.CheckBoxListMultipleSelection);
			this.PanelListField.Controls.Add(this.ButModItemListbox);
			this.PanelListField.Controls.Add(this.ButDelItemListbox);
			this.PanelListField.Controls.Add(this.ButAddItemListbox);
			this.PanelListField.Controls.Add(this.CheckedListBoxListBox);
			this.PanelListField.Controls.Add(this.Label7);
			this.PanelListField.Name = "PanelListField";
			this.ToolTip1.SetToolTip(this.PanelListField, resources.GetString("PanelListField.ToolTip"));
			// 
			// Label11
			// 
			resources.ApplyResources(this.Label11, "Label11");
			this.Label11.Name = "Label11";
			this.ToolTip1.SetToolTip(this.Label11, resources.GetString("Label11.ToolTip"));
			// 
			// ButListBoxDown
			// 
			resources.ApplyResources(this.ButListBoxDown, "ButListBoxDown");
			this.ButListBoxDown.ForeColor = System.Drawing.SystemColors.Control;
			this.ButListBoxDown.ImageList = this.ImageUtilList;
			this.ButListBoxDown.Name = "ButListBoxDown";
			this.ToolTip1.SetToolTip(this.ButListBoxDown, resources.GetString("ButListBoxDown.ToolTip"));
			// 
			// ButListBoxUp
			// 
			resources.ApplyResources(this.ButListBoxUp, "ButListBoxUp");
			this.ButListBoxUp.ForeColor = System.Drawing.SystemColors.Control;
			this.ButListBoxUp.ImageList = this.ImageUtilList;
			this.ButListBoxUp.Name = "ButListBoxUp";
			this.ToolTip1.SetToolTip(this.ButListBoxUp, resources.GetString("ButListBoxUp.ToolTip"));
			// 
			// TextBoxListSize
			// 
			resources.ApplyResources(this.TextBoxListSize, "TextBoxListSize");
			this.TextBoxListSize.Name = "TextBoxListSize";
			this.ToolTip1.SetToolTip(this.TextBoxListSize, resources.GetString("TextBoxListSize.ToolTip"));
			// 
			// Label10
			// 
			resources.ApplyResources(this.Label10, "Label10");
			this.Label10.Name = "Label10";
			this.ToolTip1.SetToolTip(this.Label10, resources.GetString("Label10.ToolTip"));
			// 
			// CheckBoxListMultipleSelection
			// 
			resources.ApplyResources(this.CheckBoxListMultipleSelection, "CheckBoxListMultipleSelection");
			this.CheckBoxListMultipleSelection.Name = "CheckBoxListMultipleSelection";
			this.ToolTip1.SetToolTip(this.CheckBoxListMultipleSelection, resources.GetString("CheckBoxListMultipleSelection.ToolTip"));
			// 
			// ButModItemListbox
			// 
			resources.ApplyResources(this.ButModItemListbox, "ButModItemListbox");
			this.ButModItemListbox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButModItemListbox.ImageList = this.ImageUtilList;
			this.ButModItemListbox.Name = "ButModItemListbox";
			this.ToolTip1.SetToolTip(this.ButModItemListbox, resources.GetString("ButModItemListbox.ToolTip"));
			// 
			// ButDelItemListbox
			// 
			resources.ApplyResources(this.ButDelItemListbox, "ButDelItemListbox");
			this.ButDelItemListbox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButDelItemListbox.ImageList = this.ImageUtilList;
			this.ButDelItemListbox.Name = "ButDelItemListbox";
			this.ToolTip1.SetToolTip(this.ButDelItemListbox, resources.GetString("ButDelItemListbox.ToolTip"));
			// 
			// ButAddItemListbox
			// 
			resources.ApplyResources(this.ButAddItemListbox, "ButAddItemListbox");
			this.ButAddItemListbox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButAddItemListbox.ImageList = this.ImageUtilList;
			this.ButAddItemListbox.Name = "ButAddItemListbox";
			this.ToolTip1.SetToolTip(this.ButAddItemListbox, resources.GetString("ButAddItemListbox.ToolTip"));
			// 
			// CheckedListBoxListBox
			// 
			resources.ApplyResources(this.CheckedListBoxListBox, "CheckedListBoxListBox");
			this.CheckedListBoxListBox.Name = "CheckedListBoxListBox";
			this.ToolTip1.SetToolTip(this.CheckedListBoxListBox, resources.GetString("CheckedListBoxListBox.ToolTip"));
			// 
			// Label7
			// 
			resources.ApplyResources(this.Label7, "Label7");
			this.Label7.Name = "Label7";
			this.ToolTip1.SetToolTip(this.Label7, resources.GetString("Label7.ToolTip"));
			// 
			// PanelComboField
			// 
			resources.ApplyResources(this.PanelComboField, "PanelComboField");
			this.PanelComboField.Controls.Add(this.ButComboBoxDown);
			this.PanelComboField.Controls.Add(this.ButComboBoxUp);
			this.PanelComboField.Controls.Add(this.ButModItemCombobox);
			this.PanelComboField.Controls.Add(this.ButDelItemCombobox);
			this.PanelComboField.Controls.Add(this.ButAddItemCombobox);
			this.PanelComboField.Controls.Add(this.CheckedListBoxCombo);
			this.PanelComboField.Controls.Add(this.Label4);
			this.PanelComboField.Name = "PanelComboField";
			this.ToolTip1.SetToolTip(this.PanelComboField, resources.GetString("PanelComboField.ToolTip"));
			// 
			// ButComboBoxDown
			// 
			resources.ApplyResources(this.ButComboBoxDown, "ButComboBoxDown");
			this.ButComboBoxDown.ForeColor = System.Drawing.SystemColors.Control;
			this.ButComboBoxDown.ImageList = this.ImageUtilList;
			this.ButComboBoxDown.Name = "ButComboBoxDown";
			this.ToolTip1.SetToolTip(this.ButComboBoxDown, resources.GetString("ButComboBoxDown.ToolTip"));
			// 
			// ButComboBoxUp
			// 
			resources.ApplyResources(this.ButComboBoxUp, "ButComboBoxUp");
			this.ButComboBoxUp.ForeColor = System.Drawing.SystemColors.Control;
			this.ButComboBoxUp.ImageList = this.ImageUtilList;
			this.ButComboBoxUp.Name = "ButComboBoxUp";
			this.ToolTip1.SetToolTip(this.ButComboBoxUp, resources.GetString("ButComboBoxUp.ToolTip"));
			// 
			// ButDelItemCombobox
			// 
			resources.ApplyResources(this.ButDelItemCombobox, "ButDelItemCombobox");
			this.ButDelItemCombobox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButDelItemCombobox.ImageList = this.ImageUtilList;
			this.ButDelItemCombobox.Name = "ButDelItemCombobox";
			this.ToolTip1.SetToolTip(this.ButDelItemCombobox, resources.GetString("ButDelItemCombobox.ToolTip"));
			// 
			// ButAddItemCombobox
			// 
			resources.ApplyResources(this.ButAddItemCombobox, "ButAddItemCombobox");
			this.ButAddItemCombobox.ForeColor = System.Drawing.SystemColors.Control;
			this.ButAddItemCombobox.ImageList = this.ImageUtilList;
			this.ButAddItemCombobox.Name = "ButAddItemCombobox";
			this.ToolTip1.SetToolTip(this.ButAddItemCombobox, resources.GetString("ButAddItemCombobox.ToolTip"));
			// 
			// CheckedListBoxCombo
			// 
			resources.ApplyResources(this.CheckedListBoxCombo, "CheckedListBoxCombo");
			this.CheckedListBoxCombo.Name = "CheckedListBoxCombo";
			this.ToolTip1.SetToolTip(this.CheckedListBoxCombo, resources.GetString("CheckedListBoxCombo.ToolTip"));
			// 
			// Label4
			// 
			resources.ApplyResources(this.Label4, "Label4");
			this.Label4.Name = "Label4";
			this.ToolTip1.SetToolTip(this.Label4, resources.GetString("Label4.ToolTip"));
			// 
			// PanelRadioField
			// 
			resources.ApplyResources(this.PanelRadioField, "PanelRadioField");
			this.PanelRadioField.Controls.Add(this.TextBoxInputRadio);
			this.PanelRadioField.Controls.Add(this.Label9);
			this.PanelRadioField.Controls.Add(this.CheckBoxRadio);
			this.PanelRadioField.Name = "PanelRadioField";
			this.ToolTip1.SetToolTip(this.PanelRadioField, resources.GetString("PanelRadioField.ToolTip"));
			// 
			// TextBoxInputRadio
			// 
			resources.ApplyResources(this.TextBoxInputRadio, "TextBoxInputRadio");
			this.TextBoxInputRadio.Name = "TextBoxInputRadio";
			this.ToolTip1.SetToolTip(this.TextBoxInputRadio, resources.GetString("TextBoxInputRadio.ToolTip"));
			// 
			// Label9
			// 
			resources.ApplyResources(this.Label9, "Label9");
			this.Label9.Name = "Label9";
			this.ToolTip1.SetToolTip(this.Label9, resources.GetString("Label9.ToolTip"));
			// 
			// CheckBoxRadio
			// 
			resources.ApplyResources(this.CheckBoxRadio, "CheckBoxRadio");
			this.CheckBoxRadio.Name = "CheckBoxRadio";
			this.ToolTip1.SetToolTip(this.CheckBoxRadio, resources.GetString("CheckBoxRadio.ToolTip"));
			// 
			// PanelCheckField
			// 
			resources.ApplyResources(this.PanelCheckField, "PanelCheckField");
			this.PanelCheckField.Controls.Add(this.TextBoxInputCheck);
			this.PanelCheckField.Controls.Add(this.Label8);
			this.PanelCheckField.Controls.Add(this.CheckBoxCheck);
			this.PanelCheckField.Name = "PanelCheckField";
			this.ToolTip1.SetToolTip(this.PanelCheckField, resources.GetString("PanelCheckField.ToolTip"));
			// 
			// TextBoxInputCheck
			// 
			resources.ApplyResources(this.TextBoxInputCheck, "TextBoxInputCheck");
			this.TextBoxInputCheck.Name = "TextBoxInputCheck";
			this.ToolTip1.SetToolTip(this.TextBoxInputCheck, resources.GetString("TextBoxInputCheck.ToolTip"));
			// 
			// Label8
			// 
			resources.ApplyResources(this.Label8, "Label8");
			this.Label8.Name = "Label8";
			this.ToolTip1.SetToolTip(this.Label8, resources.GetString("Label8.ToolTip"));
			// 
			// CheckBoxCheck
			// 
			resources.ApplyResources(this.CheckBoxCheck, "CheckBoxCheck");
			this.CheckBoxCheck.Name = "CheckBoxCheck";
			this.ToolTip1.SetToolTip(this.CheckBoxCheck, resources.GetString("CheckBoxCheck.ToolTip"));
			// 
			// ToolTip1
			// 
			this.ToolTip1.ShowAlways = true;
			// 
			// LmShadowLine6
			// 
			resources.ApplyResources(this.LmShadowLine6, "LmShadowLine6");
			((System.Windows.Forms.Control)this.LmShadowLine6).Name = "LmShadowLine6";
			this.ToolTip1.SetToolTip(this.LmShadowLine6, resources.GetString("LmShadowLine6.ToolTip"));
			// 
			// Label35
			// 
			resources.ApplyResources(this.Label35, "Label35");
			this.Label35.Name = "Label35";
			this.ToolTip1.SetToolTip(this.Label35, resources.GetString("Label35.ToolTip"));
			// 
			// RadioCaptcha
			// 
			resources.ApplyResources(this.RadioCaptcha, "RadioCaptcha");
			this.RadioCaptcha.Name = "RadioCaptcha";
			this.RadioCaptcha.TabStop = true;
			this.ToolTip1.SetToolTip(this.RadioCaptcha, resources.GetString("RadioCaptcha.ToolTip"));
			this.RadioCaptcha.UseVisualStyleBackColor = true;
			// 
			// panCaptcha
			// 
			resources.ApplyResources(this.panCaptcha, "panCaptcha");
			this.panCaptcha.Controls.Add(this.cboTheme);
			this.panCaptcha.Controls.Add(this.Label18);
			this.panCaptcha.Controls.Add(this.Label17);
			this.panCaptcha.Controls.Add(this.LinkLabel3);
			this.panCaptcha.Controls.Add(this.txtPrivateKey);
			this.panCaptcha.Controls.Add(this.Label12);
			this.panCaptcha.Controls.Add(this.txtPublicKey);
			this.panCaptcha.Controls.Add(this.Label16);
			this.panCaptcha.Name = "panCaptcha";
			this.ToolTip1.SetToolTip(this.panCaptcha, resources.GetString("panCaptcha.ToolTip"));
			// 
			// cboTheme
			// 
			resources.ApplyResources(this.cboTheme, "cboTheme");
			this.cboTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTheme.FormattingEnabled = true;
			this.cboTheme.Items.AddRange(new object[] {
				resources.GetString("cboTheme.Items"),
				resources.GetString("cboTheme.Items1"),
				resources.GetString("cboTheme.Items2"),
				resources.GetString("cboTheme.Items3")});
			this.cboTheme.Name = "cboTheme";
			this.ToolTip1.SetToolTip(this.cboTheme, resources.GetString("cboTheme.ToolTip"));
			// 
			// Label18
			// 
			resources.ApplyResources(this.Label18, "Label18");
			this.Label18.Name = "Label18";
			this.ToolTip1.SetToolTip(this.Label18, resources.GetString("Label18.ToolTip"));
			// 
			// Label17
			// 
			resources.ApplyResources(this.Label17, "Label17");
			this.Label17.ForeColor = System.Drawing.Color.Red;
			this.Label17.Name = "Label17";
			this.ToolTip1.SetToolTip(this.Label17, resources.GetString("Label17.ToolTip"));
			// 
			// LinkLabel3
			// 
			resources.ApplyResources(this.LinkLabel3, "LinkLabel3");
			this.LinkLabel3.Name = "LinkLabel3";
			this.LinkLabel3.TabStop = true;
			this.ToolTip1.SetToolTip(this.LinkLabel3, resources.GetString("LinkLabel3.ToolTip"));
			this.LinkLabel3.UseCompatibleTextRendering = true;
			// 
			// txtPrivateKey
			// 
			resources.ApplyResources(this.txtPrivateKey, "txtPrivateKey");
			this.txtPrivateKey.Name = "txtPrivateKey";
			this.ToolTip1.SetToolTip(this.txtPrivateKey, resources.GetString("txtPrivateKey.ToolTip"));
			// 
			// Label12
			// 
			resources.ApplyResources(this.Label12, "Label12");
			this.Label12.Name = "Label12";
			this.ToolTip1.SetToolTip(this.Label12, resources.GetString("Label12.ToolTip"));
			// 
			// txtPublicKey
			// 
			resources.ApplyResources(this.txtPublicKey, "txtPublicKey");
			this.txtPublicKey.Name = "txtPublicKey";
			this.ToolTip1.SetToolTip(this.txtPublicKey, resources.GetString("txtPublicKey.ToolTip"));
			// 
			// Label16
			// 
			resources.ApplyResources(this.Label16, "Label16");
			this.Label16.Name = "Label16";
			this.ToolTip1.SetToolTip(this.Label16, resources.GetString("Label16.ToolTip"));
			// 
			// RadioFile
			// 
			resources.ApplyResources(this.RadioFile, "RadioFile");
			this.RadioFile.Name = "RadioFile";
			this.RadioFile.TabStop = true;
			this.ToolTip1.SetToolTip(this.RadioFile, resources.GetString("RadioFile.ToolTip"));
			this.RadioFile.UseVisualStyleBackColor = true;
			// 
			// TabFormField
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.RadioFile);
			this.Controls.Add(this.RadioCaptcha);
			this.Controls.Add(this.Label35);
			this.Controls.Add(this.RadioButton);
			this.Controls.Add(this.Label13);
			this.Controls.Add(this.LmShadowLine1);
			this.Controls.Add(this.RadioCombo);
			this.Controls.Add(this.RadioCheck);
			this.Controls.Add(this.RadioHidden);
			this.Controls.Add(this.RadioText);
			this.Controls.Add(this.RadioList);
			this.Controls.Add(this.RadioRadio);
			this.Controls.Add(this.CheckBoxEnable);
			this.Controls.Add(this.ComboBoxVariable);
			this.Controls.Add(this.LmShadowLine6);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.ComboBoxOwnerForm);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.panCaptcha);
			this.Controls.Add(this.PanelTextField);
			this.Controls.Add(this.PanelRadioField);
			this.Controls.Add(this.PanelCheckField);
			this.Controls.Add(this.PanelComboField);
			this.Controls.Add(this.PanelListField);
			this.Controls.Add(this.PanelHiddenField);
			this.Controls.Add(this.PanelButtonField);
			this.Name = "TabFormField";
			this.ToolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.PanelTextField.ResumeLayout(false);
			this.PanelTextField.PerformLayout();
			this.PanelButtonField.ResumeLayout(false);
			this.PanelButtonField.PerformLayout();
			this.PanelHiddenField.ResumeLayout(false);
			this.PanelHiddenField.PerformLayout();
			this.PanelListField.ResumeLayout(false);
			this.PanelListField.PerformLayout();
			this.PanelComboField.ResumeLayout(false);
			this.PanelRadioField.ResumeLayout(false);
			this.PanelRadioField.PerformLayout();
			this.PanelCheckField.ResumeLayout(false);
			this.PanelCheckField.PerformLayout();
			this.panCaptcha.ResumeLayout(false);
			this.panCaptcha.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
