/*
 * Carries out single steps of state machines for the C# script component. Most of these static
 * methods do one small action and then either write the number of the next step into nextState, or
 * set exitKind (and sometimes resumeState) to end or suspend the run. Locals that steps share live
 * in the ref parameters, so each step reads whatever earlier steps stored there. A step that
 * indexes a list or advances an enumerator therefore relies on an earlier step having set it up.
 * The steps run a compiled script and keep its return value, copy parameter metadata onto the
 * component's inputs, climb a symbol's base types, compare a file's folder with a directory, and
 * report errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo;
using GH_IO.Serialization;
using Grasshopper.Kernel.Attributes;
using Microsoft.CSharp;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using Rhino;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Geometry;
using Rhino.UI;
using Resources = GhostWriter.Properties.Resources;
using ScriptParameter = GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor;
using PrivateScopeFormatterAlgorithm = GhostWriter.Properties.SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm;

namespace GhostWriter
{
    /// <summary>
    /// GhostWriter's CodeIDE component for C# scripts. Inherits CodeIDEBaseComponent.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Hands back the message it was given and sets exitKind to 0, so the run ends with that
        /// text as its result; the diagnostic list and sequence arguments are not read.
        /// </summary>
        private static string BothSetOnInvokeMres(ref int nextState, ref int exitKind, ref int resumeState, ref List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string message, IEnumerable<Microsoft.CodeAnalysis.Diagnostic> g)
        {
            var ret = message;

            exitKind = 0;
            return ret;
        }
        /// <summary>
        /// Changes nothing but nextState, moving control to step 291; the same step is reached from
        /// IntegerIdsGetArg when its list is empty, so both paths join there.
        /// </summary>
        private static string IManifestParseErrorCallbackEVENTACTIVITYCTRLCREATEID(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            nextState = 291;

            return default;
        }
        /// <summary>
        /// Resets access to the zero value of GH_ParamAccess before moving to step 160, so a later
        /// step never sees an access value left over from an earlier parameter.
        /// </summary>
        private static List<ScriptParameter> SkipVisibilityChecksRightToLeftArabic(ref int nextState, ref int exitKind, ref int resumeState, ref List<ScriptParameter> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess access, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            access = default;

            nextState = 160;
            return default;
        }
        /// <summary>
        /// MoveNext advances the enumerator through the ref, which matters because
        /// List&lt;string&gt;.Enumerator is a struct and a copy would not advance. While items
        /// remain the next step is 276 (292 - 16); once the list is exhausted it is 292.
        /// </summary>
        private static string EndProloggetCompareInfo(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator enumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            nextState = enumerator.MoveNext() switch { false => 292, _ => 292 - 16 };

            return default;
        }
        /// <summary>
        /// File.Exists returns false for a missing file and also for a null or empty path, so each
        /// of these leads to step 419, while an existing file leads to step 418.
        /// </summary>
        private static bool getCompressedStackCommonProgramFilesX(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader q)
        {
            nextState = File.Exists(component.ReceiveHandledsetDefaultThreadCurrentCulture) switch { false => 418 + 1, _ => 418 };

            return default;
        }
        /// <summary>
        /// A fresh CancellationToken is the default token, which can never be cancelled, so the run
        /// is not interrupted from here.
        /// </summary>
        private static void DefineManifestResourceProcessID(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> script, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            cancellationToken = new();
            // Reading Result blocks until the script finishes, and a failure inside the script
            // surfaces here as an AggregateException rather than the original exception type.
            scriptState = script.RunAsync(null, null, cancellationToken).Result;
            component.StatusArrayListDebugView = scriptState.ReturnValue;

            // The stored return value picks the branch: a non-null value goes to step 406 (408 -
            // 2), a null value goes to step 408.
            nextState = component.StatusArrayListDebugView switch
            {
                not null => 408 - 2,
                null => 408,
            };
        }
        /// <summary>
        /// Copies the metadata of entry parameterIndex in setWindowTopBr onto input slot
        /// inputIndex. The entry's Name is used for both Name and NickName, so the two stay
        /// identical. Both indexes must be in range for their lists, or the indexers throw.
        /// </summary>
        private static void MemberPrimitiveTypedGetUnicode(ref int nextState, ref int exitKind, ref int resumeState, ref List<ScriptParameter> d, ref List<ScriptParameter> e, ref int inputIndex, ref int parameterIndex, ref Type i, ref IGH_Param j, ref object boxedValue, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Fix the param!
            component.Params.Input[inputIndex].Name = component.setWindowTopBr[parameterIndex].Name;
            component.Params.Input[inputIndex].NickName = component.setWindowTopBr[parameterIndex].Name;
            string description;
            // A null Description is turned into an empty string, so the input never receives a
            // null description; the char array used to build it is also left in boxedValue.
            if (component.setWindowTopBr[parameterIndex].Description is null)
            {
                var emptyChars = new char[0];
                boxedValue = emptyChars;
                description = new string(emptyChars);
            }
            else description = component.setWindowTopBr[parameterIndex].Description;
            component.Params.Input[inputIndex].Description = description;
            component.Params.Input[inputIndex].Access = component.setWindowTopBr[parameterIndex].Access;
            component.Params.Input[inputIndex].Optional = component.setWindowTopBr[parameterIndex].IsOptional;
            // Raised only after every property has been assigned, so listeners see one change with
            // all values already in place rather than partial updates.
            component.Params.OnParametersChanged();

            nextState = 181;
        }
        private static void AddAuditNestedStrings(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode node, ref System.IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // A non-null node leads to step 485 (488 - 3); a null node, such as when nothing was
            // found, leads to step 488.
            nextState = node switch
            {
                not null => 488 - 3,
                null => 488,
            };
        }
        /// <summary>
        /// Ends the run with exitKind 0 and the default result false, without touching any other
        /// state.
        /// </summary>
        private static bool WhiteFileIOAccess(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            exitKind = 0;

            return default;
        }
        private static bool CustomAttributeEncodedArgumentAddOn(ref int nextState, ref int exitKind, ref int resumeState, ref MethodInfo method, Type e, string f)
        {
            // A method declared directly on CodeIDEScriptBase gives step 261. A method whose
            // DeclaringType is any other type gives step 260, and that includes an override in a
            // subclass. A base method inherited without an override still reports
            // CodeIDEScriptBase and so goes to 261.
            nextState = (method.DeclaringType != typeof(CodeIDEScriptBase)) switch { true => 260, _ => 260 + 1 };

            return default;
        }
        private static bool optionsScheduledConcurrent(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Leaves with exitKind 2 and the default result false; nextState is left as it was.
            exitKind = 2;
            return default;
        }
        /// <summary>
        /// Puts the component into an error state. The message is stored, the script return value
        /// and CopyFromELEMDESC are cleared, NumTimesuffLocalPop is called, and an Error runtime
        /// message with the same text is added. The fields are cleared before that call, so
        /// anything it reads sees the cleared values.
        /// </summary>
        private static void AllAccessSafeSerializationEventArgs(ref int nextState, ref int exitKind, ref int resumeState, CodeIDECSharpComponent component, string message)
        {
            component.ToIntPtrSpacingCombiningMark = message;
            component.StatusArrayListDebugView = default;
            component.CopyFromELEMDESC = default;
            component.NumTimesuffLocalPop();
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);

            exitKind = 0;
        }
        private static void getProcessorCountInsufficientExecutionStackException(ref int nextState, ref int exitKind, ref int resumeState, ref List<ScriptParameter> d, ref List<ScriptParameter> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int parameterIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Loop test over setWindowTopBr. With a count of 3, indexes 0, 1 and 2 go to step 185
            // and index 3 goes to 194 (185 + 9). An empty list goes straight to 194.
            nextState = (parameterIndex < component.setWindowTopBr.Count) switch 
            {
                true => 185,
                _ => 185 + 9,
            };
        }
        private static bool StartListeningDateWordToken(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol typeSymbol, ref bool s, ref Exception t, ref string u, string v)
        {
            // Climbs one level up the inheritance chain per call, writing the parent back through
            // the ref so the next visit continues from there.
            typeSymbol = typeSymbol.BaseType;

            // For a class C deriving from B, the first call moves to B and goes to 122 (127 - 5),
            // and the next moves to System.Object and again goes to 122. The call after that finds
            // Object's BaseType null and goes to 127, which ends the climb.
            nextState = typeSymbol switch
            {
                null => 127,
                not null => 127 - 5,
            };
            return default;
        }
        private static bool CheckSubTreeReadWritePermissionsetHostContext(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            exitKind = 3;
            resumeState = 427;

            return default;
        }
        /// <summary>
        /// Always starts a new empty list, replacing any list the ref held, so results from an
        /// earlier pass are not carried over; control then moves to step 77.
        /// </summary>
        private static List<string> StatGetCorrespondingKind(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref List<string> results, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            results = new List<string>();

            nextState = 77;
            return default;
        }
        private static bool setWindowTopIdentityHolder(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool isMatch, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Records a match and jumps to step 127, the same step reached when the base-type
            // climb runs out, so the found and not-found paths meet there with isMatch telling
            // them apart.
            isMatch = true;

            nextState = 127;
            return default;
        }
        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources and ends with exitKind 0.
        /// </summary>
        private static Bitmap NormalizationFLicensed(ref int nextState, ref int exitKind, ref int resumeState)
        {
            var result = Resources.CsCartoon2;

            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Checks whether path lies directly inside directory. Both are made absolute with
        /// GetFullPath, and trailing separators are trimmed on both sides so that a trailing slash
        /// does not change the result.
        /// </summary>
        private static bool getDriveFormatSwallowUnhandledExceptions(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string directory, ref string fullDirectory, ref string fullPath, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string path)
        {
            fullDirectory = System.IO.Path.GetFullPath(directory).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
            fullPath = System.IO.Path.GetFullPath(path);

            // The comparison ignores case. Example: directory "C:\Scripts\" with path
            // "C:\Scripts\a.cs" gives "C:\Scripts" twice and goes to step 18. A path in a
            // subfolder such as "C:\Scripts\sub\a.cs" gives "C:\Scripts\sub" and goes to 17. A
            // root path, where GetDirectoryName yields null, also goes to 17.
            nextState = string.Equals(System.IO.Path.GetDirectoryName(fullPath)?.TrimEnd(System.IO.Path.DirectorySeparatorChar,
                System.IO.Path.AltDirectorySeparatorChar), fullDirectory, StringComparison.OrdinalIgnoreCase) switch
            {
                true => 17 + 1,
                false => 17,
            };

            return default;
        }
        private static void BuiltinSystemOperatorsSidOffendingNumber(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ScriptParameter> parameters, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref string p, ref int index, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // The index is incremented before the test and the new value persists through the ref.
            // With two parameters, index 0 becomes 1 and goes to step 332 (348 - 16), then 1
            // becomes 2 and goes to 348.
            nextState = (++index < parameters.Count) switch
            {
                true => 348 - 16,
                false => 348,
            };
        }
        private static void GetRawCertDataResourceSet(ref int nextState, ref int exitKind, ref int resumeState, ref List<ScriptParameter> d, ref List<ScriptParameter> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int firstIndex, ref int parameterIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Both counters start at zero, so the pass over the inputs and over setWindowTopBr
            // begins at the first element of each; control then moves to step 193.
            firstIndex = 0;
            parameterIndex = 0;

            nextState = 193;
        }
        private static void ResolveTypegetStoreLocation(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref System.IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Ends with exitKind 2 and changes no other state.
            exitKind = 2;
        }
        private static bool TypeEntryDefaultBinder(ref int nextState, ref int exitKind, ref int resumeState, ref object d, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
            // Passes the writer to the base class's Write through the helper and returns its result unchanged.
            var result = component.WriteThroughBase(writer);

            exitKind = 0;
            return result;
        }
        /// <summary>
        /// Calling base.Write needs an instance context, so the static step above cannot call it
        /// itself; this instance helper is what lets it reach the inherited Write rather than this
        /// class's own.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        private static void IReportMatchMembershipConditionsetCurrentUICulture(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent component)
        {
            // Ensures the script files exist before moving to step 311, so the step after it can
            // rely on them being in place.
            component.EnsureScriptFiles();
            nextState = 311;
        }
        private static void APPXFLAGSINITIALIZEDIWindowClassEntry(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object boxedValue, ref bool i, ref List<ScriptParameter> j, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref string text, ref int index, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Resets the shared text to an empty string and the index to 0 before step 347, so the
            // loop that follows starts at the first parameter with no text from a previous run;
            // the char array is also left in boxedValue.
            var emptyChars = new char[0];
            boxedValue = emptyChars;
            text = new string(emptyChars);
            index = default;
            nextState = 347;
        }
        private static void IsStateAvailablesetClipboard(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ScriptParameter> parameters, ref List<ScriptParameter> k, ref string l, ref List<ScriptParameter>.Enumerator m, ref ScriptParameter n, ref ScriptParameter o, ref string p, ref int index, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Branches on the access kind of the current parameter: tree access goes to step 342,
            // while item and list access go to 345. The index must be below parameters.Count or
            // the indexer throws.
            nextState = parameters[index].Access switch
            {
                GH_ParamAccess.tree => 342,
                _ => 342 + 3,
            };
        }
        private static string IntegerIdsGetArg(ref int nextState, ref int exitKind, ref int resumeState, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> items, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // A non-empty list leads to step 290; an empty list leads to 291, the same step
            // IManifestParseErrorCallbackEVENTACTIVITYCTRLCREATEID moves to.
            nextState = (items.Count > 0) switch
            {
                true => 290,
                _ => 290 + 1,
            };

            return default;
        }
    }
}
