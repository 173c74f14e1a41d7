using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrilaVel;
using KernelManageObject;
using LMWebCreatorKernelRes11;
using Xunit;
using static BrilaVel.OBJFField;

namespace BrilaVel.Tests
{
	public class FieldTests
	{
		static CValue Item(string v, string a, bool s) => new CValue { m_value = v, m_associatevalue = a, m_selected = s };

		[Fact]
		public void CreateAddsEventsActionsAndSize()
		{
			var field = Host.Field();
			Assert.True(field.CanCreateObject());
			object names, actions;
			field.m_objectwrp.GetEventsName(out names);
			field.m_objectwrp.GetActionsName(out actions);
			Assert.Equal(new[] { "OnEnable", "OnDisable", "OnClick", "OnMouseDown", "OnMouseUp", "OnEnter", "OnLeave", "OnChange", "OnKeyDown", "OnKeyPress", "OnKeyUp", "OnSelect" }, (string[])names);
			Assert.Equal(new[] { "Enable();", "Disable();", "ToggleEnableState();" }, (string[])actions);
			Assert.Same(field.m_netcomclass, field.GetPropertyClass());
			Assert.True(field.SupportsApparition);
			Assert.Equal(143, field.m_objectwrp.w);
		}

		[Fact]
		public void ListAndComboGetNoSelectEvent()
		{
			var kernel = Host.Field().Kernel();
			var field = new OBJFField { m_type = EFormType.TYPE_INPUTCOMBOBOX };
			field.Init(kernel.AddObject("Field2", "WebFormField.dll", field));
			object names;
			field.m_objectwrp.GetEventsName(out names);
			Assert.Equal(11, ((string[])names).Length);
			Assert.DoesNotContain("OnSelect", (string[])names);
		}

		[Fact]
		public void CreateIsRefusedOnAPageWithoutForm()
		{
			var field = Host.Field(form: false);
			string text = null;
			Host.OnDialog(f => text = f.Text);
			Assert.False(field.CanCreateObject());
			Assert.Equal("Error", text);
		}

		[Fact]
		public void SizeFollowsTheType()
		{
			var field = Host.Field();
			var wrp = field.m_objectwrp;
			int line = wrp.h;
			int changes = 0;
			field.Kernel().Changed += name => changes++;
			(EFormType, int, int)[] expected = {
				(EFormType.TYPE_INPUTHIDDEN, 60, 22), (EFormType.TYPE_INPUTCHECKBOX, 13, 13), (EFormType.TYPE_INPUTRADIOBOX, 12, 12),
				(EFormType.TYPE_CAPTCHA, 318, 129), (EFormType.TYPE_FILE, 174, 22) };
			foreach (var (type, w, h) in expected)
			{
				field.m_type = type;
				field.RecalcFormField();
				Assert.Equal((w, h), (wrp.w, wrp.h));
			}
			Assert.Equal(2 * expected.Length, changes);
			field.m_type = EFormType.TYPE_CAPTCHA;
			field.m_theme = "Clean";
			field.RecalcFormField();
			Assert.Equal((442, 108), (wrp.w, wrp.h));

			field.m_type = EFormType.TYPE_INPUTTEXT;
			field.m_size = 10;
			field.RecalcFormField();
			Assert.Equal((10 * 5 + 26, line), (wrp.w, wrp.h));
			field.m_multilines = true;
			field.RecalcFormField();
			Assert.Equal(182, wrp.w);
			Assert.True(wrp.h > 2 * line);
			field.m_cols = 1;
			field.m_rows = 1;
			field.RecalcFormField();
			Assert.Equal((3, 3, 3 * 5 + 26), (field.m_cols, field.m_rows, wrp.w));

			field.m_ListValue = new[] { Item("a", "", false), Item("abcdefghij", "x", false) };
			field.m_type = EFormType.TYPE_INPUTCOMBOBOX;
			field.RecalcFormField();
			Assert.Equal((10 * 5 + 26, line), (wrp.w, wrp.h));
			field.m_type = EFormType.TYPE_INPUTLISTBOX;
			field.m_size = 4;
			field.RecalcFormField();
			Assert.True(wrp.h > 3 * line);

			field.m_type = EFormType.TYPE_INPUTBUTTON;
			field.m_Value = "";
			field.RecalcFormField();
			int empty = wrp.w;
			field.m_Value = "Send the form now";
			field.RecalcFormField();
			Assert.True(wrp.w > empty);
		}

		[Fact]
		public void SizeWithCaptchaSwitchKeepsFreeSides()
		{
			var field = Host.Field(captcha: true);
			var wrp = field.m_objectwrp;
			wrp.w = 300;
			wrp.h = 200;
			field.m_type = EFormType.TYPE_INPUTLISTBOX;
			field.RecalcFormField();
			Assert.Equal((300, 200), (wrp.w, wrp.h));
			field.m_type = EFormType.TYPE_FILE;
			field.RecalcFormField();
			Assert.Equal((300, 22), (wrp.w, wrp.h));
			field.m_type = EFormType.TYPE_INPUTCHECKBOX;
			field.RecalcFormField();
			Assert.Equal((13, 13), (wrp.w, wrp.h));
		}

		[Fact]
		public void SaveThenLoadBack()
		{
			var field = Host.Field(captcha: true);
			field.m_OwnerForm = "Form1";
			field.m_type = EFormType.TYPE_INPUTLISTBOX;
			field.m_size = 3;
			field.m_allowmultiselect = true;
			field.m_required = true;
			field.m_mustmail = true;
			field.m_wraptype = EWrapType.TYPE_PHYSICAL;
			field.m_ListValue = new[] { Item("One", "1", true), Item("Two", "", false) };
			field.m_publickey = "pub";
			field.m_theme = "White";
			string text = Host.Write(fio => field.Save(fio));
			Assert.Contains("{One} {1} {1}", text);
			Assert.Contains("{Two} {} {0}", text);
			Assert.Contains("NULL", text);

			var copy = Host.Field(captcha: true);
			Assert.True(copy.Load(Host.Reader(text)));
			Assert.Equal(text, Host.Write(fio => copy.Save(fio)));
			Assert.Equal(("Form1", "", EFormType.TYPE_INPUTLISTBOX, 3, EWrapType.TYPE_PHYSICAL), (copy.m_OwnerForm, copy.m_Variable, copy.m_type, copy.m_size, copy.m_wraptype));
			Assert.True(copy.m_allowmultiselect && copy.m_required && copy.m_mustmail && !copy.m_mustdigit);
			Assert.Equal(("pub", "", "White"), (copy.m_publickey, copy.m_privatekey, copy.m_theme));
			Assert.Equal(new[] { ("One", "1", true), ("Two", "", false) }, copy.m_ListValue.Select(v => (v.m_value, v.m_associatevalue, v.m_selected)));
		}

		[Fact]
		public void SaveWithoutCaptchaSwitchLeavesKeysOut()
		{
			var field = Host.Field();
			field.m_Variable = "name";
			field.m_Value = "Hello";
			field.m_publickey = "pub";
			string text = Host.Write(fio => field.Save(fio));
			Assert.EndsWith("[Value]" + Environment.NewLine + "Hello" + Environment.NewLine + "[/Value]" + Environment.NewLine, text);
			var copy = Host.Field();
			Assert.True(copy.Load(Host.Reader(text)));
			Assert.Equal(("name", "Hello", ""), (copy.m_Variable, copy.m_Value, copy.m_publickey));
		}

		[Fact]
		public void LoadRefusesDamagedData()
		{
			string good = Host.Write(fio => Host.Field().Save(fio));
			Assert.False(Host.Field().Load(Host.Reader(good.Replace("1 0 0 0", "x 0 0 0"))));
			Assert.False(Host.Field().Load(Host.Reader(good.Substring(0, good.IndexOf("[/Value]")))));
			Assert.False(Host.Field(captcha: true).Load(Host.Reader(good)));
		}

		[Fact]
		public void DrawEveryType()
		{
			var field = Host.Field();
			foreach (EFormType type in Enum.GetValues(typeof(EFormType)))
			{
				if (type == EFormType.TYPE_NULL) continue;
				field.m_type = type;
				field.m_Value = "Value";
				field.m_ListValue = new[] { Item("One", "", true) };
				field.RecalcFormField();
				using (var bmp = new Bitmap(500, 200))
				using (var g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.Blue);
					field.Draw(g, 10, 20, field.m_objectwrp.w, field.m_objectwrp.h);
					Assert.NotEqual(Color.Blue.ToArgb(), bmp.GetPixel(12, 22).ToArgb());
					g.Clear(Color.Blue);
					field.DrawThumbnail(g, 32, 32);
					Assert.NotEqual(Color.Blue.ToArgb(), bmp.GetPixel(16, 16).ToArgb());
				}
			}
		}

		static string Html(OBJFField field)
		{
			var form = (OBJForm)field.m_kernelmanage.GetManageObjectFromName(field.Kernel(), "Form1");
			int tab = 0;
			field.m_OwnerForm = "Form1";
			return Host.Write(fio => form.ExportHTMLLayoutObjectPre(fio, "", "", "", "", ref tab));
		}

		[Fact]
		public void HtmlForEveryType()
		{
			var field = Host.Field(captcha: true);
			field.m_publickey = "KEY";
			field.m_ListValue = new[] { Item("One", "", true) };
			var expected = new (EFormType, string)[] {
				(EFormType.TYPE_INPUTTEXT, "<input type='text' id='objField1' name='vField1' "),
				(EFormType.TYPE_INPUTHIDDEN, "<input type='hidden' id='objField1' name='vField1' size=0 maxlength=0 "),
				(EFormType.TYPE_INPUTBUTTON, "onclick=ButonOnClickSubmit('Field1','Form1');"),
				(EFormType.TYPE_INPUTCHECKBOX, "<input type='checkbox'id='objField1' name='vField1' "),
				(EFormType.TYPE_INPUTRADIOBOX, "<input type='radio'id='objField1' name='vField1' "),
				(EFormType.TYPE_INPUTLISTBOX, "<select id='objField1' name='vField1' size='1' "),
				(EFormType.TYPE_INPUTCOMBOBOX, "<option selected value='One'>One</option>"),
				(EFormType.TYPE_CAPTCHA, "challenge?k=KEY&hl=en"),
				(EFormType.TYPE_FILE, "<input type='file' size='36' id='objField1' name='vField1' ") };
			foreach (var (type, part) in expected)
			{
				field.m_type = type;
				field.RecalcFormField();
				string html = Html(field);
				Assert.StartsWith("<form name='Form1' method='post'>" + Environment.NewLine + "<DIV id=Field1>", html);
				Assert.Contains(part, html);
			}
			Assert.Equal("vField1", field.m_Variable);
		}

		[Fact]
		public void HtmlFollowsTheOptions()
		{
			var field = Host.Field();
			field.m_Variable = "mail";
			field.m_password = true;
			field.m_size = 20;
			field.m_maxlength = 30;
			field.m_Value = "a'b";
			field.m_enabled = false;
			Assert.Contains("<input type='password' id='objField1' name='mail' size=20 maxlength=30 value='a&#39;b' disabled=true ", Html(field));
			field.m_password = false;
			field.m_multilines = true;
			field.m_cols = 40;
			field.m_rows = 2;
			field.m_wraptype = EWrapType.TYPE_VIRTUAL;
			Assert.Contains("<textarea id='objField1' name='mail' cols=40 rows=3 wrap='VIRTUAL' disabled=true ", Html(field));
			Assert.Contains(">a&#39;b</textarea>", Html(field));
			field.m_type = EFormType.TYPE_INPUTBUTTON;
			field.m_buttonaction = 2;
			Assert.Contains("onclick=ButonOnClickReset('Field1','Form1');", Html(field));
			field.m_type = EFormType.TYPE_INPUTCHECKBOX;
			field.m_checked = true;
			Assert.Contains("disabled=true checked onclick=CheckRadioOnClick('Field1');", Html(field));
			field.m_type = EFormType.TYPE_INPUTLISTBOX;
			field.m_allowmultiselect = true;
			field.m_size = 4;
			field.m_ListValue = new[] { Item("One", "1", false), Item("Two", "", true) };
			string html = Html(field);
			Assert.Contains("<select id='objField1' name='mail[]' disabled=true size='4' multiple ", html);
			Assert.Contains("<option value='1'>One</option>" + Environment.NewLine + "<option selected value='Two'>Two</option>", html);
		}

		[Fact]
		public void CssPlacesTheField()
		{
			var field = Host.Field();
			Assert.Equal("#Field1 {visibility:inherit;overflow:visible;position:absolute;z-index:3;left:10px;top:20px;}" + Environment.NewLine,
				Host.Write(fio => field.ExportCSSObject(fio, "", "", "", 3, true, 0, 0, 0, 0)));
			field = Host.Field(captcha: true);
			field.m_objectwrp.w = 100;
			field.m_objectwrp.h = 30;
			string css = Host.Write(fio => field.ExportCSSObject(fio, "", "", "", 3, false, 0, 0, 0, 0));
			Assert.Contains("#Field1 {visibility:hidden;", css);
			Assert.Contains("#objField1 {width:96px;height:26px;padding:0;margin:0;}", css);
			field.m_type = EFormType.TYPE_INPUTRADIOBOX;
			field.m_objectwrp.w = 12;
			Assert.Contains("left:10px;top:17px;", Host.Write(fio => field.FormFieldExportCSS(fio, 1, true)));
		}

		[Fact]
		public void ScriptForEachType()
		{
			var field = Host.Field();
			field.m_OwnerForm = "Form1";
			field.m_mustdigit = true;
			field.m_required = true;
			var form = (OBJForm)field.m_kernelmanage.GetManageObjectFromName(field.Kernel(), "Form1");
			Func<string> script = () => Host.Write(fio => form.ExportToDHTML(fio, "", "p0,p1,p2,p3,p4,p5,p6"));
			Assert.Equal("LMObjects[objindex++] = LMInputField(\"Field1\",\"Form1\",p1,p2,p3,p4,p5,p6,true,false,false,true);" + Environment.NewLine, script());
			field.m_multilines = true;
			field.m_Variable = "v1";
			Assert.Contains("document.Form1.v1.rows--;", script());
			field.m_type = EFormType.TYPE_INPUTHIDDEN;
			Assert.Contains("LMInputField(\"Field1\",\"Form1\",0, p2,null,0,null,0,false,false,false,false);", script());
			field.m_type = EFormType.TYPE_INPUTRADIOBOX;
			Assert.Contains("LMInputField(\"Field1\",\"Form1\",p1,p2,p3,p4,p5,p6,false,false,false,false);", script());
			field.m_type = EFormType.TYPE_INPUTBUTTON;
			Assert.Contains("LMInputButton(\"Field1\",\"Form1\",p1,p2,p3,p4,p5,p6);", script());
			field.m_type = EFormType.TYPE_INPUTLISTBOX;
			Assert.Equal("", script());
		}

		[Fact]
		public void CopyTakesTheSettingsAndItsOwnItems()
		{
			var field = Host.Field(captcha: true);
			field.m_type = EFormType.TYPE_INPUTCOMBOBOX;
			field.m_Variable = "choice";
			field.m_enabled = false;
			field.m_ListValue = new[] { Item("One", "1", true) };
			(field.m_publickey, field.m_privatekey, field.m_theme) = ("pub", "priv", "White");
			var copy = Host.Field(captcha: true);
			copy.CopyFrom(field);
			Assert.Equal(Host.Write(fio => field.Save(fio)), Host.Write(fio => copy.Save(fio)));
			copy.m_ListValue[0].m_value = "Changed";
			Assert.Equal("One", field.m_ListValue[0].m_value);
		}

		[Fact]
		public void HostAnswers()
		{
			var field = Host.Field();
			field.m_Variable = "city";
			Assert.Equal(("Input", "city", "FORMFIELD {", 0), (field.GetPresetName(), field.GetInfo(), field.SetPageMarkerTag(), field.WantLink()));
			Assert.Equal((false, true, false), (field.WantDefaultMouseEvents(), field.WantDefaultVisualActions(), field.WantDefaultControlBarActions()));
			int w = 0, h = 0;
			field.GetDefaultWH(ref w, ref h);
			Assert.Equal((field.m_objectwrp.w, field.m_objectwrp.h), (w, h));

			var options = new TabOptions();
			field.SetTabOptions(options);
			Assert.Equal("Form field: Field1", options.m_label.Text);
			var position = new TabPosition();
			field.SetTabPosition(position);
			Assert.EndsWith("True True True False False True False False True", position.m_label.Text);
		}

		[Fact]
		public void PropertyGridShowsTheDimensionsOnly()
		{
			var field = Host.Field();
			var props = (FormFieldPropertyClass)field.GetPropertyClass();
			var grid = new PropertyGrid();
			props.Init(field.Kernel(), grid);
			Assert.Same(props, grid.SelectedObject);
			var shown = TypeDescriptor.GetProperties(props, new Attribute[] { BrowsableAttribute.Yes });
			Assert.Equal(new[] { "Height", "Width" }, shown.Cast<PropertyDescriptor>().Select(p => p.Name).OrderBy(n => n));
			Assert.All(shown.Cast<PropertyDescriptor>(), p => Assert.Equal("CAT_DIMENSIONS", p.Category));
			Assert.Equal((143, field.m_objectwrp.h), ((int)shown["Width"].GetValue(props), (int)shown["Height"].GetValue(props)));
		}

		static (bool, bool, bool, bool, bool, bool) Anchors(OBJFField field, EFormType type)
		{
			field.m_type = type;
			bool move = false, prop = true, left = true, top = true, right = true, bottom = true;
			field.GetAnchorFlags(ref move, ref prop, ref left, ref top, ref right, ref bottom);
			return (move, prop, left, top, right, bottom);
		}

		[Fact]
		public void AnchorsPerTypeWithCaptchaSwitch()
		{
			Assert.Equal((true, false, false, false, false, false), Anchors(Host.Field(), EFormType.TYPE_INPUTLISTBOX));
			var field = Host.Field(captcha: true);
			Assert.Equal((true, false, true, true, true, true), Anchors(field, EFormType.TYPE_INPUTLISTBOX));
			Assert.Equal((true, false, true, false, true, false), Anchors(field, EFormType.TYPE_INPUTTEXT));
			Assert.Equal((true, true, false, false, false, false), Anchors(field, EFormType.TYPE_INPUTCHECKBOX));
			Assert.Equal((true, false, false, false, false, false), Anchors(field, EFormType.TYPE_CAPTCHA));
			field.m_multilines = true;
			Assert.Equal((true, false, true, true, true, true), Anchors(field, EFormType.TYPE_INPUTTEXT));
		}
	}
}
