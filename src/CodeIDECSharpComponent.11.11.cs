/*
 * Each static method below runs one step of a larger routine of CodeIDECSharpComponent. The
 * routine's locals are passed in by ref, so every step reads and writes the caller's own
 * variables, enumerators and counters rather than copies. A step does one small action, then
 * records what comes next: it either writes a state number into stack or sets fallThroughIndex,
 * and in some steps returnTarget. Branching steps turn a condition into 0 or 1, then scale and
 * offset it to pick one of two state numbers. Methods with matching parameter lists share one
 * routine's locals, and most steps return a default value rather than the routine's result.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Text.Json;
using System.Drawing.Drawing2D;
using Eto.Forms;
using Eto.Drawing;
using Python.Runtime;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.PreLoadReadInt;
using Rhino.Geometry;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        #region 1178

        /// <summary>
        /// Sets the caller's saveSucceeded to true and records fallThroughIndex 1 and returnTarget
        /// 21. The bool returned is always default (false), so callers must read the outcome from
        /// saveSucceeded, not from the return value.
        /// </summary>
        static private bool getNextSpinWillYieldDigestAuthenticationSid(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref string fileName, ref string newContent, ref string originalContent, ref bool saveSucceeded, ref string documentText, ref object argsForCall, CodeIDECSharpComponent component, string userInput) {
            bool length = true;
            saveSucceeded = length;
            fallThroughIndex = 1;
            returnTarget = 21;
            return default(bool);
        }
        #endregion



        #region 1179
        /// <summary>
        /// Stores value at position character of the caller's path2 array, then moves to state 198.
        /// The index is not checked here, so character must already lie within path2's bounds.
        /// </summary>
        static private void InvalidOperationEnumNotStartedSilverlight(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object x, ref object[] valueMinor, ref object[] path2, ref int line, ref int character, ref object value, ref Type valueROCName, ref object flags, ref MethodInfo methodInfo, ref object[] argumentCollection, ref MethodInfo methodInfoSpace, ref object obj, ref Type valueValue, ref object args, ref MethodInfo methodInfoBegin, ref object[] argumentsArray, ref object[] builtInArgs, ref List<FileAssociationDescriptionInternalCodePageDataItem> defaultResults, ref int taskCounter, ref int taskLimit, ref GH_ParamAccess access, ref TargetInvocationException callbackException1, ref Exception exceptionResult, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            path2[character] = value;
            stack = 198;
        }
        #endregion



        #region 1180
        /// <summary>
        /// Disposes the caller's key/value enumerator through the ref, so the caller's own instance
        /// is released, and sets fallThroughIndex 4; the returned list is always null.
        /// </summary>
        static private List<string> PushpushgetCurrencyNegativePattern(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref List<string> results, ref object y, ref CancellationToken cancellationToken, ref XDocument d, ref IEnumerator<KeyValuePair<string, string>> items, ref KeyValuePair<string, string> item, ref string path, ref string fileSizeBytes, ref IEnumerator<ValueTuple<string, string>> tuples, ref ValueTuple<string, string> tuple, ref string line, ref Exception v, string path0, CodeIDECSharpComponent component) {
            items.Dispose();
            fallThroughIndex = 4;

            return default(List<string>);
        }
        #endregion



        #region 1181
        /// <summary>
        /// Moves straight to state 113 without touching any other local; the returned list is
        /// always null.
        /// </summary>
        static private List<string> ConcurrentSetgetUnderlyingField(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref List<string> results, ref object y, ref CancellationToken cancellationToken, ref XDocument d, ref IEnumerator<KeyValuePair<string, string>> items, ref KeyValuePair<string, string> item, ref string path, ref string fileSizeBytes, ref IEnumerator<ValueTuple<string, string>> tuples, ref ValueTuple<string, string> tuple, ref string line, ref Exception v, string path0, CodeIDECSharpComponent component) {
            stack = 113;

            return default(List<string>);
        }
        #endregion



        #region 1182
        /// <summary>
        /// Loop test over fields. While fields remain it picks 287 - 6 = 281, and once i reaches
        /// fields.Length it picks 287. For example, with 3 fields, i = 2 gives 281 and i = 3 gives
        /// 287.
        /// </summary>
        static private string CharSizePOLICYSETAUDITREQUIREMENTS(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref getAppDomainInitializerArgumentssetMembershipCondition sb, ref object y, ref string path, ref HashSet<string> files, ref List<string> diffs, ref List<string>.Enumerator enumerator, ref List<string> content2, ref List<string> content3, ref string[] fields, ref int i, ref string line, ref string contentReplaced, ref List<string>.Enumerator _enumerator, ref string line0, ref List<string> linesSingle, ref List<string> linesMulti, ref string fieldName, ref string fieldType, ref string initializedLine, ref List<string> content1, string currentDirectory) {
            int num = ((i < fields.Length) ? 1 : 0) * -6 + 287;
            stack = num;

            return default(string);
        }
        #endregion



        #region 1183
        /// <summary>
        /// Normalizes a user-supplied path and branches on whether that file exists.
        /// </summary>
        static private void CheckSumAlgorithmIdsetHandle(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref string path, ref string searchPath, ref string searchPathNoQuotes, ref string record, ref XmlDocument doc, ref XmlNode rootNode, ref string propFileXml, ref bool combineIdentities, ref IEnumerator typeContexts, ref XmlNode typeListNode, ref XmlAttribute nameAttr, ref XmlNode typeContext, ref IDisposable disposable, ref XmlElement typeElement, ref XmlAttribute libAttr, ref XmlElement typeLib, ref XmlElement typeElement0, ref string fileName, ref Exception v, CodeIDECSharpComponent component) {
            // Trims surrounding whitespace first, so padding outside a quoted path does not remain
            // after the quotes are removed.
            searchPath = path.Trim();
            string searchPathTrimmed = searchPath;
            char[] obj = new char[1] { '"' };
            y = obj;
            string oldValue = new string(obj);
            char[] obj2 = new char[0];
            y = obj2;
            // Replace with an empty string removes every double quote, including any inside the
            // path, not only the outer pair. For example, `  "a.txt" ` becomes `a.txt`. The y
            // local only holds the most recent char array.
            searchPath = searchPathTrimmed.Replace(oldValue, new string(obj2));
            // Goes to 463 when the file exists and 462 otherwise. File.Exists returns false,
            // rather than throwing, for empty, malformed or inaccessible paths, so those all take
            // the 462 branch.
            int num = (System.IO.File.Exists(searchPath) ? 1 : 0) * 1 + 462;
            stack = num;

        }
        #endregion



        #region 1184
        /// <summary>
        /// Produces an empty string built from a zero-length char array, hands that array back
        /// through charArray, and sets fallThroughIndex 0.
        /// </summary>
        static private string setAppDomainManagerTypeDateTimeFormat(ref int stack, ref int fallThroughIndex, ref int returnTarget, ref string directory, ref object charArray) {
            char[] obj = new char[0];
            charArray = obj;
            string text = new string(obj);
            fallThroughIndex = 0;
            return text;
        }
        #endregion



        #region 1185
        /// <summary>
        /// Sets no local; it only records fallThroughIndex 4 and returnTarget 387.
        /// </summary>
        static private void AccessControlModificationBuiltinGuestsSid(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref string text, ref Exception exception, ref object charArray, ref bool getPropertyRetries, ref List<FileAssociationDescriptionInternalCodePageDataItem> dataItems, ref List<FileAssociationDescriptionInternalCodePageDataItem> shadowDataItems, ref string path, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref FileAssociationDescriptionInternalCodePageDataItem dataItem, ref FileAssociationDescriptionInternalCodePageDataItem _dataItem, ref string expr, ref int index, ref string missingMessage, ref string missingMessage2, ref string dataNode, ref string nodeName, ref string siblingName, ref string lastName, ref int required, ref GH_ParamAccess access, ref string exceptionMessage, ref int attempts, ref string scriptPath, ref int lineStart, ref List<string> files, ref List<string> files2, ref string[] fields, ref int n, ref string fieldName, ref string fieldType, ref string fieldName0, ref string fieldType0, ref (int, int) start, ref string fileName, ref string combinedPath, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string outerLine, ref string innerLine, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resultText, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string error, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception exceptionResult, CodeIDECSharpComponent component) {
            fallThroughIndex = 4;
            returnTarget = 387;
        }
        #endregion



        #region 1186
        /// <summary>
        /// Starts the accumulator. A fresh empty list is written into the caller's results, so
        /// later steps add to that shared list. The step then moves to state 89. The method itself
        /// returns null; the filled list is handed back later by the step that returns results.
        /// </summary>
        static private List<string> UserDataDebuggerDisplayAttribute(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref List<string> results, ref object y, ref CancellationToken cancellationToken, ref XDocument d, ref IEnumerator<KeyValuePair<string, string>> items, ref KeyValuePair<string, string> item, ref string path, ref string fileSizeBytes, ref IEnumerator<ValueTuple<string, string>> tuples, ref ValueTuple<string, string> tuple, ref string line, ref Exception v, string path0, CodeIDECSharpComponent component) {
            List<string> list = new List<string>();
            results = list;
            stack = 89;
            return default(List<string>);
        }
        #endregion



        #region 1187
        /// <summary>
        /// Goes to 145 when isConstructorReferenced is true and to 143 otherwise; the returned bool
        /// is always false and carries no meaning.
        /// </summary>
        static private bool getYearMonthPatternFull(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties reference, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref bool isConstructorReferenced, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator _enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol control1, ref INamedTypeSymbol control0, ref bool result, ref Exception v, ref string node, string path) {
            int num = ((isConstructorReferenced ? 1 : 0) * 2 + 143);

            stack = num;
            return default(bool);
        }
        #endregion



        #region 1188
        /// <summary>
        /// Advances two counters together and tests whether more parameters remain.
        /// </summary>
        static private void SetCanceledGetLastAccessTime(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object x, ref object[] valueMinor, ref object[] path2, ref int line, ref int character, ref object value, ref Type valueROCName, ref object flags, ref MethodInfo methodInfo, ref object[] argumentCollection, ref MethodInfo methodInfoSpace, ref object obj, ref Type valueValue, ref object args, ref MethodInfo methodInfoBegin, ref object[] argumentsArray, ref object[] builtInArgs, ref List<FileAssociationDescriptionInternalCodePageDataItem> defaultResults, ref int taskCounter, ref int taskLimit, ref GH_ParamAccess access, ref TargetInvocationException callbackException1, ref Exception exceptionResult, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            // character and line are both pre-incremented through their refs, so the caller sees
            // both move forward by one on every pass.
            int num = ++character;
            int num2 = ++line;
            // While line is still below the component's MaxStackSizeSoapParameterAttribute count
            // it goes to 201 - 12 = 189, and otherwise to 201. With a count of 2, line going from
            // 0 to 1 gives 189, and line going from 1 to 2 gives 201.
            int num3 = ((line < component.MaxStackSizeSoapParameterAttribute.Count) ? 1 : 0) * -12 + 201;
            stack = num3;
        }
        #endregion



        #region 1189
        /// <summary>
        /// Checks whether fieldType already ends with a semicolon. "int;" gives 283 and "int" gives
        /// 284, so the 284 branch is taken when a terminator is still missing. A null fieldType
        /// would throw here.
        /// </summary>
        static private string IsContextOKTraceSynchronousWork(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref getAppDomainInitializerArgumentssetMembershipCondition sb, ref object y, ref string path, ref HashSet<string> files, ref List<string> diffs, ref List<string>.Enumerator enumerator, ref List<string> content2, ref List<string> content3, ref string[] fields, ref int i, ref string line, ref string contentReplaced, ref List<string>.Enumerator _enumerator, ref string line0, ref List<string> linesSingle, ref List<string> linesMulti, ref string fieldName, ref string fieldType, ref string initializedLine, ref List<string> content1, string currentDirectory) {
            string text = fieldType;
            char[] obj = new char[1] { ';' };
            y = obj;
            int num = ((!text.EndsWith(new string(obj))) ? 1 : 0) * 1 + 283;

            stack = num;
            return default(string);
        }
        #endregion



        #region 1190
        /// <summary>
        /// Calls the component's RestoreDependencies, then sets its getYearAppendData flag to true
        /// and records fallThroughIndex 0. The flag is set only after RestoreDependencies returns,
        /// so an exception there leaves the flag unchanged.
        /// </summary>
        static private void CallbackValueType(ref int stack, ref int fallThroughIndex, ref int returnTarget, ref object y, ref string path, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref string path22, ref Guid uniqueId, ref string encoding, ref string algorithm, ref string algorithm2, ref string algorithm3, string path24, string searchTerm, CodeIDECSharpComponent component) {
            component.RestoreDependencies();
            component.getYearAppendData = true;
            fallThroughIndex = 0;
        }
        #endregion



        #region 1191
        /// <summary>
        /// Disposes the caller's class-declaration enumerator. Because it is passed by ref, the
        /// caller's struct is disposed and not a copy. It sets fallThroughIndex 4; the returned
        /// bool is always false.
        /// </summary>
        static private bool NewIDPseudoCustomAttribute(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties reference, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref bool isConstructorReferenced, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator _enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol control1, ref INamedTypeSymbol control0, ref bool result, ref Exception exceptionResult, ref string node, string path) {
            _enumerator.Dispose();
            fallThroughIndex = 4;
            return default(bool);
        }
        #endregion



        #region 1192
        /// <summary>
        /// Records fallThroughIndex 5 and returnTarget 479 without changing any other local.
        /// </summary>
        static private void RegisterInteropXmlElementUIntArrayTypeInfo(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref string path, ref string path2, ref string path3, ref string path4, ref XmlDocument doc, ref XmlNode rootNode, ref string propFileXml, ref bool combineIdentities, ref IEnumerator typeContexts, ref XmlNode typeListNode, ref XmlAttribute nameAttr, ref XmlNode typeContext, ref IDisposable disposable, ref XmlElement typeElement, ref XmlAttribute libAttr, ref XmlElement typeLib, ref XmlElement typeElement0, ref string fileName, ref Exception v, CodeIDECSharpComponent component) {
            fallThroughIndex = 5;
            returnTarget = 479;
        }
        #endregion



        #region 1193
        /// <summary>
        /// Disposes the caller's outer string-list enumerator by ref and sets fallThroughIndex 2;
        /// the returned string is always null.
        /// </summary>
        static private string cNamedArgsSafeViewOfFileHandle(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref getAppDomainInitializerArgumentssetMembershipCondition sb, ref object y, ref string path, ref HashSet<string> files, ref List<string> diffs, ref List<string>.Enumerator enumerator, ref List<string> content2, ref List<string> content3, ref string[] fields, ref int i, ref string line, ref string contentReplaced, ref List<string>.Enumerator _enumerator, ref string line0, ref List<string> linesSingle, ref List<string> linesMulti, ref string fieldName, ref string fieldType, ref string initializedLine, ref List<string> content1, string currentDirectory) {
            enumerator.Dispose();
            fallThroughIndex = 2;

            return default(string);
        }
        #endregion



        #region 1194
        /// <summary>
        /// Returns false and sets fallThroughIndex 0.
        /// </summary>
        static private bool SByteTypeInfogetUserApplicationTrusts(ref int stack, ref int fallThroughIndex, ref int returnTarget, ref MethodInfo methodInfo, Type type, string propertyName) {
            bool obj = false;
            fallThroughIndex = 0;

            return obj;
        }
        #endregion



        #region 1195
        /// <summary>
        /// Compares path17 with the empty string: an empty value goes to 35 and anything else to
        /// 34. A null path17 is not equal to "", so null also takes the 34 branch.
        /// </summary>
        static private void ArrayUsingNamespace(ref int stack, ref int fallThroughIndex, ref int returnTarget, ref object y, ref string path, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref string path22, ref Guid uniqueId, ref string encoding, ref string algorithm, ref string algorithm2, ref string algorithm3, string path24, string searchTerm, CodeIDECSharpComponent component) {
            string path17obj = path17;
            char[] obj = new char[0];
            y = obj;
            int num = (path17obj == new string(obj) ? 1 : 0) * 1 + 34;

            stack = num;
        }
        #endregion



        #region 1196
        /// <summary>
        /// Disposes the caller's key/value enumerator by ref and sets fallThroughIndex 1.
        /// </summary>
        static private void GetConnectionPointContainerwIDLFlags(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref string content, ref object y, ref string path, ref string path0, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string path2, ref string fileSizeBytes, ref string name, ref string value, CodeIDECSharpComponent component) {
            enumerator.Dispose();
            fallThroughIndex = 1;
        }
        #endregion



        #region 1197
        /// <summary>
        /// The comparison uses string equality, which is ordinal and case-sensitive. When the
        /// component's DefineGenericParametersRuntimeImageVersion equals path2 it goes to 59, and
        /// on any difference, including null against non-null, it goes to 60.
        /// </summary>
        static private void FreeBSTRFieldOffsetAttribute(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref string path, ref object y, ref string path0, ref string path2, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string path3, ref string fileSizeBytes, ref string name, ref string value, CodeIDECSharpComponent component) {
            int num = ((component.DefineGenericParametersRuntimeImageVersion == path2) ? 0 : 1) * 1 + 59;

            stack = num;
        }
        #endregion



        #region 1198
        /// <summary>
        /// Goes to 30 when the file named by path8 exists and to 29 otherwise. As with any
        /// File.Exists check, a null or malformed path8 yields false rather than an exception.
        /// </summary>
        static private void IgnoreVisibilitygetConstructorArguments(ref int stack, ref int fallThroughIndex, ref int returnTarget, ref object x, ref string path, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref string path22, ref Guid uniqueId, ref string encoding, ref string algorithm, ref string algorithm2, ref string algorithm3, string path24, string searchTerm, CodeIDECSharpComponent component) {
            int num = (System.IO.File.Exists(path8) ? 1 : 0) * 1 + 29;

            stack = num;
        }
        #endregion

        #region 1199
        /// <summary>
        /// Posts the component's stored message as an Error-level runtime message on the
        /// Grasshopper component, so it shows to the user on the canvas. It then records
        /// fallThroughIndex 6 and returnTarget 222.
        /// </summary>
        static private void ConvertToUtfCreateNodeCallback(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref object[] valueMinor, ref object[] path2, ref int line, ref int character, ref object value, ref Type valueROCName, ref object flags, ref MethodInfo methodInfo, ref object[] argumentCollection, ref MethodInfo methodInfoSpace, ref object obj, ref Type valueValue, ref object args, ref MethodInfo methodInfoBegin, ref object[] argumentsArray, ref object[] builtInArgs, ref List<FileAssociationDescriptionInternalCodePageDataItem> defaultResults, ref int taskCounter, ref int taskLimit, ref GH_ParamAccess access, ref TargetInvocationException callbackException1, ref Exception exceptionResult, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.UniversalSortableDateTimePatterngetExportable);

            fallThroughIndex = 6;
            returnTarget = 222;
        }
        #endregion



        #region 1200
        /// <summary>
        /// Only records fallThroughIndex 3.
        /// </summary>
        static private void EvidenceTypeDescriptorEntry(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref string path, ref string path2, ref string path3, ref string path4, ref XmlDocument doc, ref XmlNode rootNode, ref string propFileXml, ref bool combineIdentities, ref IEnumerator typeContexts, ref XmlNode typeListNode, ref XmlAttribute nameAttr, ref XmlNode typeContext, ref IDisposable disposable, ref XmlElement typeElement, ref XmlAttribute libAttr, ref XmlElement typeLib, ref XmlElement typeElement0, ref string fileName, ref Exception v, CodeIDECSharpComponent component) {
            fallThroughIndex = 3;
        }
        #endregion



        #region 1201
        /// <summary>
        /// Advances the caller's enumerator. While an element is available it goes to 114 - 23 =
        /// 91, and when the sequence is exhausted it goes to 114. MoveNext only positions the
        /// enumerator, so the current pair must be read in a later step.
        /// </summary>
        static private List<string> VersionAddedDigestMethod(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref List<string> results, ref object y, ref CancellationToken cancellationToken, ref XDocument d, ref IEnumerator<KeyValuePair<string, string>> items, ref KeyValuePair<string, string> item, ref string path, ref string fileSizeBytes, ref IEnumerator<ValueTuple<string, string>> tuples, ref ValueTuple<string, string> tuple, ref string line, ref Exception v, string path0, CodeIDECSharpComponent component) {
            int num = ((items.MoveNext() ? 1 : 0) * -23 + 114);

            stack = num;

            return default(List<string>);
        }
        #endregion



        #region 1202
        /// <summary>
        /// Only records fallThroughIndex 0.
        /// </summary>
        static private void setSignedFileCommit(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref string text, ref Exception exception, ref object charArray, ref bool getPropertyRetries, ref List<FileAssociationDescriptionInternalCodePageDataItem> dataItems, ref List<FileAssociationDescriptionInternalCodePageDataItem> shadowDataItems, ref string path, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref FileAssociationDescriptionInternalCodePageDataItem dataItem, ref FileAssociationDescriptionInternalCodePageDataItem _dataItem, ref string expr, ref int index, ref string missingMessage, ref string missingMessage2, ref string dataNode, ref string nodeName, ref string siblingName, ref string lastName, ref int required, ref GH_ParamAccess access, ref string exceptionMessage, ref int attempts, ref string scriptPath, ref int lineStart, ref List<string> files, ref List<string> files2, ref string[] fields, ref int n, ref string fieldName, ref string fieldType, ref string fieldName0, ref string fieldType0, ref (int, int) start, ref string fileName, ref string combinedPath, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string outerLine, ref string innerLine, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resultText, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string error, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception exceptionResult, CodeIDECSharpComponent component) {
            fallThroughIndex = 0;
        }
        #endregion



        #region 1203
        /// <summary>
        /// Returns the caller's results list, which was created at the start of this routine and
        /// filled by other steps, and sets fallThroughIndex 0. Unlike the other steps with this
        /// parameter list, its return value is meaningful.
        /// </summary>
        static private List<string> PrepareConstrainedRegionsAuditFailure(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref List<string> results, ref object y, ref CancellationToken cancellationToken, ref XDocument d, ref IEnumerator<KeyValuePair<string, string>> items, ref KeyValuePair<string, string> item, ref string path, ref string fileSizeBytes, ref IEnumerator<ValueTuple<string, string>> tuples, ref ValueTuple<string, string> tuple, ref string line, ref Exception v, string path0, CodeIDECSharpComponent component) {
            List<string> list = results;
            fallThroughIndex = 0;

            return list;
        }
        #endregion



        #region 1204
        /// <summary>
        /// Assembles the output lines in this order: the entries of files, one empty line as a
        /// separator, then linesMulti. files is a HashSet, so its entries come in the set's
        /// enumeration order, not in insertion order. AddRange throws if either source is null.
        /// </summary>
        static private string ClientContextTerminatorSinkCurrentEra(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref getAppDomainInitializerArgumentssetMembershipCondition sb, ref object y, ref string path, ref HashSet<string> files, ref List<string> diffs, ref List<string>.Enumerator enumerator, ref List<string> content2, ref List<string> content3, ref string[] fields, ref int i, ref string line, ref string contentReplaced, ref List<string>.Enumerator _enumerator, ref string line0, ref List<string> linesSingle, ref List<string> linesMulti, ref string fieldName, ref string fieldType, ref string initializedLine, ref List<string> content1, string currentDirectory) {
            content1 = new List<string>();

            content1.AddRange(files);
            char[] empty = new char[0];
            y = empty;
            content1.Add(new string(empty));
            content1.AddRange(linesMulti);

            // Picks the next state from whether any diffs were found. With one or more diffs, (1 -
            // 1) * -1 = 0 gives 294. With none, (0 - 1) * -1 = 1 gives 295.
            int num = ((diffs.Count > 0) ? 1 : 0) + -1;
            int num2 = num * -1;
            int num3 = num2 * 1 + 294;
            stack = num3;
            return default(string);
        }
        #endregion



        #region 1205
        /// <summary>
        /// Moves straight to state 371.
        /// </summary>
        static private void GetIUnknownForObjectSourcePath(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref string text, ref Exception exception, ref object charArray, ref bool getPropertyRetries, ref List<FileAssociationDescriptionInternalCodePageDataItem> dataItems, ref List<FileAssociationDescriptionInternalCodePageDataItem> shadowDataItems, ref string path, ref List<FileAssociationDescriptionInternalCodePageDataItem>.Enumerator enumerator, ref FileAssociationDescriptionInternalCodePageDataItem dataItem, ref FileAssociationDescriptionInternalCodePageDataItem _dataItem, ref string expr, ref int index, ref string missingMessage, ref string missingMessage2, ref string dataNode, ref string nodeName, ref string siblingName, ref string lastName, ref int required, ref GH_ParamAccess access, ref string exceptionMessage, ref int attempts, ref string scriptPath, ref int lineStart, ref List<string> files, ref List<string> files2, ref string[] fields, ref int n, ref string fieldName, ref string fieldType, ref string fieldName0, ref string fieldType0, ref (int, int) start, ref string fileName, ref string combinedPath, ref XDocument xdoc, ref IEnumerator<string> lineEnumerator, ref string outerLine, ref string innerLine, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string resultText, ref Exception scriptException, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string error, ref CancellationToken cancellationToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception exceptionResult, CodeIDECSharpComponent component) {
            stack = 371;
        }
        #endregion



        #region 1206
        /// <summary>
        /// Disposes the caller's tuple enumerator by ref, sets fallThroughIndex 4 and returns null.
        /// </summary>
        static private List<string> INVOCATIONFLAGSISCTORNativeObjectSecurity(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref List<string> results, ref object y, ref CancellationToken cancellationToken, ref XDocument d, ref IEnumerator<KeyValuePair<string, string>> items, ref KeyValuePair<string, string> item, ref string path, ref string fileSizeBytes, ref IEnumerator<ValueTuple<string, string>> tuples, ref ValueTuple<string, string> tuple, ref string line, ref Exception v, string path0, CodeIDECSharpComponent component) {
            tuples.Dispose();
            fallThroughIndex = 4;

            return default(List<string>);
        }
        #endregion

        #region 1207
        /// <summary>
        /// Branches on how the parameter at position line takes data. Item access goes to 191, and
        /// any other access, such as list or tree, goes to 194. line must be a valid index into
        /// MaxStackSizeSoapParameterAttribute when this runs.
        /// </summary>
        static private void BooleanTypeInfoSetPublicKey(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref object[] valueMinor, ref object[] path2, ref int line, ref int character, ref object value, ref Type valueROCName, ref object flags, ref MethodInfo methodInfo, ref object[] argumentCollection, ref MethodInfo methodInfoSpace, ref object obj, ref Type valueValue, ref object args, ref MethodInfo methodInfoBegin, ref object[] argumentsArray, ref object[] builtInArgs, ref List<FileAssociationDescriptionInternalCodePageDataItem> defaultResults, ref int taskCounter, ref int taskLimit, ref GH_ParamAccess access, ref TargetInvocationException callbackException1, ref Exception exceptionResult, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            int num = ((component.MaxStackSizeSoapParameterAttribute[line].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 191;
            stack = num;
        }
        #endregion



        #region 1208
        /// <summary>
        /// When the component's stored message is null or empty it goes to 187, and otherwise to
        /// 186.
        /// </summary>
        static private void setMonthDayPatternRandomizedStringEqualityComparer(ref int stack, ref int fallThroughIndex, ref int returnTarget, Exception pendingException, ref object y, ref object[] valueMinor, ref object[] path2, ref int line, ref int character, ref object value, ref Type valueROCName, ref object flags, ref MethodInfo methodInfo, ref object[] argumentCollection, ref MethodInfo methodInfoSpace, ref object obj, ref Type valueValue, ref object args, ref MethodInfo methodInfoBegin, ref object[] argumentsArray, ref object[] builtInArgs, ref List<FileAssociationDescriptionInternalCodePageDataItem> defaultResults, ref int taskCounter, ref int taskLimit, ref GH_ParamAccess access, ref TargetInvocationException callbackException1, ref Exception exceptionResult, CodeIDECSharpComponent component, IGH_DataAccess dataAccess) {
            int num = ((string.IsNullOrEmpty(component.UniversalSortableDateTimePatterngetExportable) ? 1 : 0) * 1 + 186);

            stack = num;
        }
        #endregion



        #region 1209
        /// <summary>
        /// Returns the caller's dataItems list as the routine's result and sets fallThroughIndex 0;
        /// the list returned is the same instance the caller passed in.
        /// </summary>
        static private List<FileAssociationDescriptionInternalCodePageDataItem> getGenericTypeArgumentsReflectionOnlyGetAssemblies(ref int stack, ref int fallThroughIndex, ref int returnTarget, ref List<FileAssociationDescriptionInternalCodePageDataItem> dataItems, ref string path, ref string[] docFields, ref object y, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties reference, ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> prefixMap, ref string nsPrefix, ref XDocument xdoc, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator _enumerator, ref ParameterSyntax parameter, ref SyntaxToken type, ref string paramName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol classSymbol, ref ImmutableArray<ITypeSymbol> params0, ref bool handled, ref string nodeDef, ref bool newDef, ref bool branches, CodeIDECSharpComponent component) {
            List<FileAssociationDescriptionInternalCodePageDataItem> list = dataItems;
            fallThroughIndex = 0;

            return list;
        }
    #endregion

    }
}
