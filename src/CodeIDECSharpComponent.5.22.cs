/*
 * Step functions for a C# script component in Grasshopper, each doing one small piece of a larger
 * procedure and then recording where that procedure goes next. Most methods are static and receive
 * the component instance plus the procedure's working variables by reference. They communicate
 * only through those ref parameters and their return values: r1 receives a hex code chosen by a
 * condition, while some steps instead set r2, usually to 0, or r3. The steps cover reflecting a
 * property getter, running a Roslyn script and keeping its return value, filtering diagnostics,
 * moving block and parameter indexes through a member list, splitting a line into name-value
 * pairs, resolving script and project paths, and passing deserialization to the base class.
 * Because state lives in the shared ref variables, a step relies on earlier steps having already
 * filled the variables it reads, such as script, warningMessage, line, allDefs or memberList.
 */
using GhostWriter.GrassHopperPatterns;
using GhostWriter.IDE;
using GhostWriter.src.CanReadStrongNameIdentityPermission;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Exceptions;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using Rhino.Geometry;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
    /// <summary>
    ///     The CodeIDECSharpComponent class implements a CSharp Script editor.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Looks up a public instance property by name on the given type and stores its getter
        /// through the ref parameter. r1 becomes 0xE8 when a getter was found and 0xEA otherwise,
        /// so a missing property and a property without a public getter both take the second code.
        /// The bool result is always false.
        /// </summary>
        private static bool cAlternateFileNameeFixedBufferDynamicTypeUsage(ref int r1, ref int r2, ref int r3, ref System.Reflection.MethodInfo getter, System.Type type, string propertyName)
        {
            // The null-conditional operator turns a missing property into a null getter instead of
            // a NullReferenceException. Static and non-public properties are not searched, so they
            // also yield null.
            System.Reflection.MethodInfo prop = type.GetProperty(propertyName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)?.GetGetMethod();
            getter = prop;
            r1 = getter != null ? 0xE8 : 0xEA;
            return false;
        }
        /// <summary>
        /// Hands back the flag value it was given and sets r2 to 0. None of the other ref
        /// parameters, including the exception, are read or changed.
        /// </summary>
        private static bool ToCharNeutralResourcesLanguageAttribute(ref int r1, ref int r2, ref int r3, Exception ex, ref string dest, ref object destObj, ref HashSet<string> dataSet, ref Properties.BgeSIsSecured.DecrementReferenceCountContextID dcRef, ref IEnumerator<string> iqueue, ref string fStr1, ref string fStr2, ref bool flag, CodeIDECSharpComponent csharp)
        {
            bool returnFlag = flag;
            r2 = 0;
            return returnFlag;
        }
        /// <summary>
        /// Leaves the getter and r1 untouched, sets r2 to 0 and returns false, so unlike the lookup
        /// step above no property is resolved.
        /// </summary>
        private static bool getUserMessageFILETIME(ref int r1, ref int r2, ref int r3, ref MethodInfo getter, Type type, string propertyName)
        {
            bool result = false;
            r2 = 0;
            return result;
        }
        /// <summary>
        /// Decides whether blockIdx still indexes into memberList1: r1 becomes 0x131 while blockIdx
        /// is below the count and 0x141 otherwise. For example, with three entries, blockIdx 0, 1
        /// and 2 give 0x131 and 3 gives 0x141. memberList1 must not be null, since Count is read
        /// directly.
        /// </summary>
        private static void HaveMinuteGeneric(ref int r1, ref int r2, ref int counter, Exception ex, ref string line, ref Exception blockEx, ref object instance, ref bool flagDebug, ref List<getAsRGetConstructors> memberList1, ref List<getAsRGetConstructors> memberList, ref string allMembers, ref List<getAsRGetConstructors>.Enumerator memberQueue, ref getAsRGetConstructors currentMember, ref getAsRGetConstructors member, ref string memberCode, ref int blockIdx, ref string currentBlock, ref string blockCode, ref string indentString, ref string memberString, ref string compareString, ref string fileText, ref int initIdx, ref GH_ParamAccess blockParam, ref string memberListStr, ref int parameterCount, ref string warningMessage, ref int endCode, ref List<string> imComponents, ref List<string> imPaths, ref string[] nameValuePairs, ref int start, ref string secondPart, ref string memberNames, ref string itemText, ref string varname, ref (int, int) store, ref string numbersOnly, ref string item, ref XDocument sdfDocument, ref IEnumerator<string> keyQueue, ref string key, ref string xelement, ref IEnumerator<(string, string)> pairEnum, ref (string, string) element, ref string pairText, ref Exception msg, ref ScriptOptions options, ref Script<object> script, ref Compilation scriptCompilation, ref IEnumerable<Diagnostic> scriptDiagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent csharp)
        {
            r1 = blockIdx < memberList1.Count ? 0x131 : 0x141;
        }
        /// <summary>
        /// Adds an error-level runtime message to the component, using the text held in
        /// setSandboxInteropHSTRINGHEADER, then sets r2 to 4 and r3 to 0xD1.
        /// </summary>
        private static void ISymbolReaderStackBuilderSink(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref object[] outDims, ref object[] outIdx, ref int n, ref int rank, ref object elt, ref Type eltType, ref object array, ref MethodInfo arrayGet, ref object[] args, ref MethodInfo arrayGet2, ref object array2, ref Type arrayType1, ref object value, ref MethodInfo methodSet, ref object[] args2, ref object[] args3, ref List<getAsRGetConstructors> memberList, ref int blockIdx, ref int parameter, ref GH_ParamAccess blockParam, ref TargetInvocationException e, ref Exception e3, CodeIDECSharpComponent csharp, IGH_DataAccess dataAccess)
        {
            csharp.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, csharp.setSandboxInteropHSTRINGHEADER);
            r2 = 4;
            r3 = 0xD1;
        }
        /// <summary>
        /// Branches on how the current block's parameter is accessed. List access gives r1 0xC6,
        /// and any other GH_ParamAccess value, such as item or tree, gives 0xC7.
        /// </summary>
        private static void OnValueChangedCData(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref object[] outDims, ref object[] outIdx, ref int n, ref int rank, ref object elt, ref Type eltType, ref object array, ref MethodInfo arrayGet, ref object[] args, ref MethodInfo arrayGet2, ref object array2, ref Type arrayType1, ref object value, ref MethodInfo methodSet, ref object[] args2, ref object[] args3, ref List<getAsRGetConstructors> memberList, ref int blockIdx, ref int parameter, ref GH_ParamAccess blockParam, ref TargetInvocationException e, ref Exception e3, CodeIDECSharpComponent csharp, IGH_DataAccess dataAccess)
        {
            r1 = (blockParam == GH_ParamAccess.list) ? 0xC6 : 0xC7;
        }
        /// <summary>
        /// Appends the current key-value pair's value, not its key, to allDefs, sets r1 to 0x64 and
        /// returns null. allDefs must already exist and key must hold the current entry.
        /// </summary>
        private static List<string> TransactSpacingCombiningMark(ref int r1, ref int r2, ref int r3, Exception ex, ref List<string> allDefs, ref object element, ref CancellationToken token, ref XDocument sdfDocument, ref IEnumerator<KeyValuePair<string, string>> keyQueue, ref KeyValuePair<string, string> key, ref string xelement, ref string item, ref IEnumerator<(string, string)> pairEnum, ref (string, string) pair, ref string item2, ref Exception msg, string buffer, CodeIDECSharpComponent csharp)
        {
            // Only key.Value is added, so equal values that come from different keys each appear
            // in allDefs.
            allDefs.Add(key.Value);
            r1 = 0x64;
            return null;
        }
        /// <summary>
        /// Routes on the component's GetAbbreviatedMonthNameGetCachedSoapAttribute flag: true gives
        /// r1 0xD9 and false gives 0xD8. The script and preview arguments are not used.
        /// </summary>
        private static bool KeyContainerPermissionAttributeOtherNotAssigned(ref int r1, ref int r2, ref int r3, ref CodeIDEScriptBase script, CodeIDECSharpComponent csharp, IGH_PreviewArgs previewArgs)
        {
            r1 = csharp.GetAbbreviatedMonthNameGetCachedSoapAttribute ? 0xD9 : 0xD8;
            return false;
        }
        /// <summary>
        /// Sets r1 to 0x86 and returns false whatever the inputs are. This is the same code
        /// ArmsetNewLine would pick for a false flag.
        /// </summary>
        private static bool WhenAnysourceGuid(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol namedType, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax decl, ref INamedTypeSymbol namedType2, ref INamedTypeSymbol namedType3, ref bool flag3, ref Exception exc, ref string str, string text)
        {
            r1 = 0x86;
            return false;
        }
        /// <summary>
        /// Returns the value of flag3 and sets r2 to 0, leaving the syntax and symbol variables
        /// unchanged.
        /// </summary>
        private static bool LIBFLAGFRESTRICTEDgetLevel(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol namedType, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax decl, ref INamedTypeSymbol namedType2, ref INamedTypeSymbol namedType3, ref bool flag3, ref Exception exc, ref string str, string text)
        {
            bool flag4 = flag3;
            r2 = 0;
            return flag4;
        }
        /// <summary>
        /// Copies namedType2 into the ref variable namedType3, so the caller's namedType3 now
        /// refers to the same symbol, then sets r1 to 0x80.
        /// </summary>
        private static bool TrySetCanceledOAVariantLib(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol namedType, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax decl, ref INamedTypeSymbol namedType2, ref INamedTypeSymbol namedType3, ref bool flag3, ref Exception exc, ref string str, string text)
        {
            INamedTypeSymbol symbol = namedType2;
            namedType3 = symbol;
            r1 = 0x80;
            return false;
        }
        /// <summary>
        /// Resets the warning text and end code: instance receives an empty char array,
        /// warningMessage becomes an empty string built from it, endCode becomes 0, and r1 is set
        /// to 0x151.
        /// </summary>
        private static void IsInRoleTokenImpersonationLevel(ref int r1, ref int r2, ref int counter, Exception ex, ref string line, ref Exception blockEx, ref object instance, ref bool flagDebug, ref List<getAsRGetConstructors> memberList1, ref List<getAsRGetConstructors> memberList, ref string allMembers, ref List<getAsRGetConstructors>.Enumerator memberQueue, ref getAsRGetConstructors currentMember, ref getAsRGetConstructors member, ref string memberCode, ref int blockIdx, ref string currentBlock, ref string blockCode, ref string indentString, ref string memberString, ref string compareString, ref string fileText, ref int initIdx, ref GH_ParamAccess blockParam, ref string memberListStr, ref int parameterCount, ref string warningMessage, ref int endCode, ref List<string> imComponents, ref List<string> imPaths, ref string[] nameValuePairs, ref int start, ref string secondPart, ref string memberNames, ref string itemText, ref string varname, ref (int, int) store, ref string numbersOnly, ref string item, ref XDocument sdfDocument, ref IEnumerator<string> keyQueue, ref string key, ref string xelement, ref IEnumerator<(string, string)> pairEnum, ref (string, string) element, ref string pairText, ref Exception msg, ref ScriptOptions options, ref Script<object> script, ref Compilation scriptCompilation, ref IEnumerable<Diagnostic> scriptDiagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent csharp)
        {
            var emptyChars = new char[] { };
            instance = emptyChars;
            // A string built from an empty char array is the empty string, so warningMessage ends
            // up as "" rather than null.
            string emptyText = new string(emptyChars);
            warningMessage = emptyText;
            int zero = 0;
            endCode = zero;
            r1 = 0x151;
        }
        /// <summary>
        /// Only sets r1 to 0x147; no other shared variable is read or written.
        /// </summary>
        private static void ReleaseTypeAttrProgramFiles(ref int r1, ref int r2, ref int counter, Exception ex, ref string line, ref Exception blockEx, ref object instance, ref bool flagDebug, ref List<getAsRGetConstructors> memberList1, ref List<getAsRGetConstructors> memberList, ref string allMembers, ref List<getAsRGetConstructors>.Enumerator memberQueue, ref getAsRGetConstructors currentMember, ref getAsRGetConstructors member, ref string memberCode, ref int blockIdx, ref string currentBlock, ref string blockCode, ref string indentString, ref string memberString, ref string compareString, ref string fileText, ref int initIdx, ref GH_ParamAccess blockParam, ref string memberListStr, ref int parameterCount, ref string warningMessage, ref int endCode, ref List<string> imComponents, ref List<string> imPaths, ref string[] nameValuePairs, ref int start, ref string secondPart, ref string memberNames, ref string itemText, ref string varname, ref (int, int) store, ref string numbersOnly, ref string item, ref XDocument sdfDocument, ref IEnumerator<string> keyQueue, ref string key, ref string xelement, ref IEnumerator<(string, string)> pairEnum, ref (string, string) element, ref string pairText, ref Exception msg, ref ScriptOptions options, ref Script<object> script, ref Compilation scriptCompilation, ref IEnumerable<Diagnostic> scriptDiagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent csharp)
        {
            r1 = 0x147;
        }
        /// <summary>
        /// Loads the component's saved state by calling the base-class Read through
        /// ReadThroughBase, returns that call's success flag and sets r2 to 0.
        /// </summary>
        private static bool getMonitoringSurvivedProcessMemorySizegetNumberDecimalSeparator(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorMessage, ref bool flag, ref CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, CodeIDECSharpComponent csharp, GH_IO.Serialization.GH_IReader reader)
        {
            // Whatever Read reports is returned unchanged, so a false from the base read passes
            // straight through.
            bool result = csharp.ReadThroughBase(reader);
            r2 = 0;
            return result;
        }
        /// <summary>
        /// Wraps base.Read so the static steps can reach the inherited deserialization through an
        /// instance, because a static method cannot use base itself.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Returns false with r2 set to 0 whatever the inputs are; the script and preview arguments
        /// are not used.
        /// </summary>
        private static bool DXDSDNN(ref int r1, ref int r2, ref int r3, ref CodeIDEScriptBase script, CodeIDECSharpComponent csharp, IGH_PreviewArgs previewArgs)
        {
            bool result = false;
            r2 = 0;
            return result;
        }
        /// <summary>
        /// Branches on ScriptFolderPathExist: r1 becomes 0x198 when the script folder exists and
        /// 0x197 when it does not.
        /// </summary>
        private static bool SetMethodSourceRangeVariantBool(ref int r1, ref int r2, ref int r3, Exception ex, ref string dest, ref object destObj, ref HashSet<string> dataSet, ref Properties.BgeSIsSecured.DecrementReferenceCountContextID dcRef, ref IEnumerator<string> iqueue, ref string fStr1, ref string fStr2, ref bool flag, CodeIDECSharpComponent csharp)
        {
            r1 = csharp.ScriptFolderPathExist() ? 0x198 : 0x197;
            return false;
        }
        /// <summary>
        /// Keeps only the diagnostics accepted by the predicate tbuildersetDemanded and stores them
        /// in validMessages. r1 becomes 0xF2 when at least one diagnostic remains and 0xF1 when
        /// none do. The method itself always returns null.
        /// </summary>
        private static string LongToStringHeadersEnd(ref int r1, ref int r2, ref int r3, ref List<Diagnostic> validMessages, ref object element0, ref string result, System.Collections.Generic.IEnumerable<Diagnostic> scriptDiagnostics)
        {
            // ToList runs the filter once, right here, so the Count check below and any later use
            // of validMessages see the same fixed list even when scriptDiagnostics is evaluated
            // lazily.
            validMessages = scriptDiagnostics.Where(new Func<Diagnostic, bool>(getContinuationOptionsFromSeconds.StopConcurrentQueue.tbuildersetDemanded)).ToList<Diagnostic>();
            r1 = validMessages.Count > 0 ? 0xF2 : 0xF1;
            return null;
        }
        /// <summary>
        /// Prepares the current line for parsing into name-value pairs. It trims the last two
        /// characters off warningMessage, creates empty imComponents and imPaths lists, splits line
        /// on two separator strings, stores the pieces in nameValuePairs, resets start to 0 and
        /// sets r1 to 0x15B.
        /// </summary>
        private static void BeginThreadAffinityFreeBufferStillTooYoung(ref int r1, ref int r2, ref int counter, Exception ex, ref string line, ref Exception blockEx, ref object instance, ref bool flagDebug, ref List<getAsRGetConstructors> memberList1, ref List<getAsRGetConstructors> memberList, ref string allMembers, ref List<getAsRGetConstructors>.Enumerator memberQueue, ref getAsRGetConstructors currentMember, ref getAsRGetConstructors member, ref string memberCode, ref int blockIdx, ref string currentBlock, ref string blockCode, ref string indentString, ref string memberString, ref string compareString, ref string fileText, ref int initIdx, ref GH_ParamAccess blockParam, ref string memberListStr, ref int parameterCount, ref string warningMessage, ref int endCode, ref List<string> imComponents, ref List<string> imPaths, ref string[] nameValuePairs, ref int start, ref string secondPart, ref string memberNames, ref string itemText, ref string varname, ref (int, int) store, ref string numbersOnly, ref string item, ref XDocument sdfDocument, ref IEnumerator<string> keyQueue, ref string key, ref string xelement, ref IEnumerator<(string, string)> pairEnum, ref (string, string) element, ref string pairText, ref Exception msg, ref ScriptOptions options, ref Script<object> script, ref Compilation scriptCompilation, ref IEnumerable<Diagnostic> scriptDiagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent csharp)
        {
            // Drops the final two characters, for example keeping the first 8 of a 10-character
            // warning. warningMessage must be at least two characters long, or Substring throws
            // ArgumentOutOfRangeException.
            string substring = warningMessage.Substring(0, warningMessage.Length - 2);
            warningMessage = substring;
            // New lists are created on every call, so any components or paths gathered for a
            // previous line are discarded.
            List<string> memberval = new List<string>();
            imComponents = memberval;
            List<string> memberval2 = new List<string>();
            imPaths = memberval2;
            string memberSource = line;
            // The separator array holds two entries, each assembled from character codes written
            // into a char buffer that is also kept in instance.
            string[] additionalTypes = new string[2];
            string[] array = additionalTypes;
            int someidx = 0;
            // The first separator is a two-character string taken from this buffer once both slots
            // below are filled.
            char[] filen = new char[2];
            object charBuffer = filen;
            instance = charBuffer;
            ((char[])instance)[0] = unchecked((char)(168u ^ 165u));
            ((char[])instance)[1] = unchecked((char)(206u ^ 196u));
            array[someidx] = new string(filen);
            string[] separators = additionalTypes;
            int secondIdx = 1;
            // The second separator is a one-character string built the same way.
            char[] cArray = new char[1];
            charBuffer = cArray;
            instance = charBuffer;
            ((char[])instance)[0] = unchecked((char)(237u ^ 231u));
            separators[secondIdx] = new string(cArray);
            // StringSplitOptions.None keeps empty entries, so adjacent separators, or a separator
            // at either end, produce empty strings in nameValuePairs. A line with no separator
            // yields a one-element array holding the whole line, and a null line throws here.
            string[] contents = memberSource.Split(additionalTypes, StringSplitOptions.None);
            nameValuePairs = contents;
            int firstIndex = 0;
            start = firstIndex;
            r1 = 0x15B;
        }
        /// <summary>
        /// Resolves the script and project paths for the component and stores the folder and csproj
        /// paths in the shared variables. It then checks whether tempIdePath already contains the
        /// script folder path: 0x1C3 if it does, 0x1C4 otherwise.
        /// </summary>
        private static void IdentityObjectsetMayLeakOnAbort(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref string workFileName, ref string tempIdePath, ref string scriptFolderPath, ref string csprojFilePath, ref XmlDocument projectFile, ref XmlNode memberList, ref string name, ref bool fileAttr, ref IEnumerator blockIdx, ref XmlNode member, ref XmlAttribute blockAttr, ref XmlNode node1, ref IDisposable disposable, ref XmlElement el1, ref XmlAttribute attr, ref XmlElement el2, ref XmlElement el3, ref string name2, ref Exception ex2, CodeIDECSharpComponent csharp)
        {
            csharp.GetScriptFilePath();
            string scriptFolder = csharp.GetScriptFolderPath();
            scriptFolderPath = scriptFolder;
            string csprojPath = csharp.GetCsprojFilePath();
            csprojFilePath = csprojPath;
            // Contains is an ordinal, case-sensitive substring test, not a path comparison. Both
            // tempIdePath and scriptFolderPath must be non-null, or the call throws.
            r1 = tempIdePath.Contains(scriptFolderPath) ? 0x1C3 : 0x1C4;
        }
        /// <summary>
        /// Checks whether the file at idepath1 exists: 0x27 when it does, 0x26 when it does not.
        /// File.Exists returns false instead of throwing for a null, empty or inaccessible path, so
        /// those cases also take 0x26.
        /// </summary>
        private static void getContextgetIsSynchronized(ref int r1, ref int r2, ref int r3, ref object dest, ref string workFileName, ref string tempIdePath, ref string scriptFolderPath, ref string csprojFilePath, ref string filepath1, ref string scriptCsFilePath, ref string memberCode, ref string memberList1, ref string memberListStr, ref string blockCode, ref string filepath2, ref string idepath1, ref string filepath3, ref string idepath2, ref string idepath3, ref string blockRefsList, ref string frameworkName, ref string blockRef, ref string blockSource, ref Guid initData, ref string idepath4, ref string idepath5, ref string workFileExt, ref string workPath, string fileSearchPattern, string memberSource, CodeIDECSharpComponent csharp)
        {
            r1 = System.IO.File.Exists(idepath1) ? 0x27 : 0x26;
        }
        /// <summary>
        /// Reports an error with the same message text as the other error step, but only sets r2,
        /// to 0, and leaves r3 unchanged.
        /// </summary>
        private static void ThrowOnUnmappableCharKerbSmartCardLogon(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref object[] outDims, ref object[] outIdx, ref int n, ref int rank, ref object elt, ref Type eltType, ref object array, ref MethodInfo arrayGet, ref object[] args, ref MethodInfo arrayGet2, ref object array2, ref Type arrayType1, ref object value, ref MethodInfo methodSet, ref object[] args2, ref object[] args3, ref List<getAsRGetConstructors> memberList, ref int blockIdx, ref int parameter, ref GH_ParamAccess blockParam, ref TargetInvocationException e, ref Exception e3, CodeIDECSharpComponent csharp, IGH_DataAccess dataAccess)
        {
            csharp.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, csharp.setSandboxInteropHSTRINGHEADER);
            r2 = 0;
        }
        /// <summary>
        /// Runs the compiled script synchronously and keeps its return value on the component. The
        /// state's ReturnValue is stored in DateTimeKindSetHandleAsInvalid, and r1 becomes 0x17B
        /// when that value is non-null and 0x17D when it is null.
        /// </summary>
        private static void HasShutdownStartedNumEnd(ref int r1, ref int r2, ref int counter, Exception ex, ref string line, ref Exception blockEx, ref object instance, ref bool flagDebug, ref List<getAsRGetConstructors> memberList1, ref List<getAsRGetConstructors> memberList, ref string allMembers, ref List<getAsRGetConstructors>.Enumerator memberQueue, ref getAsRGetConstructors currentMember, ref getAsRGetConstructors member, ref string memberCode, ref int blockIdx, ref string currentBlock, ref string blockCode, ref string indentString, ref string memberString, ref string compareString, ref string fileText, ref int initIdx, ref GH_ParamAccess blockParam, ref string memberListStr, ref int parameterCount, ref string warningMessage, ref int endCode, ref List<string> imComponents, ref List<string> imPaths, ref string[] nameValuePairs, ref int start, ref string secondPart, ref string memberNames, ref string itemText, ref string varname, ref (int, int) store, ref string numbersOnly, ref string item, ref XDocument sdfDocument, ref IEnumerator<string> keyQueue, ref string key, ref string xelement, ref IEnumerator<(string, string)> pairEnum, ref (string, string) element, ref string pairText, ref Exception msg, ref ScriptOptions options, ref Script<object> script, ref Compilation scriptCompilation, ref IEnumerable<Diagnostic> scriptDiagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent csharp)
        {
            Script<object> scriptInstance = script;
            // A default token can never be cancelled, so the run continues until the script
            // finishes.
            cancellationToken = default(CancellationToken);
            // Reading Result blocks this thread until the script completes. Because the catch
            // predicate is null, an exception thrown by the script is not captured in the state;
            // it surfaces here wrapped in an AggregateException.
            ScriptState<object> value = scriptInstance.RunAsync((object)null, (System.Func<System.Exception, bool>)null, cancellationToken).Result;
            scriptState = value;
            // Storing the value on the component lets it outlive this step's locals.
            csharp.DateTimeKindSetHandleAsInvalid = scriptState.ReturnValue;
            r1 = csharp.DateTimeKindSetHandleAsInvalid != null ? 0x17B : 0x17D;
        }
        /// <summary>
        /// Advances blockIdx and parameter together so they stay in step, then tests the new block
        /// index against memberList: 0xC3 while members remain and 0xCB once the count is reached.
        /// For example, with two members and blockIdx 0, the first call moves to 1 and gives 0xC3;
        /// the next call moves to 2 and gives 0xCB.
        /// </summary>
        private static void digitsIsMailNewsSave(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref object[] outDims, ref object[] outIdx, ref int n, ref int rank, ref object elt, ref Type eltType, ref object array, ref MethodInfo arrayGet, ref object[] args, ref MethodInfo arrayGet2, ref object array2, ref Type arrayType1, ref object value, ref MethodInfo methodSet, ref object[] args2, ref object[] args3, ref List<getAsRGetConstructors> memberList, ref int blockIdx, ref int parameter, ref GH_ParamAccess blockParam, ref TargetInvocationException e, ref Exception e3, CodeIDECSharpComponent csharp, IGH_DataAccess dataAccess)
        {
            int num = blockIdx + 1;
            blockIdx = num;
            int num2 = parameter + 1;
            parameter = num2;
            // The test uses the index after the increment, so 0xCB is chosen on the call that
            // steps past the last member.
            r1 = blockIdx < memberList.Count ? 0xC3 : 0xCB;
        }
        /// <summary>
        /// Appends item2 to allDefs, which must already exist, sets r1 to 0x6F and returns null.
        /// </summary>
        private static List<string> setPaddingTasksFlowActivityIds(ref int r1, ref int r2, ref int r3, Exception ex, ref List<string> allDefs, ref object element, ref CancellationToken token, ref XDocument sdfDocument, ref IEnumerator<KeyValuePair<string, string>> keyQueue, ref KeyValuePair<string, string> key, ref string xelement, ref string item, ref IEnumerator<(string, string)> pairEnum, ref (string, string) pair, ref string item2, ref Exception msg, string buffer, CodeIDECSharpComponent csharp)
        {
            allDefs.Add(item2);
            r1 = 0x6F;
            return null;
        }
        /// <summary>
        /// Adds secondPart as one more entry of imComponents, which must already have been created,
        /// then sets r1 to 0x15A.
        /// </summary>
        private static void DefineInitializedDataTraceLoggingMetadataCollector(ref int r1, ref int r2, ref int counter, Exception ex, ref string line, ref Exception blockEx, ref object instance, ref bool flagDebug, ref List<getAsRGetConstructors> memberList1, ref List<getAsRGetConstructors> memberList, ref string allMembers, ref List<getAsRGetConstructors>.Enumerator memberQueue, ref getAsRGetConstructors currentMember, ref getAsRGetConstructors member, ref string memberCode, ref int blockIdx, ref string currentBlock, ref string blockCode, ref string indentString, ref string memberString, ref string compareString, ref string fileText, ref int initIdx, ref GH_ParamAccess blockParam, ref string memberListStr, ref int parameterCount, ref string warningMessage, ref int endCode, ref List<string> imComponents, ref List<string> imPaths, ref string[] nameValuePairs, ref int start, ref string secondPart, ref string memberNames, ref string itemText, ref string varname, ref (int, int) store, ref string numbersOnly, ref string item, ref XDocument sdfDocument, ref IEnumerator<string> keyQueue, ref string key, ref string xelement, ref IEnumerator<(string, string)> pairEnum, ref (string, string) element, ref string pairText, ref Exception msg, ref ScriptOptions options, ref Script<object> script, ref Compilation scriptCompilation, ref IEnumerable<Diagnostic> scriptDiagnostics, ref string errorMessage, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo methodInfo, ref Exception exception, CodeIDECSharpComponent csharp)
        {
            imComponents.Add(secondPart);
            r1 = 0x15A;
        }
        /// <summary>
        /// Sets r1 to 0x64, the same code the value-appending step uses, without adding anything to
        /// allDefs, and returns null.
        /// </summary>
        private static List<string> FDefaultBindEnumInstallerDeploymentMetadataProperties(ref int r1, ref int r2, ref int r3, Exception ex, ref List<string> allDefs, ref object element, ref CancellationToken token, ref XDocument sdfDocument, ref IEnumerator<KeyValuePair<string, string>> keyQueue, ref KeyValuePair<string, string> key, ref string xelement, ref string item, ref IEnumerator<(string, string)> pairEnum, ref (string, string) pair, ref string item2, ref Exception msg, string buffer, CodeIDECSharpComponent csharp)
        {
            r1 = 0x64;
            return null;
        }
        /// <summary>
        /// Sets flag to true and then tests it, so r1 always ends as 0x85. The method returns
        /// false.
        /// </summary>
        private static bool ArmsetNewLine(ref int r1, ref int r2, ref int r3, Exception ex, ref object dest, ref CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties properties, ref SemanticModel model, ref INamedTypeSymbol namedType, ref bool flag, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax decl, ref INamedTypeSymbol namedType2, ref INamedTypeSymbol namedType3, ref bool flag3, ref Exception exc, ref string str, string text)
        {
            bool flag4 = true;
            flag = flag4;
            r1 = flag ? 0x85 : 0x86;
            return false;
        }
    }
}
