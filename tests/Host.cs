using System;
using System.IO;
using System.Windows.Forms;
using BrilaVel;
using KernelManageObject;
using LMHypKernelWrp11;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BrilaVel.Tests
{
	// Does the host's part: a page with a form object Form1 and a field Field1 on the stand-in kernel.
	static class Host
	{
		public static OBJFField Field(bool captcha = false, bool form = true)
		{
			var kernel = new CLMKernel();
			if (captcha) kernel.SetAppSwitch("DEV", "CaptchaEnabled", 1);
			if (form)
			{
				var objform = new OBJForm();
				objform.Init(kernel.AddObject("Form1", "WebForm.dll", objform));
			}
			var field = new OBJFField();
			var wrapper = kernel.AddObject("Field1", "WebFormField.dll", field);
			wrapper.x = 10;
			wrapper.y = 20;
			field.Init(wrapper);
			return field;
		}

		public static CLMKernel Kernel(this OBJFField field)
		{
			object kernel;
			field.m_objectwrp.GetKernel(out kernel);
			return (CLMKernel)kernel;
		}

		public static string Write(Action<KernFileIO.KernFileIO> export)
		{
			var writer = new StringWriter();
			export(new KernFileIO.KernFileIO(writer));
			return writer.ToString();
		}

		public static KernFileIO.KernFileIO Reader(string text)
		{
			return new KernFileIO.KernFileIO(new StringReader(text));
		}

		// Shows the field's tab in a TabPage of an open form, as the host does; the tabs are cached in `tabs`.
		public static TabFormField Tab(OBJFField field, System.Collections.Generic.Dictionary<string, object> tabs = null)
		{
			var form = new Form { Width = 640, Height = 440 };
			var control = new TabControl { Dock = DockStyle.Fill };
			var page = new TabPage("Form field");
			control.TabPages.Add(page);
			form.Controls.Add(control);
			form.Show();
			field.m_tabelems = tabs ?? new System.Collections.Generic.Dictionary<string, object>();
			field.ShowTabElement(page);
			return (TabFormField)page.Controls[0];
		}

		// Raises a control's protected event, as the user's action would (Validating, LostFocus, DoubleClick).
		public static void Raise(Control control, string name, EventArgs e = null)
		{
			typeof(Control).GetMethod("On" + name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.Invoke(control, new object[] { e ?? (name == "Validating" ? new System.ComponentModel.CancelEventArgs() : EventArgs.Empty) });
		}

		// Runs the action on the next modal dialog that opens (a message box or an item dialog), then closes it.
		public static void OnDialog(Action<Form> action)
		{
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
					if (f.Modal)
					{
						timer.Stop();
						action(f);
						if (f.Visible) f.Close();
						return;
					}
			};
			timer.Start();
		}
	}
}
