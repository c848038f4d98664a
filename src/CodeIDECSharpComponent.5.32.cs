/*
 * Holds single-step helpers of CodeIDECSharpComponent that each do one small piece of work and
 * then write a step number into the shared ref state, or set branch and target instead. Work
 * values such as indices, enumerators, parameter types and the header-info lists are passed by
 * ref, so each step reads what earlier steps left and leaves its results for later ones. The steps
 * rebuild the component's input and output parameters from the LimitSizeHeaderName entries, read
 * input data trees through reflection, and test strings, files, folders and XML nodes. Where a
 * step has two outcomes, it turns the condition into 0 or 1 and scales that onto a base number, so
 * each outcome maps to one fixed state. Most return values are default; the real results travel
 * through the ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Grasshopper.Kernel;
using System.IO;
using System.Xml.Linq;
using System.Threading;
using System.Reflection;
using System.Collections;
using System.Collections.Immutable;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Grasshopper.Kernel.Data;
using System.Xml;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Removes the last registered input parameter of the component, then picks the next state
        /// by comparing how many inputs remain with how many input entries exist in inputInfos.
        /// </summary>
        private static void AmdAddDiscretionaryAcl(
    ref int state,
    ref int branch,
    ref int target,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref int inputIndex,
    ref int inputInfoIndex,
    ref System.Type inputParamType,
    ref IGH_Param inputParam,
    ref object scratch,
    ref IGH_Param existingInput,
    ref int outputIndex,
    ref int outputInfoIndex,
    ref System.Type outputParamType,
    ref IGH_Param outputParam,
    ref IGH_Param existingOutput,
    CodeIDECSharpComponent component)
        {
            // Takes the parameter at index Count - 1, so Params.Input must hold at least one
            // parameter; with an empty list the index is -1 and the indexer throws.
            component.Params.UnregisterInputParameter(component.Params.Input[component.Params.Input.Count - 1], true);
            // Example: 5 registered inputs against 3 infos gives 1 and state 1 * -2 + 171 = 169;
            // once the counts are equal, or fewer inputs remain, the flag is 0 and state becomes
            // 171.
            int hasExtraInputs = (component.Params.Input.Count > inputInfos.Count) ? 1 : 0;
            state = hasExtraInputs * -2 + 171;
        }
        /// <summary>
        /// Loop test over the input entries: reads only inputIndex and the size of inputInfos and
        /// leaves every other ref value as it was.
        /// </summary>
        private static void AutomationProxyAttributeResponseXmlNamespace(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string errorMessage,
    ref Exception lastError,
    ref object scratch,
    ref bool isValid,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref string header,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo,
    ref string paramLine,
    ref int inputIndex,
    ref string inputName,
    ref string inputType,
    ref string inputAccess,
    ref string inputDescription,
    ref string inputLine,
    ref string inputSignature,
    ref int outputIndex,
    ref GH_ParamAccess access,
    ref string accessName,
    ref int paramIndex,
    ref string outputLine,
    ref int infoIndex,
    ref List<string> codeLines,
    ref List<string> userLines,
    ref string[] lines,
    ref int lineIndex,
    ref string line,
    ref string trimmedLine,
    ref string startMarker,
    ref string endMarker,
    ref System.ValueTuple<int, int> range,
    ref string usingBlock,
    ref string classBlock,
    ref XDocument template,
    ref System.Collections.Generic.IEnumerator<string> importEnumerator,
    ref string importName,
    ref string importLine,
    ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> replacementEnumerator,
    ref System.ValueTuple<string, string> replacement,
    ref string fullCode,
    ref Exception compileError,
    ref ScriptOptions options,
    ref Script<object> script,
    ref Compilation compilation,
    ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics,
    ref string diagnosticText,
    ref CancellationToken token,
    ref ScriptState<object> scriptState,
    ref MethodInfo runMethod,
    ref Exception runError,
    CodeIDECSharpComponent component)
        {
            // An index still in range gives 1 * -16 + 323 = 307; reaching inputInfos.Count gives
            // 323. A negative inputIndex also counts as in range here.
            int hasMore = (inputIndex < inputInfos.Count) ? 1 : 0;
            state = hasMore * -16 + 323;
        }
        /// <summary>
        /// Starts a fresh, empty result list and stores it through the ref result parameter; the
        /// direct return value is null, so the list is reachable only through result.
        /// </summary>
        private static List<string> DisablePrivateReflectionAttributeDiscretionaryAclPresent(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref List<string> result,
    ref object scratch,
    ref CancellationToken token,
    ref XDocument document,
    ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator,
    ref KeyValuePair<string, string> pair,
    ref string key,
    ref string value,
    ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> replacementEnumerator,
    ref System.ValueTuple<string, string> replacement,
    ref string line,
    ref Exception error,
    string code,
    CodeIDECSharpComponent component)
        {
            System.Collections.Generic.List<string> listDef = new System.Collections.Generic.List<string>();
            result = listDef;
            // The step number is fixed here and does not depend on code, the component or any
            // other input.
            state = 77;
            System.Collections.Generic.List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Tests whether the current entry ends with a one-character suffix and records the outcome
        /// in state; the return value is null.
        /// </summary>
        private static string CMSHASHDIGESTMETHODSHACngAlgorithmID(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref CodeIDECSharpComponent.IResourceGrovelerPermissionState settings,
    ref object scratch,
    ref string text,
    ref System.Collections.Generic.HashSet<string> knownNames,
    ref System.Collections.Generic.List<string> names,
    ref System.Collections.Generic.List<string>.Enumerator nameEnumerator,
    ref System.Collections.Generic.List<string> lines,
    ref System.Collections.Generic.List<string> collected,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref string name,
    ref System.Collections.Generic.List<string>.Enumerator lineEnumerator,
    ref string line,
    ref System.Collections.Generic.List<string> statements,
    ref System.Collections.Generic.List<string> extraLines,
    ref string trimmed,
    ref string entry,
    ref string statement,
    ref System.Collections.Generic.List<string> result,
    string source)
        {
            // entry must not be null, because EndsWith is called on it.
            string current = entry;
            // The suffix is built as a one-element char array, and the array is also kept in
            // scratch.
            char[] suffix = new char[1];
            scratch = suffix;
            suffix[0] = (char)(10 ^ 49);
            // Ending with the suffix gives 0 and state 272; not ending with it gives 1 and state
            // 273. EndsWith with a string argument compares culture-sensitively.
            int missingSuffix = current.EndsWith(new string(suffix)) ? 0 : 1;
            state = missingSuffix * 1 + 272;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Replaces the output parameter at outputIndex with a new instance of outputParamType, set
        /// up from header entry outputInfoIndex, and keeps it in the same slot.
        /// </summary>
        private static void getChannelDataLIBFLAGFHASDISKIMAGE(
    ref int state,
    ref int branch,
    ref int target,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref int inputIndex,
    ref int inputInfoIndex,
    ref System.Type inputParamType,
    ref IGH_Param inputParam,
    ref object scratch,
    ref IGH_Param existingInput,
    ref int outputIndex,
    ref int outputInfoIndex,
    ref System.Type outputParamType,
    ref IGH_Param outputParam,
    ref IGH_Param existingOutput,
    CodeIDECSharpComponent component)
        {
            // Unregistering first and then registering at the same index keeps the order of the
            // outputs; outputIndex must be below Params.Output.Count or the indexer throws.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
            // outputParamType needs a public parameterless constructor and must implement
            // IGH_Param, otherwise CreateInstance or the cast throws.
            IGH_Param param = (IGH_Param)System.Activator.CreateInstance(outputParamType);
            outputParam = param;
            // Name and NickName both take the entry's Name, so the short label shown on the
            // component equals the full name.
            outputParam.Name = component.LimitSizeHeaderName[outputInfoIndex].Name;
            outputParam.NickName = component.LimitSizeHeaderName[outputInfoIndex].Name;
            string description;
            // A null description is replaced by an empty string, so this step never assigns a null
            // Description.
            if (component.LimitSizeHeaderName[outputInfoIndex].Description == null)
            {
                char[] empty = new char[0];
                scratch = empty;
                description = new string(empty);
            }
            else
            {
                description = component.LimitSizeHeaderName[outputInfoIndex].Description;
            }
            outputParam.Description = description;
            // The access kind is copied from the entry before registration, so the new parameter
            // is registered with the entry's access already in place.
            outputParam.Access = component.LimitSizeHeaderName[outputInfoIndex].Access;
            component.Params.RegisterOutputParam(outputParam, outputIndex);
            // The next state is the same whatever the entry holds.
            state = 191;
        }
        /// <summary>
        /// Reads one input as a data tree: builds a GH_Structure of the entry's item type, fills it
        /// through a generic IGH_DataAccess method found by reflection, stores it in inputData and
        /// moves on to the next entry.
        /// </summary>
        private static void StrongNameSignatureVerificationFromImageAssemblyRegistrationFlags(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref object scratch,
    ref object[] instanceArguments,
    ref object[] inputData,
    ref int infoIndex,
    ref int inputIndex,
    ref object instance,
    ref System.Type scriptType,
    ref object scriptInstance,
    ref MethodInfo runMethod,
    ref object[] runArguments,
    ref MethodInfo getMethod,
    ref object result,
    ref System.Type dataType,
    ref object tree,
    ref MethodInfo getTreeMethod,
    ref object[] getTreeArguments,
    ref object[] outputData,
    ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref int outputIndex,
    ref int outputInfoIndex,
    ref GH_ParamAccess access,
    ref TargetInvocationException invocationError,
    ref Exception error,
    CodeIDECSharpComponent component,
    IGH_DataAccess dataAccess)
        {
            // A helper turns the entry's Type into the item type used to close the structure and
            // the method below.
            dataType = IsBrowserSavegetPermissionSet.FeedbackSizeBitConverter.getIsUnicodeClassgetAreAuditRulesProtected(component.LimitSizeHeaderName[infoIndex].Type);
            // GH_Structure<T> is made through MakeGenericType because the item type is known only
            // at run time.
            tree = System.Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(dataType));
            // Takes the first IGH_DataAccess method that meets the predicate and closes it over
            // dataType; if none matches, FirstOrDefault yields null and MakeGenericMethod throws.
            getTreeMethod = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.IMonikergetNow)
                .MakeGenericMethod(dataType);
            // Argument 0 is the parameter index and argument 1 the tree; reflection writes the
            // final value of a by-ref argument back into this array, which is why slot 1 is read
            // afterwards.
            getTreeArguments = new object[] { inputIndex, tree };
            // The bool result of the call is discarded, so the step goes on and stores whatever
            // slot 1 holds either way.
            _ = (bool)getTreeMethod.Invoke(dataAccess, getTreeArguments);
            // inputData must have more than inputIndex slots, or this assignment throws.
            inputData[inputIndex] = getTreeArguments[1];
            // inputIndex and infoIndex advance together, keeping each data slot aligned with its
            // header entry.
            inputIndex++;
            infoIndex++;
            // More entries left gives 1 * -12 + 215 = 203; after the last entry state becomes 215.
            int hasMore = (infoIndex < component.LimitSizeHeaderName.Count) ? 1 : 0;
            state = hasMore * -12 + 215;
        }
        /// <summary>
        /// Handles a generic parameter type by taking its first type argument as the element type
        /// and marking the access as list.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> EnableAccessDeniedCallbackObject(
    ref int state,
    ref int branch,
    ref int target,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> infos,
    ref string code,
    ref string[] lines,
    ref object scratch,
    ref CancellationToken token,
    ref SyntaxTree tree,
    ref SyntaxNode root,
    ref MetadataReferenceProperties properties,
    ref SemanticModel model,
    ref MethodDeclarationSyntax method,
    ref Dictionary<string, string> comments,
    ref string comment,
    ref XDocument documentation,
    ref SeparatedSyntaxList<ParameterSyntax> parameters,
    ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
    ref ParameterSyntax parameter,
    ref SyntaxToken identifier,
    ref string parameterName,
    ref ITypeSymbol parameterType,
    ref GH_ParamAccess access,
    ref INamedTypeSymbol namedType,
    ref ImmutableArray<ITypeSymbol> typeArguments,
    ref bool isOut,
    ref string description,
    ref bool isGeneric,
    ref bool isList,
    CodeIDECSharpComponent component)
        {
            // namedType must not be null and must have at least one type argument; for a
            // List<double> parameter, for example, double becomes parameterType.
            typeArguments = namedType.TypeArguments;
            parameterType = typeArguments[0];
            access = GH_ParamAccess.list;
            // The returned list is null; the element type and access reach later steps through the
            // ref parameters.
            state = 160;
            List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Changes only branch and target, to 5 and 116, and leaves state untouched; the returned
        /// list is null.
        /// </summary>
        private static List<string> setAllowUnassignedAreTextualReferencesEqual(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref List<string> result,
    ref object scratch,
    ref CancellationToken token,
    ref XDocument document,
    ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator,
    ref KeyValuePair<string, string> pair,
    ref string key,
    ref string value,
    ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> replacementEnumerator,
    ref System.ValueTuple<string, string> replacement,
    ref string line,
    ref Exception error,
    string code,
    CodeIDECSharpComponent component)
        {
            branch = 5;
            target = 116;
            List<string> returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Resolves the parameter type for header entry outputInfoIndex and checks whether an
        /// output slot already exists at outputIndex.
        /// </summary>
        private static void DomainArraySegmentEnumerator(
    ref int state,
    ref int branch,
    ref int target,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref int inputIndex,
    ref int inputInfoIndex,
    ref System.Type inputParamType,
    ref IGH_Param inputParam,
    ref object scratch,
    ref IGH_Param existingInput,
    ref int outputIndex,
    ref int outputInfoIndex,
    ref System.Type outputParamType,
    ref IGH_Param outputParam,
    ref IGH_Param existingOutput,
    CodeIDECSharpComponent component)
        {
            // A helper maps the entry's Type to the parameter type that is created for this
            // output.
            outputParamType = IsBrowserSavegetPermissionSet.FeedbackSizeBitConverter.ZeroFreeCoTaskMemUnicodeSetLastAccessTimeUtc(component.LimitSizeHeaderName[outputInfoIndex].Type);
            // An existing slot gives (1 - 1) * -1 * 3 + 187 = 187; an index past the end gives (0
            // - 1) * -1 * 3 + 187 = 190.
            int hasOutput = (outputIndex < component.Params.Output.Count) ? 1 : 0;
            state = (hasOutput - 1) * -1 * 3 + 187;
        }
        /// <summary>
        /// Hands back the infos list collected by earlier steps as the real return value and sets
        /// branch to 0; no other ref value changes.
        /// </summary>
        private static List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> FlushFinalBlockBitConverter(
    ref int state,
    ref int branch,
    ref int target,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> infos,
    ref string code,
    ref string[] lines,
    ref object scratch,
    ref CancellationToken token,
    ref SyntaxTree tree,
    ref SyntaxNode root,
    ref MetadataReferenceProperties properties,
    ref SemanticModel model,
    ref MethodDeclarationSyntax method,
    ref Dictionary<string, string> comments,
    ref string comment,
    ref XDocument documentation,
    ref SeparatedSyntaxList<ParameterSyntax> parameters,
    ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
    ref ParameterSyntax parameter,
    ref SyntaxToken identifier,
    ref string parameterName,
    ref ITypeSymbol parameterType,
    ref GH_ParamAccess access,
    ref INamedTypeSymbol namedType,
    ref ImmutableArray<ITypeSymbol> typeArguments,
    ref bool isOut,
    ref string description,
    ref bool isGeneric,
    ref bool isList,
    CodeIDECSharpComponent component)
        {
            List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> result = infos;
            branch = 0;
            return result;
        }
        /// <summary>
        /// Sets ref result to true, branch to 6 and target to 22; the direct return value is the
        /// default false, so the success flag is carried only in result.
        /// </summary>
        private static bool HebrewNumberParsingContextSetCompatibilitySwitches(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string name,
    ref string path,
    ref string folder,
    ref bool result,
    ref string fileName,
    ref object scratch,
    CodeIDECSharpComponent component,
    string source)
        {
            bool success = true;
            result = success;
            branch = 6;
            target = 22;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Sets ref result to true, branch to 4 and target to 141; as in the step above, the direct
        /// return value is the default false and result carries the flag.
        /// </summary>
        private static bool POLICYSERVERADMINSinkProviderEntry(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref object scratch,
    ref CancellationToken token,
    ref SyntaxTree tree,
    ref SyntaxNode root,
    ref MetadataReferenceProperties properties,
    ref SemanticModel model,
    ref INamedTypeSymbol baseType,
    ref bool found,
    ref bool isDerived,
    ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
    ref ClassDeclarationSyntax classNode,
    ref INamedTypeSymbol classSymbol,
    ref INamedTypeSymbol currentBase,
    ref bool result,
    ref Exception error,
    ref string message,
    string code)
        {
            bool success = true;
            result = success;
            branch = 4;
            target = 141;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Only moves state to 70; none of the other ref values are read or changed.
        /// </summary>
        private static void SynchronizedListInterfaceIsDual(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string path,
    ref object scratch,
    ref string content,
    ref string json,
    ref CancellationToken token,
    ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> pairEnumerator,
    ref System.Collections.Generic.KeyValuePair<string, string> pair,
    ref string key,
    ref string value,
    ref string oldText,
    ref string newText,
    CodeIDECSharpComponent component)
        {
            state = 70;
        }
        /// <summary>
        /// Splits LimitSizeHeaderName into inputInfos and outputInfos with two predicates; each
        /// pass builds a new list and keeps the entries in their original order.
        /// </summary>
        private static void SafePEFileHandlegetDaylightTransitionStart(
    ref int state,
    ref int branch,
    ref int target,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref int inputIndex,
    ref int inputInfoIndex,
    ref System.Type inputParamType,
    ref IGH_Param inputParam,
    ref object scratch,
    ref IGH_Param existingInput,
    ref int outputIndex,
    ref int outputInfoIndex,
    ref System.Type outputParamType,
    ref IGH_Param outputParam,
    ref IGH_Param existingOutput,
    CodeIDECSharpComponent component)
        {
            // ToList copies the filtered sequence, so adding or removing entries in
            // LimitSizeHeaderName afterwards does not change these lists; a null
            // LimitSizeHeaderName makes Where throw.
            var inputs = component.LimitSizeHeaderName
                .Where(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.IPropertyValuesetLabel)
                .ToList();
            inputInfos = inputs;
            var outputs = component.LimitSizeHeaderName
                .Where(CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence.MissingSatelliteAssemblyExceptionIsWhiteSpace)
                .ToList();
            outputInfos = outputs;
            // The next state is fixed once both lists are assigned.
            state = 170;
        }
        /// <summary>
        /// Asks the component whether its script folder exists and records the answer in state; the
        /// return value is the default false.
        /// </summary>
        private static bool getNextActivatorICLRSurrogateEntry(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string folder,
    ref object scratch,
    ref HashSet<string> names,
    ref getFormatJapaneseFirstYearAsANumbergetPrincipal.EncoderFallbackBufferSetKey settings,
    ref System.Collections.Generic.IEnumerator<string> nameEnumerator,
    ref string name,
    ref string path,
    ref bool exists,
    CodeIDECSharpComponent component)
        {
            // An existing folder gives 1 * 1 + 409 = 410; a missing one gives 409.
            int folderExists = (component.ScriptFolderPathExist()) ? 1 : 0;
            state = folderExists * 1 + 409;
            bool returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Returns message unchanged and sets branch to 0; neither errors nor diagnostics is read
        /// or changed here.
        /// </summary>
        private static string DomainIsolationByRoamingUserOnlyOnCanceled(
    ref int state,
    ref int branch,
    ref int target,
    ref List<Diagnostic> errors,
    ref object scratch,
    ref string message,
    IEnumerable<Diagnostic> diagnostics)
        {
            string result = message;
            branch = 0;
            return result;
        }
        /// <summary>
        /// Looks at the access kind of input entry inputIndex, which must be a valid index into
        /// inputInfos.
        /// </summary>
        private static void NOTSUPPORTEDEntryPointIdentity(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string errorMessage,
    ref Exception lastError,
    ref object scratch,
    ref bool isValid,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref string header,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo,
    ref string paramLine,
    ref int inputIndex,
    ref string inputName,
    ref string inputType,
    ref string inputAccess,
    ref string inputDescription,
    ref string inputLine,
    ref string inputSignature,
    ref int outputIndex,
    ref GH_ParamAccess access,
    ref string accessName,
    ref int paramIndex,
    ref string outputLine,
    ref int infoIndex,
    ref List<string> codeLines,
    ref List<string> userLines,
    ref string[] lines,
    ref int lineIndex,
    ref string line,
    ref string trimmedLine,
    ref string startMarker,
    ref string endMarker,
    ref System.ValueTuple<int, int> range,
    ref string usingBlock,
    ref string classBlock,
    ref XDocument template,
    ref System.Collections.Generic.IEnumerator<string> importEnumerator,
    ref string importName,
    ref string importLine,
    ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> replacementEnumerator,
    ref System.ValueTuple<string, string> replacement,
    ref string fullCode,
    ref Exception compileError,
    ref ScriptOptions options,
    ref Script<object> script,
    ref Compilation compilation,
    ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics,
    ref string diagnosticText,
    ref CancellationToken token,
    ref ScriptState<object> scriptState,
    ref MethodInfo runMethod,
    ref Exception runError,
    CodeIDECSharpComponent component)
        {
            // Tree access gives (1 - 1) * -1 * 3 + 317 = 317; any other access gives (0 - 1) * -1
            // * 3 + 317 = 320.
            int isTree = (inputInfos[inputIndex].Access == GH_ParamAccess.tree) ? 1 : 0;
            state = (isTree - 1) * -1 * 3 + 317;
        }
        /// <summary>
        /// Appends the current part to collected and advances through the parts array; the return
        /// value is null.
        /// </summary>
        private static string RemoveAccessSpecificreadLen(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref CodeIDECSharpComponent.IResourceGrovelerPermissionState settings,
    ref object scratch,
    ref string text,
    ref System.Collections.Generic.HashSet<string> knownNames,
    ref System.Collections.Generic.List<string> names,
    ref System.Collections.Generic.List<string>.Enumerator nameEnumerator,
    ref System.Collections.Generic.List<string> lines,
    ref System.Collections.Generic.List<string> collected,
    ref string[] parts,
    ref int partIndex,
    ref string part,
    ref string name,
    ref System.Collections.Generic.List<string>.Enumerator lineEnumerator,
    ref string line,
    ref System.Collections.Generic.List<string> statements,
    ref System.Collections.Generic.List<string> extraLines,
    ref string trimmed,
    ref string entry,
    ref string statement,
    ref System.Collections.Generic.List<string> result,
    string source)
        {
            // Example with 3 parts: after the first add partIndex becomes 1 and state 1 * -6 + 258
            // = 252; after the third it reaches 3 and state becomes 258.
            collected.Add(part);
            partIndex++;
            int hasMore = (partIndex < parts.Length) ? 1 : 0;
            state = hasMore * -6 + 258;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Tests SyncSortedListgetHour against an empty string; empty gives 11, anything else 10.
        /// The text parameter is not used here.
        /// </summary>
        private static string getWrappedExceptionsetYearMonthPattern(ref int state, ref int branch, ref int target, ref object scratch, ref string text, CodeIDECSharpComponent component)
        {
            string current = component.SyncSortedListgetHour;
            char[] empty = new char[0];
            scratch = empty;
            // A null value is not equal to the empty string, so null takes the non-empty outcome
            // and gives state 10.
            int isEmpty = (current != new string(empty)) ? 0 : 1;
            state = isEmpty * 1 + 10;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Loop test over every LimitSizeHeaderName entry by infoIndex, independent of the split
        /// input and output lists.
        /// </summary>
        private static void wVarFlagsgetPositionPointer(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string errorMessage,
    ref Exception lastError,
    ref object scratch,
    ref bool isValid,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref string header,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo,
    ref string paramLine,
    ref int inputIndex,
    ref string inputName,
    ref string inputType,
    ref string inputAccess,
    ref string inputDescription,
    ref string inputLine,
    ref string inputSignature,
    ref int outputIndex,
    ref GH_ParamAccess access,
    ref string accessName,
    ref int paramIndex,
    ref string outputLine,
    ref int infoIndex,
    ref List<string> codeLines,
    ref List<string> userLines,
    ref string[] lines,
    ref int lineIndex,
    ref string line,
    ref string trimmedLine,
    ref string startMarker,
    ref string endMarker,
    ref System.ValueTuple<int, int> range,
    ref string usingBlock,
    ref string classBlock,
    ref XDocument template,
    ref System.Collections.Generic.IEnumerator<string> importEnumerator,
    ref string importName,
    ref string importLine,
    ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> replacementEnumerator,
    ref System.ValueTuple<string, string> replacement,
    ref string fullCode,
    ref Exception compileError,
    ref ScriptOptions options,
    ref Script<object> script,
    ref Compilation compilation,
    ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics,
    ref string diagnosticText,
    ref CancellationToken token,
    ref ScriptState<object> scriptState,
    ref MethodInfo runMethod,
    ref Exception runError,
    CodeIDECSharpComponent component)
        {
            // Entries remaining give 1 * -5 + 340 = 335; once infoIndex reaches Count state
            // becomes 340.
            int hasMore = (infoIndex < component.LimitSizeHeaderName.Count) ? 1 : 0;
            state = hasMore * -5 + 340;
        }
        /// <summary>
        /// Checks whether AppDomainInitializerArgumentsGetHostEnumerator holds any text before work
        /// on the inputs goes on.
        /// </summary>
        private static void SegmentSeparatorStringToLong(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref object scratch,
    ref object[] instanceArguments,
    ref object[] inputData,
    ref int infoIndex,
    ref int inputIndex,
    ref object instance,
    ref System.Type scriptType,
    ref object scriptInstance,
    ref MethodInfo runMethod,
    ref object[] runArguments,
    ref MethodInfo getMethod,
    ref object result,
    ref System.Type dataType,
    ref object tree,
    ref MethodInfo getTreeMethod,
    ref object[] getTreeArguments,
    ref object[] outputData,
    ref System.Collections.Generic.List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref int outputIndex,
    ref int outputInfoIndex,
    ref GH_ParamAccess access,
    ref TargetInvocationException invocationError,
    ref Exception error,
    CodeIDECSharpComponent component,
    IGH_DataAccess dataAccess)
        {
            // Null or empty gives 1 * 1 + 217 = 218; any non-empty value, even whitespace only,
            // gives 217.
            int noScript = string.IsNullOrEmpty(component.AppDomainInitializerArgumentsGetHostEnumerator) ? 1 : 0;
            state = noScript * 1 + 217;
        }
        /// <summary>
        /// Same empty-string test as getWrappedExceptionsetYearMonthPattern but with base 4: empty
        /// gives 5, anything else 4, and null also gives 4.
        /// </summary>
        private static string CultureAwareRandomizedComparerDefineManifestResource(ref int state, ref int branch, ref int target, ref object scratch, CodeIDECSharpComponent component)
        {
            string current = component.SyncSortedListgetHour;
            char[] empty = new char[0];
            scratch = empty;
            int isEmpty = (current != new string(empty)) ? 0 : 1;
            state = isEmpty * 1 + 4;
            string returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Branches on whether an earlier search over XML nodes left a match in matchedNode.
        /// </summary>
        private static void MinLeftToRightIsolate(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref object scratch,
    ref string path,
    ref string name,
    ref string text,
    ref string value,
    ref XmlDocument document,
    ref XmlNode root,
    ref string key,
    ref bool found,
    ref System.Collections.IEnumerator nodeEnumerator,
    ref XmlNode node,
    ref XmlAttribute attribute,
    ref XmlNode matchedNode,
    ref System.IDisposable disposable,
    ref XmlElement element,
    ref XmlAttribute newAttribute,
    ref XmlElement parent,
    ref XmlElement child,
    ref string content,
    ref Exception error,
    CodeIDECSharpComponent component)
        {
            // No match gives 1 * 3 + 460 = 463; a match gives 460.
            int notFound = (matchedNode != null) ? 0 : 1;
            state = notFound * 3 + 460;
        }
        /// <summary>
        /// Maps the access kind of output entry outputIndex to one of four states; outputIndex must
        /// be a valid index into outputInfos.
        /// </summary>
        private static void KerbWorkstationUnlockLogongetDefaultInterface(
    ref int state,
    ref int branch,
    ref int target,
    Exception caught,
    ref string errorMessage,
    ref Exception lastError,
    ref object scratch,
    ref bool isValid,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> inputInfos,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo> outputInfos,
    ref string header,
    ref List<IsRunningGetAttributes.IdentityHoldergetCompareInfo>.Enumerator infoEnumerator,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo info,
    ref IsRunningGetAttributes.IdentityHoldergetCompareInfo currentInfo,
    ref string paramLine,
    ref int inputIndex,
    ref string inputName,
    ref string inputType,
    ref string inputAccess,
    ref string inputDescription,
    ref string inputLine,
    ref string inputSignature,
    ref int outputIndex,
    ref GH_ParamAccess access,
    ref string accessName,
    ref int paramIndex,
    ref string outputLine,
    ref int infoIndex,
    ref List<string> codeLines,
    ref List<string> userLines,
    ref string[] lines,
    ref int lineIndex,
    ref string line,
    ref string trimmedLine,
    ref string startMarker,
    ref string endMarker,
    ref System.ValueTuple<int, int> range,
    ref string usingBlock,
    ref string classBlock,
    ref XDocument template,
    ref System.Collections.Generic.IEnumerator<string> importEnumerator,
    ref string importName,
    ref string importLine,
    ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> replacementEnumerator,
    ref System.ValueTuple<string, string> replacement,
    ref string fullCode,
    ref Exception compileError,
    ref ScriptOptions options,
    ref Script<object> script,
    ref Compilation compilation,
    ref System.Collections.Generic.IEnumerable<Diagnostic> diagnostics,
    ref string diagnosticText,
    ref CancellationToken token,
    ref ScriptState<object> scriptState,
    ref MethodInfo runMethod,
    ref Exception runError,
    CodeIDECSharpComponent component)
        {
            access = outputInfos[outputIndex].Access;
            int accessValue = (int)access;
            // Values 0, 1 and 2 give 386, 387 and 388; any value above 2, and any negative one
            // since the uint cast makes it large, collapses to 3 and gives 389. Example: 5 gives 5
            // - 2 + 386 = 389.
            accessValue = accessValue - (accessValue - 3) * (((uint)accessValue > 2u) ? 1 : 0) + 386;
            state = accessValue;
        }
        /// <summary>
        /// Checks whether a file exists at scriptPath; all other ref values stay as they were.
        /// </summary>
        private static void IKeyValuePairRemoveAccessRuleSpecific(
    ref int state,
    ref int branch,
    ref int target,
    ref object scratch,
    ref string folder,
    ref string fileName,
    ref string content,
    ref string header,
    ref string body,
    ref string footer,
    ref string namespaceName,
    ref string className,
    ref string methodName,
    ref string signature,
    ref string scriptPath,
    ref string backupPath,
    ref string projectPath,
    ref string projectName,
    ref string outputPath,
    ref string referencePath,
    ref string referenceName,
    ref string workingFolder,
    ref string logPath,
    ref string message,
    ref string lineBreak,
    ref System.Guid projectId,
    ref string guidText,
    ref string templatePath,
    ref string templateText,
    ref string solutionPath,
    ref string solutionText,
    string key,
    string replacementValue,
    CodeIDECSharpComponent component)
        {
            // An existing file gives 35, anything else 34; File.Exists returns false for a null or
            // empty path and for one it cannot access, so those take the 34 outcome.
            int exists = (File.Exists(scriptPath)) ? 1 : 0;
            state = exists * 1 + 34;
        }
    }
}
