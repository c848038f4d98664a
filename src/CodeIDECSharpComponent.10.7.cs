/*
 * Runs the component's work as a chain of small static steps that share all their working
 * variables through ref parameters, so every step reads and writes the same locals and then stores
 * the number of the next step in state. Most steps test one condition, such as whether a file
 * exists, whether a list is empty or whether a Roslyn type symbol is generic, and turn the outcome
 * into one of two step numbers with arithmetic on a 0 or 1 value. Other steps do one piece of work
 * first: walking split text parts, collecting distinct strings, inspecting a parsed method's
 * declared parameters, invoking a reflected method with the output and input arrays, or posting an
 * error on the component. Some steps end by setting stage to 0, and a few instead record a nonzero
 * stage with a resume number and leave state unchanged. Reading and writing the component's saved
 * data go to the Grasshopper base implementation through two instance helpers.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using Rhino.Runtime;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Xml.Linq;

using Rhino;
namespace GhostWriter
{
  /// <summary>
  /// Grasshopper Component for C# code execution
  /// </summary>
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    
    /// <summary>
    /// Branches on whether filePath names an existing file and ignores every other ref parameter,
    /// which is carried along only so this step has the same signature as the other steps sharing
    /// these locals.
    /// </summary>
    private static void TRACEGUIDINFOCreateDigest(ref int state, ref int stage, ref int resume, Exception pending, ref string typeName, ref Exception error1, ref object boxed, ref bool flag, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref string name, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramCursor, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool param1, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool param2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> nameCursor, ref string text16, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairCursor, ref ValueTuple<string, string> pair, ref string text17, ref Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent owner)
    {
      {
        // (exists ? 0 : 1) * 2 + 368 gives 368 when the file exists and 370 when it does not;
        // File.Exists returns false instead of throwing for a null, empty or inaccessible path, so
        // those cases also take 370.
        int num = (System.IO.File.Exists(filePath) ? 0 : 1) * 2 + 368;
        state = num;
      }
    }
    /// <summary>
    /// Same existence test with the branches reversed; the input strings and the many text locals
    /// are passed through unread.
    /// </summary>
    private static void getIsServerGCOpenMethod(ref int state, ref int stage, ref int resume, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string filePath, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text21, ref Guid id, ref string text22, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref string text23, ref string text24, ref string text25, string input1, string input2, CodeIDECSharpComponent owner)
    {
      {
        // (exists ? 1 : 0) * 1 + 38 gives 39 for an existing file and 38 for a missing one.
        int num = (System.IO.File.Exists(filePath) ? 1 : 0) * 1 + 38;
        state = num;
      }
    }
    /// <summary>
    /// Looks up the file path of the assembly that defines CodeIDEScriptBase, keeps it in
    /// coreLocation for the steps that follow, and branches on whether a path came back.
    /// </summary>
    private static List<string> CompareUrlsBinaryObject(ref int state, ref int stage, ref int resume, Exception pending, ref List<string> results, ref object boxed, ref CancellationToken token, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryCursor, ref KeyValuePair<string, string> entry, ref string coreLocation, ref string text1, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<ValueTuple<string, string>> pairCursor, ref ValueTuple<string, string> pair, ref string text2, ref Exception error, string input, CodeIDECSharpComponent owner)
    {
      string coreLoc = typeof(CodeIDEScriptBase).Assembly.Location;
      coreLocation = coreLoc;
      // A non-null path gives 0 * 5 + 107 = 107; a null path gives 1 * 5 + 107 = 112.
      state = (coreLocation != null ? 0 : 1) * 5 + 107;
      // Returns null; this step's only outputs are coreLocation and state.
      return default(List<string>);
    }
    /// <summary>
    /// Advances index through the parts array and decides whether the loop continues.
    /// </summary>
    private static string StaticIndexRangePartitionerGetVarCustData(ref int state, ref int stage, ref int resume, Exception pending, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator cursor1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator cursor2, ref string text4, ref List<string> results, ref List<string> list4, ref string text5, ref string text6, ref string current, ref List<string> list5, string input)
    {
      // The increment happens before the bound check, so when the loop continues, index already
      // points at the next element to read.
      int num = index + 1;
      index = num;
      // (index < parts.Length ? 1 : 0) * -6 + 287 gives 281 while elements remain and 287 once
      // index reaches the end; for three parts, index 2 becomes 3, 3 < 3 is false and the result
      // is 287. parts must be non-null or reading Length throws.
      state = (index < parts.Length ? 1 : 0) * -6 + 287;
      return default(string);
    }
    /// <summary>
    /// Branches on whether list3 holds any items; list3 must be non-null.
    /// </summary>
    private static string IsTerminatingGetView(ref int state, ref int stage, ref int resume, Exception pending, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator cursor1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator cursor2, ref string text4, ref List<string> results, ref List<string> list4, ref string text5, ref string text6, ref string current, ref List<string> list5, string input)
    {
      // With items, (1 - 1) * -1 = 0 gives 276; with an empty list, (0 - 1) * -1 = 1 gives 277.
      int num = ((list3.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 276;
      state = num;
      return default;
    }
    /// <summary>
    /// Only resets stage to 0; state and resume keep whatever values they had.
    /// </summary>
    private static void IsPreAllocatedDefaultgetTypeInitializer(ref int state, ref int stage, ref int resume)
    {
      stage = 0;
    }
    /// <summary>
    /// Branches on whether the owner's ComEventsMethodNext text is something other than the empty
    /// string.
    /// </summary>
    private static string setUnicodeEncodedSetURI(ref int state, ref int stage, ref int resume, ref object boxed, ref string text, CodeIDECSharpComponent owner)
    {
      char[] empty = new char[0];
      // The zero-length char array is also kept in boxed, replacing whatever object an earlier
      // step left there.
      boxed = empty;
      // The != test is ordinal string inequality, so any non-empty value gives 0 * 1 + 9 = 9, the
      // empty string gives 10, and a null value also counts as unequal and gives 9.
      state = (owner.ComEventsMethodNext != new string(empty) ? 0 : 1) * 1 + 9;
      return default(string);
    }
    /// <summary>
    /// Compares the current XML attribute's value with the expected text; attribute must be
    /// non-null here.
    /// </summary>
    private static void EnableJITcompileOptimizerToTicks(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string expected, ref bool flag, ref IEnumerator nodeCursor, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode match, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text5, ref Exception error, CodeIDECSharpComponent owner)
    {
      // Equal values give 0 * 2 + 472 = 472, any difference (including letter case) gives 474.
      state = (attribute.Value == expected ? 0 : 1) * 2 + 472;
    }
    /// <summary>
    /// Ends with stage 0 without touching state; none of the text, parts or error locals are read.
    /// </summary>
    private static void getCerInsertAt(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string[] parts, ref string text6, ref string text7, ref string text8, ref Exception error, CodeIDECSharpComponent owner)
    {
      stage = 0;
      return;
    }
    /// <summary>
    /// Passes the script code to the owner's InitializeLifetimeServiceUseExisting and, rather than
    /// writing state, records stage 6 with resume 396.
    /// </summary>
    private static void ReflectedTypeInternalEncodingDataItem(ref int state, ref int stage, ref int resume, Exception pending, ref string typeName, ref Exception error1, ref object boxed, ref bool flag, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref string name, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramCursor, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool param1, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool param2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> nameCursor, ref string text16, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairCursor, ref ValueTuple<string, string> pair, ref string text17, ref Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent owner)
    {
      {
        // The call runs before stage and resume are set, so if it throws, both keep their previous
        // values.
        owner.InitializeLifetimeServiceUseExisting(code);
        stage = 6;
        resume = 396;
      }
    }
    /// <summary>
    /// Another file existence branch, spaced 17 steps apart.
    /// </summary>
    private static void ComponentGuaranteesAttributesetPartialTrustVisibilityLevel(ref int state, ref int stage, ref int resume, Exception pending, ref string text1, ref object boxed, ref string text2, ref string text3, ref CancellationToken token, ref IEnumerator<KeyValuePair<string, string>> entryCursor, ref KeyValuePair<string, string> entry, ref string filePath, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent owner)
    {
      {
        // An existing file gives 1 * 17 + 65 = 82; a missing file, or a null or empty path, gives
        // 65.
        int num = (System.IO.File.Exists(filePath) ? 1 : 0) * 17 + 65;
        state = num;
      }
    }
    /// <summary>
    /// Branches on the owner's GetTokenForResolveSignature flag; script and bounds are not read.
    /// </summary>
    private static bool getAllDataCompatibleFrameworksData(ref int state, ref int stage, ref int resume, ref CodeIDEScriptBase script, ref Rhino.Geometry.BoundingBox bounds, CodeIDECSharpComponent owner)
    {
      {
        // true gives 226 and false gives 225.
        int num = (owner.GetTokenForResolveSignature ? 1 : 0) * 1 + 225;
        state = num;
      }
      // Always returns false; the flag's effect shows only through state.
      return default;
    }
    /// <summary>
    /// Branches on whether the parameter's named type is generic, such as a List&lt;T&gt; style
    /// type; namedType must be non-null here.
    /// </summary>
    private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> IsPunctuationCMSASSEMBLYREFERENCEFLAGFOLLOW(ref int state, ref int stage, ref int resume, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string code, ref string[] lines, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> map, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterCursor, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol type, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent owner)
    {
      {
        // A generic type gives 170 and a non-generic one gives 169, the same step a parameter
        // whose type is not a named type reaches from the parameter step below.
        int num = (namedType.IsGenericType ? 1 : 0) * 1 + 169;
        state = num;
      }
      return default;
    }
    /// <summary>
    /// Posts the owner's message text as an Error-level runtime message, then records stage 4 and
    /// resume 222 instead of a new state.
    /// </summary>
    private static void JScriptIEnumString(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref object[] inputs, ref object[] outputs, ref int index1, ref int index2, ref object target1, ref Type type1, ref object target2, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object target3, ref Type type2, ref object target4, ref MethodInfo method3, ref object[] args2, ref object[] invokeArgs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess data)
    {
      // AddRuntimeMessage only records the message on the component; it does not end this method,
      // so the stage and resume assignments still run.
      owner.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, owner.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM);
      { stage = 4; resume = 222; }
    }
    /// <summary>
    /// Trims name, clears text1 and count1, and moves on to step 333.
    /// </summary>
    private static void IteratorStateMachineAttributegetHandlerOffset(ref int state, ref int stage, ref int resume, Exception pending, ref string typeName, ref Exception error1, ref object boxed, ref bool flag, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> inputParams, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref string name, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>.Enumerator paramCursor, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool param1, ref ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool param2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int index, ref string text10, ref string text11, ref string text12, ref string text13, ref ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> nameCursor, ref string text16, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairCursor, ref ValueTuple<string, string> pair, ref string text17, ref Exception error2, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, ref Exception error3, CodeIDECSharpComponent owner)
    {
      // Drops the last two characters, so a six-character name keeps its first four; a name
      // shorter than two characters makes Substring throw ArgumentOutOfRangeException, and a null
      // name throws NullReferenceException.
      string stateMachineTypeName = name.Substring(0, name.Length - 2);
      name = stateMachineTypeName;
      // text1 restarts as an empty string, and the same zero-length array is kept in boxed.
      char[] empty = new char[0];
      boxed = empty;
      text1 = new string(empty);
      { count1 = 0; state = 333; }
    }
    /// <summary>
    /// Returns an empty string and sets stage to 0; the text parameter is left unassigned by this
    /// step.
    /// </summary>
    private static string GetConsoleFallbackUICultureFUNCSTATIC(ref int state, ref int stage, ref int resume, ref string text, ref object boxed)
    {
      char[] empty = new char[0];
      boxed = empty;
      string result = new string(empty);
      stage = 0;
      return result;
    }
    /// <summary>
    /// Records one string from cursor1 in seen and advances the enumerator.
    /// </summary>
    private static string getKeySizeTraceLoggingDataCollector(ref int state, ref int stage, ref int resume, Exception pending, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator cursor1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator cursor2, ref string text4, ref List<string> results, ref List<string> list4, ref string text5, ref string text6, ref string current, ref List<string> list5, string input)
    {
      // cursor1 must already have been moved onto an element; reading Current before the first
      // MoveNext gives null for a List<string> enumerator.
      string listContents = cursor1.Current;
      current = listContents;
      // HashSet.Add returns false and keeps the set unchanged for a repeated string, so each
      // distinct value is stored once. Because cursor1 is a struct enumerator passed by ref, the
      // following MoveNext advances the shared copy; true gives 289, false gives 291, and a change
      // to the list during enumeration makes MoveNext throw InvalidOperationException.
      seen.Add(current);
      { state = (cursor1.MoveNext() ? 1 : 0) * -2 + 291; return default; }
    }
    /// <summary>
    /// Handles one parameter of the parsed method: its identifier text becomes name, the semantic
    /// model supplies its declared type, access starts as item, and the next step depends on
    /// whether that type is a named type.
    /// </summary>
    private static List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getIsEventInterfaceIsIInspectable(ref int state, ref int stage, ref int resume, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> results, ref string code, ref string[] lines, ref object boxed, ref CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax runMethod, ref Dictionary<string, string> map, ref string text1, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterCursor, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string name, ref Microsoft.CodeAnalysis.ITypeSymbol type, ref GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool flag1, ref string text2, ref bool flag2, ref bool flag3, CodeIDECSharpComponent owner)
    {
      // parameterCursor is shared by ref, so Current is whichever parameter the loop has reached.
      ParameterSyntax p = parameterCursor.Current;
      parameter = p;
      identifier = parameter.Identifier;
      name = identifier.Text;
      // A default token is CancellationToken.None, so the symbol lookup below cannot be cancelled.
      token = default(CancellationToken);
      // For a ParameterSyntax, GetDeclaredSymbol yields the parameter symbol, whose Type is the
      // declared parameter type as the compiler resolved it.
      type = CSharpExtensions.GetDeclaredSymbol(model, parameter, token).Type;
      // Item access is set unconditionally here; this step does not inspect the type to choose
      // list or tree access.
      access = GH_ParamAccess.item;
      // The as cast gives null for types that are not named types, such as arrays and type
      // parameters; null leads to 169 and a named type to 168.
      namedType = type as INamedTypeSymbol;
      { state = (namedType != null ? 0 : 1) * 1 + 168; return default(List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>); }
    }
    /// <summary>
    /// Forwards reading of saved data to ReadThroughBase and returns its result, with stage set to
    /// 0.
    /// </summary>
    private static bool EnumerableToIterableAdapterContentType(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref bool flag, ref CancellationToken token, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent owner, GH_IO.Serialization.GH_IReader reader)
    {
      bool readResult = owner.ReadThroughBase(reader);
      stage = 0;
      return readResult;
    }
    /// <summary>
    /// A static step cannot use the base keyword, so this instance helper calls the base class's
    /// Read directly, which bypasses any override of Read in this class.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
      return base.Read(reader);
    }
    /// <summary>
    /// Forwards writing of saved data to WriteThroughBase and returns its result, with stage set to
    /// 0.
    /// </summary>
    private static bool getUsageAllowedIIDIEnumSTORECATEGORYINSTANCE(ref int state, ref int stage, ref int resume, ref object boxed, CodeIDECSharpComponent owner, GH_IO.Serialization.GH_IWriter writer)
    {
      bool writeResult = owner.WriteThroughBase(writer);
      stage = 0;
      return writeResult;
    }
    /// <summary>
    /// Calls the base class's Write non-virtually for the same reason as ReadThroughBase.
    /// </summary>
    private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
    {
      return base.Write(writer);
    }
    /// <summary>
    /// Moves unconditionally to 474, the step that a mismatched attribute and a missing match node
    /// also lead to.
    /// </summary>
    private static void AcquireLoaderMaximum(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string expected, ref bool flag, ref IEnumerator nodeCursor, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode match, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text5, ref Exception error, CodeIDECSharpComponent owner)
    {
      state = 474;
    }
    /// <summary>
    /// Posts the same owner message as an Error-level runtime message as the step above, but ends
    /// with stage 0 and no resume value.
    /// </summary>
    private static void getNameRemotingSurrogate(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref object[] inputs, ref object[] outputs, ref int index1, ref int index2, ref object target1, ref Type type1, ref object target2, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object target3, ref Type type2, ref object target4, ref MethodInfo method3, ref object[] args2, ref object[] invokeArgs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess data)
    {
      owner.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, owner.PrivilegeNotHeldExceptionVARFLAGFDEFAULTCOLLELEM);
      stage = 0;
    }
    /// <summary>
    /// Appends text5 to results, null included, then jumps to 285; results must be non-null.
    /// </summary>
    private static string IEqualityComparerLoad(ref int state, ref int stage, ref int resume, Exception pending, ref CodeIDECSharpComponent.ReflectedTypeCreateMethodBody closure, ref object boxed, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator cursor1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator cursor2, ref string text4, ref List<string> results, ref List<string> list4, ref string text5, ref string text6, ref string current, ref List<string> list5, string input)
    {
      results.Add(text5);
      { state = 285; return default; }
    }
    /// <summary>
    /// Calls a reflected method with the output and input arrays, gathers the matching output
    /// parameters, resets the output counters and moves on to step 215.
    /// </summary>
    private static void InputEncodingIProgIdRedirectionEntry(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref object[] inputs, ref object[] outputs, ref int index1, ref int index2, ref object target1, ref Type type1, ref object target2, ref MethodInfo method1, ref object[] args1, ref MethodInfo method2, ref object target3, ref Type type2, ref object target4, ref MethodInfo method3, ref object[] args2, ref object[] invokeArgs, ref List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> outputParams, ref int outputIndex, ref int outputCount, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent owner, IGH_DataAccess data)
    {
      // The argument array lists outputs before inputs, and this order must match the parameter
      // order of the method being invoked.
      object[] allArgs = new object[] { outputs, inputs };
      invokeArgs = allArgs;
      // The target is the owner's OtherPunctuationSymLanguageVendor and the return value is
      // discarded; the arrays are passed as references, so the invoked method can fill the
      // elements of outputs in place.
      owner.GetValueKindInternalObjectPositionE.Invoke(owner.OtherPunctuationSymLanguageVendor, invokeArgs);
      // The predicate delegate is created on first use, stored in a static field and reused on
      // later calls; FindAll returns a new list, empty when nothing matches, and leaves the
      // owner's list unchanged.
      List<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> found = owner.ANSICodePageNumDatesep.FindAll(CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.GetInteropFieldTypeAndNameFromXmlAttributeHardwareDevice ?? (CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.GetInteropFieldTypeAndNameFromXmlAttributeHardwareDevice = new Predicate<ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>(CodeIDECSharpComponent.RawSecurityDescriptorsetPosition.BaseCodePageEncodinggetOperations.getRevisionNumberThreadStateException)));
      outputParams = found;
      { outputIndex = 0; outputCount = 0; state = 215; }
    }
    /// <summary>
    /// Branches on whether an XML node match was found.
    /// </summary>
    private static void DangerousAddRefCharUnicodeInfo(ref int state, ref int stage, ref int resume, Exception pending, ref object boxed, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string expected, ref bool flag, ref IEnumerator nodeCursor, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode match, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text5, ref Exception error, CodeIDECSharpComponent owner)
    {
      // A found node gives 0 * 3 + 471 = 471; a null match gives 474.
      int register = (match != null ? 0 : 1) * 3 + 471;
      state = register;
    }
  }
}
