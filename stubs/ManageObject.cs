// Stand-in for the host's object base (KernelManageObject.CLMManageObject): the members a plug-in object
// overrides or uses, and the host's form object OBJForm that publishes the fields it owns.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace KernelManageObject
{
	public class CLMManageObject
	{
		// The host's tabs, one per plug-in dll name, shared by all objects.
		public static Dictionary<string, object> s_tabelems = new Dictionary<string, object>();

		public object m_privateobjectwrp;
		public object m_netcomclass;
		public object m_tabelems = s_tabelems;
		public bool SupportsApparition;

		public virtual string ObjectName { get { return ((LMHypKernelWrp11.CLMObject)m_privateobjectwrp)?.objectname ?? ""; } }
		public virtual void Init(object objet) { m_privateobjectwrp = objet; }
		public virtual bool CanCreateObject() { return true; }
		public virtual bool Load(KernFileIO.KernFileIO fio) { return true; }
		public virtual bool Save(KernFileIO.KernFileIO fio) { return true; }
		public virtual string SetPageMarkerTag() { return ""; }
		public virtual void Draw(Graphics graf, int xi, int yi, int wi, int hi) { }
		public virtual void DrawThumbnail(Graphics graf, int wi, int hi) { }
		public virtual bool ExportCSSObject(KernFileIO.KernFileIO fio, string strCSSObj, string strCSSFrame, string userid, int zindex, bool visible, int x, int y, int w, int h) { return true; }
		public virtual bool ExportHTMLLayoutObjectPre(KernFileIO.KernFileIO fio, string strFrameStart, string strFrameEnd, string alt, string userid, ref int tab) { return true; }
		public virtual bool ExportToDHTML(KernFileIO.KernFileIO fio, string userid, string strBaseParam) { return true; }
		public virtual string GetPresetName() { return ""; }
		public virtual object GetPropertyClass() { return m_netcomclass; }
		public virtual string GetInfo() { return ""; }
		public virtual void ShowTabElement(TabPage tab) { }
		public virtual void SetTabOptions(object tab) { }
		public virtual void SetTabPosition(object tab) { }
		public virtual void CopyFrom(CLMManageObject obj) { }
		public virtual void GetDefaultWH(ref int w, ref int h) { }
		public virtual int WantLink() { return 1; }
		public virtual bool WantDefaultMouseEvents() { return true; }
		public virtual bool WantDefaultVisualActions() { return true; }
		public virtual bool WantDefaultControlBarActions() { return true; }
		public virtual void GetAnchorFlags(ref bool bMove, ref bool bForceProportional, ref bool bLeft, ref bool bTop, ref bool bRight, ref bool bBottom) { }
	}

	// The host's form object: publishes, inside its <form>, the HTML and the script of the fields whose owner form it is.
	public class OBJForm : CLMManageObject
	{
		public override bool ExportHTMLLayoutObjectPre(KernFileIO.KernFileIO fio, string strFrameStart, string strFrameEnd, string alt, string userid, ref int tab)
		{
			fio.WriteString("<form name='" + ObjectName + "' method='post'>");
			foreach (var field in Fields())
				NewLateBinding.LateCall(field, null, "FormFieldExportHTMLLayout", new object[] { fio, ObjectName }, null, null, null, true);
			fio.WriteString("</form>");
			return true;
		}

		public override bool ExportToDHTML(KernFileIO.KernFileIO fio, string userid, string strBaseParam)
		{
			foreach (var field in Fields())
				NewLateBinding.LateCall(field, null, "FormFieldExportToDHTML", new object[] { fio, strBaseParam, ObjectName }, null, null, null, true);
			return true;
		}

		private IEnumerable<CLMManageObject> Fields()
		{
			var kernel = ((LMHypKernelWrp11.CLMObject)m_privateobjectwrp).m_kernel;
			foreach (var obj in kernel.m_objects)
				if ((obj.m_manageobject?.GetType().GetField("m_OwnerForm")?.GetValue(obj.m_manageobject) as string) == ObjectName)
					yield return obj.m_manageobject;
		}
	}
}
