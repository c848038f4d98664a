/*
 * Splits the component's work into small static steps that share their locals through ref
 * parameters. The steps compile and run the component's C# script with Roslyn scripting, read
 * Grasshopper parameter declarations from a parsed method, walk XML attributes, file lists and
 * string parts, and save or restore component data. Each step does one piece of work, then writes
 * either nextState (the number of the step to run next) or exitKind, sometimes with resumeState,
 * to leave a loop or the routine. Branches are arithmetic: a condition becomes 0 or 1, is scaled,
 * and is added to a base state number. Enumerators, scripts and compilations are held in the
 * caller's variables, so the steps only work in the order their state numbers chain them.
 */
using System;
using System.Text.Json;
using System.IO;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Rhino.Geometry;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Collections.Generic;
using System.Windows.Forms;

using Grasshopper.GUI;
using System.Linq;
using System.Collections.Immutable;
using System.Resources;
using System.Collections;
using System.Xml;
using System.Xml.Linq;
using Python.Runtime;

using NuGet.Versioning;
using NuGet.Protocol.Core.Types;
using System.Threading;

using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Reflection;

using GH_IO.Serialization;
using NuGet.Common;
using Rhino;
using Rhino.PlugIns;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Builds ScriptOptions from the component's reference collection and creates a script from
        /// the component's source text. It takes that script's Roslyn compilation and hands it to
        /// the component's diagnostics method, then passes the diagnostics to the method that turns
        /// them into error text. The options, script, compilation, diagnostics and error text are
        /// all written back through ref, so later steps can run the same script or report the
        /// errors.
        /// </summary>
        private static void getPermissionSetNameRandomizedStringEqualityComparer(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            ScriptOptions newOptions = ScriptOptions.Default.WithReferences(component.ExecutiongetResponseXmlNamespace);
            options = newOptions;
            Script<object> newScript = CSharpScript.Create(component.IIteratorDebugOut, options);
            script = newScript;
            Compilation newCompilation = script.GetCompilation();
            compilation = newCompilation;
            IEnumerable<Diagnostic> newDiagnostics = component.ObjectHandleOnStackDelete(compilation);
            diagnostics = newDiagnostics;
            string newErrorText = component.DangerousAddRefsetHelpLink(diagnostics);
            errorText = newErrorText;
            // Null or empty error text means the compilation produced nothing to report. Example:
            // errorText "" gives 1*1+380 = 381; any non-empty text gives 0+380 = 380.
            int num = ((string.IsNullOrEmpty(errorText)) ? 1 : 0) * 1 + 380;
            nextState = num;
        }

        /// <summary>
        /// Records success as true, then leaves with exitKind 4 and resumeState 146 so the caller
        /// knows where to continue. The returned bool is always the default false and carries no
        /// result; the outcome is in success.
        /// </summary>
        private static bool ClassesRootDecimalDigitNumber(ref int a, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool success, ref Exception t, ref string u, string v)
        {
			bool result = true;
			success = result;
			exitKind = 4;
			resumeState = 146;
			return default(bool);
        }
		private static bool getHasShutdownStartedInvalidHandle(ref int nextState, ref int b, ref int c, ref object d, CodeIDECSharpComponent component, GH_IWriter f)
		{
			// A non-empty RemoveAceBeginInvoke sends the writer path to state 408, and a null or
			// empty one sends it to 407.
			int num = ((!string.IsNullOrEmpty(component.RemoveAceBeginInvoke)) ? 1 : 0) * 1 + 407;
			nextState = num;
			return default(bool);
		}
        private static void PlatformNotSupportedExceptionLatinEncoding(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> itemEnumerator, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Advancing the string enumerator chooses between the loop body and the loop exit. If
            // an item is available: 362 + 1*-7 = 355. If the sequence is exhausted: 362 + 0 = 362.
            // MoveNext must be called here before Current is read anywhere.
            int num = 362 + ((itemEnumerator.MoveNext()) ? 1 : 0) * -7;
            nextState = num;
        }
        private static bool SyncRootRevision(ref int a, ref int exitKind, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
			// Ends the class-declaration enumeration before leaving with exitKind 3, so no
			// enumerator is left open past the loop.
			classEnumerator.Dispose();
			exitKind = 3;
            return default(bool);
        }
		private static void getActivityOptionsUnmanaged(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string expectedValue, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			// The attribute must be non-null here, because its Value is read directly. A value
			// equal to expectedValue gives 462, and any other value gives 462 + 2 = 464.
			int num = 462 + ((!(attribute.Value == expectedValue)) ? 1 : 0) * 2;
            nextState = num;
        }
		private static void ModelEnumSubcategoriesFlags(ref int a, ref int exitKind, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
		{
			// Only sets the exit code. All other locals are left as they were.
			exitKind = 1;
		}
        private static bool OperationIIDIDefinitionIdentity(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref Properties.AddDiscretionaryAclAccountOperator.getCreategetTypeFormat i, ref IEnumerator<string> j, ref string filePath, ref string fileExtension, ref bool m, CodeIDECSharpComponent n)
        {
            // Path.GetExtension keeps the leading dot, so "scripts\main.cs" yields ".cs". A path
            // with no extension yields an empty string. The set entries must therefore include the
            // dot to match.
            string extension = Path.GetExtension(filePath);
            fileExtension = extension;
            // Membership is tested with the set's own comparer, so case sensitivity depends on how
            // extensions was built. A known extension gives 416, and anything else gives 415.
            int num = 415 + ((extensions.Contains(fileExtension)) ? 1 : 0);
            nextState = num;
            return default(bool);
        }
		private static void ObjmodelGenericTypeArguments(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string reference, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
		{
			// Checks whether the reference is already in the component's reference collection. If
			// present: 370 + 2 = 372. If absent: 370.
			int num = 370 + ((component.ExecutiongetResponseXmlNamespace.Contains(reference)) ? 1 : 0) * 2;
			nextState = num;
        }
        private static List<string> BadDataOptimized(ref int a, ref int exitKind, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Ends the key/value enumeration and exits with code 1. The returned list is the
            // default null; any real result lives in the ref locals.
            entryEnumerator.Dispose();
            exitKind = 1;
            return default(List<string>);
        }
		private static void TokenRestrictedDeviceGroupsFoundDatePattern(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
		{
			// The index is incremented before the bound check, so the check tests the next
			// element. Example with Count 3: index 0 becomes 1, giving 191 - 12 = 179 to process
			// it; index 2 becomes 3, giving 191 to leave the loop.
			index++;
			nextState = 191 + ((index < component.WriteAllTextTupleElementNamesAttribute.Count) ? 1 : 0) * -12;
        }
        private static void CompletedNoFlags(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string grasshopperLocation, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Gets the file path of the assembly that defines GH_Component, which is Grasshopper's
            // own library. Later steps can use it as a location on disk. The next state is always
            // 70.
            string location = typeof(GH_Component).Assembly.Location;
            grasshopperLocation = location;
            nextState = 70;
        }
		private static bool getThreadingModelFoundMonthPatternFlag(ref int a, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref string g, ref bool result, ref string j, ref object k, CodeIDECSharpComponent l, string m)
		{
			// Stores false as the outcome and exits with code 3, resuming at 24. As elsewhere, the
			// method's return value is not the result.
			bool flag = false;
			result = flag;
			int num = 3;
			exitKind = num;
			int num2 = 24;
			resumeState = num2;
			return default(bool);
		}
        private static void setExcludeBinaryFormatter(ref int a, ref int exitKind, ref int resumeState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Exits with code 1 and resume point 212, without touching the reflection locals.
            exitKind = 1;
            resumeState = 212;
        }
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> GetDeclaredPropertyParallelFork(ref int nextState, ref int b, ref int c, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
			// A null or empty UserPolicyLevelBuiltinUsersSid gives 171 + 1 = 172. A non-empty one
			// gives 171.
			int num = 171 + ((string.IsNullOrEmpty(component.UserPolicyLevelBuiltinUsersSid)) ? 1 : 0) * 1;
            nextState = num;
            return default(List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
        private static void PublicKeySEPYearSuff(ref int a, ref int exitKind, ref int c, ref object d, CodeIDECSharpComponent component)
        {
			// The file content is restored before the dependencies. The flag is set only after
			// both calls return, so if either throws, the flag stays unchanged.
			component.RestoreDeserialisedFileContent();
			component.RestoreDependencies();
			component.ErrorLevelgetSerializationFormatter = true;
			exitKind = 0;
        }
		private static void IsSubsetOfPathDiscoveryIsSpecialName(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
		{
			// Unconditional jump to state 192.
			nextState = 192;
		}
		private static List<string> CLAIMSECURITYATTRIBUTEVTaskAwaiter(ref int nextState, ref int b, ref int c, Exception d, ref List<string> lines, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string line, ref Exception r, string s, CodeIDECSharpComponent t)
		{
			// Appends the current line to the collected list and returns to state 114
			// unconditionally.
			lines.Add(line);
			nextState = 114;
            return default(List<string>);
        }
		private static string RegistryPermissionSmuggledMethodCallMessage(ref int nextState, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.NotFiniteNumberExceptionsetLastAccessTimeUtc e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> collected, ref string[] parts, ref int index, ref string current, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
		{
			// Adds the current part, then advances the index and checks it against parts.Length.
			// Example with 2 parts: after the first part, index 1 < 2 gives 259 - 6 = 253; after
			// the second, index 2 gives 259 and ends the loop.
			collected.Add(current);
			int num = index + 1;
			index = num;
			nextState = 259 + ((index < parts.Length) ? 1 : 0) * -6;
			return default(string);
        }
        private static bool PurgeAccessRulesTransformFinalBlock(ref int nextState, ref int b, ref int c, ref object d, CodeIDECSharpComponent component, GH_IWriter f)
        {
            int num = 406 + ((component.ContainsNonScriptFiles()) ? 1 : 0) * 2;
            nextState = num;
            return default(bool);
        }
        private static List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> VolumeUpPinnableBufferCache(ref int nextState, ref int b, ref int c, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> d, ref string e, ref string[] f, ref object g, ref CancellationToken cancellationToken, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel semanticModel, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
			// Reads the parameter the enumerator currently points at, so MoveNext must already
			// have returned true.
			parameter = parameterEnumerator.Current;
			identifier = parameter.Identifier;
			parameterName = identifier.Text;
			cancellationToken = default(CancellationToken);
			// Asks the semantic model for the parameter's declared symbol, using a default token
			// that cannot be cancelled, and takes its type.
			parameterType = semanticModel.GetDeclaredSymbol(parameter, cancellationToken).Type;
			// Single-item access is the starting assumption; later states can change it based on
			// the type.
			access = GH_ParamAccess.item;
			namedType = parameterType as INamedTypeSymbol;
			// Only named types (classes, structs, generics such as List<int>) pass the cast, and
			// they go to 158. Types such as arrays (int[]) are not INamedTypeSymbol, so they give
			// 158 + 1 = 159.
			nextState = 158 + ((namedType == null) ? 1 : 0);
            return default(List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>);
        }
		private static void PinvokeOLENoRootDirectory(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> j, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany> k, ref string l, ref List<Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany>.Enumerator m, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany n, ref Properties.ConsoleCtrlHandlerRoutinePtrToStringUni.StructuralComparerMkrefany o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int, int) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string, string)> bd, ref (string, string) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> script, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
		{
			cancellationToken = default(CancellationToken);
			// Runs the compiled script with no globals and blocks on .Result until it finishes. An
			// exception thrown by the script therefore surfaces here wrapped in an
			// AggregateException.
			scriptState = script.RunAsync(null, null, cancellationToken).Result;
			// Keeps the script's final value on the component. A script ending in an expression
			// such as 1 + 1 yields 2; a script ending in a statement yields null.
			component.DoFixupsWebpage = scriptState.ReturnValue;
            // A null return value gives 382 + 2 = 384, and any other value gives 382.
            nextState = 382 + ((component.DoFixupsWebpage == null) ? 1 : 0) * 2;
        }
        private static void WSTRBufferMarshalerRegistryValueOptions(ref int a, ref int exitKind, ref int c, CodeIDECSharpComponent component)
        {
            // Copies the component's script source to the Windows clipboard. Clipboard.SetText
            // needs a single-threaded apartment thread and rejects null or empty text with an
            // exception.
            Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }
    }
}
