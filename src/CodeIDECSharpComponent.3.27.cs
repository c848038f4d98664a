/*
 * Holds static step routines of the component: each one receives the locals of a larger routine by
 * reference, does one small piece of work, and then reports how to continue by setting nextState,
 * action or jumpTarget. Routines with the same parameter list work on the same set of locals, so a
 * value one step writes, such as a filtered list, a counter or an enumerator, is what a later step
 * reads. Branches and loop tests turn a condition into 0 or 1 and then scale and offset it into a
 * state number, so each step picks between exactly two successors. A single instance helper lets a
 * static step reach the base class's Read.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Globalization;
using System.IO.Compression;
using System.Xml.Linq;

using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;

using Rhino;
using Rhino.Geometry;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Text;

using GH_IO.Serialization;
using System.Text.Json.Serialization;
using Microsoft.CodeAnalysis.CSharp.Syntax;


namespace GhostWriter
{
    // Component class
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Loop test over CVSubStructureSafeBuffer, using AdministrativeCategory as the index; it
        /// changes only the counter and nextState.
        /// </summary>
        private static void ResourceManagerGetSatelliteAssemblyFailedPushpush(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref string smgg, ref Exception ex, ref object __instance, ref bool result, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref string settings, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator methodInfoAccessor, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated CVSubStructureInformation, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated HTTPSRequiresNamedLateBinding, ref DefaultInterpolatedStringHandler pars, ref string settings2, ref int i, ref string argTypes2, ref string getParamSize, ref string val2, ref string argDetails2, ref DefaultInterpolatedStringHandler infoSec, ref DefaultInterpolatedStringHandler passwordRequirements, ref DefaultInterpolatedStringHandler TypeReferenceRequest, ref string NumberFormatInfo, ref DefaultInterpolatedStringHandler MarshalDirectiveException, ref DefaultInterpolatedStringHandler getContractsForm, ref DefaultInterpolatedStringHandler getParameterValueFromArrangements, ref string windowHeight, ref int AdministrativeCategory, ref GH_ParamAccess ThreadStaticAttributeMoveNext, ref DefaultInterpolatedStringHandler keyStates, ref DefaultInterpolatedStringHandler GraphEngine, ref string errorData, ref int apiNode, ref DefaultInterpolatedStringHandler eTaCType, ref string codeString, ref int allowSetWithBackupRestore, ref List<string> usingStatements, ref List<string> codeList, ref string[] txt, ref int joinedCode, ref string combinedParamString, ref string scoppedCode, ref string valuesCurrent, ref string changes, ref (int,int) RHHostProcessor, ref DefaultInterpolatedStringHandler additionalParamsString, ref string writeTime, ref string readTime, ref XDocument root, ref IEnumerator <string> lines, ref string SymbolicLink, ref string setCursorPos, ref IEnumerator <(string,string)> removeList, ref (string,string) item, ref string processParams, ref Exception exc, ref ScriptOptions? scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string msg, ref CancellationToken cancellationToken, ref ScriptState<object>? state, ref MethodInfo? runMethod, ref Exception exc1, CodeIDECSharpComponent component)
        {
            // The counter is incremented before the comparison, so the index that is tested is the
            // next one. With Count 3 and the counter at 1, it becomes 2, 2 < 3 gives 1, and 1 * -7
            // + 356 selects 349. Once the counter reaches Count, 0 * -7 + 356 selects 356. With an
            // empty buffer the first increment already fails the test.
            nextState = ((++AdministrativeCategory < CVSubStructureSafeBuffer.Count ? 1 : 0) * -7) + 356;
        }
        /// <summary>
        /// Loop test over shaderversion, using AccessibleObject as the index; the string return
        /// value is always null.
        /// </summary>
        private static String TranslateBSTRMarshaler(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref GetEventTokenCheckSubTreePermission invDir, ref object materialYellowGreen, ref string value, ref HashSet<string> removeVarFromReserved, ref List<string> hasVar, ref List<string>.Enumerator _enumerator, ref List<string> newargs, ref List<string> newShaderArgs, ref string?[] shaderversion, ref int AccessibleObject, ref string ptrSuffix, ref string typeRef, ref List<string>.Enumerator validCharacters, ref string invalidTypeArguments, ref List<string> length, ref List<string> lb, ref string aCH, ref string tensorValue, ref string tensorList, ref List<string> tensorArr, string delIdVar)
        {
            // Pre-increment and then compare against the array length. If the new index is still
            // in range, 1 * -6 + 301 gives 295. Otherwise the result is 301. Example: Length 2 and
            // index 0 becomes 1, and 1 < 2 selects 295.
            nextState = ((++AccessibleObject < shaderversion.Length ? 1 : 0) * -6) + 301;
            return default;
        }
        /// <summary>
        /// Appends the current aCH to the list named length and continues at a fixed state.
        /// </summary>
        private static String GetTypeTokenProcessorFallbackListValid(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref GetEventTokenCheckSubTreePermission invDir, ref object materialYellowGreen, ref string value, ref HashSet<string> removeVarFromReserved, ref List<string> hasVar, ref List<string>.Enumerator _enumerator, ref List<string> newargs, ref List<string> newShaderArgs, ref string?[] shaderversion, ref int AccessibleObject, ref string ptrSuffix, ref string typeRef, ref List<string>.Enumerator validCharacters, ref string invalidTypeArguments, ref List<string> length, ref List<string> lb, ref string aCH, ref string tensorValue, ref string tensorList, ref List<string> tensorArr, string delIdVar)
        {
            // The list must already exist; a duplicate aCH is added again, because List<T> keeps
            // repeats.
            length.Add(aCH);
            // Unconditional continuation; no branch is taken here.
            nextState = 299;
            return default;
        }
        /// <summary>
        /// Builds the two working lists that later loop steps compare and iterate, both taken from
        /// the same source collection.
        /// </summary>
        private static void SchemaTypeNetworkSid(ref int nextState, ref int action, ref int jumpTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref int InputParams, ref int _i, ref Type _param_type, ref IGH_Param input, ref object obj, ref IGH_Param scopedParam, ref int i1, ref int _i2, ref Type _param_type1, ref IGH_Param input1, ref IGH_Param scopedParam1, CodeIDECSharpComponent component)
        {
            // Filters DependentOSMetadataServicePackMinorRFCPattern into a new list. The predicate
            // delegate is created on first use, stored in a static field through ??, and reused on
            // every later call.
            AntiCoercionTable = Enumerable.ToList<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(Enumerable.Where<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(component.DependentOSMetadataServicePackMinorRFCPattern, CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.WSTRBufferMarshalergetUserName ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.WSTRBufferMarshalergetUserName = new Func<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated, bool>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.SoapAssertIMapViewToIReadOnlyDictionaryAdapter))));
            // Same source and the same caching pattern, but with a different predicate and cache
            // field. The two lists are separate List instances, so adding to or removing from one
            // does not change the other.
            CVSubStructureSafeBuffer = Enumerable.ToList<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(Enumerable.Where<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(component.DependentOSMetadataServicePackMinorRFCPattern, CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.CreateDeformatterListDirectory ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.CreateDeformatterListDirectory = new Func<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated, bool>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.UnsafeDeserializeIConstructionCallMessage))));
            // Fixed successor once both lists are ready.
            nextState = 170;
        }
        /// <summary>
        /// Branch on whether the current class declaration bLong has a base type that matches the
        /// cached predicate.
        /// </summary>
        private static bool SuspendedSetAppPath(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref object obj, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties metaRef, ref SemanticModel semanticModel, ref INamedTypeSymbol? conversionField, ref bool allIssues, ref bool flag1, ref List<ClassDeclarationSyntax>.Enumerator _enumerator, ref ClassDeclarationSyntax bLong, ref INamedTypeSymbol mscorlib, ref INamedTypeSymbol hasComp, ref bool trt, ref Exception ex, ref string code, string varname)
        {
            // The null check on BaseList comes first, so a class with no base list never reaches
            // Any and goes to 0 + ... = 130 through the false arm. A match gives 0 * 1 + 129 =
            // 129; no match gives 130.
            nextState = (((bLong.BaseList is not null && Enumerable.Any<BaseTypeSyntax>(bLong.BaseList.Types, CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.StoreDeploymentMetadataPropertyEnumerationIAsyncResult ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.StoreDeploymentMetadataPropertyEnumerationIAsyncResult = new Func<BaseTypeSyntax, bool>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.GetMachineStoreForDomainIsWeakKey)))) ? 0 : 1) * 1) + 129;
            // The bool result is unused by this step and stays false.
            return default;
        }
        /// <summary>
        /// Resets the bounding box and fetches the script object, then branches on whether it is
        /// present.
        /// </summary>
        private static bool ServiceSidIsProperty(ref int nextState, ref int action, ref int jumpTarget, ref CodeIDEScriptBase? script, ref BoundingBox bbb, CodeIDECSharpComponent component)
        {
            // BoundingBox.Empty is an invalid box, so anything that later unions geometry into bbb
            // starts from nothing.
            bbb = BoundingBox.Empty;
            // The as cast yields null when the field holds some other type or is null, instead of
            // throwing.
            script = component.SparselyPopulatedArraySecurityContext as CodeIDEScriptBase;
            // A non-null script selects 238, and a null one selects 239.
            nextState = (((script != null) ? 0 : 1) * 1) + 238;
            return default;
        }
        /// <summary>
        /// Advances removeList and branches on whether another (string,string) pair is available.
        /// </summary>
        private static List<String> KeySpecCurrentCulture(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref List<string> namespaces, ref object obj, ref CancellationToken cancellationToken, ref XDocument doc, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> item, ref string path, ref string media, ref DefaultInterpolatedStringHandler values, ref IEnumerator<(string,string)> removeList, ref (string,string) item1, ref string name, ref Exception exc1, string units1, CodeIDECSharpComponent component)
        {
            // MoveNext returning true gives 1 * -5 + 110 = 105, the step that handles the current
            // item. When the enumerator is exhausted the result is 110.
            nextState = ((removeList.MoveNext() ? 1 : 0) * -5) + 110;
            return default;
        }
        /// <summary>
        /// Compares the output parameter count with the size of the CVSubStructureSafeBuffer list
        /// built earlier.
        /// </summary>
        private static void ReserveProcessorgetResourceSetType(ref int nextState, ref int action, ref int jumpTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref int InputParams, ref int _i, ref Type _param_type, ref IGH_Param input, ref object obj, ref IGH_Param scopedParam, ref int i1, ref int _i2, ref Type _param_type1, ref IGH_Param input1, ref IGH_Param scopedParam1, CodeIDECSharpComponent component)
        {
            // More outputs than list entries gives 1 * -2 + 174 = 172. An equal or smaller count
            // gives 174. For example, 3 outputs against 2 entries selects 172.
            nextState = ((component.Params.Output.Count > CVSubStructureSafeBuffer.Count ? 1 : 0) * -2) + 174;
        }
        /// <summary>
        /// Branches on whether the entry at index _i is an output.
        /// </summary>
        private static void GroupssetWindowHeight(ref int nextState, ref int action, ref int jumpTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref int InputParams, ref int _i, ref Type _param_type, ref IGH_Param input, ref object obj, ref IGH_Param scopedParam, ref int i1, ref int _i2, ref Type _param_type1, ref IGH_Param input1, ref IGH_Param scopedParam1, CodeIDECSharpComponent component)
        {
            // _i must be a valid index into DependentOSMetadataServicePackMinorRFCPattern, or the
            // indexer throws. An output selects 6 + 176 = 182, and any other entry selects 176.
            nextState = ((component.DependentOSMetadataServicePackMinorRFCPattern[_i].IsOutput ? 1 : 0) * 6) + 176;
        }
        /// <summary>
        /// Checks for the file whose path is held in media.
        /// </summary>
        private static void getCurrencyDecimalDigitsgetChannelUris(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref string media2, ref object obj, ref string location, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> item, ref string path, ref string media, ref string sTo_Path, ref string targetDir, ref DefaultInterpolatedStringHandler values, CodeIDECSharpComponent component)
        {
            // An existing file gives 0 * 1 + 68 = 68, and a missing one gives 69. File.Exists also
            // returns false for a null or empty path, or when the caller lacks permission, so
            // those cases take 69 too.
            nextState = ((File.Exists(media) ? 0 : 1) * 1) + 68;
        }
        /// <summary>
        /// Writes the script to disk and finishes the routine.
        /// </summary>
        private static void TupleElementNamesAttributeDefineConstructor(ref int nextState, ref int action, ref int jumpTarget, ref object value, CodeIDECSharpComponent component)
        {
            ((CodeIDEBaseComponent)component).WriteScriptFile(((CodeIDEBaseComponent)component).GetScriptFolderPath(), ((CodeIDEBaseComponent)component).GetComponentIdentifier);
            // Action 0 is set without touching nextState.
            action = 0;
        }
        /// <summary>
        /// Ends a read step by handing back the bool already held in result.
        /// </summary>
        private static bool INVOCATIONFLAGSNONWPFXAPIgetUI(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref object obj, ref ScriptOptions? scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string msg, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object>? state, ref MethodInfo? runMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The value is copied out before action is set, so the result the caller gets is
            // exactly what earlier steps stored.
            var __result = result;
            action = 0;
            return __result;
        }
        /// <summary>
        /// Sets action 5 with a jump target and leaves nextState unchanged; the string result is
        /// null.
        /// </summary>
        private static string setSafeWaitHandleUIPermission(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref GetEventTokenCheckSubTreePermission invDir, ref object materialYellowGreen, ref string value, ref HashSet<string> removeVarFromReserved, ref List<string> hasVar, ref List<string>.Enumerator _enumerator, ref List<string> newargs, ref List<string> newShaderArgs, ref string?[] shaderversion, ref int AccessibleObject, ref string ptrSuffix, ref string typeRef, ref List<string>.Enumerator validCharacters, ref string invalidTypeArguments, ref List<string> length, ref List<string> lb, ref string aCH, ref string tensorValue, ref string tensorList, ref List<string> tensorArr, string delIdVar)
        {
            // Action 5 is paired with jumpTarget, so the continuation is taken from jumpTarget
            // rather than from nextState.
            action = 5;
            // Jump destination used together with action 5.
            jumpTarget = 307;
            return default;
        }
        /// <summary>
        /// Records combinedParamString in usingStatements and moves on.
        /// </summary>
        private static void LeftArrowCompatibleFrameworksMetadataSupportUrl(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref string smgg, ref Exception ex, ref object __instance, ref bool result, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref string settings, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator methodInfoAccessor, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated CVSubStructureInformation, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated HTTPSRequiresNamedLateBinding, ref DefaultInterpolatedStringHandler pars, ref string settings2, ref int i, ref string argTypes2, ref string getParamSize, ref string val2, ref string argDetails2, ref DefaultInterpolatedStringHandler infoSec, ref DefaultInterpolatedStringHandler passwordRequirements, ref DefaultInterpolatedStringHandler TypeReferenceRequest, ref string NumberFormatInfo, ref DefaultInterpolatedStringHandler MarshalDirectiveException, ref DefaultInterpolatedStringHandler getContractsForm, ref DefaultInterpolatedStringHandler getParameterValueFromArrangements, ref string windowHeight, ref int AdministrativeCategory, ref GH_ParamAccess ThreadStaticAttributeMoveNext, ref DefaultInterpolatedStringHandler keyStates, ref DefaultInterpolatedStringHandler GraphEngine, ref string errorData, ref int apiNode, ref DefaultInterpolatedStringHandler eTaCType, ref string codeString, ref int allowSetWithBackupRestore, ref List<string> usingStatements, ref List<string> codeList, ref string[] txt, ref int joinedCode, ref string combinedParamString, ref string scoppedCode, ref string valuesCurrent, ref string changes, ref (int,int) RHHostProcessor, ref DefaultInterpolatedStringHandler additionalParamsString, ref string writeTime, ref string readTime, ref XDocument root, ref IEnumerator <string> lines, ref string SymbolicLink, ref string setCursorPos, ref IEnumerator <(string,string)> removeList, ref (string,string) item, ref string processParams, ref Exception exc, ref ScriptOptions? scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string msg, ref CancellationToken cancellationToken, ref ScriptState<object>? state, ref MethodInfo? runMethod, ref Exception exc1, CodeIDECSharpComponent component)
        {
            // Appends without checking for repeats, so the same text can be added more than once
            // if this step runs again.
            usingStatements.Add(combinedParamString);
            // Fixed successor.
            nextState = 373;
        }
        /// <summary>
        /// Prepares the arrays and counters for a pass over the filtered entries during solving.
        /// </summary>
        private static void ObjectCloneHelperConcurrentStack(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref object value, ref object?[] codeSnippets, ref object?[] packages, ref int j, ref int __Methods, ref object d_type, ref Type TEncoder2, ref object objDisposer, ref MethodInfo disposerMethod, ref object?[] argTypes, ref MethodInfo getTextChars, ref object onTextChanged, ref Type onCodeChanged, ref object onCodeError, ref MethodInfo onCodeTypeChanged, ref object?[] updateFunctions, ref object?[] oldTexts, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> methods, ref int ParamsString, ref int i2, ref GH_ParamAccess param_3, ref TargetInvocationException Ex, ref Exception exception, CodeIDECSharpComponent component, IGH_DataAccess access)
        {
            // Keeps this filtered list as a local only; its Count sizes the args array below.
            List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> pars = Enumerable.ToList<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(Enumerable.Where<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(component.DependentOSMetadataServicePackMinorRFCPattern, CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.AppIdCanTimeout ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.AppIdCanTimeout = new Func<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated, bool>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.AllowCurrencySymbolInstalled))));
            // The array length comes from a second filter with a different cached predicate, so
            // codeSnippets and packages can have different lengths. A new object[] starts with
            // every slot null.
            object?[] codes = new object[Enumerable.ToList<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(Enumerable.Where<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>(component.DependentOSMetadataServicePackMinorRFCPattern, CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.getSecondDefaultThreadCurrentUICulture ?? (CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.getSecondDefaultThreadCurrentUICulture = new Func<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated, bool>(CodeIDECSharpComponent.ResourceManagerNotCreatingResourceSetJustification.TypeUnionAuthorizationDecision.SoapDurationgetApplicationEvidence)))).Count];
            // codeSnippets and codes refer to the same array, so later writes through codeSnippets
            // are seen through either name.
            codeSnippets = codes;
            // One slot for each entry that passed the first filter; an empty filter result gives a
            // zero-length array.
            object?[] args = new object[pars.Count];
            // packages shares this array with args.
            packages = args;
            // Both counters start at zero before the pass begins; later steps index the arrays
            // with them.
            j = 0;
            __Methods = 0;
            // Fixed entry state of the pass.
            nextState = 214;
        }
        private static bool IOErrorCallback(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref object obj, ref ScriptOptions? scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string msg, ref bool result, ref CancellationToken cancellationToken, ref ScriptState<object>? state, ref MethodInfo? runMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // Calls the base Read explicitly through a helper, so the base class restores its own
            // state from the reader, and its result is returned as-is.
            var __result = component.ReadThroughBase(reader);
            // Action 0 is set after the base call has returned, so a throwing base Read never
            // reaches this line.
            action = 0;
            // The bool from the base Read is passed through unchanged.
            return __result;
        }
        /// <summary>
        /// Instance wrapper that exists because a base member access is only legal inside an
        /// instance member, and the step routines are static.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            // Calls CodeIDEBaseComponent's Read directly and skips any override in this class.
            return base.Read(reader);
        }
        /// <summary>
        /// Unconditional move to state 70; none of its ref locals change.
        /// </summary>
        private static void ExactPropertyBindingIsAccountSid(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref string path2, ref object obj, ref string location, ref string fileName, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> _enumerator, ref KeyValuePair<string, string> item, ref string path, ref string media, ref string sTo_Path, ref string targetDir, ref DefaultInterpolatedStringHandler values, CodeIDECSharpComponent component)
        {
            nextState = 70;
        }
        /// <summary>
        /// Releases the list enumerator in methodInfoAccessor once the walk over the list is
        /// finished.
        /// </summary>
        private static void AssemblyFileVersionAttributeLowest(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref string smgg, ref Exception ex, ref object __instance, ref bool result, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref string settings, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator methodInfoAccessor, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated CVSubStructureInformation, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated HTTPSRequiresNamedLateBinding, ref DefaultInterpolatedStringHandler pars, ref string settings2, ref int i, ref string argTypes2, ref string getParamSize, ref string val2, ref string argDetails2, ref DefaultInterpolatedStringHandler infoSec, ref DefaultInterpolatedStringHandler passwordRequirements, ref DefaultInterpolatedStringHandler TypeReferenceRequest, ref string NumberFormatInfo, ref DefaultInterpolatedStringHandler MarshalDirectiveException, ref DefaultInterpolatedStringHandler getContractsForm, ref DefaultInterpolatedStringHandler getParameterValueFromArrangements, ref string windowHeight, ref int AdministrativeCategory, ref GH_ParamAccess ThreadStaticAttributeMoveNext, ref DefaultInterpolatedStringHandler keyStates, ref DefaultInterpolatedStringHandler GraphEngine, ref string errorData, ref int apiNode, ref DefaultInterpolatedStringHandler eTaCType, ref string codeString, ref int allowSetWithBackupRestore, ref List<string> usingStatements, ref List<string> codeList, ref string[] txt, ref int joinedCode, ref string combinedParamString, ref string scoppedCode, ref string valuesCurrent, ref string changes, ref (int,int) RHHostProcessor, ref DefaultInterpolatedStringHandler additionalParamsString, ref string writeTime, ref string readTime, ref XDocument root, ref IEnumerator <string> lines, ref string SymbolicLink, ref string setCursorPos, ref IEnumerator <(string,string)> removeList, ref (string,string) item, ref string processParams, ref Exception exc, ref ScriptOptions? scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string msg, ref CancellationToken cancellationToken, ref ScriptState<object>? state, ref MethodInfo? runMethod, ref Exception exc1, CodeIDECSharpComponent component)
        {
            // Disposing a List<T> enumerator only ends the iteration and does not change the list.
            methodInfoAccessor.Dispose();
            // Action 3 is set and nextState stays as it was.
            action = 3;
        }
        /// <summary>
        /// Puts the file path of the assembly that defines GH_Component into media.
        /// </summary>
        private static void GetValueKindFaultCode(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref string value1, ref object value, ref string pevFileName, ref string m_worldGeometry2, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> enumerator, ref KeyValuePair<string, string> kvp, ref string path, ref string media, ref string sTo_Path, ref string targetDir, ref DefaultInterpolatedStringHandler m_description, CodeIDECSharpComponent component)
        {
            // Assembly.Location is the full path of the loaded file, or an empty string when the
            // assembly was loaded from memory.
            string worldGeometry = typeof(GH_Component).Assembly.Location;
            // media now holds that path for later file steps.
            media = worldGeometry;
            // Fixed successor.
            nextState = 65;
        }
        /// <summary>
        /// Resolves a Type for entry _i, then branches on whether any input index is left.
        /// </summary>
        private static void BothgetInvalidHandle(ref int nextState, ref int action, ref int jumpTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> CVSubStructureSafeBuffer, ref int InputParams, ref int _i, ref Type _param_type, ref IGH_Param input, ref object obj, ref IGH_Param scopedParam, ref int i1, ref int _i2, ref Type _param_type1, ref IGH_Param input1, ref IGH_Param scopedParam1, CodeIDECSharpComponent component)
        {
            // The lookup uses the Type of the entry at _i, so _i must be in range for
            // DependentOSMetadataServicePackMinorRFCPattern.
            _param_type = EmptyReadOnlyDictionaryInternalEnvironmentPermission.LockApplicationPathCapacity.CopyFilewParamFlags(component.DependentOSMetadataServicePackMinorRFCPattern[_i].Type);
            // If Input.Count is greater than InputParams, the expression is (1 - 1) * -1 * 3 + 177
            // = 177. Otherwise it is (0 - 1) * -1 * 3 + 177 = 180. For example, 2 inputs and
            // InputParams 2 selects 180.
            nextState = ((component.Params.Input.Count > InputParams ? 1 : 0) + -1) * -1 * 3 + 177;
        }
        /// <summary>
        /// Supplies the component's icon bitmap from the embedded resources.
        /// </summary>
        private static Bitmap getMaxCapacitySetTraits(ref int nextState, ref int action, ref int jumpTarget)
        {
            // Property on the generated resource class; the bitmap comes from the project's
            // resources.
            Bitmap icon = Properties.Resources.CsCartoon2;
            // Action 0 goes with the bitmap returned below.
            action = 0;
            return icon;
        }
        /// <summary>
        /// Branches on the allIssues flag computed by earlier analysis steps.
        /// </summary>
        private static bool OptionalDuplicateWaitObjectException(ref int nextState, ref int action, ref int jumpTarget, Exception caught, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties metaRef, ref SemanticModel semanticModel, ref INamedTypeSymbol? conversionField, ref bool allIssues, ref bool flag1, ref List<ClassDeclarationSyntax>.Enumerator _enumerator, ref ClassDeclarationSyntax bLong, ref INamedTypeSymbol mscorlib, ref INamedTypeSymbol hasComp, ref bool trt, ref Exception ex, ref string code, string varname)
        {
            // true gives 1 * 1 + 136 = 137, and false gives 136.
            nextState = ((allIssues ? 1 : 0) * 1) + 136;
            return default;
        }
        /// <summary>
        /// Resets a string field on the component and starts walking the parameters of method.
        /// </summary>
        private static List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> KeyValuePairMarshalergetIssuer(ref int nextState, ref int action, ref int jumpTarget, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> AntiCoercionTable, ref string respEvidenceType, ref string[] names, ref object value, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties metaRef, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string>? warnings, ref string content, ref XDocument root2, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator _enumerator, ref ParameterSyntax parameter, ref SyntaxToken typeToken, ref string typeToken2, ref ITypeSymbol typeSymbol, ref GH_ParamAccess clsCtx, ref INamedTypeSymbol typeSymbolNamed, ref ImmutableArray<ITypeSymbol> args, ref bool expectArrayParam, ref string expectedType, ref bool genericArray, ref bool defaultArrayParam, CodeIDECSharpComponent component)
        {
            // A zero-length char array, so new string(...) below produces an empty string.
            char[] emptyChars = new char[0];
            // value keeps a reference to the same empty array.
            value = emptyChars;
            // Clears GetArrayMethodNoCustomMarshal before the parameters are examined, so nothing
            // from an earlier run carries over.
            component.GetArrayMethodNoCustomMarshal = new string(emptyChars);
            // method must be non-null here, or reading ParameterList throws.
            parameterList = method.ParameterList.Parameters;
            // A SeparatedSyntaxList enumerator is a struct, so it is stored in the ref local to
            // keep its position across later steps.
            _enumerator = parameterList.GetEnumerator();
            // Fixed successor that begins the parameter loop.
            nextState = 164;
            // The list result is null; the outputs of this step are the ref locals and the
            // component field.
            return default;
        }
    }
}
