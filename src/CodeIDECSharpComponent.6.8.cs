/*
 * Implements one partial part of a Grasshopper scripting component that uses Roslyn to parse and
 * run C# scripts. Most members are static step functions of larger routines that have been split
 * into small states. Each step receives the routine's working values by ref so they persist
 * between steps, does one small piece of work, and then either writes the next state into
 * nextState or records a leaveKind together with a resumeState. The routines cover parsing script
 * parameters, merging script files, collecting packages, running the script, and moving data
 * through the component's inputs. Two-way branches use the form flag * stride + base, and steps
 * share data through component fields such as ANSICodePageNumDatesep and
 * OtherPunctuationSymLanguageVendor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Linq.Expressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using Python.Runtime;
using Eto.Forms;
namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Step of the parameter-parsing routine that resets the access kind to item, so any parameter
    /// not later marked as list or tree is read one value at a time. It then jumps unconditionally
    /// to state 175. Its return value is only the default null list, and all of its effects go
    /// through the ref parameters.
    /// </summary>
    private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> RethrowgrfStateBits(ref int nextState, ref int leaveKind, ref int resumeState, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        access = GH_ParamAccess.item;

        nextState = 175;
        return default;
    }

    /// <summary>
    /// Step of the script-building routine that checks whether the enumerator over using lines
    /// exists yet before the routine walks it.
    /// </summary>
    private static void EnumRunningExecuteAssembly(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref string scriptCode, ref Exception error, ref object boxed, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool otherParameter, ref DefaultInterpolatedStringHandler handler1, ref string typeName, ref int parameterIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int index1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int index2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int index3, ref List<string> lines, ref List<string> filteredLines, ref string[] lineArray, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int StartLine, int EndLine) lineRange, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string text14, ref IEnumerator<(string Key, string Value)> referenceEnumerator, ref (string Key, string Value) reference, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        int br = usingEnumerator == null ? 1 : 0;

        // If usingEnumerator is null, br is 1 and nextState is 1 * 1 + 374 = 375. If it already
        // exists, br is 0 and nextState is 374. Every branch in these steps uses this
        // flag-times-stride-plus-base form.
        nextState = br * 1 + 374;
    }

    /// <summary>
    /// Preview step that fetches the object ContextInlineStrongName stored from the script's return
    /// value and keeps it only if it is a CodeIDEScriptBase. The branch flag then selects between
    /// two successor states.
    /// </summary>
    private static bool FileSystemAuditRuleGetPathRoot(ref int nextState, ref int leaveKind, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
        // The as cast gives null both when the stored object is null and when it is of another
        // type, so both cases go down the same branch instead of throwing.
        script = component.OtherPunctuationSymLanguageVendor as CodeIDEScriptBase;
        int g = script != null ? 0 : 1;

        // A usable script gives g = 0 and state 228. A missing or wrongly typed object gives g = 1
        // and state 229.
        nextState = g * 1 + 228;
        return default;
    }

    /// <summary>
    /// Catch handler of the solve routine. It turns the caught exception into an error balloon on
    /// the component instead of letting it escape, then leaves with kind 4 and resume state 222. No
    /// nextState is written here.
    /// </summary>
    private static void CasterCreatePageFile(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // Copying caught into the error ref keeps the exception available to later steps of the
        // same routine after this handler returns.
        Exception ad1 = caught;
        error = ad1;

        // Only the exception's Message is shown to the user. The stack trace and inner exceptions
        // are not added to the runtime message.
        component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, error.Message);
        leaveKind = 4;

        resumeState = 222;
    }

    /// <summary>
    /// Step that decides how the parameter at parameterIndex is handled by testing whether it takes
    /// data as a whole tree.
    /// </summary>
    private static void SkipSizeAppend(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref string scriptCode, ref Exception error, ref object boxed, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool otherParameter, ref DefaultInterpolatedStringHandler handler1, ref string typeName, ref int parameterIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int index1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int index2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int index3, ref List<string> lines, ref List<string> filteredLines, ref string[] lineArray, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int StartLine, int EndLine) lineRange, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string text14, ref IEnumerator<(string Key, string Value)> referenceEnumerator, ref (string Key, string Value) reference, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // parameterIndex must be a valid index into parameters; an out-of-range value throws
        // ArgumentOutOfRangeException from the list indexer.
        int br = parameters[parameterIndex].Access == GH_ParamAccess.tree ? 0 : 1;

        // Tree access gives br = 0 and state 328. Item or list access gives br = 1 and state 3 +
        // 328 = 331.
        nextState = br * 3 + 328;
    }

    /// <summary>
    /// Step that produces a generated text through RemoveTokenSessionReference and continues
    /// unconditionally to state 77.
    /// </summary>
    private static void ObjectMarshalerRenewal(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref string text, ref object boxed, ref string text2, ref string text3, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string generated, ref string value, ref string text4, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
    {
        // The result goes into the generated ref local rather than a plain local, so the following
        // states of the same routine can still read it.
        generated = RemoveTokenSessionReference();

        nextState = 77;
    }

    /// <summary>
    /// Step of the XML routine that only ends the routine with leave kind 0. It does not touch the
    /// document, nodes or path.
    /// </summary>
    private static void MetadataSectionSchemaVersionFilterNameIgnoreCase(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref string path, ref string text1, ref string text2, ref string text3, ref XmlDocument xmlDocument,
        ref XmlNode rootNode, ref string name, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode node2, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text4, ref Exception error, CodeIDECSharpComponent component)
    {
        leaveKind = 0;
    }

    /// <summary>
    /// Runs once the script's method declaration has been found. It clears the component's
    /// IsHomogenousWorldAuthority text and starts the walk over the method's declared parameters at
    /// state 179.
    /// </summary>
    private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> StructureToPtrgetIsNestedPublic(ref int nextState, ref int leaveKind, ref int resumeState, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref string code, ref string[] lines, ref object boxed, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string description, ref XDocument documentation, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref ITypeSymbol type, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isOutput, ref string typeName, ref bool isList, ref bool isTree, CodeIDECSharpComponent component)
    {
        CodeIDECSharpComponent codeIDECSharpComponent = component;
        // new string over a zero-length char array yields the empty string. boxed keeps a
        // reference to that array.
        char[] emptyChars = new char[0];
        boxed = emptyChars;
        codeIDECSharpComponent.IsHomogenousWorldAuthority = new string(emptyChars);

        // method must already be set by an earlier state; a null method throws
        // NullReferenceException when ParameterList is read.
        parameterList = method.ParameterList.Parameters;
        // The SeparatedSyntaxList enumerator is a struct. Keeping it in the ref local holds a
        // single cursor whose position carries over to the following states.
        parameterEnumerator = parameterList.GetEnumerator();

        nextState = 179;
        return default;
    }

    /// <summary>
    /// File-merging step that reads every line of the file the file enumerator currently points at.
    /// It prepares empty lists for that file's using lines and body lines and sets lineIndex to 0
    /// before the per-line loop at state 268.
    /// </summary>
    private static string TYPEFLAGFAGGREGATABLEDarkCyan(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> list1, ref List<string> list2, ref string text2, ref string text3, ref string text4, ref List<string> result, string code)
    {
        // Current is only meaningful after MoveNext has returned true. File.ReadAllLines throws
        // for a missing, locked or unreadable path, and nothing in this step catches that.
        string[] readLines = File.ReadAllLines(fileEnumerator.Current);
        // A fresh pair of lists is created every time this step runs, so lines classified for one
        // file do not land in the lists of the file read before it.
        usingLines = new List<string>();
        bodyLines = new List<string>();
        fileLines = readLines;
        lineIndex = 0;

        nextState = 268;
        return default;
    }

    /// <summary>
    /// Delegates reading the saved document to the base class's Read through the helper and returns its result as a normal
    /// exit.
    /// </summary>
    private static bool NoArgsgetIsGenericTypeDefinition(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
        bool result = component.ReadThroughBase(reader);
        leaveKind = 0;

        return result;
    }

    /// <summary>
    /// This instance wrapper is needed because a static step cannot write base.Read. Calling it
    /// runs CodeIDEBaseComponent's Read rather than any override declared in this class.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
        return base.Read(reader);
    }

    /// <summary>
    /// Lookup step that always returns false with leave kind 0 and never assigns the method ref. A
    /// caller therefore gets no MethodInfo back from it, whatever type and name are passed.
    /// </summary>
    private static bool setRenewOnCallTimebuffer(ref int nextState, ref int leaveKind, ref int resumeState, ref System.Reflection.MethodInfo method, Type type, string name)
    {
        bool g = false;
        leaveKind = 0;

        return g;
    }

    /// <summary>
    /// Unconditional step of the package-collecting routine that goes to state 124 and returns the
    /// default null list.
    /// </summary>
    private static List<string> setCursorLeftShiftPressed(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref List<string> packages, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string Key, string Value)> referenceEnumerator, ref (string Key, string Value) reference, ref string package, ref Exception error, string code, CodeIDECSharpComponent component)
    {
        nextState = 124;
        return default;
    }

    /// <summary>
    /// Handler-style step that ignores caught and error and only records leave kind 4 with resume
    /// state 459.
    /// </summary>
    private static void CustomMarshalerHostContext(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref string path, ref string text1, ref string text2, ref string text3, ref string text4, ref string[] lines, ref string text5, ref string text6, ref string text7, ref Exception error, CodeIDECSharpComponent component)
    {
        leaveKind = 4;

        resumeState = 459;
    }

    /// <summary>
    /// Duplicate check in the package-collecting routine that decides whether the current package
    /// is already in the list.
    /// </summary>
    private static List<string> RegisterWithHostGetApplicationComponentManifest(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref List<string> packages, ref object boxed, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string Key, string Value)> referenceEnumerator, ref (string Key, string Value) reference, ref string package, ref Exception error, string code, CodeIDECSharpComponent component)
    {
        // List<string>.Contains compares strings case-sensitively and ordinally by linear scan. If
        // the package is already listed, the state is 1 * 2 + 122 = 124. If it is new, the state
        // is 122.
        nextState = (packages.Contains(package) ? 1 : 0) * 2 + 122;
        return default;
    }

    /// <summary>
    /// Loop head over lineEnumerator in the file-merging routine, advancing it by one line each
    /// time it runs.
    /// </summary>
    private static string CompatibleFrameworksMetadataSupportUrlAtEntities(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxed, ref string text, ref HashSet<string> seen, ref List<string> files, ref List<string>.Enumerator fileEnumerator, ref List<string> usingLines, ref List<string> bodyLines, ref string[] fileLines, ref int lineIndex, ref string line, ref string trimmed, ref List<string>.Enumerator lineEnumerator, ref string current, ref List<string> list1, ref List<string> list2, ref string text2, ref string text3, ref string text4, ref List<string> result, string code)
    {
        // The stride is negative. MoveNext returning true gives 273 - 2 = 271, which handles
        // current. Returning false gives 273, which ends the loop.
        nextState = (lineEnumerator.MoveNext() ? 1 : 0) * -2 + 273;
        return default;
    }

    /// <summary>
    /// Step of the solve routine that checks whether the parsed parameter list is cached on the
    /// component.
    /// </summary>
    private static void MajorVersiongetStackTrace(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // A null list gives ode = 0 and state 185. A present list gives ode = 1 and state 3 + 185
        // = 188.
        int ode = component.ANSICodePageNumDatesep == null ? 0 : 1;

        nextState = ode * 3 + 185;
    }

    /// <summary>
    /// Pass-through step that changes nothing and forwards to state 340.
    /// </summary>
    private static void AtIdrefsMonitor(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref string scriptCode, ref Exception error, ref object boxed, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool otherParameter, ref DefaultInterpolatedStringHandler handler1, ref string typeName, ref int parameterIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int index1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int index2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int index3, ref List<string> lines, ref List<string> filteredLines, ref string[] lineArray, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int StartLine, int EndLine) lineRange, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string text14, ref IEnumerator<(string Key, string Value)> referenceEnumerator, ref (string Key, string Value) reference, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {

        nextState = 340;
    }

    /// <summary>
    /// Loading step of the script-building routine. It re-parses the script's parameters into
    /// ANSICodePageNumDatesep and then reads the script source found at GetScriptFilePath through
    /// IsWriterLockHeldMuiResourceIdLookupMapCount.
    /// </summary>
    private static void MobilePhoneContinueWhenAll(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref string scriptCode, ref Exception error, ref object boxed, ref bool succeeded, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParameters, ref string parameterName, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator parameterEnumerator, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool parameter, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool otherParameter, ref DefaultInterpolatedStringHandler handler1, ref string typeName, ref int parameterIndex, ref string text1, ref string text2, ref string text3, ref string text4, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text5, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text6, ref int index1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text7, ref int index2, ref DefaultInterpolatedStringHandler handler10, ref string text8, ref int index3, ref List<string> lines, ref List<string> filteredLines, ref string[] lineArray, ref int lineIndex, ref string line, ref string text9, ref string text10, ref string text11, ref (int StartLine, int EndLine) lineRange, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> usingEnumerator, ref string usingLine, ref string text14, ref IEnumerator<(string Key, string Value)> referenceEnumerator, ref (string Key, string Value) reference, ref string text15, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
    {
        // This replaces any earlier parameter list. Because it runs before the file is read, a
        // failure while reading still leaves the newly parsed parameters on the component.
        component.ANSICodePageNumDatesep = component.ParseScriptParams();

        string filePath = component.GetScriptFilePath();
        scriptCode = component.IsWriterLockHeldMuiResourceIdLookupMapCount(filePath);
        // The step ends with leave kind 6 and resume state 299 instead of a nextState.
        leaveKind = 6;

        resumeState = 299;
    }

    /// <summary>
    /// Step that tests whether text20 holds the empty string in order to choose between two
    /// successor states.
    /// </summary>
    private static void ManifestFlagsgetCheckSumAlgorithmId(ref int nextState, ref int leaveKind, ref int resumeState, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref DefaultInterpolatedStringHandler handler1, ref string text22, ref Guid id, ref string text23, ref DefaultInterpolatedStringHandler handler2, ref string text24, ref string text25, ref string text26, string name, string code, CodeIDECSharpComponent component)
    {
        string current = text20;
        char[] emptyChars = new char[0];
        boxed = emptyChars;
        // Despite its name, isEmpty holds 0 when current equals the empty string and 1 otherwise.
        // A null text20 is not equal to the empty string, so it also gives 1.
        int isEmpty = current == new string(emptyChars) ? 0 : 1;

        // Empty text gives state 35. Non-empty or null text gives 1 * 1 + 35 = 36.
        nextState = isEmpty * 1 + 35;
    }

    /// <summary>
    /// Step that runs the prepared script and stores the value the script returns on the component.
    /// Later preview steps read that value back from OtherPunctuationSymLanguageVendor.
    /// </summary>
    private static bool ContextInlineStrongName(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
    {
        // A default CancellationToken can never be cancelled, so the run cannot be stopped through
        // the token.
        cancellationToken = default;
        // Reading Result blocks the calling thread until the script finishes. A failure inside the
        // script surfaces as an AggregateException wrapping the script's exception. Passing null
        // globals means the script runs without a globals object.
        scriptState = script.RunAsync(null, null, cancellationToken).Result;
        component.OtherPunctuationSymLanguageVendor = scriptState.ReturnValue;

        // A null return value leads to state 411. Any other value leads to state 409.
        nextState = component.OtherPunctuationSymLanguageVendor == null ? 411 : 409;
        return default;
    }

    /// <summary>
    /// Loop condition of the input-reading routine, comparing inputIndex with the number of parsed
    /// parameters.
    /// </summary>
    private static void getMinutePermissionType(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // ANSICodePageNumDatesep must be non-null here, or reading Count throws
        // NullReferenceException.
        int jsg = inputIndex < component.ANSICodePageNumDatesep.Count ? 1 : 0;

        // With 3 parameters and inputIndex 0, jsg is 1 and the state is 201 - 12 = 189, which
        // processes that input. At inputIndex 3, jsg is 0 and the state is 201, which leaves the
        // loop.
        nextState = jsg * -12 + 201;
    }

    /// <summary>
    /// Step that checks whether the component's PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM
    /// text has any content.
    /// </summary>
    private static void AppendAllLinesgetUniqueKeyContainerName(ref int nextState, ref int leaveKind, ref int resumeState, Exception caught, ref object boxed, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args2, ref object[] args3, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // string.IsNullOrEmpty treats null and the empty string alike. Either gives 1 * 1 + 203 =
        // 204, and any text with at least one character gives 203.
        nextState = (string.IsNullOrEmpty(component.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM) ? 1 : 0) * 1 + 203;
    }
}
