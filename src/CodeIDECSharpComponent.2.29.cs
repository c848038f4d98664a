/*
 * Static step functions of a state machine that drives a scripted C# component: loading script
 * text and parameters, checking whether the code changed, and walking enumerators over usings,
 * lines, name lists, parameter lists and pairs read from an XML document. Each step takes the
 * machine's working variables by ref, so any enumerator, list, index or flag it changes is still
 * there for the next step. A step reports where to go next by writing the ref counters state,
 * phase and step. Branches use the form (condition ? 1 : 0) * k + base, which yields base when the
 * condition is false and base + k when it is true. Enumerators are created in one step, advanced
 * in others, and disposed in a separate step once the walk ends.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using EntityRefgetPermissionSetSection = Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter.EntityRefgetPermissionSetSection;
using HexNumberInnerExceptions = Microsoft.CodeAnalysis.getPermissionSetSectionRegisterObjectParam.HexNumberInnerExceptions;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent: CodeIDEBaseComponent
    {
        /// <summary>
        /// Resets phase to 0 and returns false. No other ref value is touched, and state and step
        /// keep whatever they held on entry.
        /// </summary>
        static bool CustomErrorsModeSystemOperator(ref int state,
            ref int phase,
            ref int step, ref CodeIDEScriptBase outputCode,
            ref BoundingBox bounds, CodeIDECSharpComponent componentInstance)
        {
            // The result is fixed at false, so callers always get false from this step.
            bool useCulture = false;
            phase = 0;
            return useCulture;
        }

        /// <summary>
        /// Ends a walk over nameEnumerator by disposing it and moving to phase 3, returning false.
        /// It must run only after the enumerator's last use, because nameEnumerator is disposed but
        /// not set to null.
        /// </summary>
        static bool InheritOnlyCheckedOverloaded(ref int state,
            ref int phase, ref int step,
            Exception pendingException, ref string source,
            ref object result,
            ref HashSet<string> seenNames,
            ref HexNumberInnerExceptions resolver,
            ref IEnumerator<string> nameEnumerator,
            ref string currentName, ref string resolvedName,
            ref bool found, CodeIDECSharpComponent componentInstance)
        {
            nameEnumerator.Dispose();
            phase = 3;
            return false;
        }

        /// <summary>
        /// Starts a walk over candidates by storing a fresh enumerator into nameEnumerator and
        /// moving to state 302, returning null. If candidates is null, GetEnumerator throws a
        /// NullReferenceException.
        /// </summary>
        static string AllMembershipConditionStrongNameGetPublicKey(
            ref int state,
            ref int phase, ref int step,
            Exception pendingException,
            ref DisallowApplicationBaseProbingKOREANLUNISOLAR kind,
            ref object result,
            ref string text, ref HashSet<string> collectedNames,
            ref List<string> names, ref List<string>.Enumerator nameEnumerator,
            ref List<string> folders, ref List<string> files,
            ref string[] parts, ref int partIndex,
            ref string part,
            ref string folder, ref List<string>.Enumerator folderEnumerator,
            ref string file, ref List<string> candidates,
            ref List<string> extraNames, ref string prefix,
            ref string suffix, ref string currentName,
            ref List<string> resultNames, string input)
        {
            // List<string>.Enumerator is a struct. The value stored in the ref slot is the one
            // that later MoveNext calls must advance; advancing a separate copy would leave the
            // stored one at its start.
            List<string>.Enumerator candidateEnumerator = candidates.GetEnumerator();
            nameEnumerator = candidateEnumerator;
            state = 302;
            string value = null;
            return value;
        }

        /// <summary>
        /// Compares two string members of the component to set codeChanged, then picks the next
        /// state. The comparison is ordinal, so any difference in case or whitespace counts as a
        /// change.
        /// </summary>
        static void GetDynamicSinkgetIsSet(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            // forceRebuild is always true here, so the OR below is true whatever codeChanged
            // holds. The state is then 0 * 94 + 316 = 316; the 410 branch is taken only when both
            // flags are false.
            bool forceRebuild = true;
            bool changed =
                !string.Equals(componentInstance.setNamespaceFromEventKeywords, componentInstance.CreateDigestDynamicPartitionerForIndexRangeAbstract,
                    StringComparison.Ordinal);
            // codeChanged is still written back, so later steps can read whether the text really
            // differed even though it did not decide this branch.
            codeChanged = changed;
            state = (forceRebuild | codeChanged ? 0 : 1) * 94 + 316;
        }

        /// <summary>
        /// Refreshes the component's parameter list and the script text, then moves to phase 3 at
        /// step 313. The list stored in getIsGenericMethodBackgroundYellow is the one whose Count
        /// bounds the parameter loop in StoreOperationSetCanonicalizationContextIsTypeRef.
        /// </summary>
        static void getJustificationIContributeClientContextSink(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            // ParseScriptParams runs first, so the parameter list is replaced even if reading the
            // file below throws.
            componentInstance.getIsGenericMethodBackgroundYellow = componentInstance.ParseScriptParams();
            // The text is read from the path that GetScriptFilePath returns and is kept in
            // scriptText for the steps that follow.
            scriptText = componentInstance.WellKnownServiceTypeEntryCryptoStream(componentInstance.GetScriptFilePath());
            phase = 3;
            step = 313;
        }

        /// <summary>
        /// Sends the machine to 372 when usingName is already in usings and to 371 when it is not.
        /// This lets a step add each using only once.
        /// </summary>
        static void SUPPORTEDProduceLegacyHmacValues(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            // List.Contains does a linear search with default string equality, which is
            // case-sensitive. For example, "System.Linq" in the list and "system.linq" as
            // usingName gives 0 * 1 + 371 = 371.
            int nextState =
                (usings.Contains(usingName)
                    ? 1
                    : 0) * 1 + 371;
            state = nextState;
        }

        /// <summary>
        /// Chooses 388 when lineEnumerator exists and 389 when it is null. Checking for null first
        /// means a walk over lines is only started from an enumerator that was actually created.
        /// </summary>
        static void TailNULLCUSTOM(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            int nextState =
                (lineEnumerator != null ? 0 : 1) * 1 + 388;
            state = nextState;
        }

        /// <summary>
        /// Advances nameEnumerator and returns false. When another name is available the state
        /// becomes 1 * -4 + 441 = 437; when the sequence is exhausted it becomes 441.
        /// </summary>
        static bool SendOrPostCallbackBias(ref int state,
            ref int phase, ref int step,
            Exception pendingException, ref string source,
            ref object result,
            ref HashSet<string> seenNames,
            ref HexNumberInnerExceptions resolver,
            ref IEnumerator<string> nameEnumerator,
            ref string currentName, ref string resolvedName,
            ref bool found, CodeIDECSharpComponent componentInstance)
        {
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -4 + 441;
            return false;
        }

        /// <summary>
        /// Builds an enumerator over (string, string) pairs taken from the parsed XML document,
        /// stores it in packageEnumerator, and moves to state 391. The enumerator starts before its
        /// first element, so a later step must call MoveNext before it reads Current.
        /// </summary>
        static void DateTimeFormatSourceName(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            IEnumerator<(string, string)> packages = Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle
                .AdjustmentRuleIMuiResourceTypeIdStringEntry.IndexerGetDelegateXmlToFieldTypeMap(document).GetEnumerator();
            packageEnumerator = packages;
            state = 391;
        }

        /// <summary>
        /// Loop tail for the per-parameter pass. It advances outerIndex and paramIndex together and
        /// loops back while paramIndex is still a valid index into the parameter list.
        /// </summary>
        static void StoreOperationSetCanonicalizationContextIsTypeRef(ref int state, ref int phase, ref int step,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries,
            ref int inputCount, ref int outputCount, ref Type valueType, ref IGH_Param sourceParam,
            ref object value, ref IGH_Param targetParam, ref int outerIndex, ref int paramIndex,
            ref Type listType, ref IGH_Param inputParam, ref IGH_Param outputParam,
            CodeIDECSharpComponent componentInstance)
        {
            // Both counters are raised by one each time, so the gap between them never changes
            // inside this loop.
            outerIndex = outerIndex + 1;
            paramIndex = paramIndex + 1;
            // With Count = 3: paramIndex 1 becomes 2, 2 < 3 gives 1 * -9 + 194 = 185, and the loop
            // body runs again; paramIndex 2 becomes 3, the test fails, and the state is 194. With
            // an empty list the loop exits on the first pass.
            state = (paramIndex < componentInstance.getIsGenericMethodBackgroundYellow.Count ? 1 : 0) * -9 + 194;
        }

        /// <summary>
        /// Moves to 314 when the component holds script code and to 315 when ScriptCode is null, so
        /// the null case is handled before anything dereferences it.
        /// </summary>
        static void getIsValueFaultedConstrainedCopy(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            state = (componentInstance.ScriptCode != null ? 0 : 1) * 1 + 314;
        }

        /// <summary>
        /// Closes the walk over entryEnumerator and moves to phase 1. Run it only after the last
        /// MoveNext or Current on that enumerator; state is left unchanged.
        /// </summary>
        static void SurrogateForCyclicalReferenceAssemblyReferenceDependentAssemblyHashValueSize(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            entryEnumerator.Dispose();
            phase = 1;
        }

        /// <summary>
        /// Moves to phase 5 at step 500 and leaves state and all XML-related values as they are.
        /// </summary>
        static void setCurrencyPositivePatternActivityInfo(ref int state, ref int phase, ref int step,
            Exception pendingException, ref object result, ref string filePath, ref string folder,
            ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root,
            ref string nodeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator,
            ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable,
            ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parent,
            ref XmlElement newElement, ref string errorText, ref Exception saveException,
            CodeIDECSharpComponent componentInstance)
        {
            phase = 5;
            step = 500;
        }

        /// <summary>
        /// Moves to phase 4 at step 427 and returns false. The reader and compilation values passed
        /// in are neither read nor changed.
        /// </summary>
        static bool PermissionSetEntryFieldIdCharTypeInfo(ref int state, ref int phase, ref int step,
            Exception pendingException, ref object result, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool succeeded,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, CodeIDECSharpComponent componentInstance, GH_IReader reader)
        {
            phase = 4;
            step = 427;
            return false;
        }

        /// <summary>
        /// One pass of a loop that collects names. It records the enumerator's current name, then
        /// advances. It returns null because the collected result is built up in collectedNames,
        /// not returned.
        /// </summary>
        static string SystemAuditCallbackIActContext(
            ref int state,
            ref int phase, ref int step,
            Exception pendingException,
            ref DisallowApplicationBaseProbingKOREANLUNISOLAR kind,
            ref object result,
            ref string text, ref HashSet<string> collectedNames,
            ref List<string> names, ref List<string>.Enumerator nameEnumerator,
            ref List<string> folders, ref List<string> files,
            ref string[] parts, ref int partIndex,
            ref string part,
            ref string folder, ref List<string>.Enumerator folderEnumerator,
            ref string file, ref List<string> candidates,
            ref List<string> extraNames, ref string prefix,
            ref string suffix, ref string currentName,
            ref List<string> resultNames, string input)
        {
            // Current is read before MoveNext, so the enumerator must already sit on an element;
            // the step that enters this loop has to have called MoveNext and got true.
            currentName = nameEnumerator.Current;
            // collectedNames is a HashSet, so a name that repeats in the list is stored only once.
            // For example, ["a", "b", "a"] leaves {"a", "b"}.
            collectedNames.Add(currentName);
            // Another element gives 1 * -2 + 305 = 303, which keeps the loop going; the end of the
            // list gives 305.
            state = (nameEnumerator.MoveNext() ? 1 : 0) * -2 + 305;
            return null;
        }

        /// <summary>
        /// Advances entryEnumerator through the entry list. It goes to 325 while entries remain and
        /// to 327 once the list is exhausted, and 327 is where the walk can end.
        /// </summary>
        static void AsyncMethodBuilderCoreForegroundColor(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            // Because entryEnumerator is a struct passed by ref, this MoveNext advances the stored
            // enumerator itself, and the next step's Current sees the new position.
            state = (entryEnumerator.MoveNext() ? 1 : 0) * -2 + 327;
        }

        /// <summary>
        /// Takes the current name from nameEnumerator and asks resolver to check it against source.
        /// It branches on the answer and returns false.
        /// </summary>
        static bool getStatusRegisteredWaitHandle(ref int state,
            ref int phase, ref int step,
            Exception pendingException, ref string source,
            ref object result,
            ref HashSet<string> seenNames,
            ref HexNumberInnerExceptions resolver,
            ref IEnumerator<string> nameEnumerator,
            ref string currentName, ref string resolvedName,
            ref bool found, CodeIDECSharpComponent componentInstance)
        {
            // nameEnumerator must already be positioned on an element by a successful MoveNext;
            // otherwise Current is undefined.
            currentName = nameEnumerator.Current;
            // A true answer from the resolver gives 1 * 2 + 438 = 440 and a false one gives 438.
            // The name is kept in currentName so the step at either target can still use it.
            state = (resolver.GetInteropTypeFromXmlTypeDllImportSearchPath(source, currentName) ? 1 : 0) * 2 + 438;
            return false;
        }

        /// <summary>
        /// Jumps straight to state 70 and does nothing else with its parameters.
        /// </summary>
        static void JustificationEntryPointEntry(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText, ref object result, ref string packageName,
            ref string packageVersion, ref CancellationToken cancellationToken,
            ref IEnumerator<KeyValuePair<string, string>> entryEnumerator,
            ref KeyValuePair<string, string> currentEntry, ref string key, ref string value,
            ref string targetPath, ref string errorText, CodeIDECSharpComponent componentInstance)
        {
            state = 70;
        }

        /// <summary>
        /// Marks that the searched XML node was found, then moves to state 489. found keeps this
        /// value for the steps that follow.
        /// </summary>
        static void ForegroundMaskProcessorArchitectureAMD(ref int state, ref int phase, ref int step,
            Exception pendingException, ref object result, ref string filePath, ref string folder,
            ref string fileName, ref string content, ref XmlDocument document, ref XmlNode root,
            ref string nodeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator,
            ref XmlNode node, ref XmlAttribute attribute, ref XmlNode child, ref IDisposable disposable,
            ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement parent,
            ref XmlElement newElement, ref string errorText, ref Exception saveException,
            CodeIDECSharpComponent componentInstance)
        {
            found = true;
            state = 489;
        }

        /// <summary>
        /// Moves to phase 1 and changes nothing else. state and step are carried over unchanged
        /// into that phase.
        /// </summary>
        static void IsOneWayRuntimeParameterInfo(ref int state, ref int phase, ref int step,
            Exception pendingException, ref string scriptText,
            ref Exception caughtException, ref object result, ref bool codeChanged,
            ref List<EntityRefgetPermissionSetSection> inputEntries,
            ref List<EntityRefgetPermissionSetSection> outputEntries, ref string entryName,
            ref List<EntityRefgetPermissionSetSection>.Enumerator entryEnumerator,
            ref EntityRefgetPermissionSetSection currentEntry, ref EntityRefgetPermissionSetSection matchedEntry,
            ref string paramName, ref int paramIndex, ref string nickName, ref string description,
            ref string typeName, ref string accessName, ref string hintName, ref string defaultValue,
            ref int paramCount, ref GH_ParamAccess access, ref string sourceLine, ref int lineIndex,
            ref string trimmedLine, ref int lineCount, ref List<string> usings, ref List<string> references,
            ref string[] lines, ref int position, ref string word, ref string usingName,
            ref string referenceName, ref string header, ref (int, int) range, ref string body,
            ref string footer, ref XDocument document, ref IEnumerator<string> lineEnumerator,
            ref string currentLine, ref string packageName,
            ref IEnumerator<(string, string)> packageEnumerator, ref (string, string) currentPackage,
            ref string packagePath, ref Exception loadException, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation,
            ref IEnumerable<Diagnostic> diagnostics, ref string errorText,
            ref CancellationToken cancellationToken, ref ScriptState<object> scriptState,
            ref MethodInfo entryMethod, ref Exception runException,
            CodeIDECSharpComponent componentInstance)
        {
            phase = 1;
        }
    }
}
