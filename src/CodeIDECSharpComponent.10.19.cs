/*
 * Static helpers for the C# script component, each doing one small step of compiling, inspecting
 * or running user script code and handing the outcome back through ref parameters. Each helper
 * takes the caller's working locals by ref, plus the component where it needs instance state, so
 * values written in one step stay visible to the caller for later steps. Many helpers end by
 * writing `number`, either as a constant or as a base value shifted by a single test. Others write
 * `defaultindex` and `numofinputs` instead. The steps cover Roslyn compilation and diagnostics,
 * reading saved component data, reflection checks against CodeIDEScriptBase, parameter access
 * lookups, generic type argument extraction, locating the Rhino geometry assembly, and reflected
 * invocation followed by list filtering.
 */
#nullable disable
using System;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text.Json;
using GH_IO.Serialization;
using System.Collections.Immutable;
using System.Threading;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Python.Runtime;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using System.Security.Policy;
using System.Collections;
using GH_IO.Types; 
using System.IO;
using System.Linq.Expressions;
using Grasshopper.Kernel.Parameters;
using System.Drawing;
using Microsoft.CodeAnalysis.FlowAnalysis;
using System.Windows.Forms.PropertyGridInternal;
using GhostWriter.src;

namespace GhostWriter

{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {

    /// <summary>
    /// Builds a Roslyn script from the component's stored code and reference list, collects
    /// diagnostics, and turns them into updated code text. Every intermediate object is also
    /// written to its ref parameter so later steps can reuse the options, script, compilation and
    /// diagnostics without rebuilding them.
    /// </summary>
    private static void COMServerFlagsHaveYear(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref string filecode,
      ref Exception ex,
      ref object server,
      ref bool code_compiled,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> matches,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> async_enums,
      ref string updatedCode,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumerator,
      ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority current,
      ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority matched_enum,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler,
      ref string str,
      ref int num1,
      ref string result,
      ref string enumDefinition,
      ref string enumBody,
      ref string newEnumDef,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler1,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
      ref string str1,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
      ref string str2,
      ref int num2,
      ref GH_ParamAccess ghAccess,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler7,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler8,
      ref string str3,
      ref int num3,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler9,
      ref string str4,
      ref int num4,
      ref List<string> outputParams,
      ref List<string> listParam,
      ref string[] usings,
      ref int i,
      ref string variantType,
      ref string variantVar,
      ref string variantSet,
      ref string getType,
      ref (int, int) line,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler10,
      ref string fixedRhinoType,
      ref string fixedParamName,
      ref XDocument xmlDef,
      ref IEnumerator<string> enumerator1,
      ref string current1,
      ref string finalParamName,
      ref IEnumerator<(string, string)> enumerator2,
      ref (string, string) current2,
      ref string ownerElementFullTypeName,
      ref Exception ex1,
      ref ScriptOptions options,
      ref Script<object> scriptNotc,
      ref Compilation compilation,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors,
      ref string updatedCode1,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo mInfo,
      ref Exception ex2,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // ScriptOptions is immutable, so ScriptOptions.Default is left unchanged. WithReferences
      // replaces the reference list of the copy rather than adding to it, so the strings held by
      // the component become the full set of references for the script.
      ScriptOptions thisOptions = ScriptOptions.Default.WithReferences((IEnumerable<string>) codeIDECSharpComponent.SecurityActionEphemerisCorrectionAlgorithmMap);
      options = thisOptions;
      // CSharpScript.Create only wraps the source text with the options. Nothing is compiled or
      // run here, so syntax or type errors appear only through the compilation below.
      Script<object> newScriptNotc = CSharpScript.Create<object>(codeIDECSharpComponent.RTDynamicMethodGetPublicKeyToken, options);
      scriptNotc = newScriptNotc;
      // GetCompilation builds the Roslyn compilation without executing the script. This step must
      // come before the diagnostics call, which takes the compilation as its only input.
      Compilation compilation1 = scriptNotc.GetCompilation();
      compilation = compilation1;
      // The component method turns the compilation into the sequence of diagnostics passed on
      // below. The result is stored in `errors` before it is consumed, so the caller keeps the
      // same sequence.
      IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors1 = codeIDECSharpComponent.CoClassAsyncRenewal(compilation);
      errors = errors1;
      
      // The diagnostics are handed to a second component method that returns a string. That string
      // is stored in `updatedCode1` and is the only thing tested afterwards.
      string updatedCode2 = codeIDECSharpComponent.InstanceMethodOnlyArgumentInvalidType(errors);
      updatedCode1 = updatedCode2;
      // A null or empty result gives 1 * 1 + 380 = 381. Any non-empty text gives 380.
      number = (string.IsNullOrEmpty(updatedCode1) ? 1 : 0) * 1 + 380;
    }

    /// <summary>
    /// Tests a single flag and reports it through `number`. None of the other ref values are read
    /// or changed.
    /// </summary>
    private static bool getContainerIDCurrentId(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref CancellationToken token,
      ref SyntaxTree tree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties props,
      ref SemanticModel model,
      ref INamedTypeSymbol colType,
      ref bool neededGhostTypeIsColType,
      ref bool neededGhostTypeHasInterfaceList,
      ref List<ClassDeclarationSyntax>.Enumerator enumerator,
      ref ClassDeclarationSyntax current,
      ref INamedTypeSymbol interfaceBlockType,
      ref INamedTypeSymbol arrayListBlockType,
      ref bool _isValid,
      ref Exception ex,
      ref string errorMessage,
      string num)
    {
      // When neededGhostTypeHasInterfaceList is true, `number` becomes 144, otherwise 143. The
      // return value is always false.
      number = (neededGhostTypeHasInterfaceList ? 1 : 0) * 1 + 143;
      return false;
    }

    /// <summary>
    /// Writes a fixed pair of values and returns nothing. `number` keeps whatever the caller had.
    /// </summary>
    private static void TOKENUSERCOREENDOFSTREAM(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref string fixedCode,
      ref string updatedCode,
      ref string concatCode,
      ref string replaced,
      ref XmlDocument xmlArgs,
      ref XmlNode xmlDef,
      ref string siteName,
      ref bool child_no_ns,
      ref IEnumerator enumerator,
      ref XmlNode current,
      ref XmlAttribute nameAttr,
      ref XmlNode disposable,
      ref IDisposable disposable1,
      ref XmlElement xmlDef1,
      ref XmlAttribute attr,
      ref XmlElement methodElem,
      ref XmlElement interfacesElem,
      ref string errorMessage,
      ref Exception ex,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // Sets defaultindex to 7 and numofinputs to 469.
      // getFileSystemRightsMetadataSectionManifestFlags writes the same defaultindex with 476, so
      // numofinputs is the only value that separates the two helpers' results.
      defaultindex = 7;
      numofinputs = 469;
    }

    /// <summary>
    /// Tests whether colType is generic and reports it through `number`. The method always returns
    /// null, so the caller must rely on `number` and not on the result.
    /// </summary>
    private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> StindIMessageSurrogate(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> externalVectors,
      ref string filecode,
      ref string[] usings,
      ref object task,
      ref CancellationToken token,
      ref SyntaxTree tree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties props,
      ref SemanticModel model,
      ref MethodDeclarationSyntax methodNode,
      ref Dictionary<string, string> miniassemblies,
      ref string fixedCode,
      ref XDocument xmlDef,
      ref SeparatedSyntaxList<ParameterSyntax> parameters,
      ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
      ref ParameterSyntax currentParam,
      ref SyntaxToken parameterName,
      ref string runtimeCode,
      ref ITypeSymbol currentParamRoslynType,
      ref GH_ParamAccess neededGhostAccess,
      ref INamedTypeSymbol colType,
      ref ImmutableArray<ITypeSymbol> is_T_es,
      ref bool neededGhostTypeHasInterfaceList,
      ref string currentParam_T_Name,
      ref bool is_T_GH_Goo_type,
      ref bool is_T_UnDef_simpleType,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // colType must be non-null, or reading IsGenericType throws. A generic type such as
      // List<double> gives 160, a non-generic one gives 159.
      number = (colType.IsGenericType ? 1 : 0) * 1 + 159;
      return null;
    }

    /// <summary>
    /// For a generic collection parameter, records the element type and marks the parameter as list
    /// access. This is the step that follows the generic check in StindIMessageSurrogate.
    /// </summary>
    private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> VARSTATICStoreCategoryInstanceEnumeration(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> externalVectors,
      ref string filecode,
      ref string[] usings,
      ref object task,
      ref CancellationToken token,
      ref SyntaxTree tree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties props,
      ref SemanticModel model,
      ref MethodDeclarationSyntax methodNode,
      ref Dictionary<string, string> miniassemblies,
      ref string fixedCode,
      ref XDocument xmlDef,
      ref SeparatedSyntaxList<ParameterSyntax> parameters,
      ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
      ref ParameterSyntax currentParam,
      ref SyntaxToken parameterName,
      ref string runtimeCode,
      ref ITypeSymbol currentParamRoslynType,
      ref GH_ParamAccess neededGhostAccess,
      ref INamedTypeSymbol colType,
      ref ImmutableArray<ITypeSymbol> is_T_es,
      ref bool neededGhostTypeHasInterfaceList,
      ref string currentParam_T_Name,
      ref bool is_T_GH_Goo_type,
      ref bool is_T_UnDef_simpleType,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // TypeArguments lists the type arguments in declaration order, so for List<double> it holds
      // a single entry, double. For a non-generic type the array is empty.
      is_T_es = colType.TypeArguments;
      // Taking index 0 assumes at least one type argument. On an empty array this throws, which is
      // why the IsGenericType test has to come first.
      ITypeSymbol is_t_ = is_T_es[0];
      currentParamRoslynType = is_t_;
      // The element type replaces the collection type as the parameter's type, and access becomes
      // list, so one script argument maps to a list of items rather than a single item.
      GH_ParamAccess ghParamAccess = GH_ParamAccess.list;
      neededGhostAccess = ghParamAccess;
      // A fixed `number` of 165 follows, whatever the element type is.
      number = 165;
      return null;
    }

    /// <summary>
    /// Tests whether the component's getUseNewMaxArraySizeSetting text is present. Only that value
    /// is read, and none of the compile-related ref parameters are used.
    /// </summary>
    private static bool SourceExceptionAbortRequested(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref ScriptOptions options,
      ref Script<object> scriptNotc,
      ref Compilation compilation,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors,
      ref string updatedCode,
      ref bool code_compiled,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo mInfo,
      CodeIDECSharpComponent codeIDECSharpComponent,
      GH_IReader reader)
    {
      // A null or empty string gives 1 * 2 + 393 = 395. Any other value gives 393. The return
      // value is always false.
      number = (string.IsNullOrEmpty(codeIDECSharpComponent.getUseNewMaxArraySizeSetting) ? 1 : 0) * 2 + 393;
      return false;
    }

    /// <summary>
    /// Clears the hasArguments flag and returns the same false value, together with a fixed pair of
    /// index values.
    /// </summary>
    private static bool getContextPropertiesHexInt(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref string filecode,
      ref string fixedCode,
      ref string errorMessage,
      ref bool hasArguments,
      ref string createdInputNames,
      ref object server,
      CodeIDECSharpComponent codeIDECSharpComponent,
      string num)
    {
      // The same false value is written to hasArguments and returned, so the caller's flag and the
      // return value always agree.
      bool flag = false;
      hasArguments = flag;
      
      // defaultindex becomes 1 and numofinputs becomes 24. `number` is not changed.
      defaultindex = 1;
      numofinputs = 24;
      return flag;
    }

    /// <summary>
    /// Checks whether getType ends with a one-character suffix and reports the answer through
    /// `number`. The returned string is always null.
    /// </summary>
    private static string UnmanagedFunctionPointerAttributeRegisterObject(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref VolumeLabelArgMapper volumeLabelArgMapper,
      ref object server,
      ref string filecode,
      ref HashSet<string> processedPatterns,
      ref List<string> enumsToCreate,
      ref List<string>.Enumerator enumerator,
      ref List<string> listParam,
      ref List<string> outputParams,
      ref string[] usings,
      ref int i,
      ref string variantType,
      ref string variantVar,
      ref List<string>.Enumerator enumerator1,
      ref string line,
      ref List<string> variants,
      ref List<string> updatedVariants,
      ref string variantSet,
      ref string getType,
      ref string runtimeCode,
      ref List<string> outputLines,
      string num)
    {
      string typeText = getType;
      // The one-element char array is also published through `server`, so the caller can read the
      // suffix after the call returns.
      char[] suffix = new char[1];
      server = suffix;
      // The unchecked cast keeps the XOR of the two constants as a char without overflow checking.
      // The array is filled after being assigned to `server`, and because it is the same array
      // object the caller sees the filled value.
      suffix[0] = unchecked((char) (164u ^ 159u));
      // getType must be non-null. `number` is 273 when the text ends with the suffix and 274 when
      // it does not. EndsWith(string) here uses the current culture's comparison.
      number = (typeText.EndsWith(new string(suffix)) ? 0 : 1) * 1 + 273;
      return (string) null;
    }

    /// <summary>
    /// Instance wrapper that lets the static helpers reach the base class Read, since `base` cannot
    /// be used from a static method.
    /// </summary>
    private bool ReadThroughBase(GH_IReader reader)
    {
      // Returns the base class result unchanged, so a failed base read is reported as false to the
      // caller.
      return base.Read(reader);
    }

    /// <summary>
    /// Reads the stored component data from the reader and reports success through the return
    /// value.
    /// </summary>
    private static bool RaiseOnSerializedEventsetCancellationToken(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref ScriptOptions options,
      ref Script<object> scriptNotc,
      ref Compilation compilation,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors,
      ref string updatedCode,
      ref bool code_compiled,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo mInfo,
      CodeIDECSharpComponent codeIDECSharpComponent,
      GH_IReader reader)
    {
      // The helper calls the base class Read on purpose. Calling Read on this component would reach
      // its own override again.
      bool flag = codeIDECSharpComponent.ReadThroughBase(reader);
      
      // Only defaultindex is reset to 0. `number` is left as the caller had it, whether the read
      // succeeded or failed.
      defaultindex = 0;
      return flag;
    }

    /// <summary>
    /// One pass of a loop over `usings`. It stores the current variant text, advances the index,
    /// and decides whether another pass is needed.
    /// </summary>
    private static string MyReaderWriterLockNativeObjectSecurity(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref VolumeLabelArgMapper volumeLabelArgMapper,
      ref object server,
      ref string filecode,
      ref HashSet<string> processedPatterns,
      ref List<string> enumsToCreate,
      ref List<string>.Enumerator enumerator,
      ref List<string> listParam,
      ref List<string> outputParams,
      ref string[] usings,
      ref int i,
      ref string variantType,
      ref string variantVar,
      ref List<string>.Enumerator enumerator1,
      ref string line,
      ref List<string> variants,
      ref List<string> updatedVariants,
      ref string variantSet,
      ref string getType,
      ref string runtimeCode,
      ref List<string> outputLines,
      string num)
    {
      // The value is added even when it is null or already in the list, so updatedVariants keeps
      // one entry per pass, in pass order.
      updatedVariants.Add(variantSet);
      
      // The index is advanced before the bound test. This means the test below checks the next
      // index, not the one just handled.
      i = i + 1;
      // With three usings, after the pass where i becomes 2 the test holds and `number` is 277 - 6
      // = 271. After the pass where i becomes 3 it fails and `number` is 277.
      number = (i < usings.Length ? 1 : 0) * -6 + 277;
      return (string) null;
    }

    /// <summary>
    /// Decides whether a reflected method belongs to the CodeIDEScriptBase contract.
    /// </summary>
    private static bool mhandlesetNIname(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      ref MethodInfo mInfo,
      Type getClass,
      string num)
    {
      // GetBaseDefinition follows overrides back to the first declaration. The test is therefore
      // true both for an override of a CodeIDEScriptBase method and for a method declared directly
      // on that class. mInfo must be non-null.
      bool isScriptOverride = mInfo.GetBaseDefinition().DeclaringType == typeof (CodeIDEScriptBase);
      defaultindex = 0;
      return isScriptOverride;
    }

    /// <summary>
    /// Writes a fixed pair of values like TOKENUSERCOREENDOFSTREAM, but with a different
    /// numofinputs.
    /// </summary>
    private static void getFileSystemRightsMetadataSectionManifestFlags(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref string fixedCode,
      ref string updatedCode,
      ref string concatCode,
      ref string replaced,
      ref XmlDocument xmlArgs,
      ref XmlNode xmlDef,
      ref string siteName,
      ref bool child_no_ns,
      ref IEnumerator enumerator,
      ref XmlNode current,
      ref XmlAttribute nameAttr,
      ref XmlNode disposable,
      ref IDisposable disposable1,
      ref XmlElement xmlDef1,
      ref XmlAttribute attr,
      ref XmlElement methodElem,
      ref XmlElement interfacesElem,
      ref string errorMessage,
      ref Exception ex,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // defaultindex 7 is shared with TOKENUSERCOREENDOFSTREAM, while numofinputs here is 476
      // instead of 469.
      defaultindex = 7;
      numofinputs = 476;
    }

    /// <summary>
    /// Performs the same base-definition test as mhandlesetNIname and returns the same answer for
    /// the same method.
    /// </summary>
    private static bool TlsContentsPublicationOnly(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      ref MethodInfo mInfo,
      Type getClass,
      string num)
    {
      // A method declared on a class derived from CodeIDEScriptBase that does not override
      // anything there has itself as base definition, so it gives false.
      bool isScriptOverride = mInfo.GetBaseDefinition().DeclaringType == typeof (CodeIDEScriptBase);
      defaultindex = 0;
      return isScriptOverride;
    }

    /// <summary>
    /// Reports whether the script has already been compiled, using only the flag the caller passes
    /// in.
    /// </summary>
    private static bool LdlocSWeek(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref ScriptOptions options,
      ref Script<object> scriptNotc,
      ref Compilation compilation,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors,
      ref string updatedCode,
      ref bool code_compiled,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo mInfo,
      CodeIDECSharpComponent codeIDECSharpComponent,
      GH_IReader reader)
    {
      // code_compiled is returned as given. No compilation is attempted, and the reader is not
      // used.
      bool flag = code_compiled;
      
      defaultindex = 0;
      return flag;
    }

    /// <summary>
    /// Supplies the component's icon.
    /// </summary>
    private static Bitmap OperationHash(ref int number, ref int defaultindex, ref int numofinputs)
    {
      // The bitmap comes from the project's embedded resources. Only defaultindex is changed
      // alongside it.
      Bitmap icon = Properties.Resources.CsCartoon2;
      defaultindex = 0;
      return icon;
    }

    /// <summary>
    /// Invokes a reflected method on a stored target with two argument arrays, then filters a
    /// component list with a cached predicate.
    /// </summary>
    private static void ExceptionHandlingClauseOptionsMACTripleDES(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object server,
      ref object[] resultname,
      ref object[] continuations,
      ref int multiplicity,
      ref int fashion,
      ref object classId,
      ref Type scriptType,
      ref object obj,
      ref System.Reflection.MethodInfo runMethod,
      ref object[] resultargs,
      ref System.Reflection.MethodInfo setMethod,
      ref object instance,
      ref Type instanceType,
      ref object targetObject,
      ref System.Reflection.MethodInfo getMethod,
      ref object[] argsArray,
      ref object[] invokeArgs,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> timerThreadPriority,
      ref int num3,
      ref int multiplicity1,
      ref GH_ParamAccess ghParamAccess,
      ref TargetInvocationException ex,
      ref Exception ex1,
      CodeIDECSharpComponent codeIDECSharpComponent,
      IGH_DataAccess DA)
    {
      // The two arrays are passed as the method's two arguments, continuations first and
      // resultname second. Arrays are reference objects, so anything the invoked method writes
      // into their elements is visible through the caller's arrays.
      object[] objArray1 = new object[2]
      {
        (object) continuations,
        (object) resultname
      };
      invokeArgs = objArray1;
      // MethodInfo.Invoke discards the return value here. An exception thrown inside the invoked
      // method reaches the caller wrapped in a TargetInvocationException.
      codeIDECSharpComponent.ArgumentInvalidRegistryViewCheckEscape.Invoke(codeIDECSharpComponent.InteropXmlElementEntryPropertyAttributes, invokeArgs);
      // The predicate delegate is created once, stored in a static field, and reused on later
      // calls. FindAll returns a new list with the matching elements in their original order, or
      // an empty list when none match.
      List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> regHandlerSetDate = codeIDECSharpComponent.GregorianCalendarHelperEventData.FindAll(CodeIDECSharpComponent.errremoveEventWritten.RunContinuationsAsynchronouslyInternalApplicationIdentityHelper != null ? CodeIDECSharpComponent.errremoveEventWritten.RunContinuationsAsynchronouslyInternalApplicationIdentityHelper : (CodeIDECSharpComponent.errremoveEventWritten.RunContinuationsAsynchronouslyInternalApplicationIdentityHelper = new Predicate<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>(CodeIDECSharpComponent.errremoveEventWritten.getFormatFileAssociationDefaultIcon.SystemEnvironmentsetShadowCopyFiles)));
      timerThreadPriority = regHandlerSetDate;
      // The filtered list, both zeroed integers and `number` 205 are all written before returning.
      // The caller sees the full set together.
      num3 = 0;
      multiplicity1 = 0;
      number = 205;
    }

    /// <summary>
    /// Locates the assembly that defines Rhino.Geometry.Curve and stores its path for the next
    /// step.
    /// </summary>
    private static List<string> ProgramsIVector(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref List<string> selectedPaths,
      ref object server,
      ref CancellationToken token,
      ref XDocument xmlDef,
      ref IEnumerator<KeyValuePair<string, string>> enumerator,
      ref KeyValuePair<string, string> current,
      ref string path,
      ref string ex2,
      ref DefaultInterpolatedStringHandler ex3,
      ref IEnumerator<(string, string)> enumerator1,
      ref (string, string) match,
      ref string str,
      ref Exception ex4,
      string num,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // Assembly.Location gives the full file path of the loaded assembly. The result is stored in
      // `path`, which VTFILETIMEBoth then tests.
      string str1 = typeof (Rhino.Geometry.Curve).Assembly.Location;
      path = str1;
      
      // The returned list is always null, so the caller relies on `path` and `number`.
      number = 96;
      return null;
    }

    /// <summary>
    /// Checks whether a path has been found and reports the answer through `number`.
    /// </summary>
    private static List<string> VTFILETIMEBoth(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref List<string> selectedPaths,
      ref object server,
      ref CancellationToken token,
      ref XDocument xmlDef,
      ref IEnumerator<KeyValuePair<string, string>> enumerator,
      ref KeyValuePair<string, string> current,
      ref string path,
      ref string ex2,
      ref DefaultInterpolatedStringHandler ex3,
      ref IEnumerator<(string, string)> enumerator1,
      ref (string, string) match,
      ref string str,
      ref Exception ex4,
      string num,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // Only a null path counts as missing. An empty string is treated as present.
      int pathMissing = path != null ? 0 : 1;
      // A null path gives 1 * 5 + 97 = 102. Any other value gives 97.
      number = pathMissing * 5 + 97;
      return null;
    }

    /// <summary>
    /// Reads the access kind of one entry in overridePartList and encodes it into `number`.
    /// </summary>
    private static void getAceFlagsSort(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref string filecode,
      ref Exception exception1,
      ref object server,
      ref bool code_compiled,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> parameterList,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> overridePartList,
      ref string ghName,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumerator,
      ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority input,
      ref WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority param,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler,
      ref string str,
      ref int num1,
      ref string result,
      ref string enumDefinition,
      ref string enumBody,
      ref string newEnumDef,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler1,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler2,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler3,
      ref string str1,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler4,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler5,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler6,
      ref string str2,
      ref int num2,
      ref GH_ParamAccess compParamAccess,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler7,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler8,
      ref string str3,
      ref int num3,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler9,
      ref string str4,
      ref int num4,
      ref List<string> outputParams,
      ref List<string> listParam,
      ref string[] usings,
      ref int i,
      ref string variantType,
      ref string variantVar,
      ref string variantSet,
      ref string getType,
      ref (int, int) line,
      ref DefaultInterpolatedStringHandler interpolatedStringHandler10,
      ref string fixedRhinoType,
      ref string fixedParamName,
      ref XDocument xmlDef,
      ref IEnumerator<string> enumerator1,
      ref string current,
      ref string finalParamName,
      ref IEnumerator<(string, string)> enumerator2,
      ref (string, string) current1,
      ref string ownerElementFullTypeName,
      ref Exception ex6,
      ref ScriptOptions options,
      ref Script<object> scriptNotc,
      ref Compilation compilation,
      ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> errors,
      ref string updatedCode1,
      ref CancellationToken token,
      ref ScriptState<object> scriptState,
      ref MethodInfo mInfo,
      ref Exception ex7,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
      // num2 must lie between 0 and Count - 1, or the list indexer throws.
      GH_ParamAccess ghParamAccess = overridePartList[num2].Access;
      compParamAccess = ghParamAccess;
      // For values 0 to 2 the middle term is zero, giving item 387, list 388 and tree 389. Any
      // value above 2 gives a - (a - 3) + 387 = 390, so all such values share one result.
      number = (int)compParamAccess - (int)(compParamAccess - (byte)3) * ((uint)compParamAccess > 2U ? 1 : 0) + 387;
    }

    /// <summary>
    /// Tests whether a collection type symbol was resolved and reports the answer through `number`.
    /// The return value is always false.
    /// </summary>
    private static bool GetInspectableArrayTimerQueueTimer(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref object filecode,
      ref CancellationToken token,
      ref SyntaxTree tree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties props,
      ref SemanticModel model,
      ref INamedTypeSymbol colType,
      ref bool neededGhostTypeIsColType,
      ref bool neededGhostTypeHasInterfaceList,
      ref List<ClassDeclarationSyntax>.Enumerator enumerator,
      ref ClassDeclarationSyntax currentClass,
      ref INamedTypeSymbol interfaceBlockType,
      ref INamedTypeSymbol arrayListBlockType,
      ref bool _isValid,
      ref Exception error,
      ref string errorMessage,
      string num)
    {
        int output_of_input;
        // The object cast makes this a plain reference null test on the symbol.
        if ((object) colType != null) output_of_input = 0; else output_of_input = 1;
        // A resolved colType gives 128. A null one gives 1 * 2 + 128 = 130.
        number = output_of_input * 2 + 128;
        return false;
    }

    /// <summary>
    /// Writes a fixed pair of values and returns null. `number` is not changed.
    /// </summary>
    private static string FromOACurrencyIgnorableSymbol(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      Exception exception,
      ref VolumeLabelArgMapper volumeLabelArgMapper,
      ref object server,
      ref string filecode,
      ref HashSet<string> processedPatterns,
      ref List<string> enumsToCreate,
      ref List<string>.Enumerator enumerator,
      ref List<string> listParam,
      ref List<string> outputParams,
      ref string[] usings,
      ref int i,
      ref string variantType,
      ref string variantVar,
      ref List<string>.Enumerator enumerator1,
      ref string line,
      ref List<string> variants,
      ref List<string> updatedVariants,
      ref string variantSet,
      ref string getType,
      ref string runtimeCode,
      ref List<string> outputLines,
      string num)
    {
        // defaultindex becomes 4 and numofinputs becomes 270.
        defaultindex = 4;
        numofinputs = 270;
        return (string) null;
    }

    /// <summary>
    /// Ends the parameter walk by returning the collected list.
    /// </summary>
    private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> getGUIDIsGenericParameter(
      ref int number,
      ref int defaultindex,
      ref int numofinputs,
      ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> externalVectors,
      ref string filecode,
      ref string[] usings,
      ref object task,
      ref CancellationToken token,
      ref SyntaxTree tree,
      ref SyntaxNode root,
      ref MetadataReferenceProperties props,
      ref SemanticModel model,
      ref MethodDeclarationSyntax methodNode,
      ref Dictionary<string, string> miniassemblies,
      ref string fixedCode,
      ref XDocument xmlDef,
      ref SeparatedSyntaxList<ParameterSyntax> parameters,
      ref SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator,
      ref ParameterSyntax currentParam,
      ref SyntaxToken parameterName,
      ref string runtimeCode,
      ref ITypeSymbol currentParamRoslynType,
      ref GH_ParamAccess neededGhostAccess,
      ref INamedTypeSymbol colType,
      ref ImmutableArray<ITypeSymbol> is_T_es,
      ref bool neededGhostTypeHasInterfaceList,
      ref string currentParam_T_Name,
      ref bool is_T_GH_Goo_type,
      ref bool is_T_UnDef_simpleType,
      CodeIDECSharpComponent codeIDECSharpComponent)
    {
       // The caller gets back the same list instance it passed in through externalVectors, with no
       // copy made.
       defaultindex = 0;
      return externalVectors;
    }

    /// <summary>
    /// Returns null and sets `number` to 96, the same value ProgramsIVector writes.
    /// </summary>
    private static List<string> setForegroundColorMRMWrapperDictionary(
    ref int number,
    ref int defaultindex,
    ref int numofinputs,
    Exception exception,
    ref List<string> selectedPaths,
    ref object server,
    ref CancellationToken token,
    ref XDocument xmlDef,
    ref IEnumerator<KeyValuePair<string, string>> enumerator,
    ref KeyValuePair<string, string> current,
    ref string path,
    ref string ex2,
    ref DefaultInterpolatedStringHandler ex3,
    ref IEnumerator<(string, string)> enumerator1,
    ref (string, string) match,
    ref string str,
    ref Exception ex4,
    string num,
    CodeIDECSharpComponent codeIDECSharpComponent)
    {
      
            // Unlike ProgramsIVector, `path` is not touched here, so the caller's value carries
            // into the next step unchanged.
            number = 96;
        return null;
    }
  }
}
