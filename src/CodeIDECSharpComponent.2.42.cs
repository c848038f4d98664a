/*
 * Static step helpers for a C# script component on the Grasshopper canvas. All of them take state,
 * scope and scopeTarget by reference as their first three parameters and write the next step
 * number into at least one of them, so the caller that owns those variables decides what runs
 * next. Branching steps mostly use (condition ? 0 : 1) * k + base: a true condition gives base,
 * and a false one gives base + k. Between them the steps check for script code, locate reference
 * assemblies, find declared classes through a Roslyn semantic model, run a compiled script, build
 * a file path and split the component's parameter list.
 */
#region reference

using Grasshopper;
using Grasshopper.Kernel;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Linq;
using System.Xml.Linq;
using GH_IO.Serialization;
using System.IO.Compression;
using System.Reflection;
using System.Text.Json;
using System.Threading;

using Path = System.IO.Path;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using static GhostWriter.CodeIDEScriptBase;

using Assembly =System. Reflection.Assembly;
using NuGet.Versioning;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Configuration;
using NuGet.Common;
using System.Drawing.Imaging;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using System.Runtime.Loader;
using Microsoft.CodeAnalysis.CSharp.Syntax;
#endregion
namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether the component currently holds script code; no other argument is
        /// read.
        /// </summary>
        private static void CleanupCodeIListWrapperEnumWrapper(ref int state, ref int scope, ref int scopeTarget, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> j, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> k, ref string l, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator m, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap n, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int PositionBefore, int PositionAfter) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string Name)> bd, ref (string Id, string Name) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref CancellationToken bj, ref ImmutableArray<Diagnostic> bk, ref string bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // Non-null ScriptCode gives 0 * 1 + 284 = 284; null gives 1 * 1 + 284 = 285.
            state = (component.ScriptCode != null ? 0x0 : 0x1) *1+ 284;
        }


        /// <summary>
        /// Prepares disposal of the enumerator used when walking XML nodes.
        /// </summary>
        private static void DebuggerTypeProxyAttributeIsMemberRef(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator enumerator, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable disposable, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            // The as-cast stores the enumerator's IDisposable view in disposable for a later step
            // to release. A disposable enumerator leads to 461; an enumerator without IDisposable,
            // or a null enumerator, leads to 462.
            state = (((disposable = (enumerator as IDisposable))!= null) ? 0x0 : 0X1) * 1 +461;
        }


        /// <summary>
        /// Only text and buffer are used; every other parameter is passed through untouched.
        /// </summary>
        private static void GetReferencedAssembliesgetSetMethod(ref int state, ref int scope, ref int scopeTarget, ref object buffer, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string text, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
                        // Compares text with a string built from an empty char array, which is
                        // also kept in buffer. Equal gives 29, and any other value, including
                        // null, gives 30.
                        state = ((text == new string((char[])(buffer = new char[] {})) ? 0x0 : 0X1) * 1 +29);
        }


        /// <summary>
        /// The new list reaches the caller only through result, because the return value is always
        /// default, which is null for a List.
        /// </summary>
        private static List<String> CommonNumberSeparatorsetKeySpec(ref int state, ref int scope, ref int scopeTarget, Exception d, ref List<String> result, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Id, string Name)> o, ref (string Id, string Name) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            // Replaces whatever list result held with an empty one, so items added by later steps
            // start from a clean list.
            result = new List<String>();
            // Moves straight to step 77 without a condition.
            state = 77;

            return default;
        }


        /// <summary>
        /// Clears scope to 0 and leaves state and scopeTarget as they are.
        /// </summary>
        private static void GetSignatureIsPinvokeImpl(ref int state, ref int scope, ref int scopeTarget, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            scope = 0;
        }


        /// <summary>
        /// Sets a scope pair without touching state; returns default, so any list travels through e
        /// and not through the return value.
        /// </summary>
        private static List<String> GetCommandLineArgsgetParameters(ref int state, ref int scope, ref int scopeTarget, Exception d, ref List<String> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Id, string Name)> o, ref (string Id, string Name) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            scope = 0x4;
            // 0x67 is 103.
            scopeTarget = 0x67;

            return default;
        }


        /// <summary>
        /// Advances the string-list enumerator held by the caller; the returned string is always
        /// null.
        /// </summary>
        private static string MaximumSizegetExceptionHandlingClauses(ref int state, ref int scope, ref int scopeTarget, Exception d, ref InputEncodingCtorDelegate e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator enumerator, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // The factor -2 inverts the usual pattern: another element gives 1 * -2 + 275 = 273,
            // and an exhausted list gives 275. Because the enumerator is passed by ref, the
            // advance is visible to the caller.
            state = (enumerator.MoveNext() ? 0x1 : 0x0) * -2 + 275;
return default(string);
        }


        /// <summary>
        /// Records a positive result and switches scope; the bool return is always false, so result
        /// is the value that counts.
        /// </summary>
        private static bool VarpopCMSSECTIONID(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool result, ref Exception t, ref string u, string v)
        {
            result = true;
            scope = 0x3;
            // 0x8D is 141.
            scopeTarget = 0x8D;

            return default;
        }


        /// <summary>
        /// Keeps the declared symbol as the chosen match, then continues at 126.
        /// </summary>
        private static bool MakePointerTypeOwnClipboard(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol declared, ref INamedTypeSymbol match, ref bool s, ref Exception t, ref string u, string v)
        {
            match=declared;
            state= 126;

            return default;
        }


        /// <summary>
        /// Looks up where the assembly defining CodeIDEScriptBase was loaded from, so its path can
        /// be used as a reference.
        /// </summary>
        private static List<String> ThreadTransferSendObjSinh(ref int state, ref int scope, ref int scopeTarget, Exception d, ref List<String> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string location, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Id, string Name)> o, ref (string Id, string Name) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            location = typeof(CodeIDEScriptBase).Assembly.Location;
            // A known location gives 92; a null location gives 1 * 5 + 92 = 97.
            state = (location != null ? 0x0 : 0x1) * 5 + 92;

            return default;
        }


        /// <summary>
        /// Builds the full path of a per-component file in the script folder; this is the only step
        /// here that returns a real value.
        /// </summary>
        private static string XdrStringDependentOSMetadataDescription(ref int state, ref int scope, ref int scopeTarget, ref object buffer, ref string fileName, CodeIDECSharpComponent component)
        {
            // The component identifier is followed by a fixed three-character suffix built from
            // character codes, so each component instance gets its own file name inside the shared
            // folder. The char array is also left in buffer.
            fileName = component.GetComponentIdentifier + new string((char[])(buffer = new char[] { (char)(209 ^ 255), (char)(62 ^ 93), (char)(155 ^ 232) }));

            // Path.Combine joins folder and file name with the platform separator; a rooted
            // fileName would replace the folder part.
            var path = Path.Combine(component.GetScriptFolderPath(), fileName);
            // Resets scope after the path is produced.
            scope = 0;
            return path;
        }


        /// <summary>
        /// Branches on the found flag; the bool return is always false.
        /// </summary>
        private static bool ShortInlineRFileStreamReadWriteTask(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // found true gives 1 * 1 + 138 = 139; false gives 138.
            state =(found?0x1:0x0) * 1 + 138;
return default(bool);
        }


        /// <summary>
        /// Unconditional jump to 366; no parameter is read.
        /// </summary>
        private static void CurrentSystemTimeZonegetWindowHeight(ref int state, ref int scope, ref int scopeTarget, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> j, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> k, ref string l, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator m, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap n, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int PositionBefore, int PositionAfter) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string Name)> bd, ref (string Id, string Name) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref CancellationToken bj, ref ImmutableArray<Diagnostic> bk, ref string bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            state =  366;
        }


        /// <summary>
        /// Tests a component string property against a string built from an empty char array.
        /// </summary>
        private static void CLAIMSECURITYATTRIBUTEVRuleSet(ref int state, ref int scope, ref int scopeTarget, ref object buffer, CodeIDECSharpComponent component)
        {
            // Unequal, including null, gives 43; equal gives 44.
            state =(component.EmbeddedSurrogateForCyclicalReference != new string((char[])(buffer = new char[] {}))?0x0:0x1) * 1 + 43;
        }


        /// <summary>
        /// Advances the enumerator over the component's parameter-description list.
        /// </summary>
        private static void AssemblyFileVersionAttributeGetSwitch(ref int state, ref int scope, ref int scopeTarget, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> j, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> k, ref string l, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap>.Enumerator enumerator, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap n, ref GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int PositionBefore, int PositionAfter) av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string Id, string Name)> bd, ref (string Id, string Name) be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref CancellationToken bj, ref ImmutableArray<Diagnostic> bk, ref string bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent component)
        {
            // A further element gives 1 * -2 + 291 = 289; an exhausted enumerator gives 291.
            state = (enumerator.MoveNext() ? 0x1 : 0x0) * - 2 + 291;
        }


        /// <summary>
        /// Runs the compiled script and keeps its return value on the component; the bool return is
        /// always false.
        /// </summary>
        private static bool ResWriterDataCounterSection(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref ScriptOptions f, ref Script<object> script, ref CancellationToken token, ref ImmutableArray<Diagnostic> j, ref string k, ref bool l, ref ScriptState<object> scriptState, ref MethodInfo n, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // A default CancellationToken can never be cancelled, so the run cannot be stopped
            // from here.
            token = default;
            // No globals object and no exception filter are passed. .Result blocks the calling
            // thread until the script finishes, and a failing script surfaces as an
            // AggregateException from Result.
            scriptState = script.RunAsync(null, null, token).Result;
            // The script's final expression value, or null if the script has none, is stored for
            // later steps.
            component.FormKDStringIdsSize = scriptState.ReturnValue;
            // A non-null value gives 393; a null value gives 1 * 2 + 393 = 395.
            state = (component.FormKDStringIdsSize != null ? 0x0 : 0x1) * 2 + 393;
            return default;
        }


        /// <summary>
        /// One pass of the loop over class declarations in a syntax tree; the enumerator must
        /// already be positioned on an element by a prior MoveNext.
        /// </summary>
        private static bool getConsumptionScopeIIDIEnumSTOREASSEMBLY(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref CancellationToken token, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel model, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax declaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
declaration = enumerator.Current;
token = default;
// GetDeclaredSymbol maps the class declaration to its type symbol in the semantic model; the
// default token means this lookup cannot be cancelled.
symbol = model.GetDeclaredSymbol(declaration, token);
// A resolved symbol gives 121; a null symbol gives 1 * 11 + 121 = 132.
state = (symbol != null ? 0x0 : 0x1) * 11 + 121;
return default;
        }


        /// <summary>
        /// Loop test over the parts array; parts and index come by ref from the caller, which
        /// advances index.
        /// </summary>
        private static string getRevisiongetRFCPattern(ref int state, ref int scope, ref int scopeTarget, Exception d, ref InputEncodingCtorDelegate e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] parts, ref int index, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
state = ((index < parts.Length) ? 0x01 : 0x00) * -6 + 271;
return default(string);

        }


        /// <summary>
        /// Finds the file of the assembly that defines GH_ISerializable, so Grasshopper's
        /// serialization types can be referenced by the script.
        /// </summary>
        private static void CrossContextChannelEventRegistrationTokenList(ref int state, ref int scope, ref int scopeTarget, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
                        location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
state=65;
        }


        /// <summary>
        /// Sets scope to 3 and nothing else; the list return is always null.
        /// </summary>
        private static List<String> LocalBoolEnterprisePolicyLevel(ref int state, ref int scope, ref int scopeTarget, Exception d, ref List<String> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<(string Id, string Name)> o, ref (string Id, string Name) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            scope = 0x3;
return default;
        }


        /// <summary>
        /// Adds an error-level runtime message to the component, with text taken from one of its
        /// string properties, then sets scope to 7 and scopeTarget to 236.
        /// </summary>
        private static void FreeNamedDataSlotRSAEncryptionPadding(ref int state, ref int scope, ref int scopeTarget, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess access)
        {component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.ManifestRunnerEnumerableToBindableIterableAdapter);
            (scope ,scopeTarget)= (7,236);
        }


        /// <summary>
        /// Sets the default access mode to a single item for the parameter being processed, then
        /// jumps to 0xA0, which is 160.
        /// </summary>
        private static List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> RegistryValueAtReturn(ref int state, ref int scope, ref int scopeTarget, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> d, ref string e, ref string[] f, ref object h, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess access, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {access=GH_ParamAccess.item;
state=0xA0;
return default;
        }

        /// <summary>
        /// Splits the component's parameter list into two lists using two different predicates,
        /// then continues at 0xAA, which is 170.
        /// </summary>
        private static void AreAccessRulesProtectedIsEnum(ref int state, ref int scope, ref int scopeTarget, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> firstSelection, ref List<GhostWriter.Properties.ModuleResolveEventHandlerHasProperties.EventFieldAttributeCrossAppDomainMap> secondSelection, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
// ToList takes a snapshot, so later changes to the source list do not alter firstSelection.
firstSelection = component.DestroyStructureN.Where(InfogetItem.depHndBlockSize.DependentOSMetadataMinorVersionPMDesignator).ToList();
// The second filter runs over the same source independently, so an element that satisfies both
// predicates appears in both lists.
secondSelection = component.DestroyStructureN.Where(InfogetItem.depHndBlockSize.MonthDayPatternMscorlibDictionaryDebugView).ToList();
state=0xAA;
        }

    }
}
