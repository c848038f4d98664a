/*
 * Static step functions for the C# script component, each doing one small piece of work and then
 * recording which step comes next. Every static step takes the shared working variables by ref
 * (indices, enumerators, syntax lists, reflection handles), so anything it assigns is seen by
 * whichever step runs after it. Many steps write the next step number into lastRun; others set
 * only currentStep, or currentStep and next. Branching steps turn a boolean into a step number
 * with arithmetic of the form flag * k + base, so each branch lands on one of two fixed numbers.
 * The work covered includes reading Grasshopper input trees through reflection, walking method
 * parameters and name lists, checking files, and forwarding serialization to the base component.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using HostProtectionAttributeDangerousGetHandle = GhostWriter.TypeNamelcid.HostProtectionAttributeDangerousGetHandle;

namespace GhostWriter
{

    // C# component allows the C# language to be available to users
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares the walk over the parameters of methodDeclarationSyntax. It resets the shared
        /// scriptState and the component's WhitegetAction, stores the parameter list and a fresh
        /// enumerator through the ref slots, and sets lastRun to 166. The returned list is always
        /// null, so callers must take the results from the ref arguments and lastRun, not from the
        /// return value.
        /// </summary>
        private static List<HostProtectionAttributeDangerousGetHandle> PinnableBufferCacheAddConnectAccess(ref int lastRun, ref int currentStep, ref int next, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string scriptCode, ref string[] referenceLocations, ref object scriptState, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> methodParametersByName, ref string input, ref XDocument supersedingResourcesXDoc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken parameterIdentifier, ref string parameterName,
        ref ITypeSymbol parameterType, ref GH_ParamAccess parameterAccess, ref INamedTypeSymbol invokeMethodType, ref ImmutableArray<ITypeSymbol> methodTypeParameterTypes, ref bool idOk, ref string id, ref bool supressRecompute, ref bool hide, CodeIDECSharpComponent THIS)
        {
            // The null-forgiving operator only silences the compiler. A null THIS is not checked
            // here and fails with a NullReferenceException at the WhitegetAction assignment below.
            CodeIDECSharpComponent incomingCIC = THIS!;
            char[] emptyCharArray = new char[] { };
            object emptyCharArrayObject = emptyCharArray;
            // scriptState now refers to a zero-length char array, boxed as object, so it is empty
            // but never null after this step.
            scriptState = emptyCharArrayObject;

            // Building a string from the zero-length array gives an empty string, so
            // WhitegetAction is cleared to "" rather than set to null.
            incomingCIC.WhitegetAction = new string(emptyCharArray);

            // Enumerate the method declaration's parameters
            SeparatedSyntaxList<ParameterSyntax> parameterLocationRecommendationsErrorNumber = methodDeclarationSyntax.ParameterList.Parameters;
            parameters = parameterLocationRecommendationsErrorNumber;
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            // A fresh enumerator sits before the first parameter, so a later step must call
            // MoveNext before reading Current. It is stored through the ref slot so the step that
            // advances it works on this stored copy, not on the local.
            parameterEnumerator = enumerator;
            // The walk always continues at step 166, whatever the parameter count; an empty
            // parameter list is only detected when the enumerator is first advanced.
            lastRun = 166;
            return null!;
        }
        /// <summary>
        /// Always returns false and resets currentStep to 0, without reading its type, method or
        /// name arguments; lastRun and next keep their values.
        /// </summary>
        private static bool getAssertionGAC(ref int lastRun, ref int currentStep, ref int next, ref MethodInfo declaringMethod, Type declaringType, string operationName)
        {
            bool hidden = false;
            currentStep = 0;
            return hidden;
        }
        /// <summary>
        /// Reads one Grasshopper input as a data tree through reflection. The element type comes
        /// from the entry at parameterIndex, and a GH_Structure of that type is built. The matching
        /// generic GetDataTree is invoked, and the filled tree is stored in arguments at
        /// storeOperationIndex. Both indices then advance and the next step is chosen.
        /// parameterIndex must be a valid index into StoreOperationStageComponentReadSubTree, and
        /// arguments must be longer than storeOperationIndex.
        /// </summary>
        private static void setCurrencyGroupSizesgetParentWindowHandle(ref int lastRun, ref int currentStep, ref int next, Exception e, ref object value, ref object[] invokeMethodParameters, ref object[] arguments, ref int parameterIndex, ref int storeOperationIndex, ref object resultValue, ref Type concreteType, ref object concreteGHStructure, ref MethodInfo structureAppendMethod, ref object[] structureAppendParameters, ref MethodInfo getMethod, ref object dataAccess, ref Type genericType, ref object genericStructure, ref MethodInfo getDataMethod, ref object[] getDataParameters, ref object[] invokeMethodArguments, ref List<HostProtectionAttributeDangerousGetHandle> resultItems,
        ref int internallyFormatted, ref int readUserLevel, ref GH_ParamAccess accessModeDataAccess, ref TargetInvocationException targetInvocation, ref Exception invocationTargetException, CodeIDECSharpComponent ccic, IGH_DataAccess DA)
        {
            // The Type of the entry is passed through GetSetMethodTokenUIAccess before use. The !
            // on the list only suppresses the null warning, so a null list throws here.
            Type storeOperationSearchQueryStringFormatted = GhostWriter.src.FindMembersGetMember.IsGenericMethodToInt.GetSetMethodTokenUIAccess(ccic.StoreOperationStageComponentReadSubTree![parameterIndex].Type);
            genericType = storeOperationSearchQueryStringFormatted;

            // MakeGenericType throws if the resolved type does not satisfy GH_Structure's generic
            // constraint. CreateInstance uses the parameterless constructor, giving an empty tree
            // for GetDataTree to fill.
            genericStructure = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new Type[] { genericType }))!;

            // The filters select the GetDataTree overload whose first parameter is an int index,
            // excluding any same-named overload keyed some other way. If none matches,
            // FirstOrDefault yields null and the ! lets MakeGenericMethod throw a
            // NullReferenceException.
            MethodInfo getMethodTokenIUnknown = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(m => m.Name == "GetDataTree" && m.GetParameters().Length == 2 && m.GetParameters()[0].ParameterType == typeof(int))!.MakeGenericMethod(genericType);

            getDataMethod = getMethodTokenIUnknown;
            object[] invokeMethodArgumentsManagerType = new object[] { storeOperationIndex, genericStructure };
            // The tree travels through an out parameter. Reflection writes out values back into
            // this same array, so element 1 holds the filled structure after the call, not
            // necessarily the instance created above.
            getDataParameters = invokeMethodArgumentsManagerType;

            // read the input tree into the structure
            _ = (bool)getDataMethod.Invoke(DA, getDataParameters)!;

            // The read tree is placed at the component input's own index, which is the slot the
            // later method invocation uses for this argument.
            arguments[storeOperationIndex] = getDataParameters[1]!;

            // iterate storeOperationIndex before we query any more dataAccess
            int nextParameter = storeOperationIndex + 1;
            storeOperationIndex = nextParameter;

            // Increment parameterIndex
            int nextStep = parameterIndex + 1;
            // parameterIndex counts entries in StoreOperationStageComponentReadSubTree, while
            // storeOperationIndex counts Grasshopper inputs. Both advance by one for every tree
            // read here.
            parameterIndex = nextStep;

            // continue while parameters remain
            int TRACESWITCH = ((parameterIndex < ccic.StoreOperationStageComponentReadSubTree.Count ? 1 : 0) * -12 + 188);
            // Worked example with two entries: after the first read parameterIndex is 1, 1 < 2
            // gives 1 * -12 + 188 = 176 and the loop repeats. After the second read 2 < 2 is
            // false, giving 188 and ending the loop.
            lastRun = TRACESWITCH;
        }
        /// <summary>
        /// Advances the shared List&lt;string&gt; enumerator held through the ref slot, so the move
        /// persists for later steps. Returns null; only lastRun carries the outcome.
        /// </summary>
        private static string ThumbprintSyncDispatchMessage(ref int lastRun, ref int currentStep, ref int next, Exception e, ref RijndaelManagedTransformModeGetData data, ref object value, ref string name, ref System.Collections.Generic.HashSet<string> names, ref List<string> nameStack, ref List<string>.Enumerator enumerator, ref List<string> newNames, ref List<string> oldNames, ref string[] entryPoints, ref int index,
        ref string servicePoint, ref string entryPoint, ref List<string>.Enumerator enumerator1, ref string oldName, ref List<string> addedNames, ref List<string> removedNames, ref string type, ref string action, ref string actionChanged, ref List<string> preservedNames, string entryPoint1)
        {
            // advance the enumerator and choose the next state
            int LOL = (enumerator.MoveNext() ? 1 : 0) * -16 + 265;
            // MoveNext true gives 1 * -16 + 265 = 249, where Current is valid. False gives 265
            // once the list is exhausted. If the list was changed since enumeration began,
            // MoveNext throws InvalidOperationException instead.
            lastRun = LOL;

            return null!;
        }
        /// <summary>
        /// Chooses the next step from supressRecompute alone and always returns false. None of the
        /// syntax, semantic-model or class-enumeration arguments are read here.
        /// </summary>
        private static bool SynchronizedServerContextSinkDynamicTypeUsage(ref int lastRun, ref int currentStep, ref int next, Exception e, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref INamedTypeSymbol invokeMethodType, ref bool supressRecompute, ref bool hide, ref List<ClassDeclarationSyntax>.Enumerator classDecEnumerator, ref ClassDeclarationSyntax classDec, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol domainClassSymbol, ref bool hasLoopingStatement, ref Exception exception, ref string awaitableType, string mat)
        {
            // if (!supressRecompute)
            int onlyOneWorkerThread = supressRecompute ? 0 : 1;
            // supressRecompute false gives 1 * 1 + 133 = 134; true gives 133.
            int DataSourceObject = onlyOneWorkerThread * 1 + 133;
            lastRun = DataSourceObject;

            return false;
        }
        /// <summary>
        /// Branches on whether the component's RSAPKCSSignatureDeformatterGetOneYearLocalFromUtc
        /// member is set. The reflection and data-access arguments pass through untouched.
        /// </summary>
        private static void DefaultPortInternalOptionsMask(ref int lastRun, ref int currentStep, ref int next, Exception e, ref object value, ref object[] invokeMethodParameters, ref object[] arguments, ref int parameterIndex, ref int storeOperationIndex, ref object resultValue, ref Type concreteType, ref object concreteGHStructure, ref MethodInfo structureAppendMethod, ref object[] structureAppendParameters, ref MethodInfo getMethod, ref object dataAccess, ref Type genericType, ref object genericStructure, ref MethodInfo getDataMethod, ref object[] getDataParameters, ref object[] invokeMethodArguments, ref List<HostProtectionAttributeDangerousGetHandle> resultItems,
        ref int internallyFormatted, ref int readUserLevel, ref GH_ParamAccess accessModeDataAccess, ref TargetInvocationException targetInvocation, ref Exception exception, CodeIDECSharpComponent sc, IGH_DataAccess DA)
        {
            int IfNullMergedRectType = sc.RSAPKCSSignatureDeformatterGetOneYearLocalFromUtc == null ? 0 : 1;
            // A null member gives 0 + 193 = 193; any non-null value gives 194.
            int TheImportsStatements = IfNullMergedRectType * 1 + 193;
            lastRun = TheImportsStatements;
        }
        /// <summary>
        /// Branches on whether the file named by path exists; none of the text or handler slots are
        /// changed here.
        /// </summary>
        private static void ReliabilityContractAttributeUCOMIStream(ref int lastRun, ref int currentStep, ref int next, ref object value, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string path, ref string text14, ref string text15, ref string text16, ref string text17,
        ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler handler1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler handler2, ref string text23, ref string text24, ref string text25, string v, string filePath, CodeIDECSharpComponent ccic)
        {
            // if (File.Exists(path))
            int IfFileExists = File.Exists(path) ? 1 : 0;
            // An existing file gives 41, otherwise 40. File.Exists returns false rather than
            // throwing for a null, empty or invalid path, or when the caller lacks permission, so
            // those cases all take the 40 branch.
            int FindSetMember = IfFileExists * 1 + 40;
            lastRun = FindSetMember;
        }
        /// <summary>
        /// Sets currentStep to 6 and next to 267, leaves lastRun unchanged, and always returns
        /// null.
        /// </summary>
        private static string CngAlgorithmIDAddRule(ref int lastRun, ref int currentStep, ref int next, Exception e, ref RijndaelManagedTransformModeGetData data, ref object value, ref string name, ref System.Collections.Generic.HashSet<string> names, ref List<string> nameStack, ref List<string>.Enumerator enumerator, ref List<string> newNames, ref List<string> oldNames, ref string[] entryPoints, ref int index,
        ref string servicePoint, ref string entryPoint, ref List<string>.Enumerator enumerator1, ref string oldName, ref List<string> addedNames, ref List<string> removedNames, ref string type, ref string action, ref string actionChanged, ref List<string> preservedNames, string entryPoint1)
        {
            currentStep = 6;
            next = 267;

            return null!;
        }
        /// <summary>
        /// Serializes the component through the base class's Write and returns its success flag,
        /// resetting currentStep to 0.
        /// </summary>
        private static bool MustFlushgetApplicationId(ref int lastRun, ref int currentStep, ref int next, ref object value, CodeIDECSharpComponent ccic, GH_IWriter writer)
        {
            bool hide = ccic.WriteThroughBase(writer);
            currentStep = 0;
            return hide;
        }
        /// <summary>
        /// This instance wrapper exists because a static method cannot use the base keyword.
        /// base.Write runs the base component's Write even if this class overrides Write, so
        /// calling it from MustFlushgetApplicationId cannot recurse back into an override.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Mirror image of the branch on supressRecompute above, with different targets; it always
        /// returns false and reads no other argument.
        /// </summary>
        private static bool RSAOpen(ref int lastRun, ref int currentStep, ref int next, Exception e, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref INamedTypeSymbol invokeMethodType, ref bool supressRecompute, ref bool hide, ref List<ClassDeclarationSyntax>.Enumerator classDecEnumerator, ref ClassDeclarationSyntax classDec, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol domainClassSymbol, ref bool hasLoopingStatement, ref Exception exception, ref string awaitableType, string result)
        {
            int IfNotcurveAttach = supressRecompute ? 1 : 0;
            // supressRecompute true gives 1 * 2 + 130 = 132; false gives 130.
            int ThrowInvalidOperationException = IfNotcurveAttach * 2 + 130;
            lastRun = ThrowInvalidOperationException;

            return false;
        }
        /// <summary>
        /// Branches on whether the resource enumerator has been created, and always returns null
        /// instead of a result list.
        /// </summary>
        private static List<string> EnterIResourceWriter(ref int lastRun, ref int currentStep, ref int next, Exception e, ref List<string> results, ref object value, ref CancellationToken cancellationToken, ref XDocument tapeResultsXDoc, ref IEnumerator<KeyValuePair<string, string>> tapeResultsEnumerator, ref KeyValuePair<string, string> tapeResult, ref string name, ref string bytes, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<(string, string)> iResourceEnumerator, ref (string, string) iResource, ref string utf8String, ref Exception iteratorException,
        string result1, CodeIDECSharpComponent ccic)
        {
            // if (iResourceEnumerator != null)
            int IfIteratorOutsideInstanced = iResourceEnumerator != null ? 0 : 1;
            // A live enumerator gives 0 + 114 = 114; a null one gives 115.
            int SatisfiableAssertions = IfIteratorOutsideInstanced * 1 + 114;
            lastRun = SatisfiableAssertions;

            return null!;
        }
        /// <summary>
        /// Sets currentStep to 2 and returns null; lastRun and next keep their values, and no other
        /// argument is read.
        /// </summary>
        private static List<string> UserEntryPointSerializationNullKey(ref int lastRun, ref int currentStep, ref int next, Exception e, ref List<string> results, ref object value, ref CancellationToken cancellationToken, ref XDocument tapeResultsXDoc, ref IEnumerator<KeyValuePair<string, string>> tapeResultsEnumerator, ref KeyValuePair<string, string> tapeResult, ref string name, ref string bytes, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref IEnumerator<(string, string)> iResourceEnumerator, ref (string, string) iResource, ref string utf8String, ref Exception iteratorException,
        string result1, CodeIDECSharpComponent ccic)
        {
            currentStep = 2;
            return null!;
        }
        /// <summary>
        /// Branches on whether the entry at parameterIndex in
        /// StoreOperationStageComponentReadSubTree is an output. parameterIndex must be in range; a
        /// null list throws despite the !.
        /// </summary>
        private static void modeRemoveMember(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string stateID, ref Exception iteratorException, ref object value, ref bool hide, ref List<HostProtectionAttributeDangerousGetHandle> results, ref List<HostProtectionAttributeDangerousGetHandle> invokeMethodParameters, ref string storeOperationIndex, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref HostProtectionAttributeDangerousGetHandle getMethod,
        ref HostProtectionAttributeDangerousGetHandle dataAccess, ref DefaultInterpolatedStringHandler type, ref string userQueryResult, ref int length, ref string ASYNC_READ_NYI, ref string fraction1round, ref string fraction2floor, ref string fraction0round, ref DefaultInterpolatedStringHandler cultureInfoNotReadOnlyException, ref DefaultInterpolatedStringHandler transparentProxyDomainMismatchException, ref DefaultInterpolatedStringHandler timerControlTrackingModGroupGetIsMotherboardHidden, ref string cultureInfoNumberFormatCurrency, ref DefaultInterpolatedStringHandler cultureInfoOnlyInvariantOnlyIfInvariantComponent, ref DefaultInterpolatedStringHandler cultureInfoInvalidCalendarCalendarDirectory, ref DefaultInterpolatedStringHandler warningVisibilityControlsShow, ref string cultureInfoSameDigitSubstitution, ref int currentStep_Data_13, ref GH_ParamAccess accessModeDataAccess, ref DefaultInterpolatedStringHandler warningVisibilityControlsShow1, ref DefaultInterpolatedStringHandler cultureInfoDeveloperEUQualifierWrongYearMonthDayWrongSeparatorsWindowsSettingsException, ref string cultureInfoCannotPopulateEUQualifiedInternalCombiningViaNotInstantiatedTimeHandlingExceptionCanNotParse, ref int LOL_Num_23, ref DefaultInterpolatedStringHandler messageHandler, ref string message, ref int parameterIndex, ref List<string> LOL_NumStrings_out_re, ref List<string> LOL_tripeColors_out_re, ref string[] floer, ref int Sisuracket, ref string LOL_CreateMouseDown_OBJ_SO_Alpha, ref string LOL_CreateMouseDown_OBJ_SO_Beta, ref string LOL_CreateMouseDown_OBJ_SO_Charlie, ref string LOL_CreateMouseDown_OBJ_SO_Delta, ref (int, int) floorDivision, ref DefaultInterpolatedStringHandler randomizedCultureException, ref string timerControlExitCallback, ref string atomTitle, ref XDocument atomContentXDoc, ref IEnumerator<string> atomsEnumerator, ref string atom, ref string addressMember, ref IEnumerator<(string, string)> cached, ref (string, string) item, ref string fileName, ref Exception e1, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions
        , ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text, ref CancellationToken cancellationToken1, ref ScriptState<object> scriptState, ref MethodInfo getMethod1, ref Exception e2, CodeIDECSharpComponent ccic)
        {
            int floersNum = ccic.StoreOperationStageComponentReadSubTree![parameterIndex].IsOutput ? 0 : 1;
            // An output entry gives 0 + 334 = 334; an input entry gives 335.
            int floer_all = floersNum * 1 + 334;
            lastRun = floer_all;
        }
        /// <summary>
        /// Loop test over the entryPoints array using the shared index. Returns null; a null
        /// entryPoints throws when its Length is read.
        /// </summary>
        private static string GetRuntimeEventsPInvokeAttributes(ref int lastRun, ref int currentStep, ref int next, Exception e, ref RijndaelManagedTransformModeGetData data, ref object value, ref string name, ref System.Collections.Generic.HashSet<string> names, ref List<string> nameStack, ref List<string>.Enumerator enumerator, ref List<string> newNames, ref List<string> oldNames, ref string[] entryPoints, ref int index,
        ref string servicePoint, ref string entryPoint, ref List<string>.Enumerator enumerator1, ref string oldName, ref List<string> addedNames, ref List<string> removedNames, ref string type, ref string action, ref string actionChanged, ref List<string> preservedNames, string entryPoint1)
        {
            // index < entryPoints.Length gives 1 * -6 + 274 = 268 to process another entry;
            // otherwise 274. For an empty array the loop goes straight to 274.
            int yeaEyuhGyatem1 = ((index < entryPoints.Length) ? 1 : 0) * -6 + 274;
            lastRun = yeaEyuhGyatem1;

            return null!;
        }
        /// <summary>
        /// Copies the current name from the enumerator into the shared name slot, then branches on
        /// the lookup's SurrogateHashtableThreadState result for stateID and that name. Always
        /// returns false.
        /// </summary>
        private static bool RoleResumed(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string stateID, ref object value, ref System.Collections.Generic.HashSet<string> names, ref XmlNsForClrTypeListToBindableVectorViewAdapter.KeyContainerPermissionAccessEntryEnumeratorKeyContainerPermissionAccessEntryEnumerator lookup, ref IEnumerator<string> enumerator, ref string name, ref string warningCode, ref bool wfirst, CodeIDECSharpComponent ccic)
        {
            // Current is only meaningful after a MoveNext that returned true, so this step must
            // follow such a call.
            string incidentNameHolder = enumerator.Current!;
            name = incidentNameHolder;
            // A true result gives 1 * 2 + 411 = 413; false gives 411.
            int condVariable = (lookup.SurrogateHashtableThreadState(stateID, name) ? 1 : 0) * 2 + 411;
            lastRun = condVariable;

            return false;
        }
        /// <summary>
        /// Releases the atoms enumerator and sets currentStep to 3. A null enumerator throws here,
        /// and the enumerator should not be advanced after this.
        /// </summary>
        private static void FullTrustAssembliesToXmlString(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string stateID, ref Exception iteratorException, ref object value, ref bool hide, ref List<HostProtectionAttributeDangerousGetHandle> results, ref List<HostProtectionAttributeDangerousGetHandle> invokeMethodParameters, ref string storeOperationIndex, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref HostProtectionAttributeDangerousGetHandle getMethod,
        ref HostProtectionAttributeDangerousGetHandle dataAccess, ref DefaultInterpolatedStringHandler type, ref string userQueryResult, ref int length, ref string ASYNC_READ_NYI, ref string fraction1round, ref string fraction2floor, ref string fraction0round, ref DefaultInterpolatedStringHandler cultureInfoNotReadOnlyException, ref DefaultInterpolatedStringHandler transparentProxyDomainMismatchException, ref DefaultInterpolatedStringHandler timerControlTrackingModGroupGetIsMotherboardHidden, ref string cultureInfoNumberFormatCurrency, ref DefaultInterpolatedStringHandler cultureInfoOnlyInvariantOnlyIfInvariantComponent, ref DefaultInterpolatedStringHandler cultureInfoInvalidCalendarCalendarDirectory, ref DefaultInterpolatedStringHandler warningVisibilityControlsShow, ref string cultureInfoSameDigitSubstitution, ref int currentStep_Data_13, ref GH_ParamAccess accessModeDataAccess, ref DefaultInterpolatedStringHandler warningVisibilityControlsShow1, ref DefaultInterpolatedStringHandler cultureInfoDeveloperEUQualifierWrongYearMonthDayWrongSeparatorsWindowsSettingsException, ref string cultureInfoCannotPopulateEUQualifiedInternalCombiningViaNotInstantiatedTimeHandlingExceptionCanNotParse, ref int LOL_Num_23, ref DefaultInterpolatedStringHandler messageHandler, ref string message, ref int parameterIndex, ref List<string> LOL_NumStrings_out_re, ref List<string> LOL_tripeColors_out_re, ref string[] floer, ref int Sisuracket, ref string LOL_CreateMouseDown_OBJ_SO_Alpha, ref string LOL_CreateMouseDown_OBJ_SO_Beta, ref string LOL_CreateMouseDown_OBJ_SO_Charlie, ref string LOL_CreateMouseDown_OBJ_SO_Delta, ref (int, int) floorDivision, ref DefaultInterpolatedStringHandler randomizedCultureException, ref string timerControlExitCallback, ref string atomTitle, ref XDocument atomContentXDoc, ref IEnumerator<string> atomsEnumerator, ref string atom, ref string addressMember, ref IEnumerator<(string, string)> cached, ref (string, string) item, ref string fileName, ref Exception e1, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions
        , ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text, ref CancellationToken cancellationToken1, ref ScriptState<object> scriptState, ref MethodInfo getMethod1, ref Exception e2, CodeIDECSharpComponent ccic)
        {
            atomsEnumerator.Dispose();
            currentStep = 3;
        }
        /// <summary>
        /// Unconditionally sets lastRun to 67; none of the other arguments are read or changed.
        /// </summary>
        private static void SoapDateTimegetMaximumConcurrencyLevel(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string stateID, ref object value, ref string name, ref string warningCode, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string key, ref string classStructure, ref string emptyXmlSchema, ref string xmlDataNaive, ref DefaultInterpolatedStringHandler abstractElementOutgoingBroken, CodeIDECSharpComponent ccic)
        {
            lastRun = 67;
        }
        /// <summary>
        /// Clears the shared hide flag, sets currentStep to 3 and next to 24, and returns false,
        /// the same value written to hide.
        /// </summary>
        private static bool IsContextOKgetGenericTypeParameters(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string warningVisibilityControlsColumn4List, ref string nil, ref string toStrings, ref bool hide, ref string item, ref object value, CodeIDECSharpComponent ccic, string output)
        {
            bool hidden = false;
            hide = hidden;
            currentStep = 3;
            next = 24;

            return hidden;
        }
        /// <summary>
        /// Calls the given MethodInfo on compilation with no arguments and returns its result as a
        /// diagnostic sequence, resetting currentStep to 0.
        /// </summary>
        private static IEnumerable<Microsoft.CodeAnalysis.Diagnostic> NotImpersonatedStackBehaviourPush(ref int lastRun, ref int currentStep, ref int next, ref Type declaringType, ref object value, ref MethodInfo enableVerbatimAllowedMethodInfo, ref MethodInfo methodInfo, Compilation compilation)
        {
            // The method must be a parameterless instance method callable on compilation's type;
            // exceptions inside it arrive wrapped in a TargetInvocationException. A null return
            // passes the cast and comes back as null.
            IEnumerable<Microsoft.CodeAnalysis.Diagnostic> fraction3defects = (IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)enableVerbatimAllowedMethodInfo.Invoke(compilation, null)!;
            currentStep = 0;
            return fraction3defects;
        }
        /// <summary>
        /// Returns the shared results list unchanged, possibly null, and resets currentStep to 0.
        /// No other argument is read.
        /// </summary>
        private static List<HostProtectionAttributeDangerousGetHandle> IsSubclassOfsetNegativeInfinitySymbol(ref int lastRun, ref int currentStep, ref int next, ref List<HostProtectionAttributeDangerousGetHandle> results, ref string scriptCode, ref string[] referenceLocations, ref object scriptState, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties,
        ref SemanticModel semanticModel, ref MethodDeclarationSyntax methodDeclarationSyntax, ref Dictionary<string, string> methodParametersByName, ref string input, ref XDocument supersedingResourcesXDoc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken parameterIdentifier, ref string parameterName,
        ref ITypeSymbol parameterType, ref GH_ParamAccess parameterAccess, ref INamedTypeSymbol invokeMethodType, ref ImmutableArray<ITypeSymbol> methodTypeParameterTypes, ref bool idOk, ref string id, ref bool supressRecompute, ref bool hide, CodeIDECSharpComponent THIS)
        {
            List<HostProtectionAttributeDangerousGetHandle> err = results;
            currentStep = 0;
            return err;
        }
        /// <summary>
        /// Looks up a type from the fraction1round string, keeps its name in the shared
        /// cultureInfoNumberFormatCurrency slot, and branches on whether a name was found.
        /// </summary>
        private static void AwaitUnsafeOnCompletedEnumInstallerDeploymentMetadata(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string stateID, ref Exception iteratorException, ref object value, ref bool hide, ref List<HostProtectionAttributeDangerousGetHandle> results, ref List<HostProtectionAttributeDangerousGetHandle> invokeMethodParameters, ref string storeOperationIndex, ref List<HostProtectionAttributeDangerousGetHandle>.Enumerator enumerator, ref HostProtectionAttributeDangerousGetHandle getMethod,
        ref HostProtectionAttributeDangerousGetHandle dataAccess, ref DefaultInterpolatedStringHandler type, ref string userQueryResult, ref int length, ref string ASYNC_READ_NYI, ref string fraction1round, ref string fraction2floor, ref string fraction0round, ref DefaultInterpolatedStringHandler cultureInfoNotReadOnlyException, ref DefaultInterpolatedStringHandler transparentProxyDomainMismatchException, ref DefaultInterpolatedStringHandler timerControlTrackingModGroupGetIsMotherboardHidden, ref string cultureInfoNumberFormatCurrency, ref DefaultInterpolatedStringHandler cultureInfoOnlyInvariantOnlyIfInvariantComponent, ref DefaultInterpolatedStringHandler cultureInfoInvalidCalendarCalendarDirectory, ref DefaultInterpolatedStringHandler warningVisibilityControlsShow, ref string cultureInfoSameDigitSubstitution, ref int currentStep_Data_13, ref GH_ParamAccess accessModeDataAccess, ref DefaultInterpolatedStringHandler warningVisibilityControlsShow1, ref DefaultInterpolatedStringHandler cultureInfoDeveloperEUQualifierWrongYearMonthDayWrongSeparatorsWindowsSettingsException, ref string cultureInfoCannotPopulateEUQualifiedInternalCombiningViaNotInstantiatedTimeHandlingExceptionCanNotParse, ref int LOL_Num_23, ref DefaultInterpolatedStringHandler messageHandler, ref string message, ref int parameterIndex, ref List<string> LOL_NumStrings_out_re, ref List<string> LOL_tripeColors_out_re, ref string[] floer, ref int Sisuracket, ref string LOL_CreateMouseDown_OBJ_SO_Alpha, ref string LOL_CreateMouseDown_OBJ_SO_Beta, ref string LOL_CreateMouseDown_OBJ_SO_Charlie, ref string LOL_CreateMouseDown_OBJ_SO_Delta, ref (int, int) floorDivision, ref DefaultInterpolatedStringHandler randomizedCultureException, ref string timerControlExitCallback, ref string atomTitle, ref XDocument atomContentXDoc, ref IEnumerator<string> atomsEnumerator, ref string atom, ref string addressMember, ref IEnumerator<(string, string)> cached, ref (string, string) item, ref string fileName, ref Exception e1, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions
        , ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text, ref CancellationToken cancellationToken1, ref ScriptState<object> scriptState, ref MethodInfo getMethod1, ref Exception e2, CodeIDECSharpComponent ccic)
        {
            // The resolved type's Name is read only when a type is found, so a null type from the
            // lookup gives a null name for the check that follows.
            string exceptionName = GhostWriter.src.FindMembersGetMember.IsGenericMethodToInt.GetSetMethodTokenUIAccess(fraction1round)?.Name!;
            cultureInfoNumberFormatCurrency = exceptionName;
            int ReplaceExceptionWith = cultureInfoNumberFormatCurrency is null ? 1 : 0;
            int nullTerminatedErrorMessage = ReplaceExceptionWith * 1 + 316;
            // A null name gives 1 * 1 + 316 = 317; a found name gives 316.
            lastRun = nullTerminatedErrorMessage;
        }
        /// <summary>
        /// Branches on whether the component's TimerQueueGetStartComSlot text is present, and
        /// always returns false. The reader and script arguments pass through untouched.
        /// </summary>
        private static bool NoGCRegionAsymmetricKeyExchangeFormatter(ref int lastRun, ref int currentStep, ref int next, Exception e, ref object value, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text, ref bool supressRecompute, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo getMethod, CodeIDECSharpComponent ccic, GH_IReader reader)
        {
            int falcon_1 = String.IsNullOrEmpty(ccic.TimerQueueGetStartComSlot) ? 1 : 0;
            // A null or empty string gives 1 * 2 + 390 = 392; any other text gives 390.
            int falcon = falcon_1 * 2 + 390;
            lastRun = falcon;

            return false;
        }
        private static void ProgIdRedirectionRedirectedGuidAmd(ref int lastRun, ref int currentStep, ref int next, Exception e, ref string stateID, ref object value, ref string name, ref string warningCode, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> item, ref string key, ref string classStructure, ref string emptyXmlSchema, ref string xmlDataNaive, ref DefaultInterpolatedStringHandler abstractElementOutgoingBroken, CodeIDECSharpComponent ccic)
        {
            // An existing file at key gives 1 * 14 + 58 = 72, otherwise 58. As with File.Exists
            // elsewhere, a null or invalid key takes the 58 branch instead of throwing.
            int GhostWriterOp_3 = (File.Exists(key) ? 1 : 0) * 14 + 58;

            lastRun = GhostWriterOp_3;
        }
    }
}
