// Stand-in for the host's helper libraries LMWebCreatorKernelRes11 (control helpers, the property-grid base
// class and its attributes, the options and position tabs) and LMUtilRes11 (the shadow line control).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LMWebCreatorKernelRes11
{
	public class VBHelpers
	{
		// The host translates the controls' texts to its language here; the stand-in keeps them as laid out.
		public static void LMInitControls(Control.ControlCollection controls, ref LMHypKernelWrp11.CLMKernel kernel) { }

		// A JavaScript identifier.
		public bool IsObjectNameValid(LMHypKernelWrp11.CLMKernel kernel, string name)
		{
			return Regex.IsMatch(name ?? "", "^[A-Za-z_$][A-Za-z0-9_$]*$");
		}

		public static string[] LMSplitString(string text, string separator)
		{
			return (text ?? "").Split(new string[] { separator }, StringSplitOptions.None);
		}
	}

	public class CLink { }

	public class GlobalizedCategoryAttribute : CategoryAttribute
	{
		public GlobalizedCategoryAttribute(string category) : base(category) { }
	}

	// The base of the property classes that the host shows in its PropertyGrid.
	public class ClassBasePropertiesObject : ICustomTypeDescriptor
	{
		protected PropertyDescriptorCollection globalizedProps;
		private LMHypKernelWrp11.CLMObject m_objectbase;

		public void SetObjectBase(ref object objet) { m_objectbase = (LMHypKernelWrp11.CLMObject)objet; }

		public virtual void Init(object _kernel, PropertyGrid _propertygrid)
		{
			_propertygrid.SelectedObject = this;
		}

		public virtual PropertyDescriptorCollection DerivedClassGetPropertiesParam(Attribute[] attributes) { return TypeDescriptor.GetProperties(this, attributes, true); }
		public virtual PropertyDescriptorCollection DerivedClassGetProperties() { return TypeDescriptor.GetProperties(this, true); }

		protected void AddProp(PropertyDescriptorCollection props, PropertyDescriptorCollection allprops)
		{
			foreach (PropertyDescriptor prop in allprops) props.Add(prop);
		}

		public bool Maximize { get; set; }
		public int Width { get { return m_objectbase.w; } }
		public int Height { get { return m_objectbase.h; } }
		public CLink Link { get; set; } = new CLink();
		public string ToolTip { get; set; } = "";
		public string RollOver { get; set; } = "";
		public string Event_Action { get; set; } = "";

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes) { return DerivedClassGetPropertiesParam(attributes); }
		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties() { return DerivedClassGetProperties(); }
		AttributeCollection ICustomTypeDescriptor.GetAttributes() { return TypeDescriptor.GetAttributes(this, true); }
		string ICustomTypeDescriptor.GetClassName() { return TypeDescriptor.GetClassName(this, true); }
		string ICustomTypeDescriptor.GetComponentName() { return TypeDescriptor.GetComponentName(this, true); }
		TypeConverter ICustomTypeDescriptor.GetConverter() { return TypeDescriptor.GetConverter(this, true); }
		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent() { return TypeDescriptor.GetDefaultEvent(this, true); }
		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty() { return TypeDescriptor.GetDefaultProperty(this, true); }
		object ICustomTypeDescriptor.GetEditor(Type editorBaseType) { return TypeDescriptor.GetEditor(this, editorBaseType, true); }
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes) { return TypeDescriptor.GetEvents(this, attributes, true); }
		EventDescriptorCollection ICustomTypeDescriptor.GetEvents() { return TypeDescriptor.GetEvents(this, true); }
		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd) { return this; }
	}

	// The host's options tab: shows the object's name and its kind.
	public class TabOptions : UserControl
	{
		public Label m_label = new Label { AutoSize = true, Location = new Point(8, 8) };

		public TabOptions() { Controls.Add(m_label); }

		public void Init(object objet, string abrvname)
		{
			m_label.Text = abrvname + ": " + ((LMHypKernelWrp11.CLMObject)objet).objectname;
		}
	}

	// The host's position tab: shows the object's position and size, and which of them may be edited.
	public class TabPosition : UserControl
	{
		public Label m_label = new Label { AutoSize = true, Location = new Point(8, 8) };

		public TabPosition() { Controls.Add(m_label); }

		public void InitTP(object objet, bool b1, bool b2, bool b3, bool b4, bool b5, bool b6, bool b7, bool b8, bool b9)
		{
			var obj = (LMHypKernelWrp11.CLMObject)objet;
			m_label.Text = "x " + obj.x + "  y " + obj.y + "  w " + obj.w + "  h " + obj.h + "\n" +
				string.Join(" ", new[] { b1, b2, b3, b4, b5, b6, b7, b8, b9 });
		}
	}
}

namespace LMUtilRes11
{
	// An etched horizontal line under a heading.
	public class LMShadowLine : Control
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, Width, 1);
		}
	}
}
