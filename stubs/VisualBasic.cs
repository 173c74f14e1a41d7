// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll), which Debian's Mono lacks:
// only the members the plug-in calls, with VB's semantics for what it passes
// (1-based positions, Nothing as "", "0"/"1"/"True"/"False" to Boolean, UBound of an empty array is -1).
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
	public enum CompareMethod { Binary = 0, Text = 1 }

	public enum MsgBoxStyle { OkOnly = 0, Exclamation = 48 }

	public static class Strings
	{
		public static int InStr(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			return (String1 ?? "").IndexOf(String2 ?? "", Comparison(Compare)) + 1;
		}

		public static int InStrRev(string StringCheck, string StringMatch, int Start = -1, CompareMethod Compare = CompareMethod.Binary)
		{
			StringCheck = StringCheck ?? "";
			if (Start == -1) Start = StringCheck.Length;
			if (Start == 0 || Start > StringCheck.Length) return 0;
			return StringCheck.LastIndexOf(StringMatch ?? "", Start - 1, Comparison(Compare)) + 1;
		}

		public static string Mid(string str, int Start, int Length)
		{
			if (Start < 1 || Length < 0) throw new ArgumentException("Start must be at least 1 and Length at least 0");
			str = str ?? "";
			if (Start > str.Length) return "";
			return str.Substring(Start - 1, Math.Min(Length, str.Length - Start + 1));
		}

		public static string[] Split(string Expression, string Delimiter = " ")
		{
			if (string.IsNullOrEmpty(Expression)) return new string[] { "" };
			if (string.IsNullOrEmpty(Delimiter)) return new string[] { Expression };
			return Expression.Split(new string[] { Delimiter }, StringSplitOptions.None);
		}

		public static int StrComp(string String1, string String2, CompareMethod Compare = CompareMethod.Binary)
		{
			return Math.Sign(string.Compare(String1 ?? "", String2 ?? "", Comparison(Compare)));
		}

		private static StringComparison Comparison(CompareMethod Compare)
		{
			return Compare == CompareMethod.Text ? StringComparison.CurrentCultureIgnoreCase : StringComparison.Ordinal;
		}
	}

	public static class Information
	{
		public static int UBound(Array Array, int Rank = 1)
		{
			if (Array == null) throw new ArgumentNullException(nameof(Array));
			return Array.GetUpperBound(Rank - 1);
		}
	}

	public static class Interaction
	{
		public static DialogResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
		{
			return MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title),
				(MessageBoxButtons)((int)Buttons & 7), (MessageBoxIcon)((int)Buttons & 0x70));
		}
	}
}

namespace Microsoft.VisualBasic.CompilerServices
{
	public static class Conversions
	{
		public static int ToInteger(object Value)
		{
			if (Value == null) return 0;
			if (Value is string s) return (int)Math.Round(double.Parse(s, System.Globalization.CultureInfo.InvariantCulture), MidpointRounding.ToEven);
			return Convert.ToInt32(Value);
		}

		public static bool ToBoolean(object Value)
		{
			if (Value == null) return false;
			if (Value is string s)
			{
				bool b;
				if (bool.TryParse(s.Trim(), out b)) return b;
				return double.Parse(s, System.Globalization.CultureInfo.InvariantCulture) != 0;
			}
			return Convert.ToBoolean(Value);
		}

		public static string ToString(object Value)
		{
			return Value == null ? "" : Convert.ToString(Value);
		}
	}

	public static class Operators
	{
		public static int CompareString(string Left, string Right, bool TextCompare)
		{
			return Strings.StrComp(Left, Right, TextCompare ? CompareMethod.Text : CompareMethod.Binary);
		}
	}

	public static class Utils
	{
		public static Array CopyArray(Array arySrc, Array aryDest)
		{
			if (arySrc != null) Array.Copy(arySrc, aryDest, Math.Min(arySrc.Length, aryDest.Length));
			return aryDest;
		}
	}

	public static class NewLateBinding
	{
		public static object LateCall(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack, bool IgnoreReturn)
		{
			return (Type ?? Instance.GetType()).InvokeMember(MemberName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, Instance, Arguments);
		}

		public static void LateSet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments)
		{
			(Type ?? Instance.GetType()).InvokeMember(MemberName, BindingFlags.SetProperty | BindingFlags.SetField | BindingFlags.Public | BindingFlags.Instance, null, Instance, Arguments);
		}
	}
}
