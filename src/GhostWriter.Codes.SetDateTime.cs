namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		// Security: the steps of this copy's component methods (they name members and types that no file
		// declares), its PythonComponentAttributes and its PyRuntimeInfo part (repeats of the kept ones in
		// src/CodeIDEPythonComponent.Attributes.cs and .PyRuntimeInfo.cs) are not built.
#if REPEATS_LEFT_OUT
		private static global::System.Collections.Generic.List<src.ScriptParameters.ParameterDefinition> DisposeParameterEnumerator(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<src.ScriptParameters.ParameterDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref global::System.Collections.Generic.Dictionary<string, (string, string)> s, ref global::System.Text.RegularExpressions.Regex t, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref global::System.IDisposable y, ref global::System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref global::System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref global::System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref global::System.Collections.Generic.List<string> au, ref object av, ref object aw, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// The enumerator is disposed before the state is set to 4, so later states must not
			// use y again.
			y.Dispose();
			b = 4;
			return default;
		}
		private static CodeIDEPythonComponent.PyRuntimeInfo ResolveRuntimeDllPath(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref global::System.Diagnostics.Process f, ref string g, ref string i, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref global::System.Exception p, ref string q, string r, bool s, bool t)
		{
			// The DLL path is built by joining the runtime's PythonLib folder with its VersionDll
			// file name.
			string u = global::System.IO.Path.Combine(m.PythonLib, m.VersionDll);
			o = u;
			// The computed state is 774 when the file at n exists and 775 when it is missing; the
			// combined lib and DLL path goes to o, not n, so the check tests whatever path n
			// already holds.
			a = (global::System.IO.File.Exists(n) ? 0 : 1) * 1 + 774;
			return default;
		}
		private static void CheckRhinoPythonPath(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.MessageClosure d, ref object e, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
		{
			// A null rhinoPyPath selects state 565 and a set path selects 566.
			a = ((object)rhinoPyPath == null ? 0 : 1) * 1 + 565;
		}
		private static void FinishSolveInstance(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<global::System.Tuple<global::Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref global::System.Tuple<global::Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
		{
			// AfterSolveInstance runs before the state resets to 0, so it sees the component as it
			// was when solving ended.
			g.AfterSolveInstance();
			b = 0;
		}
		private static string CheckProcessExitCode(ref int a, ref int b, ref int c, ref object d, ref string e, ref global::System.Diagnostics.Process f, ref global::System.Diagnostics.Process g, ref global::System.Threading.Tasks.Task<string> i, ref global::System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
		{
			// A zero exit code selects state 400 and any nonzero code selects 399, so the success
			// path is the higher state number.
			a = (g.ExitCode != 0 ? 0 : 1) * 1 + 399;
			return default;
		}
		private static CodeIDEPythonComponent.PyRuntimeInfo ResetRuntimeOutput(ref int a, ref int b, ref int c, global::System.Exception d, ref object e, ref global::System.Diagnostics.Process f, ref string g, ref string i, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref global::System.Exception p, ref string q, string r, bool s, bool t)
		{
			// An empty char array produces an empty string, which clears q before the state moves
			// on to 765.
			char[] x = new char[0];
			e = x;
			q = new string(x);
			a = 765;
			return default;
		}
		private static global::System.Collections.Generic.List<src.ScriptParameters.ParameterDefinition> CheckParameterPattern(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<src.ScriptParameters.ParameterDefinition> e, ref string f, ref string[] g, ref object i, ref string j, ref global::Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref global::System.Collections.Generic.Dictionary<string, (string, string)> s, ref global::System.Text.RegularExpressions.Regex t, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref global::System.IDisposable y, ref global::System.Collections.Generic.Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref global::System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref global::System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref global::System.Collections.Generic.List<string> au, ref object av, ref object aw, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// A null cached pattern selects state 161 and an existing one state 162, so the regex
			// is only built when nothing is cached yet.
			a = (CodeIDEPythonComponent.ParameterPatternCache.Pattern == null ? 0 : 1) * 1 + 161;
			return default;
		}
		private static string DisposePathEnumerator(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref global::System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref global::System.Collections.Generic.IEnumerator<string> p, ref string q, ref global::System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
		{
			// The path enumerator is released before the state moves to 3, and r must not be
			// advanced afterwards.
			r.Dispose();
			b = 3;
			return default;
		}
		private sealed partial class PythonComponentAttributes : global::GhostWriter.CodeIDEBaseComponent.GHVScodeCSComponentAttribute
		{
			private static void RestoreBaseBounds(ref int a, ref int b, ref int c, global::System.Exception d, CodeIDEPythonComponent.PythonComponentAttributes e, global::Grasshopper.GUI.Canvas.GH_Canvas f, global::System.Drawing.Graphics g, global::Grasshopper.GUI.Canvas.GH_CanvasChannel i)
			{
				// Bounds is switched back to the rectangle without the footer, so anything drawn
				// in this state uses the layout size from before the footer was added.
				e.Bounds = e.baseBounds;
				a = 3;
			}
			private static void ApplyExtendedBounds(ref int a, ref int b, ref int c, global::System.Exception d, CodeIDEPythonComponent.PythonComponentAttributes e, global::Grasshopper.GUI.Canvas.GH_Canvas f, global::System.Drawing.Graphics g, global::Grasshopper.GUI.Canvas.GH_CanvasChannel i)
			{
				// Bounds is switched to the rectangle that includes the footer again, restoring
				// the size set during layout.
				e.Bounds = e.extendedBounds;
				b = 9;
			}
			private static void LayoutWithFooter(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PythonComponentAttributes d)
			{
				d.Layout();
				// The base rectangle must be captured right after Layout and before Bounds is
				// replaced, otherwise baseBounds would already include the footer.
				d.baseBounds = d.Bounds;
				// The extended rectangle keeps the laid-out left, top and right edges and only
				// moves the bottom down by FooterHeight; for example a box from 10 to 60 in height
				// with a 20-unit footer ends at 80.
				d.extendedBounds = global::System.Drawing.RectangleF.FromLTRB(d.baseBounds.Left, d.baseBounds.Top, d.baseBounds.Right, d.baseBounds.Bottom + FooterHeight);
				// Bounds is left on the extended rectangle after layout, so the canvas sees the
				// footer area as part of the component.
				d.Bounds = d.extendedBounds;
				b = 0;
			}
			private static void RenderBase(ref int a, ref int b, ref int c, global::System.Exception d, CodeIDEPythonComponent.PythonComponentAttributes e, global::Grasshopper.GUI.Canvas.GH_Canvas f, global::System.Drawing.Graphics g, global::Grasshopper.GUI.Canvas.GH_CanvasChannel i)
			{
				e.Render(f, g, i);
				b = 11;
				c = 5;
			}
			private static void EndRender(ref int a, ref int b, ref int c, global::System.Exception d, CodeIDEPythonComponent.PythonComponentAttributes e, global::Grasshopper.GUI.Canvas.GH_Canvas f, global::System.Drawing.Graphics g, global::Grasshopper.GUI.Canvas.GH_CanvasChannel i)
			{
				b = 0;
			}
			static PythonComponentAttributes() => InitializeAttributesType();
		}
		public partial class PyRuntimeInfo
		{
			private static void SetSource(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.sourceValue = e;
				b = 0;
			}
			private static string GetName(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.nameValue;
				b = 0;
				return e;
			}
			private static bool GetIsDefault(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				bool e = d.isDefaultValue;
				b = 0;
				return e;
			}
			private static void SetPythonExe(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.pythonExeValue = e;
				b = 0;
			}
			private static string GetPythonLib(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.pythonLibValue;
				b = 0;
				return e;
			}
			private static void SetPythonVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.pythonVersionValue = e;
				b = 0;
			}
			private static string GetVersionDll(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.versionDllValue;
				b = 0;
				return e;
			}
			private static string GetPythonExe(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.pythonExeValue;
				b = 0;
				return e;
			}
			private static void SetVersionDll(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.versionDllValue = e;
				b = 0;
			}
			private static string GetPythonHome(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.pythonHomeValue;
				b = 0;
				return e;
			}
			private static string GetSitePackages(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.sitePackagesValue;
				b = 0;
				return e;
			}
			private static void SetName(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.nameValue = e;
				b = 0;
			}
			private static void SetSitePackages(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.sitePackagesValue = e;
				b = 0;
			}
			private static string GetSource(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.sourceValue;
				b = 0;
				return e;
			}
			private static string GetPythonVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				// Like the other accessors this sets b to 0.
				string e = d.pythonVersionValue;
				b = 0;
				return e;
			}
			private static void SetPythonHome(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.pythonHomeValue = e;
				b = 0;
			}
			private static void SetIsDefault(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, bool e)
			{
				d.isDefaultValue = e;
				b = 0;
			}
			private static void SetDisplayName(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.displayNameValue = e;
				b = 0;
			}
			private static void SetPythonLib(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d, string e)
			{
				d.pythonLibValue = e;
				b = 0;
			}
			private static string GetDisplayName(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.displayNameValue;
				b = 0;
				return e;
			}
			static PyRuntimeInfo() => InitializeRuntimeInfoType();
		}
#endif
		private sealed partial class ModuleEntry
		{
			private static void SetName(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ModuleEntry d, string e)
			{
				d.nameValue = e;
				b = 0;
			}
			private static string GetVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ModuleEntry d)
			{
				string e = d.versionValue;
				b = 0;
				return e;
			}
			private static void SetVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ModuleEntry d, string e)
			{
				d.versionValue = e;
				b = 0;
			}
			private static string GetName(ref int a, ref int b, ref int c, CodeIDEPythonComponent.ModuleEntry d)
			{
				// This getter sets b to 0, like the other accessors.
				string e = d.nameValue;
				b = 0;
				return e;
			}
			static ModuleEntry() => InitializeModuleEntryType();
		}
		private sealed partial class MessageClosure
		{
			private static CodeIDEPythonComponent.PyRuntimeInfo GetRuntime(ref int a, ref int b, ref int c, CodeIDEPythonComponent.MessageClosure d)
			{
				CodeIDEPythonComponent.PyRuntimeInfo e = d.runtime;
				b = 0;
				return e;
			}
			private static global::System.Tuple<global::Grasshopper.Kernel.GH_RuntimeMessageLevel, string> GetMessage(ref int a, ref int b, ref int c, CodeIDEPythonComponent.MessageClosure d)
			{
				global::System.Tuple<global::Grasshopper.Kernel.GH_RuntimeMessageLevel, string> e = d.message;
				b = 0;
				return e;
			}
			static MessageClosure() => InitializeMessageClosureType();
		}
		// Security: this copy's LambdaCache repeats the kept one (src/CodeIDEPythonComponent.LambdaCache.cs), so it
		// is not built.
#if REPEATS_LEFT_OUT
		[global::System.Serializable()]
		private sealed partial class LambdaCache
		{
			private static CodeIDEPythonComponent.PyRuntimeInfo SelectRuntime(ref int a, ref int b, ref int c, global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> d)
			{
				CodeIDEPythonComponent.PyRuntimeInfo e = d.Runtime;
				b = 0;
				return e;
			}
			private static string TrimCarriageReturn(ref int a, ref int b, ref int c, string d)
			{
				// Only trailing carriage returns are removed, which strips the CR left behind when
				// CRLF output is split on newline characters; leading and inner characters are
				// kept.
				string e = d.TrimEnd('\r');
				b = 0;
				return e;
			}
			private static bool CheckSecondParameterGeneric(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// A generic second parameter selects state 13 and a non-generic one selects state
				// 14, so the reflection checks all share state 14 as their rejection target.
				a = (e.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1 + 13;
				return default;
			}
			private static bool IsOutputParameter(ref int a, ref int b, ref int c, src.ScriptParameters.ParameterDefinition d)
			{
				bool e = d.IsOutput;
				b = 0;
				return e;
			}
			private static bool IsSecondParameterList(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// GetGenericTypeDefinition throws for a non-generic type, so this must only run
				// after the generic check on the same parameter has passed.
				bool f = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(global::System.Collections.Generic.List<>);
				b = 0;
				return f;
			}
			private static global::System.Version SelectVersion(ref int a, ref int b, ref int c, global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> d)
			{
				global::System.Version e = d.Version;
				b = 0;
				return e;
			}
			private static string SelectPath(ref int a, ref int b, ref int c, string d)
			{
				string e = d;
				b = 0;
				return e;
			}
			private static bool CheckGenericMethodDefinition(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// A generic method definition selects state 10 and any other method selects state
				// 14, the same target used when the parameter count is wrong.
				a = (e.IsGenericMethodDefinition ? 0 : 1) * 4 + 10;
				return default;
			}
			private static bool IsNotBlank(ref int a, ref int b, ref int c, string d)
			{
				// Null, empty and whitespace-only strings are all rejected, so blank lines are
				// dropped from the sequence.
				bool e = !global::System.String.IsNullOrWhiteSpace(d);
				b = 0;
				return e;
			}
			private static global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> PairWithVersion(ref int a, ref int b, ref int c, ref global::System.Version d, CodeIDEPythonComponent.PyRuntimeInfo e)
			{
				// Version.TryParse returns false for a null, empty or malformed version string, so
				// such runtimes are paired with a null version instead of throwing; for example
				// "3.11.4" parses but "3.11-dev" does not.
				global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> i = new global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version>(e, global::System.Version.TryParse(e.PythonVersion, out d) ? d : null);
				b = 0;
				return i;
			}
			private static void CreateInstance(ref int a, ref int b, ref int c)
			{
				// A single shared instance is created and stored in Instance for later use.
				Instance = new global::GhostWriter.CodeIDEPythonComponent.LambdaCache();
				b = 1;
			}
			private static string TrimText(ref int a, ref int b, ref int c, string d)
			{
				string e = d.Trim();
				b = 0;
				return e;
			}
			private static bool RejectMethod(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// This branch rejects the method outright; it is reached when one of the shape
				// checks fails.
				b = 0;
				return false;
			}
			private static string SelectName(ref int a, ref int b, ref int c, string d)
			{
				string e = d;
				b = 0;
				return e;
			}
			private static string SelectText(ref int a, ref int b, ref int c, string d)
			{
				string e = d;
				b = 0;
				return e;
			}
			private static string SelectPythonVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.PyRuntimeInfo d)
			{
				string e = d.PythonVersion;
				b = 0;
				return e;
			}
			private static bool IsFirstParameterInt(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// Indexing parameter 0 assumes the method has at least one parameter, which the
				// two-parameter check guarantees when it runs first.
				bool f = e.GetParameters()[0].ParameterType == typeof(int);
				b = 0;
				return f;
			}
			private static bool IsInputParameter(ref int a, ref int b, ref int c, src.ScriptParameters.ParameterDefinition d)
			{
				// Inputs are taken as every definition that is not an output; there is no third
				// kind.
				bool e = !d.IsOutput;
				b = 0;
				return e;
			}
			private static bool CheckTwoParameters(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// The arithmetic maps a parameter count of exactly two to state 11 and any other
				// count to state 14; for example two parameters give (1 - 1) * -1 * 3 + 11 = 11,
				// and three give (0 - 1) * -1 * 3 + 11 = 14.
				a = ((e.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 11;
				return default;
			}
			private static bool CheckFirstParameterInt(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				// An int first parameter selects state 12 and any other type selects state 14.
				a = (e.GetParameters()[0].ParameterType == typeof(int) ? 0 : 1) * 2 + 12;
				return default;
			}
			private static bool IsNotOutputParameter(ref int a, ref int b, ref int c, src.ScriptParameters.ParameterDefinition d)
			{
				bool e = !d.IsOutput;
				b = 0;
				return e;
			}
			private static bool RejectCandidate(ref int a, ref int b, ref int c, ref object d, global::System.Reflection.MethodInfo e)
			{
				b = 0;
				return false;
			}
			private static string SelectEntry(ref int a, ref int b, ref int c, string d)
			{
				string e = d;
				b = 0;
				return e;
			}
			private static bool HasContent(ref int a, ref int b, ref int c, string d)
			{
				bool e = !global::System.String.IsNullOrWhiteSpace(d);
				b = 0;
				return e;
			}
			private static bool SelectsOutput(ref int a, ref int b, ref int c, src.ScriptParameters.ParameterDefinition d)
			{
				bool e = d.IsOutput;
				b = 0;
				return e;
			}
			private static string SelectValue(ref int a, ref int b, ref int c, string d)
			{
				string e = d;
				b = 0;
				return e;
			}
			private static string SelectItem(ref int a, ref int b, ref int c, string d)
			{
				string e = d;
				b = 0;
				return e;
			}
		}
#endif
		private sealed partial class CallbackClosure
		{
			private static void InvokeCallback(ref int a, ref int b, ref int c, CodeIDEPythonComponent.CallbackClosure d)
			{
				// The stored argument is handed to the target's Handle method when the callback
				// fires; a null target would throw here.
				d.target.Handle(d.argument);
				b = 0;
			}
			static CallbackClosure() => InitializeCallbackClosureType();
		}
		// Security: this copy's RuntimeMatchClosure repeats the kept one
		// (src/CodeIDEPythonComponent.Steps.cs), so it is not built.
#if REPEATS_LEFT_OUT
		private sealed partial class RuntimeMatchClosure
		{
			private static bool CheckSameExecutable(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
			{
				// Executable paths are compared through PathsEqual rather than plain string
				// equality; matching paths select state 2 and differing ones state 3.
				a = (CodeIDEPythonComponent.PathsEqual(d.current.PythonExe, e.PythonExe) ? 0 : 1) * 1 + 2;
				return default;
			}
			private static bool RejectRuntime(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
			{
				// This branch rejects the runtime when the executable paths do not match.
				b = 0;
				return false;
			}
			private static bool HasSameVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
			{
				// Version strings are compared ordinally and case-insensitively, so "3.11.4"
				// matches "3.11.4" but not "3.11.04", since no numeric parsing happens here.
				bool f = global::System.String.Equals(d.current.PythonVersion, e.PythonVersion, global::System.StringComparison.OrdinalIgnoreCase);
				b = 0;
				return f;
			}
			private static bool RejectCandidate(ref int a, ref int b, ref int c, global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> d, CodeIDEPythonComponent.RuntimeMatchClosure e)
			{
				// This branch rejects a candidate whose version could not be parsed, since it
				// cannot be ranked.
				b = 0;
				return false;
			}
			private static bool CheckHasVersion(ref int a, ref int b, ref int c, global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> d, CodeIDEPythonComponent.RuntimeMatchClosure e)
			{
				// A present version selects state 6 and a missing one state 7; the newer-version
				// comparison dereferences d.Version and must only follow the non-null branch.
				a = (d.Version != null ? 0 : 1) * 1 + 6;
				return default;
			}
			private static bool IsNewerVersion(ref int a, ref int b, ref int c, global::GhostWriter.src.Helpers.Types.RuntimeVersionPair<CodeIDEPythonComponent.PyRuntimeInfo, global::System.Version> d, CodeIDEPythonComponent.RuntimeMatchClosure e)
			{
				// The comparison is strict, so a runtime whose version equals minimumVersion is
				// not counted as newer; Version.CompareTo treats a null argument as smaller, so a
				// null minimum lets every non-null version through.
				bool f = d.Version.CompareTo(e.minimumVersion) > 0;
				b = 0;
				return f;
			}
			private static bool MatchesVersion(ref int a, ref int b, ref int c, CodeIDEPythonComponent.RuntimeMatchClosure d, CodeIDEPythonComponent.PyRuntimeInfo e)
			{
				bool f = global::System.String.Equals(d.current.PythonVersion, e.PythonVersion, global::System.StringComparison.OrdinalIgnoreCase);
				b = 0;
				return f;
			}
			static RuntimeMatchClosure() => InitializeRuntimeMatchType();
		}
#endif
	}
}
