/*
 * Holds single steps of larger state machines on the Grasshopper C# script component. Apart from
 * ReadThroughBase, every method takes shared state, exitMode and resumeState counters plus the
 * machine's working variables by reference. It does one small piece of work and then either writes
 * the number of the next step into state or sets exitMode. Branches are coded as arithmetic on a
 * 0/1 flag rather than as if/else. The groups of steps cover walking parameter lists, matching XML
 * attributes, building line lists, locating script and project paths, copying code to the
 * clipboard and reading the component through the base class. Values that outlive a step travel
 * only through the ref parameters. So a step that returns a value usually returns a default, and
 * the real output is left in a ref argument such as result or resultLines.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using System.Xml.Linq;
using System.Text.Json;
using System.Xml;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using System.Windows.Forms;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Color = System.Drawing.Color;
using Syntax = Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;
using GH_IO;
using GH_IO.Serialization;
using Python.Runtime;
using System.Drawing.Drawing2D;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Microsoft.CodeAnalysis.Emit;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void EndBufferedManageVolume(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			// Advances the shared parameter cursor. The new value is written back through the ref
			// parameter so later steps index the same entry.
			int nextIndex = parameterIndex + 1;
			parameterIndex = nextIndex;
			// The flag is 1 while the cursor is still inside the list, so the next state is 305
			// when parameters remain and 321 once parameterIndex reaches parameters.Count. For
			// example, with 3 parameters and the index just moved from 2 to 3 the flag is 0 and
			// the machine goes to 321.
			int nextState = (parameterIndex < parameters.Count ? 1 : 0) * -16 + 321;
			state = nextState;
        }

        private static void getKeyNumberProcessorCount(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref XmlNode l, ref string expectedValue, ref bool n, ref IEnumerator nodeEnumerator, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode node, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
			int mismatch;
			// Uses ordinal string equality on the attribute value, so a case difference counts as
			// a mismatch. A null Value only matches a null expectedValue.
			if (attribute.Value == expectedValue) mismatch = 0; else { mismatch = 1;}

			// A matching attribute leads to state 459 and a differing one to 461, since mismatch
			// is 0 or 1 and is doubled.
			int nextState = mismatch*2 + 459;
			state = nextState;
        }

        private static IEnumerable<string> getSurrogateSelectorgetTypeContainingContracts(ref int state, ref int exitMode, ref int resumeState, CodeIDECSharpComponent component)
        {
			// Builds the enumerable object and hands it the component through stateAutoLayout.
			// Nothing is iterated in this method; it is returned as is with exitMode 0.
			CodeIDECSharpComponent.setAsBoolResolvePolicy iterator = new CodeIDECSharpComponent.setAsBoolResolvePolicy(-2);
			iterator.stateAutoLayout = component;
			exitMode = 0;
			return iterator;
        }

        private static void IsCurrentActivityActiveReadOnlyDictionaryValueCollection(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref XmlNode l, ref string expectedValue, ref bool n, ref IEnumerator nodeEnumerator, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode node, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
			// Moves unconditionally to state 461, the same state a mismatching attribute reaches.
			state = 461;
        }

        private static bool FullTrustAssembliesgetThreeLetterWindowsLanguageName(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref bool result, CodeIDECSharpComponent component)
        {
			// The bool returned here is only a placeholder; the state machine's real answer is
			// carried in the result ref parameter of the sibling steps.
			state = 413;
			return default(bool);
        }

        private static string SetBufferSizeGetInt(ref int state, ref int exitMode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object boxed, ref string g, ref HashSet<string> headerLines, ref List<string> extraLines, ref List<string>.Enumerator extraEnumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> bodyLines, ref string v, ref string w, ref string x, ref List<string> resultLines, string z)
        {
			// Starts a fresh list on every pass, so lines from an earlier run are not carried over
			// into resultLines.
			resultLines = new List<string>();
			// headerLines is a HashSet, so duplicate header lines were already collapsed. Their
			// order here follows the set's enumeration order, not necessarily the order in which
			// they were added.
			resultLines.AddRange(headerLines);
			char[] emptyChars = new char[0];
			boxed = emptyChars;
			// Inserts one blank line between the header block and the body lines. The char array
			// is also kept in boxed for later steps.
			resultLines.Add(new string(emptyChars));
			resultLines.AddRange(bodyLines);
			// The expression turns the flag around: with extra lines present it is (1 - 1) * -1 =
			// 0, giving state 281. With an empty extraLines it is (0 - 1) * -1 = 1, giving 282.
			int nextState = ((extraLines.Count > 0 ? 1 : 0) + -1)*-1 * 1 + 281;
			state = nextState;
			// The assembled text is not returned by this step; the lines stay in resultLines for
			// the following states.
			return default(string);
        }

        private static void BeginCriticalRegionGetCountSafe(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			// Each call consumes one name from the enumerator. A successful MoveNext leads to 352
			// (359 - 7), and an exhausted enumerator leads to 359.
			int nextState = (nameEnumerator.MoveNext() ? 1 : 0)*-7 + 359;
			state = nextState;
        }

        private static void setNamegetIsStopped(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			// Clears these three component fields together before moving to state 290, so none of
			// them keeps a value from an earlier pass.
			component.DateTimeKindSetHandleAsInvalid = null;
			component.DefaultFilterFUNCFLAGFUSESGETLASTERROR = null;
			component.setSandboxInteropHSTRINGHEADER = null;
			state = 290;
        }

        private static void OemPeriodgetIsLayoutSequential(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			// Stores the enumerator of pairs derived from the loaded XDocument. Later steps
			// starting at state 364 advance it, so document must already be loaded when this runs.
			pairEnumerator = GhostWriter.Properties.UnhandledExceptionEventHandlergetException.getDefaultInterfaceXmlNsForClrType.pwcsNameCompatibleComparer(document).GetEnumerator();
			state = 364;
        }

        private static void GacIsNumericScalar(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			component.GetScriptFilePath();
			// The script folder and the project file path are both kept in ref variables for the
			// steps that follow.
			scriptFolder = component.GetScriptFolderPath();
			csprojPath = component.GetCsprojFilePath();
			// csprojPath must be non-null here because its Length is read. A non-empty path gives
			// (1 - 1) * -1 * 24 = 0 and state 350; an empty path gives 24 and state 374.
			int nextState = ((csprojPath.Length > 0 ? 1 : 0)+ -1 )*-1 * 24 + 350;
			state = nextState;
        }

        private static IEnumerable<Diagnostic> getFormIsTypeDef(ref int state, ref int exitMode, ref int resumeState, ref Type d, ref object e, ref System.Reflection.MethodInfo f, ref System.Reflection.MethodInfo method, Compilation compilation)
        {
			// Calls the reflected method on the compilation with CancellationToken.None as its
			// only argument. The method must therefore accept exactly one CancellationToken and
			// return something castable to IEnumerable<Diagnostic>, or the cast throws. Exceptions
			// thrown inside the invoked method arrive wrapped in a TargetInvocationException.
			IEnumerable<Diagnostic> diagnostics = (IEnumerable<Diagnostic>)method.Invoke(compilation, new object[]{System.Threading.CancellationToken.None});
			exitMode = 0;
			return diagnostics;
        }

        private static void ArgumentsRTSpecialName(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			// Looks at the access mode of the parameter at the current cursor. A tree parameter
			// yields state 315, and item or list access yields 318 (315 + 3). parameterIndex must
			// be below parameters.Count here.
			int nextState = ((parameters[parameterIndex].Access == GH_ParamAccess.tree ? 1 : 0)+ -1 )*-1 * 3 + 315;
			state = nextState;
        }

        private static void FastResourceComparerRegisterForFullGCNotification(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string assemblyPath, ref string o, ref string p, CodeIDECSharpComponent component)
        {
			// Finds the file location of the assembly that defines CodeIDEScriptBase, so later
			// steps can use that path.
			assemblyPath = typeof(CodeIDEScriptBase).Assembly.Location;
			int missing;
			if (assemblyPath != null) missing = 0; else { missing = 1;}

			// A non-null path continues at state 68, and a null one jumps ahead by three to 71.
			int nextState = missing * 3 + 68;
			state = nextState;
        }

        private static List<string> getSystemDirectoryMscorlibCollectionDebugView(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent component)
        {
			// Sets exitMode to 4 and records 118 in resumeState instead of choosing a state
			// directly. Execution continues from 118 once the exit has been handled. The returned
			// list is only a default.
			exitMode = 4;
			resumeState = 118;
			return default(List<string>);
        }

        private static List<string> AuthenticationTypesetSize(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent component)
        {
			// While entries remain the next state is 81 (101 - 20). When the key/value enumerator
			// is exhausted the machine proceeds to 101.
			int nextState = (entryEnumerator.MoveNext() ? 1 : 0)*-20 + 101;
			state = nextState;
			return default(List<string>);
        }

        private static void CheckSubKeyCreatePermissiongetMaximumSize(ref int state, ref int exitMode, ref int resumeState, CodeIDECSharpComponent component)
        {
			// Copies the component's current script text to the Windows clipboard.
			// Clipboard.SetText throws ArgumentNullException for null or empty text, and it needs
			// to run on a single-threaded apartment thread such as the UI thread.
			System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
			exitMode = 0;
        }

        private static string CreateFileGetErrorDetails(ref int state, ref int exitMode, ref int resumeState, Exception d, ref CodeIDECSharpComponent.NoOptimizationAnnotation e, ref object boxed, ref string g, ref HashSet<string> headerLines, ref List<string> extraLines, ref List<string>.Enumerator extraEnumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> bodyLines, ref string v, ref string w, ref string x, ref List<string> resultLines, string z)
        {
			// Releases the extra-lines enumerator before leaving with exitMode 4, so the list loop
			// ends cleanly at this point.
			extraEnumerator.Dispose();
			exitMode = 4;
			return default(string);
        }

        private static void IsEnabledISTOREENUMASSEMBLIESFLAGMATCHSERVICING(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref XmlNode l, ref string expectedValue, ref bool n, ref IEnumerator nodeEnumerator, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode node, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
			// Advances the XML node enumerator one node at a time. A new node leads to state 456,
			// and the end of the node list leads to 462.
			int nextState = (nodeEnumerator.MoveNext() ? 1 : 0)*-6 + 462;
			state = nextState;
        }

        private static List<string> VolatileFormatDouble(ref int state, ref int exitMode, ref int resumeState, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent component)
        {
			// Unconditional jump to state 93; the returned list is a placeholder.
			state = 93;
			return default(List<string>);
        }

        private static bool getAccessMaskSetCurrentDirectory(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref bool result, CodeIDECSharpComponent component)
        {
			// The outcome true is placed in the result ref parameter before the exit. This is how
			// the bool answer reaches the caller, rather than through the return value.
			result = true;
			exitMode = 4;
			// Continues at 419 after the exit recorded in exitMode 4 has been handled.
			resumeState = 419;
			return default(bool);
        }

        private static bool ForEachCompilationRelaxationsAttribute(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.BgeSIsSecured.DecrementReferenceCountContextID i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref bool result, CodeIDECSharpComponent component)
        {
			int missing;
			// Guards against a missing enumerator before any MoveNext: a present enumerator leads
			// to 416, a null one to 417.
			if (enumerator != null) missing = 0; else { missing = 1;}

			int nextState = missing * 1 + 416;
			state = nextState;
			return default(bool);
        }

        private static bool ByteCapacityAdjustSessionId(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
			// Reads the component's stored data through the base implementation, and this step
			// ends with exitMode 0 and the read's success flag.
			bool result = component.ReadThroughBase(reader);
			exitMode = 0;
			return result;
        }

        /// <summary>
        /// A base-class call needs an instance context, so the static step above reaches base.Read
        /// through this small instance method.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        private static void DXNNDSsetInvocationList(ref int state, ref int exitMode, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref XmlNode l, ref string expectedValue, ref bool n, ref IEnumerator nodeEnumerator, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode node, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
			int missing;
			// Checks the node taken from the enumerator. A node that exists continues at 458, and
			// a null one skips to 461, which is also where a mismatching attribute goes.
			if (node != null) missing = 0; else { missing = 1;}

			int nextState = missing * 3 + 458;
			state = nextState;
        }

        private static List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> MagentaCurrencyDecimalSeparator(ref int state, ref int exitMode, ref int resumeState, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref Syntax.MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<Syntax.ParameterSyntax> r, ref SeparatedSyntaxList<Syntax.ParameterSyntax>.Enumerator s, ref Syntax.ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess access, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
			// Item access is the starting assumption for the parameter under inspection; later
			// states may replace it before it is used.
			access = GH_ParamAccess.item;
			state = 162;
			return default(List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>);
        }

        private static bool RankGetDefaultMembers(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string folderPath, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
			// Resolves the script folder path again instead of reusing an earlier value, so the
			// check below sees the current path.
			folderPath = component.GetScriptFolderPath();
			// An existing folder leads to state 17 and a missing one to 16. The check is only for
			// a directory, not a file.
			int nextState = (System.IO.Directory.Exists(folderPath) ? 1 : 0) * 1 + 16;
			state = nextState;
			return default(bool);
        }

        private static void GetGuidsetSoapAction(ref int state, ref int exitMode, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxed, ref bool i, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> parameters, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors> k, ref string l, ref List<CanReadStrongNameIdentityPermission.getAsRGetConstructors>.Enumerator m, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors n, ref CanReadStrongNameIdentityPermission.getAsRGetConstructors o, ref string p, ref int parameterIndex, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string emptyText, ref int emptyCount, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojPath, ref XDocument document, ref IEnumerator<string> nameEnumerator, ref string aq, ref string ar, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
			// Resets the text and counter variables together, to an empty string and zero, before
			// the loop that starts at state 331 begins filling them.
			char[] emptyChars = new char[0];
			boxed = emptyChars;
			emptyText = new string(emptyChars);
			emptyCount = 0;
			state = 331;
        }
    }
}
