/*
 * Holds small static step helpers for the C# script component. Each one takes a shared set of
 * locals by reference and reports its outcome by writing integer codes into a, b and c. Most
 * perform a single action, such as setting a flag, advancing an enumerator, reading a tuple, or
 * testing for null, membership or access mode. The boolean result of that action is then turned
 * into 0 or 1, scaled, and added to a base number to pick one of two codes. Helpers that return
 * bool compare an assigned code with zero, so the return is false for every code used here; the
 * ref writes carry the information.
 */
using System.Collections;
using System.Collections.Immutable;
using System.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Text;
using System.Runtime.Loader;
using Rhino.Geometry;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Diagnostics;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Expressions;
using Microsoft.CodeAnalysis.Emit;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Sets didConnection to true and writes 4 into b and 419 into c, leaving a as it was. It
        /// returns default(bool), which is false, so a caller learns nothing from the return value
        /// and must read the ref arguments instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool ContractExceptionICryptoTransform(ref int a, ref int b, ref int c, Exception _e, ref string cSharp1, ref object _unblockingSource, ref HashSet<string> namesWithDupPrefixes, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator currentActionableOnAssert, ref IEnumerator<string> enumerator1, ref string min, ref string max, ref bool didConnection, CodeIDECSharpComponent API)
        {
            // The flag is the only difference besides c from lpvardescConstants below. That helper
            // writes 4 and 418 and never touches didConnection, so the c value (419 versus 418)
            // tells whether the flag was set by this path.
            didConnection = true;
            b = 4;
            c = 419;
            // default for bool is false, so this helper always returns false.
            return default;
        }

        /// <summary>
        /// Writes 4 into b and 418 into c and returns false. Unlike
        /// ContractExceptionICryptoTransform it leaves didConnection and a unchanged; apart from
        /// that it has the same signature and the same b value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool lpvardescConstants(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref object _unblockingSource, ref HashSet<string> namesWithDupPrefixes, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator currentActionableOnAssert, ref IEnumerator<string> enumerator, ref string min, ref string max, ref bool didConnection, CodeIDECSharpComponent API)
        {
            b = 4;
            c = 418;
            // Always false; the outcome travels only through b and c.
            return default;
        }

        /// <summary>
        /// Stores the file path of the loaded assembly that defines Rhino.Geometry.Curve in min and
        /// sets a to 93. The declared List&lt;string&gt; return is default!, a null reference with
        /// the nullable warning suppressed, so callers must not use the return value as a list.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static List<string> BrowserForwardSourceFilePath(ref int a, ref int b, ref int c, Exception _e, ref List<string> results, ref object _unblockingSource, ref CancellationToken cancellationToken, ref XDocument storedBoundary, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> isUndo, ref string min, ref string max, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string min, string max)> enumerator1, ref (string min, string max) valueTuple, ref string typeName, ref Exception _e3, string existingReferences, CodeIDECSharpComponent API)
        {
            // Assembly.Location yields the path of the loaded assembly file, so min holds a path
            // rather than a type name after this call. The path is read through the Curve type, so
            // it is the assembly that contains that geometry type.
            min = typeof(Rhino.Geometry.Curve).Assembly.Location;
            a = 93;
            // Returns null despite the non-nullable return type; the ! only silences the compiler
            // warning.
            return default!;
        }

        /// <summary>
        /// Chooses a from whether API.setCachePathSetApartmentState has content. A null or empty
        /// string gives 404 and any other string, for example "x", gives 405. Either comparison
        /// with zero is false, so the method always returns false and only a differs between the
        /// branches.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool AllowHexPrefixIReferenceIdentity(ref int a, ref int b, ref int c, ref object _result, CodeIDECSharpComponent API, GH_IWriter writer) => string.IsNullOrEmpty(API.setCachePathSetApartmentState) ? (a = 404) < 0 : (a = 405) < 0;

        /// <summary>
        /// Unconditionally sets a to 413 and returns false. Unlike most of its neighbours it tests
        /// nothing, so every call lands on the same code.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool getDayOfWeekFastResourceComparer(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref object _unblockingSource, ref HashSet<string> namesWithDupPrefixes, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator currentActionableOnAssert, ref IEnumerator<string> enumerator, ref string min, ref string max, ref bool didConnection, CodeIDECSharpComponent API)
        {
            return (a = 413) < 0;
        }

        /// <summary>
        /// Disposes the shared string enumerator and sets b to 1, returning false. A null
        /// enumerator makes the Dispose call throw NullReferenceException before b is written.
        /// After disposal the enumerator must not be advanced again by later steps.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool IsolatedStoragePermissionAttributegetKey(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref object _unblockingSource, ref HashSet<string> namesWithDupPrefixes, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator currentActionableOnAssert, ref IEnumerator<string> enumerator, ref string min, ref string max, ref bool didConnection, CodeIDECSharpComponent API)
        {
            // Dispose runs first, so if it throws, b keeps its old value and the caller sees no
            // change.
            enumerator.Dispose();
            b = 1;
            return default;
        }

        /// <summary>
        /// Calls API.EnsureScriptFiles and then sets a to 284. The long parameter list is the same
        /// one shared by several neighbouring helpers, but only API and a are used in this step.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void ManifestEtwCreateActContextParametersSourceDefinitionAppid(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref Exception _e3, ref object _unblockingSource, ref bool didConnection, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> validScript, ref string outerXml, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle _unblockingSourceNodeInternal, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle __diagnostics, ref DefaultInterpolatedStringHandler builder, ref string namespacePrefix, ref int cCtorCode, ref string pathNameValid, ref string removingItemCommitFilter, ref string source, ref string sourceName, ref DefaultInterpolatedStringHandler source1, ref DefaultInterpolatedStringHandler members, ref DefaultInterpolatedStringHandler x, ref string node, ref DefaultInterpolatedStringHandler service, ref DefaultInterpolatedStringHandler source2, ref DefaultInterpolatedStringHandler sourceFileList, ref string cSharp1, ref int e, ref GH_ParamAccess sequence, ref DefaultInterpolatedStringHandler sizeOperationType, ref DefaultInterpolatedStringHandler node1, ref string source3, ref int size, ref DefaultInterpolatedStringHandler valueBuilder, ref string value, ref int cSharp2, ref List<string> cSharp3, ref List<string> encoding, ref string[] cSharp4, ref int local, ref string token, ref string isVolatile, ref string e1, ref string value1, ref ValueTuple<int, int> buffer, ref DefaultInterpolatedStringHandler length, ref string resultsCopy, ref string isInitOnly, ref XDocument directories, ref IEnumerator<string> subject, ref string size1, ref string cacheKey, ref IEnumerator<(string min, string max)> formalType, ref (string min, string max) extensions, ref string min, ref Exception declaringType, ref ScriptOptions unitsInfo, ref Script<object> _async, ref Compilation file, ref IEnumerable<Diagnostic> settingValue, ref string value2, ref CancellationToken value3, ref ScriptState<object> binaryFile, ref MethodInfo flag, ref Exception s, CodeIDECSharpComponent API)
        {
            // The call comes before the assignment, so an exception from EnsureScriptFiles
            // propagates with a still holding its previous code.
            API.EnsureScriptFiles();
            a = 284;
        }

        /// <summary>
        /// Advances the list enumerator enumerator1 and records whether an element was found. The
        /// method returns null on both paths, so its string result is never meaningful.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static string ObjectNullMultiplegetIgnorePersistedDecision(ref int a, ref int b, ref int c, Exception _e, ref RijndaelManagedTransformModeGetData _unblockingSource, ref object __accessedType, ref string compilation, ref HashSet<string> scanTreeSwitchNodeIndexed, ref List<string> subTrees, ref List<string>.Enumerator enumerator, ref List<string> approved, ref List<string> forbiddenPatterns, ref string[] importantJobs, ref int outIndex, ref string inStr, ref string outStr, ref List<string>.Enumerator enumerator1, ref string result, ref List<string> acceptableSaveAsFileData, ref List<string> overwritingFilters, ref string timestamp, ref string nugetBase, ref string filePath, ref List<string> storedBoundary, string API)
        {
            // List<string>.Enumerator is a struct passed by ref, so MoveNext advances the caller's
            // own enumerator rather than a copy. True, meaning an element is now current, gives
            // 258, and false, meaning the end was reached, gives 260. Either value is
            // non-negative, so the ternary always picks default.
            return (enumerator1.MoveNext() ? a = 258 : (a = 260)) < 0 ? default : default;
        }

        /// <summary>
        /// Takes the current (min, max) pair from formalType and passes its two strings to
        /// TypeNamelcid.DebuggerVisualizerAttributeValueType.EnumConnectionsgetIsSystemAclCanonical.
        /// The outcome is then encoded in a: 366 when that call returns a string and 368 when it
        /// returns null.
        /// </summary>
        private static void getDeviceClaimsgetChildren(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref Exception _e3, ref object _unblockingSource, ref bool didConnection, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> validScript, ref string outerXml, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle _unblockingSourceNodeInternal, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle __diagnostics, ref DefaultInterpolatedStringHandler builder, ref string namespacePrefix, ref int cCtorCode, ref string pathNameValid, ref string removingItemCommitFilter, ref string source, ref string sourceName, ref DefaultInterpolatedStringHandler source1, ref DefaultInterpolatedStringHandler members, ref DefaultInterpolatedStringHandler x, ref string node, ref DefaultInterpolatedStringHandler service, ref DefaultInterpolatedStringHandler source2, ref DefaultInterpolatedStringHandler sourceFileList, ref string cSharp1, ref int e, ref GH_ParamAccess sequence, ref DefaultInterpolatedStringHandler sizeOperationType, ref DefaultInterpolatedStringHandler node1, ref string source3, ref int size, ref DefaultInterpolatedStringHandler valueBuilder, ref string value, ref int cSharp2, ref List<string> cSharp3, ref List<string> encoding, ref string[] cSharp4, ref int local, ref string token, ref string isVolatile, ref string e1, ref string value1, ref ValueTuple<int, int> buffer, ref DefaultInterpolatedStringHandler length, ref string resultsCopy, ref string isInitOnly, ref XDocument directories, ref IEnumerator<string> subject, ref string size1, ref string cacheKey, ref IEnumerator<(string min, string max)> formalType, ref (string min, string max) extensions, ref string min, ref Exception declaringType, ref ScriptOptions unitsInfo, ref Script<object> _async, ref Compilation file, ref IEnumerable<Diagnostic> settingValue, ref string value2, ref CancellationToken value3, ref ScriptState<object> binaryFile, ref MethodInfo flag, ref Exception s, CodeIDECSharpComponent API)
        {
            // Current is read without calling MoveNext here, so formalType must already sit on an
            // element. The pair is copied into extensions so that it stays available in the shared
            // locals after this step.
            extensions = formalType.Current;
            // The call's result overwrites min, so whatever min held before is lost even when the
            // result is null.
            min = TypeNamelcid.DebuggerVisualizerAttributeValueType.EnumConnectionsgetIsSystemAclCanonical(extensions.min, extensions.max);
            // The null check decides the branch, for example null gives 368 and a non-null result
            // gives 366.
            a = min is not null ? 366 : 368;
        }

        /// <summary>
        /// Sets b to 0 and returns the same results list object that was passed in. The condition
        /// (b = 0) &lt; 0 is always false, so the default! branch is never taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static List<string> PkcsObjectHolderList(ref int a, ref int b, ref int c, Exception _e, ref List<string> results, ref object _unblockingSource, ref CancellationToken cancellationToken, ref XDocument storedBoundary, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> isUndo, ref string min, ref string max, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string min, string max)> enumerator1, ref (string min, string max) valueTuple, ref string typeName, ref Exception _e3, string existingReferences, CodeIDECSharpComponent API) => (b = 0) < 0 ? default! : results;

        /// <summary>
        /// Maps the access mode in thumbprint to a code in a. For tree access the expression is (1
        /// + -1) * -1 + 200 = 200. For item or list access it is (0 + -1) * -1 + 200 = 201. So tree
        /// access gets the lower code.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void UIAppDomainHandle(ref int a, ref int b, ref int c, Exception e, ref object _unblockingSource, ref object[] outStr, ref object[] inStr, ref int idx, ref int idx1, ref object cacheKey1, ref Type type, ref object cacheKey, ref MethodInfo methodInfo, ref object[] outStr1, ref MethodInfo methodInfo1, ref object cacheKey2, ref Type type1, ref object cacheKey3, ref MethodInfo methodInfo2, ref object[] outStr2, ref object[] inStr1, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> objectHolder, ref int index, ref int index1, ref GH_ParamAccess thumbprint, ref TargetInvocationException _e3, ref Exception _e4, CodeIDECSharpComponent API, IGH_DataAccess di) => 
            a = 
                (
                    (
                        thumbprint == GH_ParamAccess.tree 
                            ? 1 
                            : 0
                    ) 
                    + -1
                ) 
                * -1 
                * 1 
                + 200;

        /// <summary>
        /// Sets a from whether the current ParameterSyntax has a default value and returns null. Of
        /// the many syntax and symbol locals passed in, only parameter is read, and the List return
        /// is always default!.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> setActivatorAddMilliseconds(ref int a, ref int b, ref int c, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref string cSharp, ref string[] importantJobs, ref object _unblockingSource, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode rootNode, ref MetadataReferenceProperties prop, ref SemanticModel model, ref MethodDeclarationSyntax methodSyntax, ref Dictionary<string, string> docComments, ref string methodKey, ref XDocument storedBoundary, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator1, ref ParameterSyntax parameter, ref SyntaxToken name, ref string parameterKey, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol definition, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isListType, ref string generic, ref bool isCollection, ref bool isPrimitive, CodeIDECSharpComponent API)
        {
            // In Roslyn, parameter.Default is the "= value" clause and is null when the parameter
            // declares no default. A parameter written as "int x = 5" gives 1 * 1 + 164 = 165,
            // while a plain "int x" gives 164. A null parameter throws before a changes.
            a = 
                (
                    parameter.Default is 
                        not null 
                        ? 1 
                        : 0
                ) 
                * 1 
                + 164;
            // Returns null; callers must rely on a, not on this list.
            return default!;
        }

        /// <summary>
        /// Turns the validate flag into a code, 468 when validate is true and 467 when it is false.
        /// None of the XML locals in the parameter list are touched, so this step changes nothing
        /// but a.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void setNumberGroupSizesSZArrayHelper(ref int a, ref int b, ref int c, Exception _e, ref object _unblockingSource, ref string token, ref string size, ref string _unblockingValueType, ref string value, ref XmlDocument results, ref XmlNode currentChild, ref string pathNameValid, ref bool validate, ref IEnumerator enumerator, ref XmlNode _unblockingValueNode, ref XmlAttribute target, ref XmlNode _unblockingValueNode1, ref IDisposable disposable, ref XmlElement xml, ref XmlAttribute originalSchema, ref XmlElement value1, ref XmlElement endpoint, ref string localSolidTypes, ref Exception _e3, CodeIDECSharpComponent API) => 
            a = 
                (
                    validate 
                        ? 1 
                        : 0
                ) 
                * 1 
                + 467;

        /// <summary>
        /// Looks up entry idx in API.StoreOperationStageComponentReadSubTree and checks its
        /// IsOutput flag. An output entry gives 1 * 9 + 177 = 186, and any other entry gives 177.
        /// idx is read but not changed here, so any stepping through the entries happens outside
        /// this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void GetSrcItfTypeDoNotVerify(ref int a, ref int b, ref int c, Exception _e, ref object _unblockingSource, ref object[] outStr, ref object[] inStr, ref int idx, ref int idx1, ref object cacheKey1, ref Type type, ref object cacheKey, ref MethodInfo methodInfo, ref object[] outStr1, ref MethodInfo methodInfo1, ref object cacheKey2, ref Type type1, ref object cacheKey3, ref MethodInfo methodInfo2, ref object[] outStr2, ref object[] inStr1, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> objectHolder, ref int index, ref int index1, ref GH_ParamAccess thumbprint, ref TargetInvocationException _e3, ref Exception _e4, CodeIDECSharpComponent API, IGH_DataAccess genes) => a = (API.StoreOperationStageComponentReadSubTree[idx].IsOutput ? 1 : 0) * 9 + 177;

        /// <summary>
        /// Advances the struct enumerator over results-type items in place through the ref, so the
        /// caller's enumerator moves. a is set to 292 when a new item is current and to 294 once
        /// the sequence is exhausted.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void MutexAccessRuleRevision(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref Exception _e3, ref object _unblockingSource, ref bool didConnection, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> validScript, ref string outerXml, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle _unblockingSourceNodeInternal, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle __diagnostics, ref DefaultInterpolatedStringHandler builder, ref string namespacePrefix, ref int cCtorCode, ref string pathNameValid, ref string removingItemCommitFilter, ref string source, ref string sourceName, ref DefaultInterpolatedStringHandler source1, ref DefaultInterpolatedStringHandler members, ref DefaultInterpolatedStringHandler x, ref string node, ref DefaultInterpolatedStringHandler service, ref DefaultInterpolatedStringHandler source2, ref DefaultInterpolatedStringHandler sourceFileList, ref string cSharp1, ref int e, ref GH_ParamAccess sequence, ref DefaultInterpolatedStringHandler sizeOperationType, ref DefaultInterpolatedStringHandler node1, ref string source3, ref int size, ref DefaultInterpolatedStringHandler valueBuilder, ref string value, ref int cSharp2, ref List<string> cSharp3, ref List<string> encoding, ref string[] cSharp4, ref int local, ref string token, ref string isVolatile, ref string e1, ref string value1, ref ValueTuple<int, int> buffer, ref DefaultInterpolatedStringHandler length, ref string resultsCopy, ref string isInitOnly, ref XDocument directories, ref IEnumerator<string> subject, ref string size1, ref string cacheKey, ref IEnumerator<(string min, string max)> formalType, ref (string min, string max) extensions, ref string min, ref Exception declaringType, ref ScriptOptions unitsInfo, ref Script<object> _async, ref Compilation file, ref IEnumerable<Diagnostic> settingValue, ref string value2, ref CancellationToken value3, ref ScriptState<object> binaryFile, ref MethodInfo flag, ref Exception s, CodeIDECSharpComponent API) => a = enumerator.MoveNext() ? 292 : 294;

        /// <summary>
        /// Uses the same arithmetic as UIAppDomainHandle but reads Access from the entry at idx
        /// instead of thumbprint. Tree access gives (1 + -1) * -1 + 184 = 184. Item or list access
        /// gives (0 + -1) * -1 + 184 = 185.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void AccountRasAndIasServersSidTypeDependencyAttribute(ref int a, ref int b, ref int c, Exception _e, ref object _unblockingSource, ref object[] outStr, ref object[] inStr, ref int idx, ref int idx1, ref object cacheKey1, ref Type type, ref object cacheKey, ref MethodInfo methodInfo, ref object[] outStr1, ref MethodInfo methodInfo1, ref object cacheKey2, ref Type type1, ref object cacheKey3, ref MethodInfo methodInfo2, ref object[] outStr2, ref object[] inStr1, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> objectHolder, ref int index, ref int index1, ref GH_ParamAccess thumbprint, ref TargetInvocationException _e3, ref Exception _e4, CodeIDECSharpComponent API, IGH_DataAccess genes) => a = ((API.StoreOperationStageComponentReadSubTree[idx].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 184;

        /// <summary>
        /// The pattern "false is var _" always matches, so evaluation continues to the assignment b
        /// = 0. The comparison (b = 0) &lt; 0 is false, so the method always returns false after
        /// resetting b to 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool SetLengthToFirstNullCancellationCallbackInfo(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref object _unblockingSource, ref HashSet<string> namesWithDupPrefixes, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator currentActionableOnAssert, ref IEnumerator<string> enumerator1, ref string min, ref string max, ref bool didConnection, CodeIDECSharpComponent API) => false is var _ && (b = 0) < 0;

        /// <summary>
        /// Only writes 3 into b; a and c are left for the caller to keep or change.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void GetNonZeroBytesReflectionPermissionFlag(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref Exception _e3, ref object _unblockingSource, ref bool didConnection, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> validScript, ref string outerXml, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle _unblockingSourceNodeInternal, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle __diagnostics, ref DefaultInterpolatedStringHandler builder, ref string namespacePrefix, ref int cCtorCode, ref string pathNameValid, ref string removingItemCommitFilter, ref string source, ref string sourceName, ref DefaultInterpolatedStringHandler source1, ref DefaultInterpolatedStringHandler members, ref DefaultInterpolatedStringHandler x, ref string node, ref DefaultInterpolatedStringHandler service, ref DefaultInterpolatedStringHandler source2, ref DefaultInterpolatedStringHandler sourceFileList, ref string cSharp1, ref int e, ref GH_ParamAccess sequence, ref DefaultInterpolatedStringHandler sizeOperationType, ref DefaultInterpolatedStringHandler node1, ref string source3, ref int size, ref DefaultInterpolatedStringHandler valueBuilder, ref string value, ref int cSharp2, ref List<string> cSharp3, ref List<string> encoding, ref string[] cSharp4, ref int local, ref string token, ref string isVolatile, ref string e1, ref string value1, ref ValueTuple<int, int> buffer, ref DefaultInterpolatedStringHandler length, ref string resultsCopy, ref string isInitOnly, ref XDocument directories, ref IEnumerator<string> subject, ref string size1, ref string cacheKey, ref IEnumerator<(string min, string max)> formalType, ref (string min, string max) extensions, ref string min, ref Exception declaringType, ref ScriptOptions unitsInfo, ref Script<object> _async, ref Compilation file, ref IEnumerable<Diagnostic> settingValue, ref string value2, ref CancellationToken value3, ref ScriptState<object> binaryFile, ref MethodInfo flag, ref Exception s, CodeIDECSharpComponent API) => b = 3;

        /// <summary>
        /// Resets the text-building locals to an empty state and sets a to 331. The same
        /// zero-length char array is kept in _unblockingSource and used to build source3, so both
        /// refer to an empty buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void CustomAttributeNamedArgumentSendOrPostCallback(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref Exception _e3, ref object _unblockingSource, ref bool didConnection, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> validScript, ref string outerXml, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle _unblockingSourceNodeInternal, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle __diagnostics, ref DefaultInterpolatedStringHandler builder, ref string namespacePrefix, ref int cCtorCode, ref string pathNameValid, ref string removingItemCommitFilter, ref string source, ref string sourceName, ref DefaultInterpolatedStringHandler source1, ref DefaultInterpolatedStringHandler members, ref DefaultInterpolatedStringHandler x, ref string node, ref DefaultInterpolatedStringHandler service, ref DefaultInterpolatedStringHandler source2, ref DefaultInterpolatedStringHandler sourceFileList, ref string cSharp1, ref int e, ref GH_ParamAccess sequence, ref DefaultInterpolatedStringHandler sizeOperationType, ref DefaultInterpolatedStringHandler node1, ref string source3, ref int size, ref DefaultInterpolatedStringHandler valueBuilder, ref string value, ref int cSharp2, ref List<string> cSharp3, ref List<string> encoding, ref string[] cSharp4, ref int local, ref string token, ref string isVolatile, ref string e1, ref string value1, ref ValueTuple<int, int> buffer, ref DefaultInterpolatedStringHandler length, ref string resultsCopy, ref string isInitOnly, ref XDocument directories, ref IEnumerator<string> subject, ref string size1, ref string cacheKey, ref IEnumerator<(string min, string max)> formalType, ref (string min, string max) extensions, ref string min, ref Exception declaringType, ref ScriptOptions unitsInfo, ref Script<object> _async, ref Compilation file, ref IEnumerable<Diagnostic> settingValue, ref string value2, ref CancellationToken value3, ref ScriptState<object> binaryFile, ref MethodInfo flag, ref Exception s, CodeIDECSharpComponent API)
        {
            // A zero-length array means the string built from it has length 0.
            var chars = new char[0];
            // Storing the array in the shared object slot replaces whatever object was held there
            // before.
            _unblockingSource = chars;
            source3 = new string(chars);
            // size is set to 0 so that it agrees with the length of source3.
            size = 0;
            a = 331;
        }

        /// <summary>
        /// Records whether a Type was supplied. A non-null t gives 1 * 1 + 224 = 225 and a null t
        /// gives 224. The returned bool is always false, since 224 and 225 are both non-negative.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static bool CountersignatureAreReferencesEqual(ref int a, ref int b, ref int c, ref MethodInfo d, Type t, string f) => (a = 
            (
                t is 
                    not null 
                    ? 1 
                    : 0
            ) 
            * 1 
            + 224) < 0;

        /// <summary>
        /// Sets a from whether subject exists, with the mapping reversed compared with the
        /// neighbouring null checks. A non-null subject gives 0 * 1 + 361 = 361 and a null one
        /// gives 362.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static void TokenInformationClassDynamicTypeUsage(ref int a, ref int b, ref int c, Exception _e, ref string cSharp, ref Exception _e3, ref object _unblockingSource, ref bool didConnection, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> results, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle> validScript, ref string outerXml, ref List<TypeNamelcid.HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle _unblockingSourceNodeInternal, ref TypeNamelcid.HostProtectionAttributeDangerousGetHandle __diagnostics, ref DefaultInterpolatedStringHandler builder, ref string namespacePrefix, ref int cCtorCode, ref string pathNameValid, ref string removingItemCommitFilter, ref string source, ref string sourceName, ref DefaultInterpolatedStringHandler source1, ref DefaultInterpolatedStringHandler members, ref DefaultInterpolatedStringHandler x, ref string node, ref DefaultInterpolatedStringHandler service, ref DefaultInterpolatedStringHandler source2, ref DefaultInterpolatedStringHandler sourceFileList, ref string cSharp1, ref int e, ref GH_ParamAccess sequence, ref DefaultInterpolatedStringHandler sizeOperationType, ref DefaultInterpolatedStringHandler node1, ref string source3, ref int size, ref DefaultInterpolatedStringHandler valueBuilder, ref string value, ref int cSharp2, ref List<string> cSharp3, ref List<string> encoding, ref string[] cSharp4, ref int local, ref string token, ref string isVolatile, ref string e1, ref string value1, ref ValueTuple<int, int> buffer, ref DefaultInterpolatedStringHandler length, ref string resultsCopy, ref string isInitOnly, ref XDocument directories, ref IEnumerator<string> subject, ref string size1, ref string cacheKey, ref IEnumerator<(string min, string max)> formalType, ref (string min, string max) extensions, ref string min, ref Exception declaringType, ref ScriptOptions unitsInfo, ref Script<object> _async, ref Compilation file, ref IEnumerable<Diagnostic> settingValue, ref string value2, ref CancellationToken value3, ref ScriptState<object> binaryFile, ref MethodInfo flag, ref Exception s, CodeIDECSharpComponent API) => a = (subject is not null ? 0 : 1) * 1 + 361;

        /// <summary>
        /// Checks whether typeName is already in results and returns null either way.
        /// List&lt;string&gt;.Contains scans the list linearly with the default string comparer,
        /// which is ordinal and case-sensitive. A match gives 1 * 2 + 109 = 111 and no match gives
        /// 109. A null results list throws NullReferenceException before a is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining | MethodImplOptions.AggressiveOptimization)]
        private static List<string> ByRefDecoderFallbackBuffer(ref int a, ref int b, ref int c, Exception _e, ref List<string> results, ref object _unblockingSource, ref CancellationToken cancellationToken, ref XDocument storedBoundary, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> isUndo, ref string min, ref string max, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string min, string max)> enumerator1, ref (string min, string max) valueTuple, ref string typeName, ref Exception _e3, string existingReferences, CodeIDECSharpComponent API) => (a = (results.Contains(typeName) ? 1 : 0) * 2 + 109) < 0 ? default! : default!;
    }
}
