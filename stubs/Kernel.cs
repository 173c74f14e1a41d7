// Stand-in for the host program's kernel (LMHypKernelWrp11), page (LMHypPageWRP11), kernel manager
// (KernManage) and page file I/O (KernFileIO): the members the plug-in calls, plus the few a host uses
// to put a page together. The real host program is not available.
using System;
using System.Collections.Generic;
using System.IO;

namespace LMHypKernelWrp11
{
	public class CLMKernel
	{
		public string m_editfont = "Arial";
		public string m_language = "en-US";
		public LMHypPageWRP11.CLMPage m_page = new LMHypPageWRP11.CLMPage("Page1");
		public List<CLMObject> m_objects = new List<CLMObject>();
		public List<object> m_undo = new List<object>();
		private Dictionary<string, int> m_switches = new Dictionary<string, int>();

		// Raised by ReflectSizeChange and ReflectPropertyChange with the object's name.
		public event Action<string> Changed;

		public CLMObject AddObject(string name, string dllname, KernelManageObject.CLMManageObject manageobject)
		{
			var obj = new CLMObject(this, name, dllname, manageobject);
			m_objects.Add(obj);
			return obj;
		}

		public void SetAppSwitch(string section, string name, int value)
		{
			m_switches[section + "/" + name] = value;
		}

		public int GetAppSwitch(string section, string name, int defaultvalue)
		{
			int value;
			return m_switches.TryGetValue(section + "/" + name, out value) ? value : defaultvalue;
		}

		public string GetEditFont()
		{
			return m_editfont;
		}

		public void ReflectSizeChange(string name)
		{
			Changed?.Invoke(name);
		}

		public void ReflectPropertyChange(string name)
		{
			Changed?.Invoke(name);
		}

		public void GetListObjectName(out object names)
		{
			var list = new List<string> { m_page.m_name };
			foreach (var obj in m_objects) list.Add(obj.objectname);
			names = list.ToArray();
		}

		public void GetObjectFromName(string name, out object obj)
		{
			obj = name == m_page.m_name ? (object)m_page : m_objects.Find(o => o.objectname == name);
		}

		public void GetAppliactionLanguage(out string language)
		{
			language = m_language;
		}

		public void PushUndoModifyObject(ref object obj, bool flag)
		{
			m_undo.Add(obj);
		}
	}

	public class CLMObject
	{
		public string objectname;
		public string dllname;
		public int x, y, w, h;
		public KernelManageObject.CLMManageObject m_manageobject;
		public CLMKernel m_kernel;
		private object m_eventsnames = new string[0], m_eventsdescriptions = new string[0];
		private object m_actionsnames = new string[0], m_actionsdescriptions = new string[0];

		public CLMObject(CLMKernel kernel, string name, string dll, KernelManageObject.CLMManageObject manageobject)
		{
			m_kernel = kernel;
			objectname = name;
			dllname = dll;
			m_manageobject = manageobject;
		}

		public void GetKernel(out object kernel) { kernel = m_kernel; }
		public void GetEventsName(out object names) { names = m_eventsnames; }
		public void GetEventsDescription(out object descriptions) { descriptions = m_eventsdescriptions; }
		public void SetEventsNameDescription(ref object names, ref object descriptions) { m_eventsnames = names; m_eventsdescriptions = descriptions; }
		public void GetActionsName(out object names) { names = m_actionsnames; }
		public void GetActionsDescription(out object descriptions) { descriptions = m_actionsdescriptions; }
		public void SetActionsNameDescription(ref object names, ref object descriptions) { m_actionsnames = names; m_actionsdescriptions = descriptions; }
	}
}

namespace LMHypPageWRP11
{
	public interface ILMPage
	{
		string WebResLang { get; }
	}

	public class CLMPage : ILMPage
	{
		public string m_name;
		public string m_webreslang = "en";

		public CLMPage(string name) { m_name = name; }

		string ILMPage.WebResLang { get { return m_webreslang; } }
	}
}

namespace KernManage
{
	public class CKernelManage
	{
		public KernelManageObject.CLMManageObject GetManageObjectFromName(LMHypKernelWrp11.CLMKernel kernel, string name)
		{
			object obj;
			kernel.GetObjectFromName(name, out obj);
			return (obj as LMHypKernelWrp11.CLMObject)?.m_manageobject;
		}
	}
}

namespace KernFileIO
{
	// A page file, one string a line: read from a TextReader or written to a TextWriter.
	public class KernFileIO
	{
		private TextReader m_reader;
		private TextWriter m_writer;

		public KernFileIO(TextReader reader) { m_reader = reader; }
		public KernFileIO(TextWriter writer) { m_writer = writer; }

		public void LoadStringW(ref string str)
		{
			str = m_reader.ReadLine();
			if (str == null) throw new EndOfStreamException("End of the page file");
		}

		public void WriteString(string str)
		{
			m_writer.WriteLine(str);
		}
	}
}
