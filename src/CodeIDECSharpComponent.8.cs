/*
 * Holds static step routines of the C# script component, each taking the component instance as
 * _this plus a long list of ref variables, so that values written in one call are still there for
 * the next. The steps read script parameters through a Roslyn semantic model to pick item, list or
 * tree access, split the component's parameter list into two filtered lists, check whether the
 * script code or a pair of component strings has changed, write script files, and push results out
 * through IGH_DataAccess. None of them loops; each writes a number into global_ref or sets
 * loop_ref (and sometimes hint_ref). Where a branch is involved, the number is usually a 0-or-1
 * condition flag times a stride plus a base. Steps that share one parameter list work on the same
 * set of variables, so the order in which a caller invokes them decides which of those values are
 * already filled in.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Reflection;
using System.Threading;

using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
  /// <summary>
  /// GhostWriter Component
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Resets the code-building variables. It stores an empty char array in safeContext, sets code
    /// to the empty string built from that array and sets lineIndex to zero, then writes 341 to
    /// global_ref. No other ref parameter is read or written, so anything the caller held in them,
    /// such as the script variable lists or the compilation, carries over unchanged. The ex
    /// argument is not used.
    /// </summary>
    private static void getCspKeyContainerInfoMetadataSectionCdfIdentity(ref int global_ref,
                                                                         ref int loop_ref,
                                                                         ref int hint_ref,
                                                                         Exception ex,
                                                                         ref string previousCode,
                                                                         ref Exception applicationException,
                                                                         ref object safeContext,
                                                                         ref bool changed,
                                                                         ref List<ParamInfo> scripVariables,
                                                                         ref List<ParamInfo> outputVariables,
                                                                         ref string referencesString,
                                                                         ref List<ParamInfo>.Enumerator enumerator,
                                                                         ref ParamInfo variable,
                                                                         ref ParamInfo otherVariable,
                                                                         ref string currentScriptClass,
                                                                         ref int index,
                                                                         ref string typeDeclaration,
                                                                         ref string preamble,
                                                                         ref string value,
                                                                         ref string line,
                                                                         ref string indent,
                                                                         ref string code,
                                                                         ref int lineIndex,
                                                                         ref GH_ParamAccess input,
                                                                         ref string paramNickname,
                                                                         ref int inputIndex,
                                                                         ref string linkedDocumentGUID,
                                                                         ref int outputIndex,
                                                                         ref List<string> scriptInputs,
                                                                         ref List<string> scriptOutputs,
                                                                         ref string[] typeArguments,
                                                                         ref int typeArgCount,
                                                                         ref string comments,
                                                                         ref string onPingTargets,
                                                                         ref string targetScriptTargetName,
                                                                         ref string targetPath,
                                                                         ref (int, int) origPos,
                                                                         ref string executionId,
                                                                         ref string tokenName,
                                                                         ref XDocument xDoc,
                                                                         ref IEnumerator<string> definitions,
                                                                         ref string definition,
                                                                         ref string file,
                                                                         ref IEnumerator<(string, string)> references,
                                                                         ref (string, string) reference,
                                                                         ref string referenceAssemblyList,
                                                                         ref Exception exception,
                                                                         ref ScriptOptions compilationOptions,
                                                                         ref Script<object> script,
                                                                         ref Compilation compilation,
                                                                         ref IEnumerable<Diagnostic> compilationDiagnostics,
                                                                         ref string code_str,
                                                                         ref CancellationToken cancellationToken,
                                                                         ref ScriptState<object> scriptState,
                                                                         ref MethodInfo finalize_method,
                                                                         ref Exception targetException,
                                                                         CodeIDECSharpComponent _this)
    {
      // A zero-length array gives an empty string through the string(char[]) constructor, and the
      // same array object also goes into safeContext, so both results come from one allocation.
      char[] chars = new char[0];
      object boxed = chars;
      safeContext = boxed;
      string empty = new string(chars);
      code = empty;
      int start = 0;
      // code and lineIndex are reset together, so a caller that starts over does not see a line
      // position that belongs to earlier, discarded text.
      lineIndex = start;
      global_ref = 341;
    }

    /// <summary>
    /// Tests whether line ends with a single terminator character and reports the answer in
    /// global_ref: 265 when it does, 266 when it does not. The one-element array holding that
    /// character is left in properties, so the caller keeps access to the same array after the
    /// call. The returned string is always null. line2 and the list, enumerator and path parameters
    /// are neither read nor changed.
    /// </summary>
    private static string getMethodImplementationFlagsRawEvidenceEnumerator(ref int global_ref,
                                                                            ref int loop_ref,
                                                                            ref int hint_ref,
                                                                            Exception ex,
                                                                            ref MacOSXgetCharUnknownHigh closure,
                                                                            ref object properties,
                                                                            ref string type,
                                                                            ref HashSet<string> usings,
                                                                            ref List<string> match,
                                                                            ref List<string>.Enumerator enumerator,
                                                                            ref List<string> usingLines,
                                                                            ref List<string> codeLines,
                                                                            ref string[] parts,
                                                                            ref int i,
                                                                            ref string referenceBase,
                                                                            ref string line,
                                                                            ref List<string>.Enumerator usingEnumerator,
                                                                            ref string part,
                                                                            ref List<string> lines,
                                                                            ref List<string> result,
                                                                            ref string res,
                                                                            ref string added,
                                                                            ref string path,
                                                                            ref List<string> files,
                                                                            string line2)
    {
      string current = line;
      // terminator and properties refer to the same array object, so filling slot zero through
      // properties also fills terminator before the string is built from it.
      char[] terminator = new char[1];
      object boxed = terminator;
      properties = boxed;
      ((char[])properties)[0] = unchecked((char)(35u ^ 24u));
      int inputIndex;
      // EndsWith(string) without a StringComparison uses the current culture's comparison. A null
      // line throws NullReferenceException here, after properties has already been set.
      if (current.EndsWith(new string(terminator))) inputIndex = 0; else
        inputIndex = 1;
      // Worked example: a line ending in the terminator gives inputIndex 0 and a state of 0*1+265
      // = 265, while any other line, including an empty one, gives 1*1+265 = 266.
      int state = inputIndex * 1 + 265;
      global_ref = state;
      string type1 = default;
      return type1;
    }

    /// <summary>
    /// Only sets loop_ref to 0. The XML document, node, attribute and enumerator parameters, and
    /// the rest, are left exactly as the caller passed them.
    /// </summary>
    private static void EventBuilderTKINDCOCLASS(ref int global_ref,
                                                 ref int loop_ref,
                                                 ref int hint_ref,
                                                 Exception ex2,
                                                 ref object safe,
                                                 ref string match,
                                                 ref string obj,
                                                 ref string content,
                                                 ref string part,
                                                 ref XmlDocument doc,
                                                 ref XmlNode root,
                                                 ref string file,
                                                 ref bool _less,
                                                 ref IEnumerator enumerator,
                                                 ref XmlNode node,
                                                 ref XmlAttribute attribute,
                                                 ref XmlNode typeNode,
                                                 ref IDisposable disposable,
                                                 ref XmlElement script,
                                                 ref XmlAttribute xmlns,
                                                 ref XmlElement element,
                                                 ref XmlElement child,
                                                 ref string path,
                                                 ref Exception error,
                                                 CodeIDECSharpComponent _this)
    {
      loop_ref = 0;
    }

    /// <summary>
    /// Handles a parameter whose type is a named generic type. It takes the first type argument as
    /// the element type, marks access as list and writes 175 to global_ref. It returns null, so its
    /// results reach the caller only through typeParams, typeSymbol and access.
    /// </summary>
    private static List<ParamInfo> PromiseTaskGetFiles(ref int global_ref,
                                                       ref int loop_ref,
                                                       ref int hint_ref,
                                                       ref List<ParamInfo> variables,
                                                       ref string code,
                                                       ref string[] argv,
                                                       ref object safeNotepad,
                                                       ref CancellationToken cancellationToken,
                                                       ref SyntaxTree syntaxTree,
                                                       ref SyntaxNode root,
                                                       ref MetadataReferenceProperties reference,
                                                       ref SemanticModel semanticModel,
                                                       ref MethodDeclarationSyntax run_method,
                                                       ref Dictionary<string, string> scriptReferences,
                                                       ref string ifExpression,
                                                       ref XDocument xDoc,
                                                       ref SeparatedSyntaxList<ParameterSyntax> parameters,
                                                       ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
                                                       ref ParameterSyntax parameter,
                                                       ref SyntaxToken scriptVariableName,
                                                       ref string variableName,
                                                       ref ITypeSymbol typeSymbol,
                                                       ref GH_ParamAccess access,
                                                       ref INamedTypeSymbol namedTypeSymbol,
                                                       ref ImmutableArray<ITypeSymbol> typeParams,
                                                       ref bool isList,
                                                       ref string previousString,
                                                       ref bool _strict,
                                                       ref bool _implcit,
                                                       CodeIDECSharpComponent _this)
    {
      // namedTypeSymbol must be non-null here; a null value throws before any ref variable
      // changes.
      ImmutableArray<ITypeSymbol> typeArguments = namedTypeSymbol.TypeArguments;
      typeParams = typeArguments;
      // Indexing [0] requires at least one type argument. For List<double> it yields double, but
      // for a non-generic type TypeArguments is empty and this throws IndexOutOfRangeException. In
      // that case typeParams has already been overwritten, while typeSymbol, access and global_ref
      // still hold their earlier values.
      ITypeSymbol firstArgument = typeParams[0];
      typeSymbol = firstArgument;
      // The element type and list access are stored together, so a List<T> parameter is described
      // to the caller as T with list access rather than as the list type itself.
      GH_ParamAccess listAccess = GH_ParamAccess.list;
      access = listAccess;
      global_ref = 175;
      List<ParamInfo> result = default;
      return result;
    }

    /// <summary>
    /// Sets _less to false, loop_ref to 2 and hint_ref to 21, leaving global_ref untouched. The
    /// bool it returns is always false, the same value written to _less. file, text, definition and
    /// the other parameters are not read.
    /// </summary>
    private static bool SpecialFolderOptionCapture(ref int global_ref,
                                                   ref int loop_ref,
                                                   ref int hint_ref,
                                                   Exception ex,
                                                   ref string sectionName,
                                                   ref string type,
                                                   ref string definition,
                                                   ref bool _less,
                                                   ref string text,
                                                   ref object state,
                                                   CodeIDECSharpComponent _this,
                                                   string file)
    {
      bool found = false;
      _less = found;
      loop_ref = 2;
      hint_ref = 21;
      bool value = default;
      return value;
    }

    /// <summary>
    /// Compares the base type of ownerTypeSymbol with namedTypeSymbol and reports the outcome in
    /// global_ref: 139 when they are the same symbol and 140 otherwise. The returned bool is always
    /// false. found, isValid, ok and the enumerator variables are not set here, so any such result
    /// has to come from the caller's reading of global_ref.
    /// </summary>
    private static bool AssemblyRequestpermissionSetIDgetObjectFlags(ref int global_ref,
                                                                     ref int loop_ref,
                                                                     ref int hint_ref,
                                                                     Exception ex,
                                                                     ref object safeContext,
                                                                     ref CancellationToken cancellationToken,
                                                                     ref SyntaxTree syntaxTree,
                                                                     ref SyntaxNode root,
                                                                     ref MetadataReferenceProperties reference,
                                                                     ref SemanticModel semanticModel,
                                                                     ref INamedTypeSymbol namedTypeSymbol,
                                                                     ref bool found,
                                                                     ref bool isValid,
                                                                     ref List<ClassDeclarationSyntax>.Enumerator enumerator,
                                                                     ref ClassDeclarationSyntax element,
                                                                     ref INamedTypeSymbol elementTypeSymbol,
                                                                     ref INamedTypeSymbol ownerTypeSymbol,
                                                                     ref bool ok,
                                                                     ref Exception error,
                                                                     ref string resourceName,
                                                                     string file)
    {
      // SymbolEqualityComparer.Default does not take nullability annotations into account. A null
      // BaseType, as for object or an interface, compares unequal to a non-null namedTypeSymbol
      // and gives 140. ownerTypeSymbol itself must not be null.
      int baseMismatch =
        SymbolEqualityComparer.Default.Equals(ownerTypeSymbol.BaseType,
                                              namedTypeSymbol)
          ? 0
          : 1;
      // Worked example: a matching base type gives 0*1+139 = 139, and a mismatch gives 1*1+139 =
      // 140.
      int state = baseMismatch * 1 + 139;
      global_ref = state;
      bool result = default;
      return result;
    }

    /// <summary>
    /// Writes the component's script file into the folder returned by GetScriptFolderPath, passing
    /// the GetComponentIdentifier member as the second argument, then sets loop_ref to 0. The
    /// folder path is worked out before the write begins.
    /// </summary>
    private static void IsNewCaptureUseUserProtectedKey(ref int global_ref,
                                                        ref int loop_ref,
                                                        ref int hint_ref,
                                                        ref object safe,
                                                        CodeIDECSharpComponent _this)
    {
      _this.WriteScriptFile(_this.GetScriptFolderPath(), _this.GetComponentIdentifier);
      // loop_ref is set only after the write returns, so an exception from either call leaves it
      // at its earlier value.
      loop_ref = 0;
    }

    /// <summary>
    /// Appends the Value of the current key/value pair to ref_files and writes 113 to global_ref.
    /// It returns null rather than the list, so the caller sees the new entry through ref_files
    /// itself.
    /// </summary>
    private static List<string> GetDynamicILInfoEnumFiles(ref int global_ref,
                                                          ref int loop_ref,
                                                          ref int hint_ref,
                                                          Exception exception,
                                                          ref List<string> ref_files,
                                                          ref object safeContext,
                                                          ref CancellationToken cancellationToken,
                                                          ref XDocument xDoc,
                                                          ref IEnumerator<KeyValuePair<string, string>> enumerator,
                                                          ref KeyValuePair<string, string> current,
                                                          ref string referencePath,
                                                          ref string property,
                                                          ref IEnumerator<(string, string)> referenceEnumerator,
                                                          ref (string, string) reference,
                                                          ref string name,
                                                          ref Exception ex,
                                                          string file,
                                                          CodeIDECSharpComponent _this)
    {
      // current is used as it stands, so the caller must fill it before this call; a default pair
      // adds a null entry. List.Add keeps duplicates, so the same path seen twice appears twice,
      // and a null ref_files throws before global_ref is set.
      ref_files.Add(current.Value);
      global_ref = 113;
      List<string> result = default;
      return result;
    }

    /// <summary>
    /// Creates the iterator object with a constructor argument of -2, links it back to this
    /// component and sets loop_ref to 0, then returns the object typed as
    /// IEnumerable&lt;string&gt;. No element is produced inside this method, since it only
    /// constructs and configures the object.
    /// </summary>
    private static IEnumerable<string> SpnEnumPrivateFiles(ref int global_ref,
                                                           ref int loop_ref,
                                                           ref int hint_ref,
                                                           CodeIDECSharpComponent _this)
    {
      TYPEFLAGFPROXYgetApplicationTrustManager iterator = new TYPEFLAGFPROXYgetApplicationTrustManager(-2);
      // The component instance is stored on the object before it is returned, so the returned
      // sequence carries a reference to this component.
      iterator.CreateFallbackBufferGetCharCount = _this;
      loop_ref = 0;
      IEnumerable<string> assembliesFullNames = iterator;
      return assembliesFullNames;
    }

    /// <summary>
    /// Reads the access mode of the script variable at variableIndex and stores it in
    /// variableAccess. It writes 209 to global_ref for item access, or 210 for list or tree access.
    /// </summary>
    private static void CommonAdminToolsDSObject(ref int global_ref,
                                                 ref int loop_ref,
                                                 ref int hint_ref,
                                                 Exception exception,
                                                 ref object response,
                                                 ref object[] values,
                                                 ref object[] arguments,
                                                 ref int index,
                                                 ref int count,
                                                 ref object result,
                                                 ref Type ownerType,
                                                 ref object ownerInstance,
                                                 ref MethodInfo ownerMethod,
                                                 ref object[] ownerArguments,
                                                 ref MethodInfo runMethod,
                                                 ref object runResult,
                                                 ref Type helperType,
                                                 ref object helperInstance,
                                                 ref MethodInfo helperMethod,
                                                 ref object[] helperArguments,
                                                 ref object[] outputs,
                                                 ref List<ParamInfo> scriptVariables,
                                                 ref int variableIndex,
                                                 ref int outputIndex,
                                                 ref GH_ParamAccess variableAccess,
                                                 ref TargetInvocationException targetException,
                                                 ref Exception applicationException,
                                                 CodeIDECSharpComponent _this,
                                                 IGH_DataAccess DA)
    {
      // variableIndex must be within scriptVariables. A negative index, or one equal to Count,
      // throws ArgumentOutOfRangeException before variableAccess is updated.
      GH_ParamAccess variableAccess1 = scriptVariables[variableIndex].Access;
      variableAccess = variableAccess1;
      // Only GH_ParamAccess.item gives 0; list and tree both give 1, so those two modes share one
      // outcome here.
      int notItem =
        variableAccess == GH_ParamAccess.item
          ? 0
          : 1;
      // Worked example: item access gives 0*1+209 = 209, and list access gives 1*1+209 = 210.
      int state = notItem * 1 + 209;
      global_ref = state;
    }

    /// <summary>
    /// Passes code_str to the component's GetAssemblyNameAssembly and ignores any return value,
    /// then sets loop_ref to 6 and hint_ref to 396. global_ref is left alone.
    /// </summary>
    private static void getTypeLibrarygetCategoryMembershipSection(ref int global_ref,
                                                                   ref int loop_ref,
                                                                   ref int hint_ref,
                                                                   Exception ex,
                                                                   ref string previousCode,
                                                                   ref Exception applicationException,
                                                                   ref object safeContext,
                                                                   ref bool changed,
                                                                   ref List<ParamInfo> scripVariables,
                                                                   ref List<ParamInfo> outputVariables,
                                                                   ref string referencesString,
                                                                   ref List<ParamInfo>.Enumerator enumerator,
                                                                   ref ParamInfo variable,
                                                                   ref ParamInfo otherVariable,
                                                                   ref string currentScriptClass,
                                                                   ref int index,
                                                                   ref string typeDeclaration,
                                                                   ref string preamble,
                                                                   ref string value,
                                                                   ref string line,
                                                                   ref string indent,
                                                                   ref string code,
                                                                   ref int lineIndex,
                                                                   ref GH_ParamAccess input,
                                                                   ref string paramNickname,
                                                                   ref int inputIndex,
                                                                   ref string linkedDocumentGUID,
                                                                   ref int outputIndex,
                                                                   ref List<string> scriptInputs,
                                                                   ref List<string> scriptOutputs,
                                                                   ref string[] typeArguments,
                                                                   ref int typeArgCount,
                                                                   ref string comments,
                                                                   ref string onPingTargets,
                                                                   ref string targetScriptTargetName,
                                                                   ref string targetPath,
                                                                   ref (int, int) origPos,
                                                                   ref string executionId,
                                                                   ref string tokenName,
                                                                   ref XDocument xDoc,
                                                                   ref IEnumerator<string> definitions,
                                                                   ref string definition,
                                                                   ref string file,
                                                                   ref IEnumerator<(string, string)> references,
                                                                   ref (string, string) reference,
                                                                   ref string referenceAssemblyList,
                                                                   ref Exception exception,
                                                                   ref ScriptOptions compilationOptions,
                                                                   ref Script<object> script,
                                                                   ref Compilation compilation,
                                                                   ref IEnumerable<Diagnostic> compilationDiagnostics,
                                                                   ref string code_str,
                                                                   ref CancellationToken cancellationToken,
                                                                   ref ScriptState<object> scriptState,
                                                                   ref MethodInfo finalize_method,
                                                                   ref Exception targetException,
                                                                   CodeIDECSharpComponent _this)
    {
      _this.GetAssemblyNameAssembly(code_str);
      // These two writes happen only if the call returns normally; an exception from it leaves
      // loop_ref and hint_ref as they were.
      loop_ref = 6;
      hint_ref = 396;
    }

    /// <summary>
    /// Checks whether the script variable at index has tree access. It writes 328 to global_ref
    /// when it does, and 331 when the access is item or list.
    /// </summary>
    private static void NotPublicRemoveAllEventHandlers(ref int global_ref,
                                                        ref int loop_ref,
                                                        ref int hint_ref,
                                                        Exception ex,
                                                        ref string previousCode,
                                                        ref Exception applicationException,
                                                        ref object safeContext,
                                                        ref bool changed,
                                                        ref List<ParamInfo> scripVariables,
                                                        ref List<ParamInfo> outputVariables,
                                                        ref string referencesString,
                                                        ref List<ParamInfo>.Enumerator enumerator,
                                                        ref ParamInfo variable,
                                                        ref ParamInfo otherVariable,
                                                        ref string currentScriptClass,
                                                        ref int index,
                                                        ref string typeDeclaration,
                                                        ref string preamble,
                                                        ref string value,
                                                        ref string line,
                                                        ref string indent,
                                                        ref string code,
                                                        ref int lineIndex,
                                                        ref GH_ParamAccess input,
                                                        ref string paramNickname,
                                                        ref int inputIndex,
                                                        ref string linkedDocumentGUID,
                                                        ref int outputIndex,
                                                        ref List<string> scriptInputs,
                                                        ref List<string> scriptOutputs,
                                                        ref string[] typeArguments,
                                                        ref int typeArgCount,
                                                        ref string comments,
                                                        ref string onPingTargets,
                                                        ref string targetScriptTargetName,
                                                        ref string targetPath,
                                                        ref (int, int) origPos,
                                                        ref string executionId,
                                                        ref string tokenName,
                                                        ref XDocument xDoc,
                                                        ref IEnumerator<string> definitions,
                                                        ref string definition,
                                                        ref string file,
                                                        ref IEnumerator<(string, string)> references,
                                                        ref (string, string) reference,
                                                        ref string referenceAssemblyList,
                                                        ref Exception exception,
                                                        ref ScriptOptions compilationOptions,
                                                        ref Script<object> script,
                                                        ref Compilation compilation,
                                                        ref IEnumerable<Diagnostic> compilationDiagnostics,
                                                        ref string code_str,
                                                        ref CancellationToken cancellationToken,
                                                        ref ScriptState<object> scriptState,
                                                        ref MethodInfo finalize_method,
                                                        ref Exception targetException,
                                                        CodeIDECSharpComponent _this)
    {
      // index is used on the scripVariables ref list, not on the component's own parameter list,
      // and must be a valid position in it.
      int isTree =
        scripVariables[index].Access == GH_ParamAccess.tree
          ? 1
          : 0;
      // (isTree - 1) * -1 flips the flag: isTree 1 gives 0 and isTree 0 gives 1.
      int notTree = (isTree + -1) * -1;
      // Worked example: tree access gives notTree 0, offset 0 and a state of 0+328 = 328, while
      // item or list gives notTree 1, offset 3 and 3+328 = 331.
      int offset = notTree * 3;
      int state = offset + 328;
      global_ref = state;
    }

    /// <summary>
    /// Calls the component's EnsureScriptFiles and then writes 297 to global_ref. None of the other
    /// ref parameters is read or changed.
    /// </summary>
    private static void BreakDoesDefinitionMatchReference(ref int global_ref,
                                                          ref int loop_ref,
                                                          ref int hint_ref,
                                                          Exception ex,
                                                          ref string previousCode,
                                                          ref Exception applicationException,
                                                          ref object safeContext,
                                                          ref bool changed,
                                                          ref List<ParamInfo> scripVariables,
                                                          ref List<ParamInfo> outputVariables,
                                                          ref string referencesString,
                                                          ref List<ParamInfo>.Enumerator enumerator,
                                                          ref ParamInfo variable,
                                                          ref ParamInfo otherVariable,
                                                          ref string currentScriptClass,
                                                          ref int index,
                                                          ref string typeDeclaration,
                                                          ref string preamble,
                                                          ref string value,
                                                          ref string line,
                                                          ref string indent,
                                                          ref string code,
                                                          ref int lineIndex,
                                                          ref GH_ParamAccess input,
                                                          ref string paramNickname,
                                                          ref int inputIndex,
                                                          ref string linkedDocumentGUID,
                                                          ref int outputIndex,
                                                          ref List<string> scriptInputs,
                                                          ref List<string> scriptOutputs,
                                                          ref string[] typeArguments,
                                                          ref int typeArgCount,
                                                          ref string comments,
                                                          ref string onPingTargets,
                                                          ref string targetScriptTargetName,
                                                          ref string targetPath,
                                                          ref (int, int) origPos,
                                                          ref string executionId,
                                                          ref string tokenName,
                                                          ref XDocument xDoc,
                                                          ref IEnumerator<string> definitions,
                                                          ref string definition,
                                                          ref string file,
                                                          ref IEnumerator<(string, string)> references,
                                                          ref (string, string) reference,
                                                          ref string referenceAssemblyList,
                                                          ref Exception exception,
                                                          ref ScriptOptions compilationOptions,
                                                          ref Script<object> script,
                                                          ref Compilation compilation,
                                                          ref IEnumerable<Diagnostic> compilationDiagnostics,
                                                          ref string code_str,
                                                          ref CancellationToken cancellationToken,
                                                          ref ScriptState<object> scriptState,
                                                          ref MethodInfo finalize_method,
                                                          ref Exception targetException,
                                                          CodeIDECSharpComponent _this)
    {
      _this.EnsureScriptFiles();
      // global_ref changes only after EnsureScriptFiles returns, so an exception from it leaves
      // the previous value in place.
      global_ref = 297;
    }

    /// <summary>
    /// Splits the component's parameter list into two filtered lists with FindAll and stores one in
    /// scripVariables and the other in outputVariables. It then empties referencesString, starts an
    /// enumerator over scripVariables and writes 304 to global_ref. Each predicate is cached in a
    /// static field on first use through ??=, so later calls reuse the same delegate instance
    /// instead of fetching it again.
    /// </summary>
    private static void GetCharArrayAuthenticatedUserSid(ref int global_ref,
                                                         ref int loop_ref,
                                                         ref int hint_ref,
                                                         Exception ex,
                                                         ref string previousCode,
                                                         ref Exception applicationException,
                                                         ref object safeContext,
                                                         ref bool changed,
                                                         ref List<ParamInfo> scripVariables,
                                                         ref List<ParamInfo> outputVariables,
                                                         ref string referencesString,
                                                         ref List<ParamInfo>.Enumerator enumerator,
                                                         ref ParamInfo variable,
                                                         ref ParamInfo otherVariable,
                                                         ref string currentScriptClass,
                                                         ref int index,
                                                         ref string typeDeclaration,
                                                         ref string preamble,
                                                         ref string value,
                                                         ref string line,
                                                         ref string indent,
                                                         ref string code,
                                                         ref int lineIndex,
                                                         ref GH_ParamAccess input,
                                                         ref string paramNickname,
                                                         ref int inputIndex,
                                                         ref string linkedDocumentGUID,
                                                         ref int outputIndex,
                                                         ref List<string> scriptInputs,
                                                         ref List<string> scriptOutputs,
                                                         ref string[] typeArguments,
                                                         ref int typeArgCount,
                                                         ref string comments,
                                                         ref string onPingTargets,
                                                         ref string targetScriptTargetName,
                                                         ref string targetPath,
                                                         ref (int, int) origPos,
                                                         ref string executionId,
                                                         ref string tokenName,
                                                         ref XDocument xDoc,
                                                         ref IEnumerator<string> definitions,
                                                         ref string definition,
                                                         ref string file,
                                                         ref IEnumerator<(string, string)> references,
                                                         ref (string, string) reference,
                                                         ref string referenceAssemblyList,
                                                         ref Exception exception,
                                                         ref ScriptOptions compilationOptions,
                                                         ref Script<object> script,
                                                         ref Compilation compilation,
                                                         ref IEnumerable<Diagnostic> compilationDiagnostics,
                                                         ref string code_str,
                                                         ref CancellationToken cancellationToken,
                                                         ref ScriptState<object> scriptState,
                                                         ref MethodInfo finalize_method,
                                                         ref Exception targetException,
                                                         CodeIDECSharpComponent _this)
    {
      // FindAll returns a new list of the matching elements in their original order and leaves the
      // source list unchanged. The ??= assignment fills the static field only while it is null.
      List<ParamInfo> paramInfos_out = _this.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource
                                            .FindAll(SoapMessageParallelFor
                                                      .ExplicitLayoutSEPPm ??= SoapMessageParallelFor
                                                                               .SerializedStreamHeaderEndputCodebase
                                                                               .getRemoveMethodsetCancel);

      scripVariables = paramInfos_out;
      // The same source list is filtered again with a second cached predicate. Nothing here stops
      // an element from matching both predicates or neither, so the two lists need not divide the
      // parameters between them.
      List<ParamInfo> scriptVariablesList = _this.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource
                                                 .FindAll(SoapMessageParallelFor
                                                           .CltArgumentOutOfRangeSmallCapacity ??= SoapMessageParallelFor
                                                                                                     .SerializedStreamHeaderEndputCodebase
                                                                                                     .WindowObjectgetCspKeyContainerInfo);
      // Despite the local's name, this second filtered list is the one that goes into
      // outputVariables.
      outputVariables = scriptVariablesList;
      // referencesString starts empty, and safeContext receives the same zero-length array that
      // the empty string was built from.
      char[] chars = new char[0];
      object boxed = chars;
      safeContext = boxed;
      string empty = new string(chars);
      referencesString = empty;
      // List<T>.Enumerator is a struct, so storing it in the ref variable keeps its position in
      // the caller's storage. It starts before the first element, so MoveNext must be called
      // before Current is read. Adding to or removing from scripVariables afterwards makes the
      // next MoveNext throw InvalidOperationException.
      enumerator = scripVariables.GetEnumerator();
      global_ref = 304;
    }

    /// <summary>
    /// Only sets loop_ref to 0; every other parameter is left as passed.
    /// </summary>
    private static void getKindFactory(ref int global_ref,
                                       ref int loop_ref,
                                       ref int hint_ref,
                                       Exception ex,
                                       ref object safeContext,
                                       ref string sectionName,
                                       ref string type,
                                       ref string declarations,
                                       ref string declaration,
                                       ref Exception exception,
                                       CodeIDECSharpComponent _this)
    {
      loop_ref = 0;
    }

    /// <summary>
    /// Checks whether filePath names an existing file and writes 30 to global_ref when it does and
    /// 29 when it does not. Of its many ref and value parameters, filePath is the only one read,
    /// and none is written apart from global_ref.
    /// </summary>
    private static void XMLSpaceOptionalFieldAttribute(ref int global_ref,
                                                       ref int loop_ref,
                                                       ref int hint_ref,
                                                       ref object safeContext,
                                                       ref string sectionName,
                                                       ref string type,
                                                       ref string declarations,
                                                       ref string declaration,
                                                       ref string comment,
                                                       ref string instance,
                                                       ref string requirements,
                                                       ref string filePath,
                                                       ref string url,
                                                       ref string unitFactor,
                                                       ref string unitToken,
                                                       ref string templateVersion,
                                                       ref string startOffset,
                                                       ref string endOffset,
                                                       ref string endOffsetText,
                                                       ref string layout,
                                                       ref string rowStart,
                                                       ref string transform,
                                                       ref string updateText,
                                                       ref string parametersText,
                                                       ref string user_input,
                                                       ref string outputFile,
                                                       ref Guid id,
                                                       ref string name,
                                                       ref string folder,
                                                       ref string content,
                                                       ref string backup,
                                                       string operation,
                                                       string new_value,
                                                       CodeIDECSharpComponent _this)
    {
      // File.Exists returns false rather than throwing for a null, empty or malformed path, for a
      // directory, or when access is denied. All of those cases give 0*1+29 = 29, while an
      // existing file gives 1*1+29 = 30.
      int state = (File.Exists(filePath)
                     ? 1
                     : 0) * 1 + 29;
      global_ref = state;
    }

    /// <summary>
    /// Reads the script parameter at the enumerator's current position and records its name and its
    /// declared type from the semantic model. It sets access to item and keeps the type as a named
    /// type symbol when it is one. It writes 168 to global_ref for a named type and 169 otherwise,
    /// and it returns null.
    /// </summary>
    private static List<ParamInfo> EntryPointCommandLineFileFlattenHierarchy(ref int global_ref,
                                                                             ref int loop_ref,
                                                                             ref int hint_ref,
                                                                             ref List<ParamInfo> variables,
                                                                             ref string code,
                                                                             ref string[] argv,
                                                                             ref object safeNotepad,
                                                                             ref CancellationToken cancellationToken,
                                                                             ref SyntaxTree syntaxTree,
                                                                             ref SyntaxNode root,
                                                                             ref MetadataReferenceProperties reference,
                                                                             ref SemanticModel semanticModel,
                                                                             ref MethodDeclarationSyntax run_method,
                                                                             ref Dictionary<string, string> scriptReferences,
                                                                             ref string ifExpression,
                                                                             ref XDocument xDoc,
                                                                             ref SeparatedSyntaxList<ParameterSyntax> parameters,
                                                                             ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
                                                                             ref ParameterSyntax parameter,
                                                                             ref SyntaxToken scriptVariableName,
                                                                             ref string variableName,
                                                                             ref ITypeSymbol typeSymbol,
                                                                             ref GH_ParamAccess access,
                                                                             ref INamedTypeSymbol namedTypeSymbol,
                                                                             ref ImmutableArray<ITypeSymbol> typeParams,
                                                                             ref bool isList,
                                                                             ref string previousString,
                                                                             ref bool _strict,
                                                                             ref bool _implcit,
                                                                             CodeIDECSharpComponent _this)
    {
      // parameterEnumerator must already be positioned on an element by a MoveNext that returned
      // true.
      ParameterSyntax current = parameterEnumerator.Current;
      parameter = current;
      SyntaxToken identifier = parameter.Identifier;
      scriptVariableName = identifier;
      // Text is the identifier as written in source, so an escaped name such as @class keeps its @
      // prefix in variableName.
      string name = scriptVariableName.Text;
      variableName = name;
      SemanticModel model = semanticModel;
      ParameterSyntax node = parameter;
      // The cancellation token is set to default (no cancellation) before use, which overwrites
      // whatever token the caller passed in.
      cancellationToken = default;
      // GetDeclaredSymbol on a ParameterSyntax gives the parameter symbol, and its Type is the
      // declared parameter type. semanticModel must come from the syntax tree that contains
      // parameter.
      ITypeSymbol declaredType = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(model, node,
                                                                                             cancellationToken).Type;
      typeSymbol = declaredType;
      // Access starts as item. Only the step that takes the first type argument and writes 175
      // changes it to list.
      GH_ParamAccess itemAccess = GH_ParamAccess.item;
      access = itemAccess;
      // Array, type-parameter and pointer types are not INamedTypeSymbol, so the as cast yields
      // null for them.
      var element = typeSymbol as INamedTypeSymbol;
      namedTypeSymbol = element;
      int notNamed =
        namedTypeSymbol == null
          ? 1
          : 0;
      // Worked example: a parameter typed List<double> is a named type and gives 0*1+168 = 168,
      // while one typed double[] casts to null and gives 169.
      int state = notNamed * 1 + 168;
      global_ref = state;
      List<ParamInfo> result = default;
      return result;
    }

    /// <summary>
    /// Stores the string returned by the static ClassSemanticsMaskStartup in previous and writes 77
    /// to global_ref. No other parameter is read or written.
    /// </summary>
    private static void getSourcePathDNd(ref int global_ref,
                                         ref int loop_ref,
                                         ref int hint_ref,
                                         Exception ex,
                                         ref string sectionName,
                                         ref object safeContext,
                                         ref string sectionName2,
                                         ref string type,
                                         ref CancellationToken cancellationToken,
                                         ref IEnumerator<KeyValuePair<string, string>> enumerator,
                                         ref KeyValuePair<string, string> current,
                                         ref string next,
                                         ref string previous,
                                         ref string root,
                                         ref string sectionData,
                                         CodeIDECSharpComponent _this)
    {
      string value = ClassSemanticsMaskStartup();
      previous = value;
      global_ref = 77;
    }

    /// <summary>
    /// Advances i by one and reports whether it is still inside parts. It writes 263 to global_ref
    /// while i is below parts.Length and 269 once i has reached or passed the end, and it returns
    /// null.
    /// </summary>
    private static string RemoteAppEntryWI(ref int global_ref,
                                           ref int loop_ref,
                                           ref int hint_ref,
                                           Exception ex,
                                           ref MacOSXgetCharUnknownHigh closure,
                                           ref object properties,
                                           ref string type,
                                           ref HashSet<string> usings,
                                           ref List<string> match,
                                           ref List<string>.Enumerator enumerator,
                                           ref List<string> usingLines,
                                           ref List<string> codeLines,
                                           ref string[] parts,
                                           ref int i,
                                           ref string referenceBase,
                                           ref string line,
                                           ref List<string>.Enumerator usingEnumerator,
                                           ref string part,
                                           ref List<string> lines,
                                           ref List<string> result,
                                           ref string res,
                                           ref string added,
                                           ref string path,
                                           ref List<string> files,
                                           string line2)
    {
      int next = i + 1;
      i = next;
      // i is incremented before parts is read, so a null parts throws with i already advanced.
      int inRange =
        i < parts.Length
          ? 1
          : 0;
      // Worked example: with three parts, moving i from 1 to 2 gives inRange 1 and a state of
      // 1*-6+269 = 263, while moving it from 2 to 3 gives inRange 0 and a state of 269. The
      // negative stride puts the in-range result below the base.
      int state = inRange * -6 + 269;
      global_ref = state;
      string lastLine = default;
      return lastLine;
    }

    /// <summary>
    /// Sends values[outputIndex] to the output parameter at outputIndex as a list through
    /// DA.SetDataList, then writes 214 to global_ref.
    /// </summary>
    private static void BaseBinaryAllowDashes(ref int global_ref,
                                              ref int loop_ref,
                                              ref int hint_ref,
                                              Exception ex,
                                              ref object response,
                                              ref object[] values,
                                              ref object[] arguments,
                                              ref int index,
                                              ref int count,
                                              ref object result,
                                              ref Type ownerType,
                                              ref object ownerInstance,
                                              ref MethodInfo ownerMethod,
                                              ref object[] ownerArguments,
                                              ref MethodInfo runMethod,
                                              ref object runResult,
                                              ref Type helperType,
                                              ref object helperInstance,
                                              ref MethodInfo helperMethod,
                                              ref object[] helperArguments,
                                              ref object[] outputs,
                                              ref List<ParamInfo> scriptVariables,
                                              ref int variableIndex,
                                              ref int outputIndex,
                                              ref GH_ParamAccess variableAccess,
                                              ref TargetInvocationException targetException,
                                              ref Exception applicationException,
                                              CodeIDECSharpComponent _this,
                                              IGH_DataAccess DA)
    {
      // One index selects both the value and the output slot, so values must be in
      // output-parameter order. The cast to IEnumerable throws InvalidCastException when the
      // element is not enumerable, and in that case global_ref is not written.
      DA.SetDataList(outputIndex, (IEnumerable)values[outputIndex]);
      global_ref = 214;
    }

    /// <summary>
    /// Only sets loop_ref to 0; the component and safeContext are not touched.
    /// </summary>
    private static void ExitProxySid(ref int global_ref,
                                     ref int loop_ref,
                                     ref int hint_ref,
                                     ref object safeContext,
                                     CodeIDECSharpComponent _this)
    {
      loop_ref = 0;
    }

    /// <summary>
    /// Disposes the enumerator variable and sets loop_ref to 4. The returned string is always null,
    /// and usingEnumerator is left alone.
    /// </summary>
    private static string CanSeekGetSequencePoints(ref int global_ref,
                                                   ref int loop_ref,
                                                   ref int hint_ref,
                                                   Exception ex,
                                                   ref MacOSXgetCharUnknownHigh closure,
                                                   ref object properties,
                                                   ref string type,
                                                   ref HashSet<string> usings,
                                                   ref List<string> match,
                                                   ref List<string>.Enumerator enumerator,
                                                   ref List<string> usingLines,
                                                   ref List<string> codeLines,
                                                   ref string[] parts,
                                                   ref int i,
                                                   ref string referenceBase,
                                                   ref string line,
                                                   ref List<string>.Enumerator usingEnumerator,
                                                   ref string part,
                                                   ref List<string> lines,
                                                   ref List<string> result,
                                                   ref string res,
                                                   ref string added,
                                                   ref string path,
                                                   ref List<string> files,
                                                   string line2)
    {
      // Dispose is called on the caller's stored enumerator through the ref, not on a copy, and it
      // does not change the underlying list.
      enumerator.Dispose();
      loop_ref = 4;
      string text = default;
      return text;
    }

    /// <summary>
    /// Disposes usingEnumerator rather than enumerator, sets loop_ref to 4 and returns null. Both
    /// disposal steps leave loop_ref at the same value.
    /// </summary>
    private static string EnumerateQueuedWorkItemsdDebuggerBrowsableState(ref int global_ref,
                                                                          ref int loop_ref,
                                                                          ref int hint_ref,
                                                                          Exception ex,
                                                                          ref MacOSXgetCharUnknownHigh closure,
                                                                          ref object properties,
                                                                          ref string type,
                                                                          ref HashSet<string> usings,
                                                                          ref List<string> match,
                                                                          ref List<string>.Enumerator enumerator,
                                                                          ref List<string> usingLines,
                                                                          ref List<string> codeLines,
                                                                          ref string[] parts,
                                                                          ref int i,
                                                                          ref string referenceBase,
                                                                          ref string line,
                                                                          ref List<string>.Enumerator usingEnumerator,
                                                                          ref string part,
                                                                          ref List<string> lines,
                                                                          ref List<string> result,
                                                                          ref string res,
                                                                          ref string added,
                                                                          ref string path,
                                                                          ref List<string> files,
                                                                          string line2)
    {
      usingEnumerator.Dispose();
      loop_ref = 4;
      string text = default;
      return text;
    }

    /// <summary>
    /// Checks for changes in two ways. It compares ScriptCode with previousCode, and it compares
    /// two of the component's strings ordinally, storing that second result in changed. It writes
    /// 302 to global_ref when either comparison finds a difference, and 396 when both match.
    /// </summary>
    private static void GetUnicodeCategorycontinuationId(ref int global_ref,
                                                         ref int loop_ref,
                                                         ref int hint_ref,
                                                         Exception ex,
                                                         ref string previousCode,
                                                         ref Exception applicationException,
                                                         ref object safeContext,
                                                         ref bool changed,
                                                         ref List<ParamInfo> scripVariables,
                                                         ref List<ParamInfo> outputVariables,
                                                         ref string referencesString,
                                                         ref List<ParamInfo>.Enumerator enumerator,
                                                         ref ParamInfo variable,
                                                         ref ParamInfo otherVariable,
                                                         ref string currentScriptClass,
                                                         ref int index,
                                                         ref string typeDeclaration,
                                                         ref string preamble,
                                                         ref string value,
                                                         ref string line,
                                                         ref string indent,
                                                         ref string code,
                                                         ref int lineIndex,
                                                         ref GH_ParamAccess input,
                                                         ref string paramNickname,
                                                         ref int inputIndex,
                                                         ref string linkedDocumentGUID,
                                                         ref int outputIndex,
                                                         ref List<string> scriptInputs,
                                                         ref List<string> scriptOutputs,
                                                         ref string[] typeArguments,
                                                         ref int typeArgCount,
                                                         ref string comments,
                                                         ref string onPingTargets,
                                                         ref string targetScriptTargetName,
                                                         ref string targetPath,
                                                         ref (int, int) origPos,
                                                         ref string executionId,
                                                         ref string tokenName,
                                                         ref XDocument xDoc,
                                                         ref IEnumerator<string> definitions,
                                                         ref string definition,
                                                         ref string file,
                                                         ref IEnumerator<(string, string)> references,
                                                         ref (string, string) reference,
                                                         ref string referenceAssemblyList,
                                                         ref Exception exception,
                                                         ref ScriptOptions compilationOptions,
                                                         ref Script<object> script,
                                                         ref Compilation compilation,
                                                         ref IEnumerable<Diagnostic> compilationDiagnostics,
                                                         ref string code_str,
                                                         ref CancellationToken cancellationToken,
                                                         ref ScriptState<object> scriptState,
                                                         ref MethodInfo finalize_method,
                                                         ref Exception targetException,
                                                         CodeIDECSharpComponent _this)
    {
      // string.Equals(object) is an ordinal comparison. A null ScriptCode throws, while a null
      // previousCode simply counts as a difference.
      bool codeChanged = !_this.ScriptCode.Equals(previousCode);
      // String.Equals with StringComparison.Ordinal accepts nulls: two nulls are equal, and null
      // against any string counts as a difference.
      bool differs = !String.Equals(_this.XmlNsForClrTypearray, _this.ReadOnlyCollectiongetSize,
                                    StringComparison.Ordinal);
      // Only the second comparison is kept in changed. Whether the code itself changed stays in a
      // local flag and reaches the caller only through global_ref.
      changed = differs;
      int unchangedFlag =
        codeChanged || changed
          ? 0
          : 1;
      // Worked example: if either comparison differs, unchangedFlag is 0 and the state is 0*94+302
      // = 302; if both match, it is 1*94+302 = 396, the same number the GetAssemblyNameAssembly
      // step stores in hint_ref.
      int offset = unchangedFlag * 94;
      int state = offset + 302;
      global_ref = state;
    }

    /// <summary>
    /// Casts the component's getNamedArgumentsCompleting member to CodeIDEScriptBase and stores the
    /// result in scriptInstance. It writes 228 to global_ref when the cast succeeds and 229 when it
    /// yields null. The preview args are not read, and the returned bool is always false.
    /// </summary>
    private static bool NestedPrivateLinkedSlot(ref int global_ref,
                                                ref int loop_ref,
                                                ref int hint_ref,
                                                ref CodeIDEScriptBase scriptInstance,
                                                CodeIDECSharpComponent _this,
                                                IGH_PreviewArgs args)
    {
      // The as cast gives null both when the member is null and when it holds an object of another
      // type, so this step cannot tell those two cases apart.
      CodeIDEScriptBase element = _this.getNamedArgumentsCompleting as CodeIDEScriptBase;
      scriptInstance = element;
      int missing =
        scriptInstance != null
          ? 0
          : 1;
      // Worked example: a script instance that is present gives 0*1+228 = 228, and a missing one
      // gives 1*1+228 = 229.
      int state = missing * 1 + 228;
      global_ref = state;
      bool result = default;
      return result;
    }

    /// <summary>
    /// Reads the access of the component's own parameter at index, not an entry of the
    /// scriptVariables ref list. It writes 197 to global_ref for tree access, or 198 for item or
    /// list access.
    /// </summary>
    private static void NoErrorInheritable(ref int global_ref,
                                           ref int loop_ref,
                                           ref int hint_ref,
                                           Exception ex,
                                           ref object response,
                                           ref object[] values,
                                           ref object[] arguments,
                                           ref int index,
                                           ref int count,
                                           ref object result,
                                           ref Type ownerType,
                                           ref object ownerInstance,
                                           ref MethodInfo ownerMethod,
                                           ref object[] ownerArguments,
                                           ref MethodInfo runMethod,
                                           ref object runResult,
                                           ref Type helperType,
                                           ref object helperInstance,
                                           ref MethodInfo helperMethod,
                                           ref object[] helperArguments,
                                           ref object[] outputs,
                                           ref List<ParamInfo> scriptVariables,
                                           ref int variableIndex,
                                           ref int outputIndex,
                                           ref GH_ParamAccess variableAccess,
                                           ref TargetInvocationException targetException,
                                           ref Exception applicationException,
                                           CodeIDECSharpComponent _this,
                                           IGH_DataAccess DA)
    {
      // index must be valid for the component's parameter list. DA, values and the other ref
      // parameters are not used by this step.
      int isTree =
        _this.SECURITYIMPERSONATIONLEVELDefineUnmanagedResource[index]
             .Access == GH_ParamAccess.tree
          ? 1
          : 0;
      // (isTree - 1) * -1 flips the flag, so tree access gives 0 and a state of 197, while item or
      // list gives 1 and 198.
      int notTree = (isTree + -1) * -1;
      int state = notTree * 1 + 197;
      global_ref = state;
    }
  }
}
