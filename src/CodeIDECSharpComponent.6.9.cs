/*
 * Carries out single steps of a larger state-driven routine for a Grasshopper component that edits
 * and runs C# scripts: reading the component's script code and file paths, checking an input
 * value's type, matching an XML attribute, looking up a preview method by reflection and
 * collecting strings. Every method takes state, exitKind and exitState by reference and either
 * writes the next state number or sets exitKind, sometimes with exitState. The many ref parameters
 * are working values shared across steps; a step reads or writes only a few of them and leaves the
 * rest alone. Most branches pick the next state with arithmetic on a 0/1 flag rather than an
 * if/else over the target number.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI.Canvas;

using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Versioning;

using ParamEntry = System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends the step with exitKind 0 and changes none of its other ref arguments, so whatever
        /// they held passes through unchanged.
        /// </summary>
        private static void ExceptionHandlingClauseOptionsObjectAce(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Decides between two next states depending on whether the component's getIsClassStelemI
        /// string holds any text.
        /// </summary>
        private static bool getGuaranteesTargetSite(ref int state, ref int exitKind, ref int exitState, ref object d, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer) {
            int hasValue;
            // IsNullOrEmpty treats null and "" the same, so both take the same branch.
            if (string.IsNullOrEmpty(component.getIsClassStelemI))
            hasValue = 0; else {
                hasValue = 1;
            }
            // Empty or null gives 0 * 1 + 417 = 417; any text gives 1 * 1 + 417 = 418.
            int nextState = hasValue * 1 + 417;
            state = nextState;
            // The returned bool is always false and carries nothing; the decision travels only
            // through state.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Hands back the component's FileInfoResultHandlerConverter string as it is and ends with
        /// exitKind 0; e and d are not touched.
        /// </summary>
        private static string SafeCertStoreHandleCompareInfo(ref int state, ref int exitKind, ref int exitState, ref object d, ref string e, CodeIDECSharpComponent component) {
            string codeFileLink = component.FileInfoResultHandlerConverter;
            exitKind = 0;
            return codeFileLink;
        }

        /// <summary>
        /// Looks up a public instance method by name that takes exactly one IGH_PreviewArgs
        /// parameter, stores it in method, and branches on whether it was found.
        /// </summary>
        private static bool EventWaitHandleAuditRuleFieldOnTypeBuilderInstantiation(ref int state, ref int exitKind, ref int exitState, ref MethodInfo method, Type type, string methodName) {
            // Reflection's GetMethod returns null when no method has both that name and that exact
            // parameter list, so overloads with other signatures are ignored.
            MethodInfo methodInfo_Draw = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            method = methodInfo_Draw;
            int isMissing;
            if (method != null)
            isMissing = 0; else {
                isMissing = 1;
            }
            // Found gives 0 * 2 + 239 = 239; missing gives 1 * 2 + 239 = 241, skipping 240.
            int nextState = isMissing * 2 + 239;
            state = nextState;
            // The return value is always false; callers must read the MethodInfo through the
            // method ref and the branch through state.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Builds a string sequence tied to the component and returns it with exitKind 0.
        /// </summary>
        private static IEnumerable<string> InterfaceForwardingSupportStreamTokenReader(ref int state, ref int exitKind, ref int exitState, CodeIDECSharpComponent component)
        {
            // The sequence object is created with the constructor argument -2 and gets the
            // component through OperationCompletedPersistKeySet; no strings are produced in this
            // method itself.
            CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId enumerable = new CodeIDECSharpComponent.ISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLYHashElementEntryFieldId(-2)
            {
                OperationCompletedPersistKeySet = component
            };
            exitKind = 0;
            return enumerable;
        }

        /// <summary>
        /// Branches on whether the component currently has script code; none of the many shared
        /// working values are read or written.
        /// </summary>
        private static void EnclosingMarkATTType(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamEntry> j, ref List<ParamEntry> k, ref string l, ref List<ParamEntry>.Enumerator m, ref ParamEntry n, ref ParamEntry o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            int isMissing;
            if (component.ScriptCode != null)
            isMissing = 0; else {
                isMissing = 1;
            }
            // Non-null ScriptCode gives 0 + 300 = 300; null gives 1 + 300 = 301. An empty string
            // counts as present here, unlike the IsNullOrEmpty checks elsewhere.
            int nextState = isMissing * 1 + 300;
            state = nextState;
        }

        /// <summary>
        /// Reads the Grasshopper input at inputIndex into inputValue, then branches on whether the
        /// value is a Grasshopper goo wrapper.
        /// </summary>
        private static void getKeyNameSetHostExecutionContext(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int inputIndex, ref object inputValue, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<ParamEntry> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            // inputValue is reset to null first, so a value read for an earlier index is not
            // carried over into this check.
            object initialValue = null;
            inputValue = initialValue;
            // The bool GetData returns is not looked at; only the type of inputValue afterwards
            // decides the branch.
            dataAccess.GetData(inputIndex, ref inputValue);
            int isNotGoo;
            // A null inputValue fails the is-check, so a missing input takes the same path as a
            // plain non-goo object.
            if (inputValue is IGH_Goo)
            isNotGoo = 0; else {
                isNotGoo = 1;
            }
            // Goo gives 0 + 192 = 192; anything else, including null, gives 193.
            int nextState = isNotGoo * 1 + 192;
            state = nextState;
        }

        /// <summary>
        /// Ends the step with exitKind 5 and exitState 459 and changes nothing else.
        /// </summary>
        private static void getSafeFileHandleVARFLAGFHIDDEN(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref Exception p, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            exitState = 459;
        }

        /// <summary>
        /// Advances the loop index over parts and picks the next state according to whether another
        /// element remains.
        /// </summary>
        private static void ReportEventsetAssemblyName(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamEntry> j, ref List<ParamEntry> k, ref string l, ref List<ParamEntry>.Enumerator m, ref ParamEntry n, ref ParamEntry o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] parts, ref int index, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // The increment happens before the bounds test, so the element at the new index is
            // what the next state will see.
            int nextIndex = index + 1;
            index = nextIndex;
            // In range gives 1 * -7 + 361 = 354, past the end gives 361. With three parts and
            // index going from 1 to 2 the state is 354; from 2 to 3 it is 361.
            int nextState = (index < parts.Length ? 1 : 0) * -7 + 361;
            state = nextState;
        }

        /// <summary>
        /// Ends the step with exitKind 5 and exitState 315 and changes nothing else.
        /// </summary>
        private static void YearMonthPatternPrepareContractedDelegate(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamEntry> j, ref List<ParamEntry> k, ref string l, ref List<ParamEntry>.Enumerator m, ref ParamEntry n, ref ParamEntry o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            exitKind = 5;
            exitState = 315;
        }

        /// <summary>
        /// Sets flag to false and ends with exitKind 6 and exitState 21; the string argument m is
        /// not used.
        /// </summary>
        private static bool ReleaseApplicationPathReturnType(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref string g, ref bool flag, ref string j, ref object k, CodeIDECSharpComponent component, string m) {
            bool initialFlag = false;
            flag = initialFlag;
            exitKind = 6;
            exitState = 21;
            // The returned bool is always false, the same value written into flag.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Puts the component's current script code on the Windows clipboard and ends with exitKind
        /// 0.
        /// </summary>
        private static void ObjectArrayBindToMoniker(ref int state, ref int exitKind, ref int exitState, CodeIDECSharpComponent component) {
            // Windows Forms does not accept null or empty text here and clipboard access needs an
            // STA thread, so ScriptCode must hold text when this step runs.
            Clipboard.SetText(component.ScriptCode);
            exitKind = 0;
        }

        /// <summary>
        /// Finds the folder holding the Grasshopper assembly, stores it in grasshopperFolder, and
        /// branches on whether a folder name came back.
        /// </summary>
        private static string ResumedTryEnqueue(ref int state, ref int exitKind, ref int exitState, ref string grasshopperFolder, ref object e) {
            // The path comes from the loaded assembly that defines GH_Component, not from any
            // setting or environment variable.
            string assemblyFolder = Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            grasshopperFolder = assemblyFolder;
            int hasFolder;
            if (string.IsNullOrEmpty(grasshopperFolder))
            hasFolder = 0; else {
                hasFolder = 1;
            }
            // Null or empty folder gives 0 + 49 = 49; a real folder gives 50.
            int nextState = hasFolder * 1 + 49;
            state = nextState;
            // The returned string is always null; the folder is handed back only through
            // grasshopperFolder.
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Works out the component's script folder and project file path, stores both, and branches
        /// on whether a project file path was produced.
        /// </summary>
        private static void NamespaceResolverForIntrospectionIWinRTClassActivator(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamEntry> j, ref List<ParamEntry> k, ref string l, ref List<ParamEntry>.Enumerator m, ref ParamEntry n, ref ParamEntry o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string scriptFolder, ref string csprojFile, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // The script file path is computed but its return value is not kept.
            component.GetScriptFilePath();
            string scriptFolderPath = component.GetScriptFolderPath();
            scriptFolder = scriptFolderPath;
            // csprojFile must come back non-null, since its Length is read below.
            string csprojFilePath = component.GetCsprojFilePath();
            csprojFile = csprojFilePath;
            // Length above 0 gives (1 - 1) * -1 * 24 + 363 = 363; an empty path gives (0 - 1) * -1
            // * 24 + 363 = 387.
            int nextState = ((csprojFile.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 363;
            state = nextState;
        }

        /// <summary>
        /// Branches on whether FileInfoResultHandlerConverter is set; the reader and all ref
        /// working values are not touched.
        /// </summary>
        private static bool DarkBlueApplicationIsolationByUser(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // Null or empty gives 1 * 2 + 403 = 405; any text gives 403. The order of the two
            // targets is the reverse of the similar check near the top.
            int nextState = (string.IsNullOrEmpty(component.FileInfoResultHandlerConverter) ? 1 : 0) * 2 + 403;
            state = nextState;
            // Always returns false; only state carries the outcome.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file; none of the other ref strings or
        /// the GUID are changed.
        /// </summary>
        private static void GetPathRootEnumAssemblies(ref int state, ref int exitKind, ref int exitState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string filePath, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            // Existing file gives 1 + 29 = 30, otherwise 29. File.Exists returns false instead of
            // throwing for null, empty or malformed paths, so those all go to 29.
            int nextState = (File.Exists(filePath) ? 1 : 0) * 1 + 29;
            state = nextState;
        }

        /// <summary>
        /// Appends the current item to the collected list and always moves on to state 359.
        /// </summary>
        private static void FileEntryComAliasNameAttribute(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamEntry> j, ref List<ParamEntry> k, ref string l, ref List<ParamEntry>.Enumerator m, ref ParamEntry n, ref ParamEntry o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> collected, ref List<string> ao, ref string[] ap, ref int aq, ref string item, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // List.Add keeps duplicates and null items, so repeated entries pile up unless an
            // earlier step filters them.
            collected.Add(item);
            state = 359;
        }

        /// <summary>
        /// Calls the static ResolverISymbolBinder, stores its result in resolved, and always moves
        /// on to state 77.
        /// </summary>
        private static void EncryptionAlgorithmBinaryAssemblyInfo(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string resolved, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component) {
            string resolvedValue = ResolverISymbolBinder();
            resolved = resolvedValue;
            state = 77;
        }

        /// <summary>
        /// Refreshes the component's parsed parameter list, reads the script file's text into
        /// scriptText, then ends with exitKind 5 and exitState 299.
        /// </summary>
        private static void IsPersistentTM(ref int state, ref int exitKind, ref int exitState, Exception d, ref string scriptText, ref Exception f, ref object g, ref bool i, ref List<ParamEntry> j, ref List<ParamEntry> k, ref string l, ref List<ParamEntry>.Enumerator m, ref ParamEntry n, ref ParamEntry o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // Parameters are parsed and stored on the component before the file is read, so later
            // steps see parameters and text from the same pass.
            component.EmitWriteLineRuntimeReflectionExtensions = component.ParseScriptParams();
            // The script file path is computed fresh on each call instead of using a stored value.
            string fileText = component.getEBCDICCodePageAllowMultiple(component.GetScriptFilePath());
            scriptText = fileText;
            exitKind = 5;
            exitState = 299;
        }

        /// <summary>
        /// Looks nothing up: returns false with exitKind 0 and leaves method, type and methodName
        /// untouched.
        /// </summary>
        private static bool setOpenSatelliteContractVersionAttribute(ref int state, ref int exitKind, ref int exitState, ref MethodInfo method, Type type, string methodName) {
            bool result = false;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Branches on the found flag; none of the syntax tree, semantic model or class enumerator
        /// arguments are touched.
        /// </summary>
        private static bool EnabledForETWsetKeySpec(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Found gives 1 + 153 = 154; not found gives 153.
            int nextState = (found ? 1 : 0) * 1 + 153;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Only sets exitKind 0; every ref argument keeps its value.
        /// </summary>
        private static void ActivatedClientTypeEntryPoprefpopipopi(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent component) {
            exitKind = 0;
        }

        /// <summary>
        /// Takes the extension of filePath, compares it without regard to case with a
        /// three-character string built at runtime, and branches on the result.
        /// </summary>
        private static bool setApplicationIdentityRCCryptoServiceProvider(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref string filePath, ref bool i, ref string extension, ref object buffer, CodeIDECSharpComponent component, string m) {
            // Path.GetExtension keeps the leading dot and returns null for a null path, so a null
            // path can never match.
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            string value = extension;
            // The character array is built into buffer one slot at a time before a string is made
            // from it; the comparison uses chars, which is the same array.
            char[] chars = new char[3];
            object charsObject = chars;
            buffer = charsObject;
            ((char[])buffer)[0] = (char)(100u ^ 74u);
            ((char[])buffer)[1] = (char)(155u ^ 248u);
            ((char[])buffer)[2] = (char)(121u ^ 10u);
            // Match gives 1 + 18 = 19; no match, including a null extension, gives 18.
            // OrdinalIgnoreCase compares characters without culture rules.
            int nextState = (string.Equals(value, new string(chars), StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 18;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Compares an XML attribute's value with expectedValue and picks one of two states.
        /// </summary>
        private static void OutArgsIsFromThisProcess(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string expectedValue, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute attribute, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component) {
            int isDifferent;
            // The == comparison is ordinal and case-sensitive, and attribute must be non-null for
            // its Value to be read.
            if (attribute.Value == expectedValue)
            isDifferent = 0; else {
                isDifferent = 1;
            }
            // Equal gives 0 * 2 + 472 = 472; different gives 474.
            int nextState = isDifferent * 2 + 472;
            state = nextState;
        }

        /// <summary>
        /// Ends the step with exitKind 4 and exitState 293 without reading any of its collections,
        /// sets or enumerators.
        /// </summary>
        private static string EnumInstallerDeploymentMetadataPropertiesMEMORYSTATUSEX(ref int state, ref int exitKind, ref int exitState, Exception d, ref ElementRank e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            exitKind = 4;
            exitState = 293;
            // The returned string is always null.
            string result = default(string);
            return result;
        }
    }
}
