/*
 * Runs part of the C# script component's work as small static steps that share their working
 * values through ref parameters, so a value one step writes is seen by whichever step reads that
 * slot next. Each step does one thing: starting or advancing an enumeration, testing a file path
 * or a component string, sending a value to a Grasshopper output, reporting an exception or
 * joining lines. It then writes a number into state, or into branch and, in some steps,
 * branchTarget. Two-way choices become numbers by arithmetic on a 0/1 flag. For example, (hasNext
 * ? 1 : 0) * -6 + 465 gives 459 when true and 465 when false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a walk over the parameters of the declaration in method. It stores the parameter
        /// list and a new enumerator into the caller's slots and moves to state 169. The returned
        /// list is always null, so the useful results are only in the ref slots.
        /// </summary>
        private static List<DependentOSDataThreadPriority> EventSourceIndexsetException(
ref int state,
ref int branch,
ref int branchTarget,
ref List<DependentOSDataThreadPriority> d,
ref string e,
ref string[] f,
ref object g,
ref System.Threading.CancellationToken i,
ref Microsoft.CodeAnalysis.SyntaxTree j,
ref Microsoft.CodeAnalysis.SyntaxNode k,
ref Microsoft.CodeAnalysis.MetadataReferenceProperties l,
ref Microsoft.CodeAnalysis.SemanticModel m,
ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax method,
ref Dictionary<string, string> o,
ref string p,
ref XDocument q,
ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> parameterList,
ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator parameterEnumerator,
ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t,
ref Microsoft.CodeAnalysis.SyntaxToken u,
ref string v,
ref Microsoft.CodeAnalysis.ITypeSymbol w,
ref Grasshopper.Kernel.GH_ParamAccess x,
ref Microsoft.CodeAnalysis.INamedTypeSymbol y,
ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z,
ref bool aa,
ref string ab,
ref bool ac,
ref bool ad,
CodeIDECSharpComponent component
)
        {
            // method must be non-null here. A method with no parameters gives an empty list, not
            // null.
            var parameters = method.ParameterList.Parameters;
            parameterList = parameters;

            // The enumerator is a struct positioned before the first parameter. It is copied into
            // parameterEnumerator, so MoveNext calls made on that ref slot keep their position
            // between steps.
            var enumerator = parameterList.GetEnumerator();
            parameterEnumerator = enumerator;

            state = 169;
            return default;
        }
        /// <summary>
        /// Advances a non-generic enumerator held by the caller and picks the next state from the
        /// result: 459 while an item is available and 465 once the sequence is exhausted.
        /// </summary>
        private static void getMayLeakOnAbortCLRInstanceID(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref object e,
ref string f,
ref string g,
ref string i,
ref string j,
ref System.Xml.XmlDocument k,
ref System.Xml.XmlNode l,
ref string m,
ref bool n,
ref IEnumerator enumerator,
ref System.Xml.XmlNode p,
ref System.Xml.XmlAttribute q,
ref System.Xml.XmlNode r,
ref IDisposable s,
ref System.Xml.XmlElement t,
ref System.Xml.XmlAttribute u,
ref System.Xml.XmlElement v,
ref System.Xml.XmlElement w,
ref string x,
ref Exception y,
CodeIDECSharpComponent component
        )
        {
            bool hasNext = enumerator.MoveNext();
            // Trace: hasNext true gives 1 * -6 + 465 = 459, and false gives 0 * -6 + 465 = 465.
            state = (hasNext ? 1 : 0) * -6 + 465;
        }
        /// <summary>
        /// Chooses the next state from whether path names an existing file: 73 when it does, 74
        /// when it does not.
        /// </summary>
        private static void PushrLockAssemblyPath(ref int state, ref int branch, ref int branchTarget, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string path, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent component)
        {
            // File.Exists returns false instead of throwing for a null or empty path, a directory,
            // or a path the process cannot check. All of those cases therefore land on 74.
            state = (File.Exists(path) ? 0 : 1) * 1 + 73;
        }
        /// <summary>
        /// Branches on isMatch: 142 when true and 141 when false. The returned bool is always
        /// false, so the decision is carried only in state.
        /// </summary>
        private static bool addEventWrittenPOLICYLOOKUPNAMES(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref object e,
ref System.Threading.CancellationToken f,
ref Microsoft.CodeAnalysis.SyntaxTree g,
ref Microsoft.CodeAnalysis.SyntaxNode h,
ref Microsoft.CodeAnalysis.MetadataReferenceProperties i,
ref Microsoft.CodeAnalysis.SemanticModel j,
ref Microsoft.CodeAnalysis.INamedTypeSymbol k,
ref bool isMatch,
ref bool m,
ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n,
ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o,
ref Microsoft.CodeAnalysis.INamedTypeSymbol p,
ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
ref bool r,
ref Exception s,
ref string t,
string u
        )
        {
            state = (isMatch ? 1 : 0) * 1 + 141;
            return default;
        }
        /// <summary>
        /// Tests component.ICspAsymmetricAlgorithmCCMSCPASCAL. Null or empty goes to state 407, and
        /// any other text goes to 408. The returned bool is always false.
        /// </summary>
        private static bool TrimFreeSizeOKStringIds(
ref int state,
ref int branch,
ref int branchTarget,
ref object d,
CodeIDECSharpComponent component,
GH_IWriter writer
        )
        {
            // Trace: null or "" makes IsNullOrEmpty true, so 0 * 1 + 407 = 407. "abc" gives 1 * 1
            // + 407 = 408.
            state = (string.IsNullOrEmpty(component.ICspAsymmetricAlgorithmCCMSCPASCAL) ? 0 : 1) * 1 + 407;
            return default;
        }
        /// <summary>
        /// Writes the script file into the component's script folder, then sets branch to 0 and
        /// leaves state as it was.
        /// </summary>
        private static void getCreateCommonPictures(ref int state, ref int branch, ref int branchTarget, ref object d, CodeIDECSharpComponent component)
        {
            // Arguments are evaluated left to right, so GetScriptFolderPath() runs before
            // GetComponentIdentifier is read.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            branch = 0;
        }
        /// <summary>
        /// Sends one computed value to a Grasshopper output and moves to state 204.
        /// </summary>
        private static void RuntimePropertyInfoCreateKeyExchange(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref object e,
ref object[] values,
ref object[] g,
ref int h,
ref int i,
ref object j,
ref Type k,
ref object l,
ref MethodInfo m,
ref object[] n,
ref MethodInfo o,
ref object p,
ref Type q,
ref object r,
ref MethodInfo s,
ref object[] t,
ref object[] u,
ref List<DependentOSDataThreadPriority> w,
ref int x,
ref int index,
ref GH_ParamAccess z,
ref TargetInvocationException aa,
ref Exception ab,
CodeIDECSharpComponent component,
IGH_DataAccess access
        )
        {
            // index serves as both the output parameter index and the position in values, so
            // values must be ordered like the outputs. An index at or past values.Length throws
            // IndexOutOfRangeException here, before SetData is reached.
            access.SetData(index, values[index]);
            state = 204;
        }
        /// <summary>
        /// Releases the resource held in disposable and sets branch 5 without touching state.
        /// </summary>
        private static void AlgorithmClassGetUInt(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref object e,
ref string f,
ref string g,
ref string h,
ref string i,
ref System.Xml.XmlDocument j,
ref System.Xml.XmlNode k,
ref string l,
ref bool m,
ref IEnumerator n,
ref System.Xml.XmlNode o,
ref System.Xml.XmlAttribute p,
ref System.Xml.XmlNode q,
ref IDisposable disposable,
ref System.Xml.XmlElement s,
ref System.Xml.XmlAttribute t,
ref System.Xml.XmlElement u,
ref System.Xml.XmlElement v,
ref string w,
ref Exception x,
CodeIDECSharpComponent component
        )
        {
            // There is no null check before this call, so disposable must already hold an object;
            // null throws NullReferenceException.
            disposable.Dispose();
            branch = 5;
        }
        /// <summary>
        /// Resets the text-scanning slots before moving to state 334. buffer receives a new
        /// zero-length char array, currentText a string built from it, and currentIndex 0.
        /// </summary>
        private static void setAsCysetKeyPassword(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref string e,
ref Exception f,
ref object buffer,
ref bool h,
ref List<DependentOSDataThreadPriority> j,
ref List<DependentOSDataThreadPriority> k,
ref string l,
ref List<DependentOSDataThreadPriority>.Enumerator m,
ref DependentOSDataThreadPriority n,
ref DependentOSDataThreadPriority o,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
ref string q,
ref int r,
ref string s,
ref string t,
ref string u,
ref string v,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,
ref string z,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,
ref string ad,
ref int ae,
ref GH_ParamAccess af,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
ref string currentText,
ref int currentIndex,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,
ref string al,
ref int am,
ref List<string> an,
ref List<string> ao,
ref string[] ap,
ref int aq,
ref string ar,
ref string @as,
ref string at,
ref string au,
ref System.ValueTuple<int, int> av,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,
ref string ax,
ref string ay,
ref System.Xml.Linq.XDocument az,
ref IEnumerator<string> ba,
ref string bb,
ref string bc,
ref IEnumerator<System.ValueTuple<string, string>> bd,
ref System.ValueTuple<string, string> be,
ref string bf,
ref Exception bg,
ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,
ref Microsoft.CodeAnalysis.Scripting.Script<object> bi,
ref Microsoft.CodeAnalysis.Compilation bj,
ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk,
ref string bl,
ref System.Threading.CancellationToken bm,
ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,
ref System.Reflection.MethodInfo bo,
ref Exception bp,
CodeIDECSharpComponent component
        )
        {
            var emptyChars = new char[0];
            buffer = emptyChars;
            // currentText is built from the same zero-length array, so its Length is 0, while
            // buffer keeps the array itself typed as object.
            currentText = new string(emptyChars);
            currentIndex = 0;
            state = 334;
        }
        /// <summary>
        /// Sets branch 3 with branchTarget 121 and leaves state alone. The returned list is always
        /// null.
        /// </summary>
        private static List<string> IdManagergetPermissionState(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref List<string> e,
ref object f,
ref System.Threading.CancellationToken g,
ref System.Xml.Linq.XDocument h,
ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
ref System.Collections.Generic.KeyValuePair<string, string> j,
ref string k,
ref string l,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
ref IEnumerator<System.ValueTuple<string, string>> n,
ref System.ValueTuple<string, string> o,
ref string p,
ref Exception q,
string r,
CodeIDECSharpComponent component
        )
        {
            branch = 3;
            branchTarget = 121;
            return default;
        }
        /// <summary>
        /// Joins the collected lines into one text using the platform newline and sets branch 0.
        /// The joined text is the only non-null result among these steps.
        /// </summary>
        private static string KeyPairIContributeEnvoySink(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref CodeIDECSharpComponent.VolumeLabelArgMapper e,
ref object f,
ref string g,
ref HashSet<string> h,
ref List<string> i,
ref List<string>.Enumerator j,
ref List<string> k,
ref List<string> l,
ref string[] m,
ref int n,
ref string o,
ref string p,
ref List<string>.Enumerator q,
ref string r,
ref List<string> s,
ref List<string> t,
ref string u,
ref string v,
ref string w,
ref List<string> lines,
string y
        )
        {
            // No trailing newline is added. ["a", "b"] becomes "a" + Environment.NewLine + "b",
            // and an empty list gives a string of length 0. Null elements join as nothing, and a
            // null lines list throws ArgumentNullException.
            var text = string.Join(Environment.NewLine, lines);
            branch = 0;
            return text;
        }
        /// <summary>
        /// Clears result to null and moves to state 123. It always returns false.
        /// </summary>
        private static bool FindTypesgetOSX(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref object e,
ref System.Threading.CancellationToken f,
ref Microsoft.CodeAnalysis.SyntaxTree g,
ref Microsoft.CodeAnalysis.SyntaxNode h,
ref Microsoft.CodeAnalysis.MetadataReferenceProperties i,
ref Microsoft.CodeAnalysis.SemanticModel j,
ref Microsoft.CodeAnalysis.INamedTypeSymbol k,
ref bool l,
ref bool m,
ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n,
ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o,
ref Microsoft.CodeAnalysis.INamedTypeSymbol p,
ref Microsoft.CodeAnalysis.INamedTypeSymbol q,
ref bool r,
ref Exception s,
ref string result,
string u
        )
        {
            result = default(string);
            state = 123;
            return default;
        }
        /// <summary>
        /// Sets branch 6 with branchTarget 80 and leaves state untouched.
        /// CMSSCHEMAVERSIONHasNeutralResources also uses branch 6 but with target 212, so only
        /// branchTarget tells the two apart.
        /// </summary>
        private static void GetPublicKeySoapMonthDay(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref string e,
ref object f,
ref string g,
ref string h,
ref System.Threading.CancellationToken i,
ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j,
ref System.Collections.Generic.KeyValuePair<string, string> k,
ref string l,
ref string m,
ref string n,
ref string o,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
CodeIDECSharpComponent component
        )
        {
            branch = 6;
            branchTarget = 80;
        }
        /// <summary>
        /// Tests whether currentText has any characters. It goes to state 98 when it does and to
        /// 102 when it is zero-length.
        /// </summary>
        private static List<string> NextOffsetIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGIGNOREVERSION(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref List<string> e,
ref object buffer,
ref System.Threading.CancellationToken g,
ref System.Xml.Linq.XDocument h,
ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
ref System.Collections.Generic.KeyValuePair<string, string> j,
ref string currentText,
ref string l,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
ref IEnumerator<System.ValueTuple<string, string>> n,
ref System.ValueTuple<string, string> o,
ref string p,
ref Exception q,
string r,
CodeIDECSharpComponent component
        )
        {
            // currentText is read before buffer is overwritten on the next lines, so the test uses
            // the value earlier steps left.
            var current = currentText;
            var emptyChars = new char[0];
            buffer = emptyChars;
            // The != operator compares string values, so a freshly built zero-length string
            // matches any zero-length text. Trace: "x" gives 0 * 4 + 98 = 98, and zero-length
            // gives 1 * 4 + 98 = 102. A null currentText is unequal too, so it also goes to 98.
            state = (current != new string(emptyChars) ? 0 : 1) * 4 + 98;
            return default;
        }
        /// <summary>
        /// Picks the next state from CompactinggetIsApplicationTrustedToRun: 171 when it holds
        /// text, 172 when it is null or empty. The returned list is always null.
        /// </summary>
        private static List<DependentOSDataThreadPriority> CharSizeReadAllBytes(
ref int state,
ref int branch,
ref int branchTarget,
ref List<DependentOSDataThreadPriority> d,
ref string e,
ref string[] f,
ref object g,
ref System.Threading.CancellationToken i,
ref Microsoft.CodeAnalysis.SyntaxTree j,
ref Microsoft.CodeAnalysis.SyntaxNode k,
ref Microsoft.CodeAnalysis.MetadataReferenceProperties l,
ref Microsoft.CodeAnalysis.SemanticModel m,
ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n,
ref Dictionary<string, string> o,
ref string p,
ref XDocument q,
ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r,
ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s,
ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t,
ref Microsoft.CodeAnalysis.SyntaxToken u,
ref string v,
ref Microsoft.CodeAnalysis.ITypeSymbol w,
ref Grasshopper.Kernel.GH_ParamAccess x,
ref Microsoft.CodeAnalysis.INamedTypeSymbol y,
ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z,
ref bool aa,
ref string ab,
ref bool ac,
ref bool ad,
CodeIDECSharpComponent component
        )
        {
            // Trace: "" gives 1 * 1 + 171 = 172, and "abc" gives 0 * 1 + 171 = 171.
            var nextState = (string.IsNullOrEmpty(component.CompactinggetIsApplicationTrustedToRun) ? 1 : 0) * 1 + 171;
            state = nextState;
            return default;
        }
        /// <summary>
        /// Checks whether ScriptCode differs from previousCode or the two setting strings differ.
        /// It goes to state 292 if either changed and to 386 if neither did.
        /// </summary>
        private static void TimeSpanArrayResolveMember(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref string previousCode,
ref Exception f,
ref object g,
ref bool hasSettingChanged,
ref List<DependentOSDataThreadPriority> j,
ref List<DependentOSDataThreadPriority> k,
ref string l,
ref List<DependentOSDataThreadPriority>.Enumerator m,
ref DependentOSDataThreadPriority n,
ref DependentOSDataThreadPriority o,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
ref string q,
ref int r,
ref string s,
ref string t,
ref string u,
ref string v,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,
ref string z,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,
ref string ad,
ref int ae,
ref GH_ParamAccess af,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
ref string ai,
ref int aj,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,
ref string al,
ref int am,
ref List<string> an,
ref List<string> ao,
ref string[] ap,
ref int aq,
ref string ar,
ref string @as,
ref string at,
ref string au,
ref System.ValueTuple<int, int> av,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,
ref string ax,
ref string ay,
ref XDocument az,
ref IEnumerator<string> ba,
ref string bb,
ref string bc,
ref IEnumerator<System.ValueTuple<string, string>> bd,
ref System.ValueTuple<string, string> be,
ref string bf,
ref Exception bg,
ref ScriptOptions bh,
ref Microsoft.CodeAnalysis.Scripting.Script<object> bi,
ref Microsoft.CodeAnalysis.Compilation bj,
ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk,
ref string bl,
ref System.Threading.CancellationToken bm,
ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,
ref System.Reflection.MethodInfo bo,
ref Exception bp,
CodeIDECSharpComponent component
        )
        {
            // Instance Equals is called on ScriptCode, so ScriptCode must be non-null. A null
            // previousCode counts as a change.
            var codeChanged = !component.ScriptCode.Equals(previousCode);
            // The static string.Equals with Ordinal treats two nulls as equal and is
            // case-sensitive, so "A" against "a" counts as changed.
            var settingChanged = !string.Equals(component.setMonthDayPatterngetInvocationList, component.AppendAllTextgetSubcategoryMembership, StringComparison.Ordinal);
            // Only the settings flag is written back to a shared slot; codeChanged stays local to
            // this step.
            hasSettingChanged = settingChanged;
            // The non-short-circuit | is fine here because both flags are already computed. Trace:
            // either flag true gives 0 * 94 + 292 = 292, and both false give 1 * 94 + 292 = 386.
            state = (codeChanged | hasSettingChanged ? 0 : 1) * 94 + 292;
        }
        /// <summary>
        /// Handles an exception caught around the output step. It keeps the exception in caught,
        /// reports it on the component, then sets branch 6 with branchTarget 212.
        /// </summary>
        private static void CMSSCHEMAVERSIONHasNeutralResources(
ref int state,
ref int branch,
ref int branchTarget,
Exception error,
ref object e,
ref object[] f,
ref object[] g,
ref int h,
ref int i,
ref object j,
ref Type k,
ref object l,
ref MethodInfo m,
ref object[] n,
ref MethodInfo o,
ref object p,
ref Type q,
ref object r,
ref MethodInfo s,
ref object[] t,
ref object[] u,
ref List<DependentOSDataThreadPriority> w,
ref int x,
ref int y,
ref GH_ParamAccess z,
ref TargetInvocationException aa,
ref Exception caught,
CodeIDECSharpComponent component,
IGH_DataAccess ad
        )
        {
            var exception = (error);
            caught = exception;
            // Only Message is shown, as an Error-level runtime message, without the inner
            // exception or stack trace. error must be non-null, or this line throws.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, (caught.Message));
            branch = 6;
            branchTarget = 212;
        }
        /// <summary>
        /// Appends the value of the current key/value entry to values and moves to state 103. The
        /// key is not kept.
        /// </summary>
        private static List<string> NewSlotIsSortable(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref List<string> values,
ref object f,
ref System.Threading.CancellationToken g,
ref System.Xml.Linq.XDocument h,
ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
ref System.Collections.Generic.KeyValuePair<string, string> entry,
ref string k,
ref string l,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
ref IEnumerator<System.ValueTuple<string, string>> n,
ref System.ValueTuple<string, string> o,
ref string p,
ref Exception q,
string r,
CodeIDECSharpComponent component
        )
        {
            // values is used through the ref slot, so the list must already exist. Duplicate
            // values are kept, in the order the entries arrive.
            values.Add((entry.Value));
            state = 103;
            return default;
        }
        /// <summary>
        /// Applies the same emptiness test as TrimFreeSizeOKStringIds to the same property, but
        /// with the outcomes swapped: null or empty goes to 177, and text goes to 176.
        /// </summary>
        private static void LastCalledTypeKeyContainerPermissionAccessEntryCollection(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref object e,
ref object[] f,
ref object[] g,
ref int h,
ref int i,
ref object j,
ref Type k,
ref object l,
ref MethodInfo m,
ref object[] n,
ref MethodInfo o,
ref object p,
ref Type q,
ref object r,
ref MethodInfo s,
ref object[] t,
ref object[] u,
ref List<DependentOSDataThreadPriority> w,
ref int x,
ref int y,
ref GH_ParamAccess z,
ref TargetInvocationException aa,
ref Exception ab,
CodeIDECSharpComponent component,
IGH_DataAccess ad
        )
        {
            // Trace: "" gives 1 * 1 + 176 = 177, and "abc" gives 0 * 1 + 176 = 176.
            state = (string.IsNullOrEmpty(component.ICspAsymmetricAlgorithmCCMSCPASCAL) ? 1 : 0) * 1 + 176;
        }
        /// <summary>
        /// Moves straight to state 296 without reading or changing any other slot.
        /// </summary>
        private static void OleAutBinderStartEntity(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref string e,
ref Exception f,
ref object g,
ref bool h,
ref List<DependentOSDataThreadPriority> j,
ref List<DependentOSDataThreadPriority> k,
ref string l,
ref List<DependentOSDataThreadPriority>.Enumerator m,
ref DependentOSDataThreadPriority n,
ref DependentOSDataThreadPriority o,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
ref string q,
ref int r,
ref string s,
ref string t,
ref string u,
ref string v,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,
ref string z,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,
ref string ad,
ref int ae,
ref GH_ParamAccess af,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
ref string ai,
ref int aj,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,
ref string al,
ref int am,
ref List<string> an,
ref List<string> ao,
ref string[] ap,
ref int aq,
ref string ar,
ref string @as,
ref string at,
ref string au,
ref System.ValueTuple<int, int> av,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,
ref string ax,
ref string ay,
ref System.Xml.Linq.XDocument az,
ref IEnumerator<string> ba,
ref string bb,
ref string bc,
ref IEnumerator<System.ValueTuple<string, string>> bd,
ref System.ValueTuple<string, string> be,
ref string bf,
ref Exception bg,
ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh,
ref Microsoft.CodeAnalysis.Scripting.Script<object> bi,
ref Microsoft.CodeAnalysis.Compilation bj,
ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk,
ref string bl,
ref System.Threading.CancellationToken bm,
ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn,
ref System.Reflection.MethodInfo bo,
ref Exception bp,
CodeIDECSharpComponent component
        )
        {
            state = 296;
        }
        /// <summary>
        /// Checks whether pairEnumerator holds an enumerator: state 117 if it does and 118 if it is
        /// null. It always returns null.
        /// </summary>
        private static List<string> EagerlyGenerateRandomAsymmKeysGetMethodBaseFromMethodMessage(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref List<string> e,
ref object f,
ref System.Threading.CancellationToken g,
ref System.Xml.Linq.XDocument h,
ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
ref System.Collections.Generic.KeyValuePair<string, string> j,
ref string k,
ref string l,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
ref IEnumerator<System.ValueTuple<string, string>> pairEnumerator,
ref System.ValueTuple<string, string> o,
ref string p,
ref Exception q,
string r,
CodeIDECSharpComponent component
        )
        {
            // Trace: a non-null enumerator gives 0 * 1 + 117 = 117, and null gives 1 * 1 + 117 =
            // 118.
            state = (pairEnumerator != null ? 0 : 1) * 1 + 117;
            return default;
        }
        /// <summary>
        /// Records the current item, advances the array index, and chooses state 253 while items
        /// remain or 259 once the end is reached.
        /// </summary>
        private static string AccessControlModificationIL(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref CodeIDECSharpComponent.VolumeLabelArgMapper e,
ref object f,
ref string g,
ref HashSet<string> h,
ref List<string> i,
ref List<string>.Enumerator j,
ref List<string> k,
ref List<string> collected,
ref string[] items,
ref int index,
ref string item,
ref string p,
ref List<string>.Enumerator q,
ref string r,
ref List<string> s,
ref List<string> t,
ref string u,
ref string v,
ref string w,
ref List<string> x,
string y
        )
        {
            // This step does not read items[index] itself; it adds whatever item currently holds.
            collected.Add(item);
            var next = index + 1;
            index = next;
            // Trace with items.Length 3: index 0 becomes 1, and 1 < 3 gives 1 * -6 + 259 = 253.
            // Later, index 2 becomes 3, and 3 < 3 is false, giving 259. An empty array also goes
            // to 259 after the first call.
            state = (index < items.Length ? 1 : 0) * -6 + 259;
            return default(string);
        }
        private static List<string> ContractRuntimeIgnoredAttributeGreen(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref List<string> e,
ref object f,
ref System.Threading.CancellationToken g,
ref System.Xml.Linq.XDocument h,
ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
ref System.Collections.Generic.KeyValuePair<string, string> j,
ref string k,
ref string l,
ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
ref IEnumerator<System.ValueTuple<string, string>> n,
ref System.ValueTuple<string, string> o,
ref string p,
ref Exception q,
string r,
CodeIDECSharpComponent component
        )
        {
            branch = 3;
            branchTarget = 108;
            return default;
        }
        /// <summary>
        /// Advances the List&lt;string&gt; enumerator and chooses state 261 while an item is
        /// available or 263 at the end.
        /// </summary>
        private static string GenerateProgIdForTypeMethodRental(
ref int state,
ref int branch,
ref int branchTarget,
Exception d,
ref CodeIDECSharpComponent.VolumeLabelArgMapper e,
ref object f,
ref string g,
ref HashSet<string> h,
ref List<string> i,
ref List<string>.Enumerator j,
ref List<string> k,
ref List<string> l,
ref string[] m,
ref int n,
ref string o,
ref string p,
ref List<string>.Enumerator enumerator,
ref string r,
ref List<string> s,
ref List<string> t,
ref string u,
ref string v,
ref string w,
ref List<string> x,
string y
        )
        {
            // List<T>.Enumerator is a struct, so MoveNext has to run on the ref slot for the
            // position to persist. It throws InvalidOperationException if the list changed after
            // the enumerator was created.
            bool hasNext = enumerator.MoveNext();
            // Trace: hasNext true gives 1 * -2 + 263 = 261, and false gives 263.
            state = (hasNext ? 1 : 0) * -2 + 263;
            return default(string);
        }
    }
}
