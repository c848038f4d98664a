/*
 * Static step methods on CodeIDECSharpComponent. Each step does one small piece of work, such as
 * moving a loop counter, advancing an enumerator, testing a file or reading a parameter's access
 * mode. It then writes the number of the next step into __row, and some steps also set __col and
 * __peakMemory to fixed values. Most steps that return a value return a fixed default (null or
 * false), so results reach the caller through the ref parameters. Methods with the same parameter
 * list work on the same ref variables, which lets paired steps form loops: one starts or advances
 * a counter or enumerator, and another tests it and picks the next row. The one instance method,
 * ReadThroughBase, gives the static read step access to the base class's Read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

using Rhino.Geometry;
using Grasshopper.Kernel;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using ComputeBinaryMethodCallMessage = GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Entry test for the loop over attributes; it reads offset without changing it, while
        /// GetFileSystemInfosStackGuard increments offset and then repeats the same test, so both
        /// keep the loop condition in one form.
        /// </summary>
        private static void ComponentGuaranteesOptionsNumberFormatInfo(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref Exception syncFailed, ref object @object, ref bool found, ref List<ComputeBinaryMethodCallMessage> attributes, ref List<ComputeBinaryMethodCallMessage> trimTag, ref string text, ref List<ComputeBinaryMethodCallMessage>.Enumerator GetEnumerator, ref ComputeBinaryMethodCallMessage key, ref ComputeBinaryMethodCallMessage value, ref DefaultInterpolatedStringHandler replacementBuilder, ref string replacement, ref int offset, ref string searchPattern, ref string replacementPattern, ref string culture, ref string trimmed, ref DefaultInterpolatedStringHandler stringBuilder, ref DefaultInterpolatedStringHandler lcidBuilder, ref DefaultInterpolatedStringHandler decimalBuilder, ref string assemblyName, ref DefaultInterpolatedStringHandler objectBuilder, ref DefaultInterpolatedStringHandler finalOutput, ref DefaultInterpolatedStringHandler memberBuilder, ref string opCode, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler insertBuilder, ref string originalRuntimeVersion, ref int lineIndex, ref DefaultInterpolatedStringHandler numericValue, ref string syntaxNode, ref int counter, ref List<string> compilationUnit, ref List<string> lines, ref string[] codeEditorScriptDocumentObjects, ref int globalPackage, ref string currentId, ref string contextBaseFilterPath, ref string scriptPath, ref string syncPrimaryKeyTypes, ref ValueTuple<int, int> localIndex, ref DefaultInterpolatedStringHandler project, ref string resourceText, ref string syncNameEditorsInited, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string eventDecl, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolveReturned, ref Exception finfo, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo mi, ref Exception lastError, CodeIDECSharpComponent __instance)
        {
            // The flag is 1 or 0, so the row is 334 - 16 = 318 while offset < attributes.Count and
            // 334 otherwise; for example offset 0 with an empty list goes straight to 334, and
            // offset 2 with five elements goes to 318.
            int nextState = (offset < attributes.Count ? 1 : 0) * -16 + 334;
            __row = nextState;
        }

        /// <summary>
        /// Starts the walk over editorInputsDefault by storing a fresh enumerator in the shared
        /// Enum, which IncreaseQuotaToTrimStart then advances; the returned string is always null
        /// and the next row is 270.
        /// </summary>
        private static string DateMarshalerBLOB(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER currentComponentNameSpace, ref object isReadOnlyIGetEnvironmentVariable, ref string editorInputs, ref HashSet<string> addedNameEditors, ref List<string> editorInputsDefaults, ref List<string>.Enumerator GetEnumerator, ref List<string> editorInputsDefault, ref List<string> textEditors, ref string[] events, ref int i, ref string item1, ref string item2, ref List<string>.Enumerator Enum, ref string outputName, ref List<string> inputNames, ref List<string> outputVariables, ref string counter, ref string trimSyntax, ref string syntaxComponent, ref List<string> cachedDependents, string nameSpace)
        {
            // List<string>.Enumerator is a struct, so it has to live in the ref parameter: a copy
            // kept anywhere else would advance on its own and not move Enum.
            Enum = editorInputsDefault.GetEnumerator();
            __row = 270;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Marks found as true and sets __col to 4 and __peakMemory to 432 without touching __row;
        /// the returned bool is always false, so callers read found rather than the return value.
        /// </summary>
        private static bool EventWrittenEventArgsCosh(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref object @object, ref HashSet<string> addedNameEditors, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex GetEnumerator, ref IEnumerator<string> Enum, ref string eventDecl, ref string guest, ref bool found, CodeIDECSharpComponent __instance)
        {
            found = true;
            __col = 4;
            __peakMemory = 432;
            bool method = default(bool);
            return method;
        }

        /// <summary>
        /// Only chooses row 82; none of the other refs change.
        /// </summary>
        private static void getIsAsyncActor(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref object @object, ref string text, ref string GetEnumerator, ref CancellationToken t, ref IEnumerator<KeyValuePair<string, string>> Enum, ref KeyValuePair<string, string> keyValue, ref string regex, ref string key, ref string replacement, ref string value, ref DefaultInterpolatedStringHandler stringBuilder, CodeIDECSharpComponent __instance)
        {
            __row = 82;
        }

        /// <summary>
        /// Returns false and resets __col to 0; cbType, bbox and __row keep the values they came in
        /// with.
        /// </summary>
        private static bool GenericAclResolveSystemPolicy(ref int __row, ref int __col, ref int __peakMemory, ref CodeIDEScriptBase cbType, ref BoundingBox bbox, CodeIDECSharpComponent __instance)
        {
            bool result = default(bool);
            __col = 0;
            return result;
        }

        /// <summary>
        /// Reads the access mode of the entry at index in trimTag, keeps it in the shared access
        /// variable, and maps it to a row between 397 and 400.
        /// </summary>
        private static void GetValueOrDefaultFromUnixTimeMilliseconds(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref Exception syncFailed, ref object @object, ref bool found, ref List<ComputeBinaryMethodCallMessage> attributes, ref List<ComputeBinaryMethodCallMessage> trimTag, ref string text, ref List<ComputeBinaryMethodCallMessage>.Enumerator GetEnumerator, ref ComputeBinaryMethodCallMessage key, ref ComputeBinaryMethodCallMessage value, ref DefaultInterpolatedStringHandler replacementBuilder, ref string replacement, ref int offset, ref string searchPattern, ref string replacementPattern, ref string culture, ref string trimmed, ref DefaultInterpolatedStringHandler stringBuilder, ref DefaultInterpolatedStringHandler lcidBuilder, ref DefaultInterpolatedStringHandler decimalBuilder, ref string assemblyName, ref DefaultInterpolatedStringHandler objectBuilder, ref DefaultInterpolatedStringHandler finalOutput, ref DefaultInterpolatedStringHandler memberBuilder, ref string opCode, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler insertBuilder, ref string originalRuntimeVersion, ref int lineIndex, ref DefaultInterpolatedStringHandler numericValue, ref string syntaxNode, ref int counter, ref List<string> compilationUnit, ref List<string> lines, ref string[] codeEditorScriptDocumentObjects, ref int globalPackage, ref string currentId, ref string contextBaseFilterPath, ref string scriptPath, ref string syncPrimaryKeyTypes, ref ValueTuple<int, int> localIndex, ref DefaultInterpolatedStringHandler project, ref string resourceText, ref string syncNameEditorsInited, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string eventDecl, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolveReturned, ref Exception finfo, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo mi, ref Exception lastError, CodeIDECSharpComponent __instance)
        {
            // trimTag[index] throws ArgumentOutOfRangeException when index is negative or not
            // below trimTag.Count, so index has to be in range before this step runs.
            access = trimTag[index].Access;

            var accessValue = (int)access;
            // The unsigned comparison treats negative values as large, so anything outside 0 to 2
            // takes the second branch: 0, 1 and 2 (item, list and tree) give 397, 398 and 399,
            // while a value such as 5 gives 5 - (5 - 3) + 397 = 400.
            accessValue = accessValue - (accessValue - 3) * ((uint)accessValue > 2u ? 1 : 0) + 397;
            __row = accessValue;
        }

        /// <summary>
        /// Picks row 124 and returns null; the refs stay as given.
        /// </summary>
        private static List<string> SetgetIsHideBySig(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref List<string> containsAny, ref object @object, ref CancellationToken t, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> Enum, ref KeyValuePair<string, string> keyValue, ref string key, ref string value, ref DefaultInterpolatedStringHandler stringBuilder, ref IEnumerator<ValueTuple<string, string>> Item, ref ValueTuple<string, string> second, ref string resolveReturned, ref Exception finfo, string syncNameEditorsInited, CodeIDECSharpComponent __instance)
        {
            __row = 124;
            System.Collections.Generic.List<string> method = default(List<string>);
            return method;
        }

        private static void IsHideBySiggetMonthDayPattern(ref int __row, ref int __col, ref int __peakMemory, ref object @object, ref string item, ref string keyTypes, ref string flag, ref string codeBase, ref string wordBuilder, ref string policyFile, ref string platformId, ref string policyModel, ref string name, ref string zeroElements, ref string xmlTypeCode, ref string fileModel, ref string constructorInfo, ref string retryInterval, ref string processResult, ref string localConfigPath, ref string userSpecifiedPath, ref string regularExpression, ref string configValue, ref string configKey, ref string configSection, ref DefaultInterpolatedStringHandler keyBuilder, ref string handleCount, ref Guid directoryArguments, ref string pathToConfigFile, ref DefaultInterpolatedStringHandler valueBuilder, ref string xmlNamespace, ref string dataHandler, ref string tupleText, string configConfigPath, string isScriptNetworkingEnabled, CodeIDECSharpComponent __instance)
        {
            // After this step @object holds the new zero-length char[] and no longer its previous
            // value, which later steps reading @object will see.
            var emptyChars = new char[0];
            @object = emptyChars;

            // A string built from zero chars equals "", so the row is 35 when localConfigPath is
            // "" and 33 for any other value; null is not equal to "" and so also gives 33.
            var shouldSkipNames = (localConfigPath == new string(emptyChars) ? 1 : 0) * 2 + 33;
            __row = shouldSkipNames;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file: 368 when it exists, 370 when it
        /// does not.
        /// </summary>
        private static void GrantedSetGetAvailableThreads(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref Exception syncFailed, ref object @object, ref bool found, ref List<ComputeBinaryMethodCallMessage> attributes, ref List<ComputeBinaryMethodCallMessage> trimTag, ref string text, ref List<ComputeBinaryMethodCallMessage>.Enumerator GetEnumerator, ref ComputeBinaryMethodCallMessage key, ref ComputeBinaryMethodCallMessage value, ref DefaultInterpolatedStringHandler replacementBuilder, ref string replacement, ref int offset, ref string searchPattern, ref string replacementPattern, ref string culture, ref string trimmed, ref DefaultInterpolatedStringHandler stringBuilder, ref DefaultInterpolatedStringHandler lcidBuilder, ref DefaultInterpolatedStringHandler decimalBuilder, ref string assemblyName, ref DefaultInterpolatedStringHandler objectBuilder, ref DefaultInterpolatedStringHandler finalOutput, ref DefaultInterpolatedStringHandler memberBuilder, ref string opCode, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler insertBuilder, ref string originalRuntimeVersion, ref int lineIndex, ref DefaultInterpolatedStringHandler numericValue, ref string syntaxNode, ref int counter, ref List<string> compilationUnit, ref List<string> lines, ref string[] codeEditorScriptDocumentObjects, ref int globalPackage, ref string currentId, ref string contextBaseFilterPath, ref string scriptPath, ref string syncPrimaryKeyTypes, ref ValueTuple<int, int> localIndex, ref DefaultInterpolatedStringHandler project, ref string resourceText, ref string syncNameEditorsInited, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string eventDecl, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolveReturned, ref Exception finfo, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo mi, ref Exception lastError, CodeIDECSharpComponent __instance)
        {
            // File.Exists does not throw; it returns false for a null or empty path, an invalid
            // path, a directory, or a file the process cannot access, so all of these take the 370
            // branch.
            var fileExists = File.Exists(filePath);
            int missing;
            if (fileExists)
            {
                missing = 0;
            }
            else
            {
                missing = 1;
            }
            // missing is 0 or 1, so the row is 368 + 0 or 368 + 2.
            __row = missing * 2 + 368;
        }

        /// <summary>
        /// Advances the shared Enum after DateMarshalerBLOB has created it; the returned string is
        /// always null.
        /// </summary>
        private static string IncreaseQuotaToTrimStart(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER currentComponentNameSpace, ref object isReadOnlyIGetEnvironmentVariable, ref string editorInputs, ref HashSet<string> addedNameEditors, ref List<string> editorInputsDefaults, ref List<string>.Enumerator GetEnumerator, ref List<string> editorInputsDefault, ref List<string> textEditors, ref string[] events, ref int i, ref string item1, ref string item2, ref List<string>.Enumerator Enum, ref string outputName, ref List<string> inputNames, ref List<string> outputVariables, ref string counter, ref string trimSyntax, ref string syntaxComponent, ref List<string> cachedDependents, string nameSpace)
        {
            // MoveNext has to run before Current is read. The row is 271 when another item exists
            // and 273 when the list is exhausted. For a two-item list this call gives 271, and
            // after both items are read a later MoveNext gives 273.
            var hasNext = Enum.MoveNext();
            __row = (hasNext ? 1 : 0) * -2 + 273;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Branches on the instance's ScriptFolderPathExist result: the flag adds 1 to 420, so true
        /// gives 421 and false gives 420; the returned bool is always false.
        /// </summary>
        private static bool CancellationTokenRegistrationsetType(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref object @object, ref HashSet<string> addedNameEditors, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.IsFaultedgetLocalIndex GetEnumerator, ref IEnumerator<string> Enum, ref string eventDecl, ref string guest, ref bool found, CodeIDECSharpComponent __instance)
        {
            var scriptPath = __instance.ScriptFolderPathExist();
            __row = (scriptPath ? 1 : 0) * 1 + 420;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Adds the current item of the GetEnumerator list enumerator to addedNameEditors and then
        /// advances it, choosing 289 while items remain and 291 at the end.
        /// </summary>
        private static string InternalRMGetSurrogateForCyclicalReference(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER currentComponentNameSpace, ref object isReadOnlyIGetEnvironmentVariable, ref string editorInputs, ref HashSet<string> addedNameEditors, ref List<string> editorInputsDefaults, ref List<string>.Enumerator GetEnumerator, ref List<string> editorInputsDefault, ref List<string> textEditors, ref string[] events, ref int i, ref string item1, ref string item2, ref List<string>.Enumerator Enum, ref string outputName, ref List<string> inputNames, ref List<string> outputVariables, ref string counter, ref string trimSyntax, ref string syntaxComponent, ref List<string> cachedDependents, string nameSpace)
        {
            // Current is read before MoveNext here, so an earlier step must already have moved
            // GetEnumerator onto a valid item; because the struct enumerator is passed by ref, the
            // advance below is seen by the caller.
            var inputName = GetEnumerator.Current;

            syntaxComponent = inputName;
            // addedNameEditors is a HashSet, so a name already present is not stored twice and Add
            // just returns false; syntaxComponent keeps the last name read.
            addedNameEditors.Add(syntaxComponent);

            var hasNext = GetEnumerator.MoveNext();
            // The row is 291 - 2 = 289 when MoveNext finds another item and 291 when it does not;
            // for ["a", "b"] positioned on "a", this call adds "a" and goes to 289, and the next
            // call adds "b" and goes to 291.
            __row = (hasNext ? 1 : 0) * -2 + 291;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Resets __col to 0 and changes nothing else.
        /// </summary>
        private static void PlatformNotSupportedExceptionCancelFullGCNotification(ref int __row, ref int __col, ref int __peakMemory)
        {
            __col = 0;
        }

        /// <summary>
        /// Copies the current item of Enum into outputName and the addedNameEditors set, then
        /// advances Enum; when Enum was started by DateMarshalerBLOB these items are
        /// editorInputsDefault entries.
        /// </summary>
        private static string DisallowPublisherPolicyDESCUNION(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER currentComponentNameSpace, ref object isReadOnlyIGetEnvironmentVariable, ref string editorInputs, ref HashSet<string> addedNameEditors, ref List<string> editorInputsDefaults, ref List<string>.Enumerator GetEnumerator, ref List<string> editorInputsDefault, ref List<string> textEditors, ref string[] events, ref int i, ref string item1, ref string item2, ref List<string>.Enumerator Enum, ref string outputName, ref List<string> inputNames, ref List<string> outputVariables, ref string counter, ref string trimSyntax, ref string syntaxComponent, ref List<string> cachedDependents, string nameSpace)
        {
            // Like the name step above, this relies on an earlier MoveNext having returned true.
            var output = Enum.Current;

            outputName = output;
            addedNameEditors.Add(outputName);

            var hasNext = Enum.MoveNext();
            // Same 271 and 273 targets as IncreaseQuotaToTrimStart, so the loop ends at 273
            // whichever of the two steps makes the final MoveNext.
            __row = (hasNext ? 1 : 0) * -2 + 273;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Picks row 277 and returns null.
        /// </summary>
        private static string LockopSubtraction(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER currentComponentNameSpace, ref object isReadOnlyIGetEnvironmentVariable, ref string editorInputs, ref HashSet<string> addedNameEditors, ref List<string> editorInputsDefaults, ref List<string>.Enumerator GetEnumerator, ref List<string> editorInputsDefault, ref List<string> textEditors, ref string[] events, ref int i, ref string item1, ref string item2, ref List<string>.Enumerator Enum, ref string outputName, ref List<string> inputNames, ref List<string> outputVariables, ref string counter, ref string trimSyntax, ref string syntaxComponent, ref List<string> cachedDependents, string nameSpace)
        {
            __row = 277;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Writes one output list through the data access object and continues at row 214.
        /// </summary>
        private static void LCIDRuntimeResourceSet(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object? syncTargetObjectInstance, ref object?[] parameters, ref object?[] paramsList, ref int index, ref int numParams, ref object? syncTargetFunctionObject, ref Type? eventHandlerType, ref object? syncTargetObjectName, ref MethodInfo? syncTargetMethodInfo, ref object[] inputValueReferences, ref MethodInfo? convertStringToObjectMi, ref object? convertStringToObject, ref Type? convertStringToObjectType, ref object? parseObject, ref MethodInfo? parseObjectMi, ref object?[] outputReferences, ref object?[] outReferences, ref List<ComputeBinaryMethodCallMessage> expectedMessages, ref int outCurrentActions, ref int stOffset, ref GH_ParamAccess access, ref TargetInvocationException tiex, ref Exception ex, CodeIDECSharpComponent gsm, IGH_DataAccess gsmDA)
        {
            // stOffset serves both as the output index and as the slot in parameters. The cast
            // throws InvalidCastException if that slot holds a non-null value that is not
            // IEnumerable. The array index throws if stOffset is past the end of parameters.
            gsmDA.SetDataList(stOffset, (System.Collections.IEnumerable)parameters[stOffset]);
            __row = 214;
        }

        /// <summary>
        /// Advances index over gsm.GetMethodFromDocumentPositionAggregateDictionary and decides
        /// whether another entry remains.
        /// </summary>
        private static void RemoveAuditRuleAllsetSalt(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object? syncTargetObjectInstance, ref object?[] parameters, ref object?[] paramsList, ref int index, ref int numParams, ref object? syncTargetFunctionObject, ref Type? eventHandlerType, ref object? syncTargetObjectName, ref MethodInfo? syncTargetMethodInfo, ref object[] inputValueReferences, ref MethodInfo? convertStringToObjectMi, ref object? convertStringToObject, ref Type? convertStringToObjectType, ref object? parseObject, ref MethodInfo? parseObjectMi, ref object?[] outputReferences, ref object?[] outReferences, ref List<ComputeBinaryMethodCallMessage> expectedMessages, ref int outCurrentActions, ref int stOffset, ref GH_ParamAccess access, ref TargetInvocationException tiex, ref Exception ex, CodeIDECSharpComponent gsm, IGH_DataAccess gsmDA)
        {
            index = index + 1;
            // The row is 201 - 12 = 189 while index is still below Count and 201 after the last
            // entry; with three entries, moving index from 0 to 1 or 1 to 2 gives 189, and moving
            // it from 2 to 3 gives 201.
            __row = (index < gsm.GetMethodFromDocumentPositionAggregateDictionary.Count ? 1 : 0) * -12 + 201;
        }

        /// <summary>
        /// Appends counter to inputNames and moves to row 285; the returned string is always null.
        /// </summary>
        private static string CompletedTaskIsGranted(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER currentComponentNameSpace, ref object isReadOnlyIGetEnvironmentVariable, ref string editorInputs, ref HashSet<string> addedNameEditors, ref List<string> editorInputsDefaults, ref List<string>.Enumerator GetEnumerator, ref List<string> editorInputsDefault, ref List<string> textEditors, ref string[] events, ref int i, ref string item1, ref string item2, ref List<string>.Enumerator Enum, ref string outputName, ref List<string> inputNames, ref List<string> outputVariables, ref string counter, ref string trimSyntax, ref string syntaxComponent, ref List<string> cachedDependents, string nameSpace)
        {
            // inputNames is a List, so unlike addedNameEditors it keeps duplicates and the order
            // in which names were added.
            inputNames.Add(counter);
            __row = 285;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Branches on whether key is already in containsAny: 111 when it is, 110 when it is not;
        /// the returned list is always null.
        /// </summary>
        private static List<string> ConfigTreeParserSavePolicyLevel(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref List<string> containsAny, ref object @object, ref CancellationToken t, ref XDocument xml, ref IEnumerator<KeyValuePair<string, string>> Enum, ref KeyValuePair<string, string> keyValue, ref string key, ref string value, ref DefaultInterpolatedStringHandler stringBuilder, ref IEnumerator<ValueTuple<string, string>> Item, ref ValueTuple<string, string> second, ref string resolveReturned, ref Exception finfo, string syncNameEditorsInited, CodeIDECSharpComponent __instance)
        {
            // List.Contains uses the default string equality, so the match is ordinal and
            // case-sensitive, a null key matches a null entry, and the scan time grows with the
            // length of the list.
            var containedKeyExpired = containsAny.Contains(key);
            __row = (((containedKeyExpired ? 1 : 0)) * 1) + (110);
            System.Collections.Generic.List<string> method = default(List<string>);
            return method;
        }

        /// <summary>
        /// Loop step for attributes: increments offset and repeats the test from
        /// ComponentGuaranteesOptionsNumberFormatInfo.
        /// </summary>
        private static void GetFileSystemInfosStackGuard(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref Exception syncFailed, ref object @object, ref bool found, ref List<ComputeBinaryMethodCallMessage> attributes, ref List<ComputeBinaryMethodCallMessage> trimTag, ref string text, ref List<ComputeBinaryMethodCallMessage>.Enumerator GetEnumerator, ref ComputeBinaryMethodCallMessage key, ref ComputeBinaryMethodCallMessage value, ref DefaultInterpolatedStringHandler replacementBuilder, ref string replacement, ref int offset, ref string searchPattern, ref string replacementPattern, ref string culture, ref string trimmed, ref DefaultInterpolatedStringHandler stringBuilder, ref DefaultInterpolatedStringHandler lcidBuilder, ref DefaultInterpolatedStringHandler decimalBuilder, ref string assemblyName, ref DefaultInterpolatedStringHandler objectBuilder, ref DefaultInterpolatedStringHandler finalOutput, ref DefaultInterpolatedStringHandler memberBuilder, ref string opCode, ref int index, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler castBuilder, ref DefaultInterpolatedStringHandler insertBuilder, ref string originalRuntimeVersion, ref int lineIndex, ref DefaultInterpolatedStringHandler numericValue, ref string syntaxNode, ref int counter, ref List<string> compilationUnit, ref List<string> lines, ref string[] codeEditorScriptDocumentObjects, ref int globalPackage, ref string currentId, ref string contextBaseFilterPath, ref string scriptPath, ref string syncPrimaryKeyTypes, ref ValueTuple<int, int> localIndex, ref DefaultInterpolatedStringHandler project, ref string resourceText, ref string syncNameEditorsInited, ref XDocument xml, ref IEnumerator<string> lineEnumerator, ref string eventDecl, ref string filePath, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string resolveReturned, ref Exception finfo, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string diagnosticText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo mi, ref Exception lastError, CodeIDECSharpComponent __instance)
        {
            // The increment comes before the test; with three attributes and offset 2, offset
            // becomes 3, 3 < 3 fails, and the row is 334.
            offset = offset + 1;
            int nextState = (offset < attributes.Count ? 1 : 0) * -16 + 334;
            __row = nextState;
        }

        /// <summary>
        /// Branches on the access mode of the entry at index: 195 for GH_ParamAccess.list, 196 for
        /// any other mode.
        /// </summary>
        private static void PackForNativeIsMulticast(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object? syncTargetObjectInstance, ref object?[] parameters, ref object?[] paramsList, ref int index, ref int numParams, ref object? syncTargetFunctionObject, ref Type? eventHandlerType, ref object? syncTargetObjectName, ref MethodInfo? syncTargetMethodInfo, ref object[] inputValueReferences, ref MethodInfo? convertStringToObjectMi, ref object? convertStringToObject, ref Type? convertStringToObjectType, ref object? parseObject, ref MethodInfo? parseObjectMi, ref object?[] outputReferences, ref object?[] outReferences, ref List<ComputeBinaryMethodCallMessage> expectedMessages, ref int outCurrentActions, ref int stOffset, ref GH_ParamAccess access, ref TargetInvocationException tiex, ref Exception ex, CodeIDECSharpComponent gsm, IGH_DataAccess gsmDA)
        {
            // The inner term is 1 - 1 = 0 for a list, giving 195, and 0 - 1 = -1 otherwise, which
            // the -1 factor turns into +1, giving 196. The indexer throws unless index is below
            // Count.
            __row = (((gsm.GetMethodFromDocumentPositionAggregateDictionary[index].Access == GH_ParamAccess.list ? 1 : 0) + -1) * -1) * 1 + 195;
        }

        /// <summary>
        /// Sets __col to 5 and __peakMemory to 459 without choosing a new row.
        /// </summary>
        private static void DXNNDSFromAsyncTrimPromise(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object syncSyncObject, ref string escapedCodeBaseIsCopyKeyLocal, ref string wordBuilderIsRTL, ref string resolveSystemPolicyFile, ref string platformId, ref string policyModel, ref string[] zeroElements, ref string xmlTypeCode, ref string fileModel, ref string constructorInfo, ref Exception collectorOffset, CodeIDECSharpComponent __instance)
        {
            __col = 5;
            __peakMemory = 459;
        }

        /// <summary>
        /// Branches on whether the component's
        /// IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL string has content:
        /// 187 when it is null or empty, 186 otherwise.
        /// </summary>
        private static void AmdMagenta(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object? syncTargetObjectInstance, ref object?[] parameters, ref object?[] paramsList, ref int index, ref int numParams, ref object? syncTargetFunctionObject, ref Type? eventHandlerType, ref object? syncTargetObjectName, ref MethodInfo? syncTargetMethodInfo, ref object[] inputValueReferences, ref MethodInfo? convertStringToObjectMi, ref object? convertStringToObject, ref Type? convertStringToObjectType, ref object? parseObject, ref MethodInfo? parseObjectMi, ref object?[] outputReferences, ref object?[] outReferences, ref List<ComputeBinaryMethodCallMessage> expectedMessages, ref int outCurrentActions, ref int stOffset, ref GH_ParamAccess access, ref TargetInvocationException tiex, ref Exception ex, CodeIDECSharpComponent gsm, IGH_DataAccess gsmDA)
        {
            // A string of only spaces counts as having content here, since IsNullOrEmpty does not
            // trim.
            __row = ((string.IsNullOrEmpty(gsm.IsHideBySigIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL) ? 1 : 0) * 1) + (186);
        }

        /// <summary>
        /// Read step: logs p1 through LogAlwaysListDirectory, clears three members, then runs the
        /// base class's deserialization on the given reader.
        /// </summary>
        private static bool AdviseOemMinus(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object @object, ref ScriptOptions scriptOptions, ref Script<object> script2, ref Compilation compilation, ref IEnumerable<Diagnostic> command, ref string p1, ref bool consistent, ref CancellationToken t, ref ScriptState<object> scriptState, ref MethodInfo mi, CodeIDECSharpComponent __instance, GH_IO.Serialization.GH_IReader __parameters)
        {
            __instance.LogAlwaysListDirectory(p1);
            // ConfigurationFileNativeRVA, ScriptCode and BinaryObjectDefaultGrantSet are set to
            // null before the base read. Any of them that the read does not restore stays null and
            // does not keep a value from before the read.
            __instance.ConfigurationFileNativeRVA = null;
            __instance.ScriptCode = null;
            __instance.BinaryObjectDefaultGrantSet = null;
            // The base result goes out through consistent; the method's own return value is always
            // false, so callers look at consistent to learn how the read went.
            var baseRead = __instance.ReadThroughBase(__parameters);
            consistent = baseRead;
            // These fixed values for __col and __peakMemory are set after the read, whatever it
            // returned.
            __col = 3;
            __peakMemory = 414;
            bool method = default(bool);
            return method;
        }

        /// <summary>
        /// A static method cannot use the base keyword, so this instance helper forwards the reader
        /// to the base class's Read on behalf of AdviseOemMinus.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Only chooses row 77; every other ref keeps its value.
        /// </summary>
        private static void EscapedCodeBaseAssemblyIsPrivate(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref string editorInputs, ref object @object, ref string GetEnumerator, ref string text, ref CancellationToken t, ref IEnumerator<KeyValuePair<string, string>> Enum, ref KeyValuePair<string, string> keyValue, ref string word, ref string replacement, ref string value, ref string element, ref DefaultInterpolatedStringHandler finalOutput, CodeIDECSharpComponent __instance)
        {
            __row = 77;
        }

        /// <summary>
        /// Returns the shared replaceNode flag so the caller can branch on it, and resets __col to
        /// 0; the other refs are not touched.
        /// </summary>
        private static bool DependentOSMetadataServicePackMinorInternetSiteAuthority(ref int __row, ref int __col, ref int __peakMemory, Exception __exception, ref object? syncTargetObjectInstance, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode syntaxNode, ref MetadataReferenceProperties refProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol syntaxNodeTypeSymbol, ref bool didReplaceGenericClasses, ref bool didReplaceApplicationContext, ref List<ClassDeclarationSyntax>.Enumerator GetEnumerator, ref ClassDeclarationSyntax classSyntax, ref INamedTypeSymbol TypeInfos, ref INamedTypeSymbol scriptBaseTypeSymbol, ref bool replaceNode, ref Exception ex, ref string text, string targetTypeSignature)
        {
            var isBranch = replaceNode;
            __col = 0;
            bool method = isBranch;
            return method;
        }

        /// <summary>
        /// Looks up the component's GetAddMethodBaseType as a CodeIDEScriptBase and branches on
        /// whether one was found; the return value is always false.
        /// </summary>
        private static bool idldescTypeopDecrement(ref int __row, ref int __col, ref int __peakMemory, ref CodeIDEScriptBase baseType, ref BoundingBox bbox, CodeIDECSharpComponent __instance)
        {
            // BoundingBox.Empty is an invalid box in RhinoCommon, so bbox holds no extent until
            // geometry is added to it.
            bbox = BoundingBox.Empty;
            // The as cast yields null both when GetAddMethodBaseType is null and when it holds an
            // object of another type, and both cases take the same branch.
            var scr = __instance.GetAddMethodBaseType as CodeIDEScriptBase;
            baseType = scr;
            var truEof = ((baseType == null ? 1 : 0));
            // The row is 224 when baseType was found and 225 when it is null, so the result is
            // read from baseType and __row.
            __row = (truEof * 1) + 224;
            return false;
        }
    }
}
