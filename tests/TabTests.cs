using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LMHypKernelWrp11;
using Xunit;
using static BrilaVel.OBJFField;

namespace BrilaVel.Tests
{
	public class TabTests
	{
		static void Item(string value, string associate)
		{
			Host.OnDialog(f =>
			{
				var item = (FormItem)f;
				item.TextValue.Text = value;
				item.TextAssValue.Text = associate;
				item.ButOk.PerformClick();
			});
		}

		static (string, string, bool)[] Items(OBJFField field) => field.m_ListValue.Select(v => (v.m_value, v.m_associatevalue, v.m_selected)).ToArray();

		[Fact]
		public void ChangingTheTypeChangesTheFieldAndItsSize()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			Assert.True(tab.PanelTextField.Visible);
			Assert.Equal(("Form1", "vField1"), (field.m_OwnerForm, tab.ComboBoxVariable.Text));
			int undo = field.Kernel().m_undo.Count;
			tab.RadioCheck.Checked = true;
			Assert.Equal(EFormType.TYPE_INPUTCHECKBOX, field.m_type);
			Assert.Equal((13, 13), (field.m_objectwrp.w, field.m_objectwrp.h));
			Assert.True(field.Kernel().m_undo.Count > undo);
			Assert.True(tab.PanelCheckField.Visible);
			Assert.False(tab.PanelTextField.Visible);
			tab.RadioHidden.Checked = true;
			Assert.Equal((EFormType.TYPE_INPUTHIDDEN, 60), (field.m_type, field.m_objectwrp.w));
			Assert.False(tab.RadioCaptcha.Visible);
		}

		[Fact]
		public void CaptchaSwitchShowsCaptchaAndKeysReachTheField()
		{
			var field = Host.Field(captcha: true);
			var tab = Host.Tab(field);
			Assert.True(tab.RadioCaptcha.Visible && tab.RadioFile.Visible);
			tab.RadioCaptcha.Checked = true;
			Assert.True(tab.panCaptcha.Visible);
			tab.txtPublicKey.Text = "pub";
			tab.txtPrivateKey.Text = "priv";
			tab.cboTheme.SelectedIndex = 3;
			Assert.Equal((EFormType.TYPE_CAPTCHA, "pub", "priv", "Clean", 442), (field.m_type, field.m_publickey, field.m_privatekey, field.m_theme, field.m_objectwrp.w));
			tab.RadioFile.Checked = true;
			Assert.Equal(EFormType.TYPE_FILE, field.m_type);
		}

		[Fact]
		public void TextOptionsSizesAndValidationsReachTheField()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.RadioTextPassword.Checked = true;
			Assert.True(field.m_password && !field.m_multilines);
			tab.TextBoxSize.Text = "10";
			Host.Raise(tab.TextBoxSize, "Validating");
			tab.TextBoxMax.Text = "";
			Host.Raise(tab.TextBoxMax, "Validating");
			Assert.Equal((10, -1, 76), (field.m_size, field.m_maxlength, field.m_objectwrp.w));
			tab.TextBoxInputText.Text = "secret";
			Host.Raise(tab.TextBoxInputText, "LostFocus");
			Assert.Equal("secret", field.m_Value);

			tab.RadioTextMultiLines.Checked = true;
			Assert.True(field.m_multilines && !field.m_password);
			Assert.True(tab.TextBoxCols.Visible && !tab.TextBoxSize.Visible);
			tab.TextBoxCols.Text = "20";
			Host.Raise(tab.TextBoxCols, "Validating");
			tab.TextBoxRows.Text = "5";
			Host.Raise(tab.TextBoxRows, "Validating");
			Assert.Equal((20, 5, 126), (field.m_cols, field.m_rows, field.m_objectwrp.w));
			tab.ComboTextWrap.SelectedIndex = 2;
			Assert.Equal(EWrapType.TYPE_PHYSICAL, field.m_wraptype);
			tab.RadioText1Line.Checked = true;
			Assert.False(field.m_multilines || field.m_password);

			tab.CheckBoxValidRequired.Checked = true;
			tab.CheckBoxValidDigit.Checked = true;
			tab.CheckBoxValidAlpha.Checked = true;
			tab.CheckBoxValidMail.Checked = true;
			tab.CheckBoxEnable.Checked = false;
			Assert.True(field.m_required && field.m_mustdigit && field.m_mustalpha && field.m_mustmail && !field.m_enabled);
		}

		[Fact]
		public void TextKindsStillTakeChangesAfterTheTypeComesBackToText()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.RadioTextPassword.Checked = true;
			tab.RadioCheck.Checked = true;
			tab.RadioText.Checked = true;
			tab.RadioTextMultiLines.Checked = true;
			Assert.True(field.m_multilines && !field.m_password);
			tab.RadioCheck.Checked = true;
			tab.RadioText.Checked = true;
			tab.RadioTextPassword.Checked = true;
			Assert.True(field.m_password && !field.m_multilines);
		}

		[Fact]
		public void SizesSurviveTheFormValidatingEveryBox()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.TextBoxSize.Text = "30";
			Host.Raise(tab.TextBoxSize, "Validating");
			tab.FindForm().ValidateChildren();
			Assert.Equal(30, field.m_size);
			tab.RadioList.Checked = true;
			tab.TextBoxListSize.Text = "4";
			Host.Raise(tab.TextBoxListSize, "Validating");
			tab.FindForm().ValidateChildren();
			Assert.Equal(4, field.m_size);
		}

		[Fact]
		public void ValuesAndButtonActionReachTheField()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.RadioButton.Checked = true;
			int w = field.m_objectwrp.w;
			tab.TextBoxInputButton.Text = "Send the form";
			Host.Raise(tab.TextBoxInputButton, "KeyUp", new KeyEventArgs(Keys.Return));
			Assert.Equal("Send the form", field.m_Value);
			Assert.True(field.m_objectwrp.w > w);
			tab.RadioBoxReset.Checked = true;
			Assert.Equal(2, field.m_buttonaction);
			tab.RadioBoxSubmit.Checked = true;
			Assert.Equal(1, field.m_buttonaction);

			tab.RadioCheck.Checked = true;
			tab.TextBoxInputCheck.Text = "yes";
			Host.Raise(tab.TextBoxInputCheck, "LostFocus");
			tab.CheckBoxCheck.Checked = true;
			Assert.Equal(("yes", true), (field.m_Value, field.m_checked));
			tab.RadioRadio.Checked = true;
			Assert.Equal("yes", tab.TextBoxInputRadio.Text);
			tab.TextBoxInputRadio.Text = "one";
			Host.Raise(tab.TextBoxInputRadio, "LostFocus");
			tab.CheckBoxRadio.Checked = false;
			Assert.Equal(("one", false), (field.m_Value, field.m_checked));
			tab.RadioHidden.Checked = true;
			tab.TextBoxHidden.Text = "h";
			Host.Raise(tab.TextBoxHidden, "LostFocus");
			Assert.Equal("h", field.m_Value);
		}

		[Fact]
		public void OwnerFormAndVariableAreChosenAmongThePage()
		{
			var field = Host.Field();
			var kernel = field.Kernel();
			var form2 = new KernelManageObject.OBJForm();
			form2.Init(kernel.AddObject("Form2", "WebForm.dll", form2));
			var other = new OBJFField { m_Variable = "other" };
			other.Init(kernel.AddObject("Field2", "WebFormField.dll", other));
			field.m_OwnerForm = "Form2";
			var tab = Host.Tab(field);
			Assert.Equal(new[] { "Form1", "Form2" }, tab.ComboBoxOwnerForm.Items.Cast<string>());
			Assert.Equal("Form2", tab.ComboBoxOwnerForm.Text);
			Assert.Contains("other", tab.ComboBoxVariable.Items.Cast<string>());
			tab.ComboBoxOwnerForm.SelectedIndex = 0;
			Assert.Equal("Form1", field.m_OwnerForm);
		}

		[Fact]
		public void VariableNameIsCheckedThenStored()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.ComboBoxVariable.Text = "1 bad";
			var e = new CancelEventArgs();
			string title = null;
			Host.OnDialog(f => title = f.Text);
			Host.Raise(tab.ComboBoxVariable, "Validating", e);
			Assert.True(e.Cancel);
			Assert.Equal(("Error", "vField1"), (title, field.m_Variable));
			tab.ComboBoxVariable.Text = "city_name";
			Host.Raise(tab.ComboBoxVariable, "Validating");
			Assert.Equal("city_name", field.m_Variable);
		}

		[Fact]
		public void ListItemsAreEditedInTheTab()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.RadioList.Checked = true;
			Assert.Equal("2", tab.TextBoxListSize.Text);
			Item("One", "1");
			tab.ButAddItemListbox.PerformClick();
			Item("Two", "");
			tab.ButAddItemListbox.PerformClick();
			Assert.Equal(new[] { ("One", "1", false), ("Two", "", false) }, Items(field));
			tab.CheckedListBoxListBox.SelectedIndex = 0;
			Item("First", "f");
			tab.ButModItemListbox.PerformClick();
			Assert.Equal(("First", "f"), (field.m_ListValue[0].m_value, field.m_ListValue[0].m_associatevalue));
			tab.ButListBoxDown.PerformClick();
			Assert.Equal(new[] { "Two", "First" }, field.m_ListValue.Select(v => v.m_value));
			tab.ButListBoxUp.PerformClick();
			Assert.Equal(new[] { "First", "Two" }, field.m_ListValue.Select(v => v.m_value));

			tab.CheckedListBoxListBox.SetItemChecked(0, true);
			tab.CheckedListBoxListBox.SetItemChecked(1, true);
			tab.CheckedListBoxListBox.SelectedIndex = 1;
			Assert.Equal(new[] { false, true }, field.m_ListValue.Select(v => v.m_selected));
			tab.CheckBoxListMultipleSelection.Checked = true;
			tab.CheckedListBoxListBox.SetItemChecked(0, true);
			tab.CheckedListBoxListBox.SelectedIndex = 0;
			Assert.Equal(new[] { true, true }, field.m_ListValue.Select(v => v.m_selected));
			Assert.True(field.m_allowmultiselect);

			tab.TextBoxListSize.Text = "5";
			Host.Raise(tab.TextBoxListSize, "Validating");
			Assert.Equal(5, field.m_size);
			tab.ButDelItemListbox.PerformClick();
			Assert.Equal(new[] { "Two" }, field.m_ListValue.Select(v => v.m_value));
			Item("[b]", "");
			tab.ButAddItemListbox.PerformClick();
			Item("a[1]", "x");
			tab.ButAddItemListbox.PerformClick();
			Assert.Equal(new[] { ("[b]", ""), ("a[1]", "x") }, field.m_ListValue.Skip(1).Select(v => (v.m_value, v.m_associatevalue)));
		}

		[Fact]
		public void ComboItemsAreEditedInTheTab()
		{
			var field = Host.Field();
			var tab = Host.Tab(field);
			tab.RadioCombo.Checked = true;
			Item("One", "");
			tab.ButAddItemCombobox.PerformClick();
			Item("Two", "2");
			tab.ButAddItemCombobox.PerformClick();
			Assert.Equal(new[] { "One", "Two  [2]" }, tab.CheckedListBoxCombo.Items.Cast<string>());
			tab.CheckedListBoxCombo.SetItemChecked(0, true);
			tab.CheckedListBoxCombo.SetItemChecked(1, true);
			tab.CheckedListBoxCombo.SelectedIndex = 1;
			Assert.Equal(new[] { ("One", "", false), ("Two", "2", true) }, Items(field));
			tab.ButComboBoxUp.PerformClick();
			Assert.Equal(new[] { ("Two", "2", true), ("One", "", false) }, Items(field));
			tab.ButComboBoxDown.PerformClick();
			tab.ButDelItemCombobox.PerformClick();
			Assert.Equal(new[] { "One" }, field.m_ListValue.Select(v => v.m_value));
		}

		[Fact]
		public void CachedTabIsResetForTheNextField()
		{
			var tabs = new Dictionary<string, object>();
			var first = Host.Field();
			first.m_multilines = true;
			var tab = Host.Tab(first, tabs);
			var second = Host.Field();
			second.m_type = EFormType.TYPE_INPUTBUTTON;
			second.m_Value = "Go";
			Assert.Same(tab, Host.Tab(second, tabs));
			Assert.True(tab.RadioButton.Checked);
			Assert.Equal("Go", tab.TextBoxInputButton.Text);
			tab.RadioBoxReset.Checked = true;
			Assert.Equal((2, 1), (second.m_buttonaction, first.m_buttonaction));
			Host.Tab(Host.Field(), tabs);
			Assert.True(tab.TextBoxSize.Visible && !tab.TextBoxCols.Visible);
		}

		[Fact]
		public void FinishWarnsOnAnEmptyVariable()
		{
			var tab = Host.Tab(Host.Field());
			tab.ComboBoxVariable.Text = "";
			string title = null;
			Host.OnDialog(f => title = f.Text);
			tab.Finish();
			Assert.Equal("Error", title);
		}

		class EditorService : IWindowsFormsEditorService
		{
			public int closed;
			public void CloseDropDown() { closed++; }
			public void DropDownControl(Control control) { }
			public DialogResult ShowDialog(Form dialog) { return dialog.ShowDialog(); }
		}

		[Fact]
		public void ItemsEditorEditsTheListAndClosesThroughTheService()
		{
			var kernel = new CLMKernel();
			var editor = new UCItems(ref kernel);
			editor.Show();
			var service = new EditorService();
			editor.Init(service, new[] { new CValue { m_value = "One", m_associatevalue = "1", m_selected = true }, new CValue { m_value = "Two", m_associatevalue = "" } });
			var list = editor.CheckedListBoxCombo;
			Assert.Equal(new[] { "One  [1]", "Two" }, list.Items.Cast<string>());
			Assert.Equal(new[] { 0 }, list.CheckedIndices.Cast<int>());
			Item("Three", "3");
			editor.ButAddItemCombobox.PerformClick();
			list.SelectedIndex = 0;
			Item("Un", "1");
			editor.ButModItemCombobox.PerformClick();
			editor.ButComboBoxDown.PerformClick();
			Assert.Equal(new[] { "Two", "Un  [1]", "Three  [3]" }, list.Items.Cast<string>());
			editor.ButComboBoxUp.PerformClick();
			list.SetItemChecked(1, true);
			list.SelectedIndex = 1;
			Assert.Equal(new[] { 1 }, list.CheckedIndices.Cast<int>());
			editor.m_allowmultiselect = true;
			list.SetItemChecked(2, true);
			list.SelectedIndex = 2;
			Assert.Equal(new[] { 1, 2 }, list.CheckedIndices.Cast<int>());
			editor.ButDelItemCombobox.PerformClick();
			Assert.Equal(new[] { "Un  [1]", "Two" }, list.Items.Cast<string>());
			Item("a[1]", "x");
			editor.ButAddItemCombobox.PerformClick();
			list.SelectedIndex = 2;
			string shown = null;
			Host.OnDialog(f => shown = ((FormItem)f).TextValue.Text + "|" + ((FormItem)f).TextAssValue.Text);
			editor.ButModItemCombobox.PerformClick();
			Assert.Equal("a[1]|x", shown);

			editor.ButOk.PerformClick();
			Assert.Equal((DialogResult.OK, 1), (editor.DialogResult, service.closed));
			editor.ButCancel.PerformClick();
			Assert.Equal((DialogResult.Cancel, 2), (editor.DialogResult, service.closed));
		}
	}
}
