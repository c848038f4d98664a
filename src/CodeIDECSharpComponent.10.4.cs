/*
 * Splits the C# scripting component's work into small static steps that act on locals passed by
 * reference and report their outcome through the integers _v0, _v1 and _v2. Most steps test one
 * condition and turn it into _v0 as a 0 or 1 flag times a factor plus a base, so each such step
 * can produce one of two values. Other steps assign fixed numbers to _v0, _v1 or _v2. Steps with
 * the same long parameter list can pass the same variables along, so a value one step writes, such
 * as codeFile, lineCount or access, is what the caller holds afterwards. A few steps do real work:
 * drawing viewport meshes through the script, reading saved state through the base class, taking
 * parameter types and access modes from Roslyn type arguments, and converting call arguments.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Rhino.UI;

namespace GhostWriter
{
    /// <summary>
    /// A Grasshopper scripting component.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Several other steps here share this exact parameter list, so a caller can pass one set
        /// of variables to each of them in turn. Only text is read here: it is passed to a lookup,
        /// and _v0 is derived from whether the Name of the result is null. The lookup runs before
        /// the Name access, so any exception it throws reaches the caller and _v0 stays unchanged.
        /// </summary>
        static void FormatFullInstRemoveAt(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref System.Exception _ex2, ref Object __instance, ref Boolean screenOutput, ref List<FaultCodeMachineName.viewgetDetail> list, ref List<FaultCodeMachineName.viewgetDetail> breaking_points, ref String absolutePath, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail actual_breaking_point, ref FaultCodeMachineName.viewgetDetail current_breaking_point, ref DefaultInterpolatedStringHandler baseOutput, ref String shift, ref Int32 numName, ref String lineText, ref String text, ref String prefix, ref String suffix, ref DefaultInterpolatedStringHandler num, ref DefaultInterpolatedStringHandler line, ref DefaultInterpolatedStringHandler format0, ref String symbolName, ref DefaultInterpolatedStringHandler format, ref DefaultInterpolatedStringHandler format2, ref DefaultInterpolatedStringHandler format3, ref String codeFile, ref Int32 lineCount, ref GH_ParamAccess param, ref DefaultInterpolatedStringHandler line2, ref DefaultInterpolatedStringHandler line3, ref String message, ref Int32 offset, ref DefaultInterpolatedStringHandler format4, ref String lastNumber, ref Int32 number_range, ref List<String> listPatterns, ref List<String> patterns, ref String[] found_numbers, ref Int32 n, ref String part_1, ref String part_2, ref String fullName, ref String line_to_replace, ref (Int32 end, Int32 start) range, ref DefaultInterpolatedStringHandler line4, ref String text2, ref String part_3, ref XDocument doc, ref IEnumerator<String> enumerator2, ref String part, ref String attributes, ref IEnumerator<(String, String)> enumerator3, ref (String, String) key, ref String assemblyName, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticList, ref String line6, ref CancellationToken cancel, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, ref Exception exceptionCode, CodeIDECSharpComponent __instance2)
        {
            // A non-null Name gives 0*1+325 = 325 and a null Name gives 1*1+325 = 326. If the
            // lookup returns null itself, reading Name throws NullReferenceException before _v0 is
            // assigned.
            _v0 = ((getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.POLICYCREATESECRETToTitleCase(text).Name != null) ? 0 : 1) * 1 + 325;
        }
        /// <summary>
        /// Sets restart to true and fixes _v1 and _v2, leaving _v0 and every other ref argument as
        /// it was. The Boolean result is always false.
        /// </summary>
        static Boolean ReflectionOnlyLoadingCheck(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref Object __instance, ref HashSet<String> seen, ref XmlStringToSecurityObjectAcquire.TasksTimeSpanParse customReader, ref IEnumerator<String> enumerator, ref String line, ref String baseLine, ref Boolean restart, CodeIDECSharpComponent __instance2)
        {
            Boolean _ret = default;
            // The chained assignment writes true into the caller's restart variable; isReset only
            // holds a copy of it.
            Boolean isReset = restart = true;
            _v1 = 5;
            _v2 = 432;
            return _ret;
        }
        static void setShortestDayNamesExceptionObject(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref System.Exception _ex2, ref Object __instance, ref Boolean screenOutput, ref List<FaultCodeMachineName.viewgetDetail> list, ref List<FaultCodeMachineName.viewgetDetail> breaking_points, ref String absolutePath, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail actual_breaking_point, ref FaultCodeMachineName.viewgetDetail current_breaking_point, ref DefaultInterpolatedStringHandler baseOutput, ref String shift, ref Int32 numName, ref String lineText, ref String text, ref String prefix, ref String suffix, ref DefaultInterpolatedStringHandler num, ref DefaultInterpolatedStringHandler line, ref DefaultInterpolatedStringHandler format0, ref String symbolName, ref DefaultInterpolatedStringHandler format, ref DefaultInterpolatedStringHandler format2, ref DefaultInterpolatedStringHandler format3, ref String codeFile, ref Int32 lineCount, ref GH_ParamAccess param, ref DefaultInterpolatedStringHandler line2, ref DefaultInterpolatedStringHandler line3, ref String message, ref Int32 offset, ref DefaultInterpolatedStringHandler format4, ref String lastNumber, ref Int32 number_range, ref List<String> listPatterns, ref List<String> patterns, ref String[] found_numbers, ref Int32 n, ref String part_1, ref String part_2, ref String fullName, ref String line_to_replace, ref (Int32 end, Int32 start) range, ref DefaultInterpolatedStringHandler line4, ref String text2, ref String part_3, ref XDocument doc, ref IEnumerator<String> enumerator2, ref String part, ref String attributes, ref IEnumerator<(String, String)> enumerator3, ref (String, String) key, ref String assemblyName, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticList, ref String line6, ref CancellationToken cancel, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, ref Exception exceptionCode, CodeIDECSharpComponent __instance2)
        {
            // Advances enumerator2 by one element as a side effect, so calling this step twice
            // skips an element. When an element is available _v0 becomes 1*-7+372 = 365, and once
            // the sequence is exhausted it becomes 0*-7+372 = 372. A null enumerator2 throws
            // before _v0 changes.
            _v0 = ((enumerator2.MoveNext()) ? 1 : 0) * -7 + 372;
        }
        /// <summary>
        /// Only _v1 is written, to 0; _v0, _v2 and all the other ref arguments are left as they
        /// were.
        /// </summary>
        static void RequireDashesDefaultNameClaimType(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref Object __instance, ref String code, ref String path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> enumerator, ref KeyValuePair<String, String> pair, ref String value, ref String fragment, ref String text3, ref String text4, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            _v1 = 0;
        }
        /// <summary>
        /// Takes the same arguments as the step that reads saved state through the base class, but
        /// it does no reading. It returns false and sets _v1 to 4 and _v2 to 413, leaving _v0 as it
        /// was.
        /// </summary>
        static Boolean WINFILEATTRIBUTEDATAGetConnectAccessRules(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref Object _instance, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref Boolean success, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Boolean _ret = default;
            _v1 = 4;
            _v2 = 413;
            return _ret;
        }
        /// <summary>
        /// Only baseSymbol is read. The caller must already have set baseSymbol, since the other
        /// Roslyn arguments are ignored here. The result is always false.
        /// </summary>
        static Boolean getAsUiFromBaseTransformMode(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref Object _instance, ref CancellationToken cancellationToken, ref SyntaxTree syntaxtree, ref SyntaxNode syntaxnode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref Boolean matched, ref Boolean succeeded, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref Boolean found, ref Exception e, ref String errorMsg, String code)
        {
            // A null baseSymbol gives 0*-5+142 = 142 and a non-null one gives 1*-5+142 = 137.
            _v0 = ((baseSymbol == null) ? 0 : 1) * -5 + 142;
            Boolean _ret = default;
            return _ret;
        }
        /// <summary>
        /// Passes the preview arguments to the script's DrawViewportMeshes, then returns true and
        /// sets _v1 to 0. A null script throws NullReferenceException before _v1 is written.
        /// Because the ref is passed through, the caller's script variable is the one used.
        /// </summary>
        static Boolean getScopeIFieldInfo(ref int _v0, ref int _v1, ref int _v2, ref CodeIDEScriptBase script, CodeIDECSharpComponent __instance, IGH_PreviewArgs e)
        {
            script.DrawViewportMeshes(e);
            Boolean _ret = true;
            _v1 = 0;
            return _ret;
        }
        static void ComSourceInterfacesAttributegetIsMulticast(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref Object __instance, ref String code, ref String path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> currentPair, ref KeyValuePair<String, String> pair, ref String value, ref String fragment, ref String text3, ref String text4, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            // Advances currentPair as a side effect. If another pair is available, _v0 is 1*-21+83
            // = 62, and when the enumeration has ended it is 0*-21+83 = 83. The pair itself is not
            // read here, so the caller has to fetch Current.
            _v0 = ((currentPair.MoveNext()) ? 1 : 0) * -21 + 83;
        }
        /// <summary>
        /// Handles a parameter whose Roslyn type is generic and must be mapped to Grasshopper list
        /// access. The first type argument of namedType becomes paramType and access is set to
        /// list. _v0 is set to 175, the same value that the tree-access step sets, so both cases
        /// end up at the same point. The returned list is always null.
        /// </summary>
        static List<FaultCodeMachineName.viewgetDetail> VisibilityMaskIsNotSerialized(ref int _v0, ref int _v1, ref int _v2, ref List<FaultCodeMachineName.viewgetDetail> list_of_linenum_range, ref string text, ref string[] lines, ref Object state, ref CancellationToken cancellationToken, ref SyntaxTree syntaxtree, ref SyntaxNode syntaxnode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<String, String> pairs, ref string code, ref XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> list, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax cur_parameter, ref SyntaxToken parameterToken, ref string paramStr, ref ITypeSymbol paramType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> immutableArray, ref Boolean flag1, ref string name, ref Boolean flag2, ref Boolean flag3, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> typeArguments = namedType.TypeArguments;
            immutableArray = typeArguments;
            // Assumes namedType has at least one type argument. For a non-generic type the array
            // is empty, and indexing 0 throws IndexOutOfRangeException. For a type like
            // List<double>, paramType becomes double.
            ITypeSymbol typeSymbol = immutableArray[0];
            paramType = typeSymbol;
            GH_ParamAccess paramAccess = GH_ParamAccess.list;
            access = paramAccess;
            _v0 = 175;
            return default;
        }
        /// <summary>
        /// Sets only _v1, to 3. Every ref argument, including the enumerator and builder, is left
        /// as it was.
        /// </summary>
        static void getPathgetForegroundColor(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref Object __instance, ref String code, ref String path, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<String, String>> enumerator, ref KeyValuePair<String, String> pair, ref String value, ref String fragment, ref String text3, ref String text4, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
        {
            _v1 = 3;
        }
        /// <summary>
        /// Resets the shared state before a new pass. __instance is set to a new zero-length char
        /// array, codeFile to an empty string built from that same array, and lineCount to 0. _v0
        /// then becomes 341. Other ref arguments, such as list or breaking_points, keep whatever
        /// the caller held.
        /// </summary>
        static void InternalRemotingServicesArgMapper(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref System.Exception _ex2, ref Object __instance, ref Boolean screenOutput, ref List<FaultCodeMachineName.viewgetDetail> list, ref List<FaultCodeMachineName.viewgetDetail> breaking_points, ref String absolutePath, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail actual_breaking_point, ref FaultCodeMachineName.viewgetDetail current_breaking_point, ref DefaultInterpolatedStringHandler baseOutput, ref String shift, ref Int32 numName, ref String lineText, ref String text, ref String prefix, ref String suffix, ref DefaultInterpolatedStringHandler num, ref DefaultInterpolatedStringHandler line, ref DefaultInterpolatedStringHandler format0, ref String symbolName, ref DefaultInterpolatedStringHandler format, ref DefaultInterpolatedStringHandler format2, ref DefaultInterpolatedStringHandler format3, ref String codeFile, ref Int32 lineCount, ref GH_ParamAccess param, ref DefaultInterpolatedStringHandler line2, ref DefaultInterpolatedStringHandler line3, ref String message, ref Int32 offset, ref DefaultInterpolatedStringHandler format4, ref String lastNumber, ref Int32 number_range, ref List<String> listPatterns, ref List<String> patterns, ref String[] found_numbers, ref Int32 n, ref String part_1, ref String part_2, ref String fullName, ref String line_to_replace, ref (Int32 end, Int32 start) range, ref DefaultInterpolatedStringHandler line4, ref String text2, ref String part_3, ref XDocument doc, ref IEnumerator<String> enumerator2, ref String part, ref String attributes, ref IEnumerator<(String, String)> enumerator3, ref (String, String) key, ref String assemblyName, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticList, ref String line6, ref CancellationToken cancel, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, ref Exception exceptionCode, CodeIDECSharpComponent __instance2)
        {
            char[] emptyChars = new char[0];
            Object _text = emptyChars;
            __instance = _text;
            String emptyText = new String(emptyChars);
            codeFile = emptyText;
            Int32 zero = 0;
            lineCount = zero;
            _v0 = 341;
        }
        /// <summary>
        /// Puts the file path of the assembly that defines GH_Component into value, sets _v0 to
        /// 106, and returns null for the list. locationRelativePath and result are not used by this
        /// step.
        /// </summary>
        static List<String> IRuntimeEvidenceFactoryWaitAny(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref List<String> result, ref Object state, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<String, String>> enumerator, ref KeyValuePair<String, String> pair, ref String value, ref String fragment, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(String, String)> enumerator2, ref (String, String) key, ref String cacheKey, ref Exception ex, String locationRelativePath, CodeIDECSharpComponent component)
        {
            // For an assembly loaded from a byte array, Assembly.Location is an empty string and
            // not a path, so callers building paths from value get nothing usable in that case.
            String assemblyLocation = typeof(GH_Component).Assembly.Location;
            value = assemblyLocation;
            _v0 = 106;
            return default;
        }
        /// <summary>
        /// Sets _v0 to 426 and returns false. The seen set, the reader and the line variables are
        /// not touched.
        /// </summary>
        static Boolean AppendLineStoreOperationStageComponentFile(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref String _exmsg, ref Object __instance, ref HashSet<String> seen, ref XmlStringToSecurityObjectAcquire.TasksTimeSpanParse customReader, ref IEnumerator<String> enumerator, ref String line, ref String baseLine, ref Boolean restart, CodeIDECSharpComponent __instance2)
        {
            _v0 = 426;
            return default;
        }
        /// <summary>
        /// Checks the access mode of the input at inputIndex on the component. inputIndex must be a
        /// valid index into that collection, or the indexer throws before _v0 is set.
        /// </summary>
        static void AlgorithmIDgetSecond(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref Object _instance, ref Object[] parameters, ref Object[] arguments, ref Int32 inputIndex, ref Int32 index, ref Object parameter, ref Type type, ref Object instance, ref MethodInfo method, ref Object[] methodArguments, ref MethodInfo genericMethod, ref Object parameter2, ref Type type2, ref Object parameter3, ref MethodInfo method2, ref Object[] arguments2, ref Object[] arguments3, ref List<FaultCodeMachineName.viewgetDetail> ranges, ref Int32 lineNumber, ref Int32 val, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex_c, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Item access gives 0*3+191 = 191. Any other access, list or tree, gives 1*3+191 =
            // 194, so list and tree cannot be told apart from _v0 alone.
            _v0 = ((component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[inputIndex].Access == GH_ParamAccess.item) ? 0 : 1) * 3 + 191;
        }
        /// <summary>
        /// Only checks whether type is null. procMethod and methodName are not used here, and the
        /// result is always false.
        /// </summary>
        static Boolean CheckExecutionRightsZero(ref int _v0, ref int _v1, ref int _v2, ref MethodInfo procMethod, Type type, String methodName)
        {
            // A null type gives 0*1+243 = 243 and a non-null type gives 244.
            _v0 = ((type == null) ? 0 : 1) * 1 + 243;
            Boolean _ret = default;
            return _ret;
        }
        /// <summary>
        /// Uses only the matched flag a previous step set. The result is always false.
        /// </summary>
        static Boolean SyncProcessMessageOptionalParamBinding(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref Object _instance, ref CancellationToken cancellationToken, ref SyntaxTree syntaxtree, ref SyntaxNode syntaxnode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref INamedTypeSymbol namedType, ref Boolean matched, ref Boolean succeeded, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol baseSymbol, ref Boolean found, ref Exception e, ref String errorMsg, String code)
        {
            // A matched flag gives 1*2+143 = 145 and an unmatched one gives 143.
            _v0 = ((matched) ? 1 : 0) * 2 + 143;
            Boolean _ret = default;
            return _ret;
        }
        /// <summary>
        /// Writes 4 to _v1 and nothing else. With this, the step differs from its neighbours with
        /// the same signature only in which ref integer it sets.
        /// </summary>
        static void getDeclaredNestedTypesMicrosoft(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref System.Exception _ex2, ref Object __instance, ref Boolean screenOutput, ref List<FaultCodeMachineName.viewgetDetail> list, ref List<FaultCodeMachineName.viewgetDetail> breaking_points, ref String absolutePath, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail actual_breaking_point, ref FaultCodeMachineName.viewgetDetail current_breaking_point, ref DefaultInterpolatedStringHandler baseOutput, ref String shift, ref Int32 numName, ref String lineText, ref String text, ref String prefix, ref String suffix, ref DefaultInterpolatedStringHandler num, ref DefaultInterpolatedStringHandler line, ref DefaultInterpolatedStringHandler format0, ref String symbolName, ref DefaultInterpolatedStringHandler format, ref DefaultInterpolatedStringHandler format2, ref DefaultInterpolatedStringHandler format3, ref String codeFile, ref Int32 lineCount, ref GH_ParamAccess param, ref DefaultInterpolatedStringHandler line2, ref DefaultInterpolatedStringHandler line3, ref String message, ref Int32 offset, ref DefaultInterpolatedStringHandler format4, ref String lastNumber, ref Int32 number_range, ref List<String> listPatterns, ref List<String> patterns, ref String[] found_numbers, ref Int32 n, ref String part_1, ref String part_2, ref String fullName, ref String line_to_replace, ref (Int32 end, Int32 start) range, ref DefaultInterpolatedStringHandler line4, ref String text2, ref String part_3, ref XDocument doc, ref IEnumerator<String> enumerator2, ref String part, ref String attributes, ref IEnumerator<(String, String)> enumerator3, ref (String, String) key, ref String assemblyName, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticList, ref String line6, ref CancellationToken cancel, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, ref Exception exceptionCode, CodeIDECSharpComponent __instance2)
        {
            _v1 = 4;
        }
        /// <summary>
        /// Assigns 371 to _v0 unconditionally, with no other ref argument read or written.
        /// </summary>
        static void SystemThreadingSpinLockDebugViewTimeZoneInfoComparer(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref string _exmsg, ref System.Exception _ex2, ref Object __instance, ref Boolean screenOutput, ref List<FaultCodeMachineName.viewgetDetail> list, ref List<FaultCodeMachineName.viewgetDetail> breaking_points, ref String absolutePath, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail actual_breaking_point, ref FaultCodeMachineName.viewgetDetail current_breaking_point, ref DefaultInterpolatedStringHandler baseOutput, ref String shift, ref Int32 numName, ref String lineText, ref String text, ref String prefix, ref String suffix, ref DefaultInterpolatedStringHandler num, ref DefaultInterpolatedStringHandler line, ref DefaultInterpolatedStringHandler format0, ref String symbolName, ref DefaultInterpolatedStringHandler format, ref DefaultInterpolatedStringHandler format2, ref DefaultInterpolatedStringHandler format3, ref String codeFile, ref Int32 lineCount, ref GH_ParamAccess param, ref DefaultInterpolatedStringHandler line2, ref DefaultInterpolatedStringHandler line3, ref String message, ref Int32 offset, ref DefaultInterpolatedStringHandler format4, ref String lastNumber, ref Int32 number_range, ref List<String> listPatterns, ref List<String> patterns, ref String[] found_numbers, ref Int32 n, ref String part_1, ref String part_2, ref String fullName, ref String line_to_replace, ref (Int32 end, Int32 start) range, ref DefaultInterpolatedStringHandler line4, ref String text2, ref String part_3, ref XDocument doc, ref IEnumerator<String> enumerator2, ref String part, ref String attributes, ref IEnumerator<(String, String)> enumerator3, ref (String, String) key, ref String assemblyName, ref Exception exception, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnosticList, ref String line6, ref CancellationToken cancel, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, ref Exception exceptionCode, CodeIDECSharpComponent __instance2)
        {
            _v0 = 371;
        }
        /// <summary>
        /// Compares a string member of the component with an empty string. The zero-length char
        /// array used to build that string is also stored into state. The string result is always
        /// null.
        /// </summary>
        static String MngdSafeArrayMarshalerIncludeInstalled(ref int _v0, ref int _v1, ref int _v2, ref Object state, ref String result, CodeIDECSharpComponent __instance3)
        {
            string value = __instance3.PortableExecutableKindsReflectionRestrictedMemberAccess;
            char[] emptyChars = new char[0];
            state = emptyChars;
            // A non-empty value gives 0*1+9 = 9 and an empty one gives 1*1+9 = 10. A null value
            // also gives 9, because null != "" is true for string comparison.
            _v0 = ((value != new String(emptyChars)) ? 0 : 1) * 1 + 9;
            return default;
        }
        /// <summary>
        /// Reads the current pair from enumerator2 without advancing it, so the caller must have
        /// called MoveNext and got true first. The pair is turned into cacheKey, and _v0 records
        /// whether that produced a value.
        /// </summary>
        static List<String> NumUTCTimeMarkBuiltinGuestsSid(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref List<String> _instance, ref Object __instance, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<String, String>> enumerator, ref KeyValuePair<String, String> pair, ref String value, ref String fragment, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(String, String)> enumerator2, ref (String, String) key, ref String cacheKey, ref Exception ex, String locationRelativePath, CodeIDECSharpComponent component)
        {
            key = enumerator2.Current;
            // Both items of the tuple are passed in order. Swapping Item1 and Item2 would pass
            // different arguments to the lookup.
            cacheKey = FaultCodeMachineName.GetHashFromFileWRead.SecurityContextFrameIsEqual(key.Item1, key.Item2);
            // A non-null cacheKey gives 0*2+121 = 121 and a null one gives 1*2+121 = 123.
            _v0 = ((cacheKey != null) ? 0 : 1) * 2 + 121;
            return default;
        }
        /// <summary>
        /// Restoring state from a saved document goes through the helper to the base class's Read. Its result
        /// is returned unchanged, and _v1 = 0 marks the step as finished.
        /// </summary>
        static Boolean getBodyNameMscorlibDictionaryDebugView(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref Object _instance, ref ScriptOptions options, ref Script<Object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref String message, ref Boolean success, ref CancellationToken cancellationToken, ref ScriptState<Object> scriptState, ref MethodInfo procMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            Boolean _ret = component.ReadThroughBase(reader);
            _v1 = 0;
            return _ret;
        }
        /// <summary>
        /// Exists because a static step cannot use base; this instance method makes base.Read
        /// reachable through a component reference.
        /// </summary>
        private Boolean ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Like the list-access step, but it sets access to tree. The first type argument of
        /// namedType becomes paramType, so a generic type with no arguments throws when indexed at
        /// 0. _v0 is 175, so tree and list parameters go on to the same place. The returned list is
        /// always null.
        /// </summary>
        static List<FaultCodeMachineName.viewgetDetail> StreamingContextISymbolNamespace(ref int _v0, ref int _v1, ref int _v2, ref List<FaultCodeMachineName.viewgetDetail> list_of_linenum_range, ref string text, ref string[] lines, ref Object state, ref CancellationToken cancellationToken, ref SyntaxTree syntaxtree, ref SyntaxNode syntaxnode, ref MetadataReferenceProperties properties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<String, String> pairs, ref string code, ref XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> list, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator, ref ParameterSyntax cur_parameter, ref SyntaxToken parameterToken, ref string paramStr, ref ITypeSymbol paramType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> immutableArray, ref Boolean flag1, ref string name, ref Boolean flag2, ref Boolean flag3, CodeIDECSharpComponent component)
        {
            ImmutableArray<ITypeSymbol> typeArguments = namedType.TypeArguments;
            immutableArray = typeArguments;
            ITypeSymbol typeSymbol = immutableArray[0];
            paramType = typeSymbol;
            GH_ParamAccess paramAccess = GH_ParamAccess.tree;
            access = paramAccess;
            _v0 = 175;
            return default;
        }
        /// <summary>
        /// Converts one parameter value and stores it at position index of arguments, then sets _v0
        /// to 198. arguments must be non-null, and index must lie within its bounds, or the store
        /// throws and _v0 keeps its old value.
        /// </summary>
        static void getExclusiveSchedulerAsyncLocal(ref int _v0, ref int _v1, ref int _v2, System.Exception _ex, ref Object _instance, ref Object[] parameters, ref Object[] arguments, ref Int32 inputIndex, ref Int32 index, ref Object parameter, ref Type type, ref Object instance, ref MethodInfo method, ref Object[] methodArguments, ref MethodInfo genericMethod, ref Object parameter2, ref Type type2, ref Object parameter3, ref MethodInfo method2, ref Object[] arguments2, ref Object[] arguments3, ref List<FaultCodeMachineName.viewgetDetail> ranges, ref Int32 lineNumber, ref Int32 val, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception ex_c, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The conversion runs before the store, so an exception from it leaves
            // arguments[index] as it was.
            arguments[index] = getMajorRevisiongetAreAccessRulesProtected.getTypeHandleVerificationException.SetInterfaceConstraintsSetParameters(parameter);
            _v0 = 198;
        }
    }
}
