// Stands in for the host program (the web page designer), which is not available: puts together a page with a
// form object Form1 and a field Field1 on the stand-in kernel, and does the host's part for the field.
//   FormFieldHost.exe PAGEFILE [--captcha] [--no-form]
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using BrilaVel;
using KernelManageObject;
using LMHypKernelWrp11;
using LMWebCreatorKernelRes11;

namespace FormFieldHost
{
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length == 0 || args[0].StartsWith("--"))
			{
				Console.Error.WriteLine("usage: FormFieldHost.exe PAGEFILE [--captcha] [--no-form]");
				return 2;
			}
			var kernel = new CLMKernel();
			if (args.Contains("--captcha")) kernel.SetAppSwitch("DEV", "CaptchaEnabled", 1);
			OBJForm form = null;
			if (!args.Contains("--no-form"))
			{
				form = new OBJForm();
				CLMObject formwrp = kernel.AddObject("Form1", "WebForm.dll", form);
				formwrp.x = 10; formwrp.y = 10; formwrp.w = 400; formwrp.h = 300;
				form.Init(formwrp);
			}
			var field = new OBJFField();
			CLMObject wrapper = kernel.AddObject("Field1", "WebFormField.dll", field);
			wrapper.x = 40; wrapper.y = 40;
			field.Init(wrapper);

			if (File.Exists(args[0]))
			{
				using (var reader = File.OpenText(args[0]))
				{
					var fio = new KernFileIO.KernFileIO(reader);
					string marker = "";
					fio.LoadStringW(ref marker);
					if (marker != field.SetPageMarkerTag() || !field.Load(fio))
					{
						Console.Error.WriteLine("FormFieldHost: " + args[0] + " holds no form field that can be read");
						return 1;
					}
				}
			}
			else if (!field.CanCreateObject()) return 1;

			Application.Run(new HostWindow(kernel, field, form, args[0]));
			return 0;
		}
	}

	// The host's window: the canvas, the field's tab, the options and position tabs, the property grid.
	class HostWindow : Form
	{
		CLMKernel m_kernel;
		OBJFField m_field;
		OBJForm m_form;
		string m_pagefile;
		TabPage m_fieldtab = new TabPage("Form field");

		public HostWindow(CLMKernel kernel, OBJFField field, OBJForm form, string pagefile)
		{
			m_kernel = kernel; m_field = field; m_form = form; m_pagefile = pagefile;
			Text = "Form field - " + pagefile;
			ClientSize = new Size(1080, 440);

			var canvas = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
			canvas.Paint += (s, e) =>
			{
				if (m_form != null)
				{
					CLMObject f = m_form.m_privateobjectwrp as CLMObject;
					e.Graphics.DrawRectangle(Pens.Gray, f.x, f.y, f.w, f.h);
					e.Graphics.DrawString(f.objectname, Font, Brushes.Gray, f.x + 2, f.y + 2);
				}
				CLMObject w = m_field.m_objectwrp;
				m_field.Draw(e.Graphics, w.x, w.y, w.w, w.h);
			};

			var grid = new PropertyGrid { Dock = DockStyle.Fill };
			((ClassBasePropertiesObject)m_field.GetPropertyClass()).Init(m_kernel, grid);
			var options = new TabOptions { Dock = DockStyle.Fill };
			var position = new TabPosition { Dock = DockStyle.Fill };
			var tabs = new TabControl { Dock = DockStyle.Right, Width = 640 };
			var optionspage = new TabPage("Options");
			var positionpage = new TabPage("Position");
			var gridpage = new TabPage("Properties");
			optionspage.Controls.Add(options);
			positionpage.Controls.Add(position);
			gridpage.Controls.Add(grid);
			tabs.TabPages.AddRange(new[] { m_fieldtab, optionspage, positionpage, gridpage });
			m_field.ShowTabElement(m_fieldtab);
			m_field.SetTabOptions(options);
			m_field.SetTabPosition(position);

			var items = new Button { Text = "Items...", Dock = DockStyle.Bottom };
			items.Click += (s, e) =>
			{
				var kernelref = m_kernel;
				var editor = new UCItems(ref kernelref) { m_allowmultiselect = m_field.m_allowmultiselect };
				var service = new EditorService(PointToScreen(new Point(items.Left, items.Top - editor.Height)));
				editor.Init(service, m_field.m_ListValue);
				service.DropDownControl(editor);
			};

			Controls.Add(canvas);
			Controls.Add(items);
			Controls.Add(tabs);
			m_kernel.Changed += name => { canvas.Invalidate(); grid.Refresh(); m_field.SetTabPosition(position); };
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			(m_fieldtab.Controls[0] as TabFormField)?.Finish();
			CLMObject w = m_field.m_objectwrp;
			using (var writer = File.CreateText(m_pagefile))
			{
				var fio = new KernFileIO.KernFileIO(writer);
				fio.WriteString(m_field.SetPageMarkerTag());
				m_field.Save(fio);
				fio.WriteString("}");
			}
			using (var writer = File.CreateText(Path.ChangeExtension(m_pagefile, ".html")))
			{
				var fio = new KernFileIO.KernFileIO(writer);
				fio.WriteString("<html><head><style type=\"text/css\">");
				m_field.ExportCSSObject(fio, "", "", "", 1, true, w.x, w.y, w.w, w.h);
				fio.WriteString("</style></head><body>");
				int tab = 0;
				m_form?.ExportHTMLLayoutObjectPre(fio, "", "", "", "", ref tab);
				fio.WriteString("<script type=\"text/javascript\">");
				m_form?.ExportToDHTML(fio, "", string.Join(",", "\"" + w.objectname + "\"", w.x, w.y, w.w, w.h, "true", 1));
				fio.WriteString("</script></body></html>");
			}
			base.OnFormClosing(e);
		}
	}

	// The property grid's editor service: drops the editor down as a borderless window until it is closed.
	class EditorService : IWindowsFormsEditorService
	{
		Point m_location;
		Form m_dropdown;

		public EditorService(Point location) { m_location = location; }

		public void DropDownControl(Control control)
		{
			m_dropdown = (Form)control;
			m_dropdown.StartPosition = FormStartPosition.Manual;
			m_dropdown.Location = m_location;
			m_dropdown.ShowDialog();
		}

		public void CloseDropDown() { m_dropdown?.Close(); }

		public DialogResult ShowDialog(Form dialog) { return dialog.ShowDialog(); }
	}
}
