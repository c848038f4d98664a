/*
 * Step routines of a Grasshopper scripting component, each doing one small action on state passed
 * by reference and writing integer codes into the ref parameters a, b and c. The actions cover
 * finding assembly file paths and checking that files exist, running a compiled C# script and
 * keeping its return value, invoking a reflected method and pushing its results to the outputs as
 * lists or trees, rebuilding input parameters from a descriptor list, and trimming surplus
 * outputs. Several routines share component fields: the script's return value is stored by one
 * step and later passed as the first argument of an Invoke call, and the descriptor list
 * getStackTraceIsClrTypeNamespace supplies the names, descriptions, access modes and optional
 * flags for rebuilt inputs and the count for the output loop. Most choices are written as
 * (condition ? 1 : 0) * step + base, which picks one of two values for a. Return values are mostly
 * placeholders (false or null); the results travel through the ref arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Does no work on its arguments and only sets b to 4 and c to 236, the same pair written
        /// after an exception is reported as a runtime error, so both paths leave b and c in the
        /// same state.
        /// </summary>
        private static void ResIdinvkind(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            b = 4;
            c = 236;
        }
        private static List<string> VTVECTORExecuteSynchronously(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // Assembly.Location comes back as an empty string, not null, when an assembly was
            // loaded from a byte array, so a non-null value here still may not be a usable path.
            var assemblyLocation = typeof(CodeIDEScriptBase).Assembly.Location;
            l = assemblyLocation;
            // a becomes 92 when the location is not null and 97 (1 * 5 + 92) when it is null; the
            // null return is a placeholder, since the path itself leaves through l.
            a = (l != null ? 0 : 1) * 5 + 92;
            return null;
        }

        /// <summary>
        /// One pass of a counted loop over the descriptor list, with n as the loop index shared by
        /// reference with the caller.
        /// </summary>
        private static void getSerializationFormattergetArgs(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            int s = n + 1; n = s;
            // After the increment, a is 185 (1 * -9 + 194) while n is still a valid index into the
            // descriptor list and 194 once n reaches its Count; with three descriptors, n going 1,
            // 2, 3 yields 185, 185, 194.
            int t = (n < r.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -9 + 194; a = t;
        }

        /// <summary>
        /// Advances the string enumerator j one position and records whether it moved; the
        /// enumerator must not be disposed before this step runs.
        /// </summary>
        private static bool CreateAnySchemeAccessGetServerContextSink(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // MoveNext true gives 412 (416 - 4), false gives 416, so the end of the sequence
            // selects the larger code.
            a = (j.MoveNext() ? 1 : 0) * -4 + 416;
            return false;
        }

        /// <summary>
        /// Checks whether the input parameter at index f already has the type i that the descriptor
        /// requires.
        /// </summary>
        private static void getIdCustomAttributeRecord(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            // GetType() gives the exact runtime type, so a subclass of i counts as a mismatch; a
            // match gives a = 179, a mismatch 178, and an index f past the end of Params.Input
            // throws ArgumentOutOfRangeException.
            int t = ((object)r.Params.Input[f]).GetType() != i ? 0 : 1;
            int s = t * 1 + 178;
            a = s;
        }
        /// <summary>
        /// Removes outputs from the end, one per call, until the count no longer exceeds the number
        /// of entries in e.
        /// </summary>
        private static void DecodeXmlNamespaceForClrTypeNamespaceCompletedSynchronously(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            // Always the last output is removed, which keeps the remaining outputs at their
            // indices; true asks Grasshopper to isolate the removed parameter from its wired
            // sources and recipients.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
            // With five outputs and e.Count of 3, the removal leaves 4 > 3 so a is 172 (-2 + 174);
            // the next call leaves 3 and a is 174, ending the trimming.
            int s = (r.Params.Output.Count > e.Count ? 1 : 0) * -2 + 174; a = s;
        }

        /// <summary>
        /// Shows the script name as the component's message under its icon and sets b to 0.
        /// </summary>
        private static void SerializationInfoGetByte(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            r.Message = r.ScriptName; b = 0;
        }

        /// <summary>
        /// Compares a string field with a string made from a zero-length char array and records the
        /// outcome in a.
        /// </summary>
        private static void setCurrencyPositivePatternNotifyEventCallback(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            var isEmpty = e.MetadataSectionDescriptionDataInteractiveSid != new string(new char[0]) ? 0 : 1;
            // A match gives 44, any other value 43; d receives a fresh empty char array as a side
            // value.
            a = isEmpty * 1 + 43;
            d = new char[0];
        }

        /// <summary>
        /// Writes the element of the result array f at output index y to that output as a list.
        /// </summary>
        private static void SerializationObjectManagergetCommand(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // f[y] must implement IEnumerable, otherwise the cast throws InvalidCastException; a
            // is fixed at 228 whatever the data was.
            ad.SetDataList(y, (IEnumerable)f[y]); a = 228;
        }

        /// <summary>
        /// Wraps the component's read from a GH_IReader so that a static step can reach the base
        /// implementation; the bool result of that read is passed straight back and b is set to 0.
        /// </summary>
        private static bool MethodHandleUIntPtrType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            bool result = p.ReadThroughBase(q); b = 0; return result;
        }
        /// <summary>
        /// Exists because a static method cannot use the base keyword: base access is only allowed
        /// inside an instance member, so this instance helper calls base.Read for the static step.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Turns a caught exception into an error balloon on the component, then writes the same b
        /// = 4, c = 236 pair as ResIdinvkind.
        /// </summary>
        private static void VTPTRGetDeclaredMethodsd(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // Only Message is shown, not the stack trace or inner exceptions, so for a wrapped
            // exception such as TargetInvocationException the text is the wrapper's message.
            var exception = d; ab = exception; ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ab.Message); b = 4; c = 236;
        }
        /// <summary>
        /// Tests whether a named type symbol was resolved from the semantic model.
        /// </summary>
        private static bool getModulesDirectoryNotFoundException(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // A null symbol gives a = 125 (1 * 2 + 123), a found one 123; the false return carries
            // no meaning here.
            a = (l != null ? 0 : 1) * 2 + 123;
            return false;
        }

        /// <summary>
        /// Invokes the reflected method stored on the component, then prepares the loop that copies
        /// its results to the outputs.
        /// </summary>
        private static void EnumerateFileSystemInfosOutTypeMask(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // v pairs g and f as the call's arguments, with the script's stored return value as
            // the target; the descriptor list is filtered with a predicate created once and cached
            // in a static field by the ??= pattern, and x and y restart at 0 so the output loop
            // begins at the first entry and first output.
            v = new object[] { g, f }; ac.UnicodeEncodedgetIsAppEarlierThanSilverlight.Invoke(ac.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments, v); w = ac.getStackTraceIsClrTypeNamespace.FindAll(getIsAsyncLdflda.getNativeCalendarNameInheritedObjectAceTypePresent ?? (getIsAsyncLdflda.getNativeCalendarNameInheritedObjectAceTypePresent = getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.AddSentinelManualResetEvent)); x = 0; y = 0; a = 229;
        }

        /// <summary>
        /// Only sets b to 1; none of the other arguments are read or changed.
        /// </summary>
        private static bool getActualValuegetHasEmbeddedSource(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            b = 1; return false;
        }

        /// <summary>
        /// Runs the compiled script and keeps its return value on the component for the later
        /// Invoke step.
        /// </summary>
        private static void LeftToRightIsolateCopyTo(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n, ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // .Result blocks the calling thread until the script finishes and wraps any failure in
            // an AggregateException; the new CancellationToken can never be cancelled, so a long
            // script cannot be stopped here; a is 383 when the script returned null and 381
            // otherwise.
            var script = bi; bm = new System.Threading.CancellationToken(); bn = script.RunAsync(null, default, bm).Result; bq.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments = bn.ReturnValue; var hasNoResult = bq.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments != null ? 0 : 1; a = hasNoResult * 2 + 381;
        }
        /// <summary>
        /// Replaces the input at index f with a fresh parameter of type i set up from descriptor g.
        /// </summary>
        private static void cDisplayClassgetBackgroundColor(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            // The old input is unregistered before the new one is created;
            // Activator.CreateInstance needs a public parameterless constructor on i, and the cast
            // throws if i does not implement IGH_Param; Name and NickName both take the
            // descriptor's name.
            r.Params.UnregisterInputParameter(r.Params.Input[f], true); j = (IGH_Param)Activator.CreateInstance(i); j.Name = r.getStackTraceIsClrTypeNamespace[g].Name; j.NickName = r.getStackTraceIsClrTypeNamespace[g].Name; var param = j;
            string description;
            // A missing description becomes an empty string so the parameter never gets a null
            // Description.
            if (r.getStackTraceIsClrTypeNamespace[g].Description == null) { var empty = new char[0]; k = empty; description = new string(empty); } else description = r.getStackTraceIsClrTypeNamespace[g].Description;

            // Registering at index f puts the new input in the old one's place, so later inputs
            // keep their positions; a is then 181.
            param.Description = description; j.Access = r.getStackTraceIsClrTypeNamespace[g].Access; j.Optional = r.getStackTraceIsClrTypeNamespace[g].IsOptional; r.Params.RegisterInputParam(j, f); a = 181;
        }

        /// <summary>
        /// Reads the bool m and maps it to a: true gives 131, false 132.
        /// </summary>
        private static bool AddChannelGetAuditRules(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            a = (m ? 0 : 1) * 1 + 131; return false;
        }

        /// <summary>
        /// Gathers the file paths of the assemblies that hold Rhino geometry, the Grasshopper
        /// kernel, GH_IO serialization and the script base type into u, v, w and x.
        /// </summary>
        private static void YearSpaceSelect(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // Each path is taken from a type in the target assembly, so it points at the file
            // actually loaded in the process rather than a fixed install location.
            u = typeof(Rhino.Geometry.Curve).Assembly.Location; v = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location; w = typeof(GH_IO.GH_ISerializable).Assembly.Location; x = typeof(CodeIDEScriptBase).Assembly.Location; var scriptBaseLocation = x;

            // An empty script-base path gives a = 29 (1 * 2 + 27), any other path 27, so the
            // caller can tell when that assembly has no file on disk.
            var empty = new char[0]; d = empty; a = (scriptBaseLocation == new string(empty) ? 1 : 0) * 2 + 27;
        }
        /// <summary>
        /// Returns the list held in e and sets b to 0; the list goes back as is, with no copy made.
        /// </summary>
        private static List<string> CustomAttributeEncodingPrefixCode(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            var references = e; b = 0; return references;
        }

        /// <summary>
        /// Checks that the path in l points at an existing file, without opening it.
        /// </summary>
        private static List<string> JulianCenturiesExceptionHandler(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // File.Exists returns false instead of throwing for null, empty or malformed paths, so
            // a = 97 (1 * 3 + 94) covers all of those as well as a missing file; an existing file
            // gives 94.
            a = (System.IO.File.Exists(l) ? 0 : 1) * 3 + 94;
            return null;
        }

        /// <summary>
        /// Tests whether the string bf is already in the component's ClearGetSystemTimeZones
        /// collection.
        /// </summary>
        private static void ChunkNumberStringToCoTaskMemAnsi(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n, ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // Present gives 371 (2 + 369), absent gives 369, so only an unseen value leads to the
            // other branch.
            a = (bq.ClearGetSystemTimeZones.Contains(bf) ? 1 : 0) * 2 + 369;
        }

        /// <summary>
        /// Sets a to 371, the same value the membership test above gives for a string already
        /// present.
        /// </summary>
        private static void IPermissionMethodReturn(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n, ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            a = 371;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void TimeZoneInfoSetObjectData(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            b = 0;
        }

        /// <summary>
        /// Writes f[y] to output y as a data tree, then moves both counters to the next entry and
        /// output.
        /// </summary>
        private static void QueryValuesMethodAccessException(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // f[y] must be an IGH_DataTree or the cast throws; with three filtered entries, x
            // going 1, 2, 3 gives a = 222 (-8 + 230), 222, then 230 to leave the loop.
            ad.SetDataTree(y, (Grasshopper.Kernel.Data.IGH_DataTree)f[y]); int nextX = x + 1; x = nextX; int nextY = y + 1; y = nextY; a = (x < w.Count ? 1 : 0) * -8 + 230;
        }

        /// <summary>
        /// Expands a path from a key/value entry by substituting e for a fixed two-character token,
        /// then checks the result on disk.
        /// </summary>
        private static void ITypeLibPosition(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // The token is built from char codes and replaced at every place it appears in the
            // value; an existing file gives a = 70 (14 + 56) and a missing one 56.
            var value = l.Value; var placeholder = new char[] { (char)(200 ^ 230), (char)(215 ^ 249) }; f = placeholder; m = value.Replace(new string(placeholder), e); a = (System.IO.File.Exists(m) ? 1 : 0) * 14 + 56;
        }
        /// <summary>
        /// Passes the string i to the component's GetAssemblyInformationCountedUtfJson, then sets b
        /// to 4 and c to 433.
        /// </summary>
        private static void GetTypeLibLcidAssemblySupplied(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Exception k, CodeIDECSharpComponent l)
        {
            l.GetAssemblyInformationCountedUtfJson(i); b = 4; c = 433;
        }
    }
}
