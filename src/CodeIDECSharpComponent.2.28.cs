/*
 * Each static method here runs one step of a state machine over a CodeIDECSharpComponent. The
 * machine's locals are passed in by ref, so a step can read and change them, and the step reports
 * where to go next: through nextState, or through exitKind and exitTarget to leave the current
 * flow. Most steps turn one test into 0 or 1, then scale and offset it, so each branch lands on
 * one of two fixed state numbers. The steps touch script and project file paths, filtering of
 * Roslyn diagnostics, walks over syntax and string enumerators, reflection over script-base
 * methods and Grasshopper output-parameter counts. Only BneUnFaultString returns a computed value;
 * every other step carries its results through the ref arguments and returns the default.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Collections;
using Rhino.Geometry;
using AsAnyFromCurrentSynchronizationContext = System.Runtime.CompilerServices.NameUIPermission.CorrelationHintDirectoryInfo.AsAnyFromCurrentSynchronizationContext;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Advances the shared line enumerator by one element and branches on whether one was
        /// found. It leaves the current element to be read from lines.Current by a later step.
        /// Every other ref argument is passed through untouched.
        /// </summary>
        static void getTraceLevelCanRead(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref Exception asyncResult, ref object error_message, ref bool creator, ref List<AsAnyFromCurrentSynchronizationContext> asyncState, ref List<AsAnyFromCurrentSynchronizationContext> result, ref string isCompleted, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator item, ref AsAnyFromCurrentSynchronizationContext isUserCancellationRequested, ref AsAnyFromCurrentSynchronizationContext asyncWaitHandle, ref DefaultInterpolatedStringHandler id0, ref string isCompletedSynchronously, ref int asyncDelegate, ref string display_name, ref string product_name, ref string product_version, ref string file_type, ref DefaultInterpolatedStringHandler company_name, ref DefaultInterpolatedStringHandler product_name0, ref DefaultInterpolatedStringHandler file_version, ref string concatenationToken, ref DefaultInterpolatedStringHandler format0, ref DefaultInterpolatedStringHandler format1, ref DefaultInterpolatedStringHandler format2, ref string label, ref int parameters, ref GH_ParamAccess parameters0, ref DefaultInterpolatedStringHandler name, ref DefaultInterpolatedStringHandler access, ref string read, ref int write, ref DefaultInterpolatedStringHandler loaderOptimization, ref string path, ref int entity_extent, ref List<string> domainAssemblyLoadList, ref List<string> domainAssemblyReflectionList, ref string[] property, ref int readOnly, ref string script_options, ref string csproj_file_content, ref string serialized_class, ref string dataFormat, ref (int, int) terminated, ref DefaultInterpolatedStringHandler list, ref string codeAttribute, ref string string0, ref XDocument textWriter, ref IEnumerator<string> lines, ref string item0, ref string hack, ref IEnumerator<(string, string)> converter, ref (string, string) tuple, ref string DebuggerHiddenAttribute, ref Exception enter, ref ScriptOptions options, ref Script<object> builder, ref Compilation val, ref IEnumerable<Diagnostic> traceLevelUnknownItem, ref string types, ref CancellationToken length, ref ScriptState<object> exceptionList, ref MethodInfo values, ref Exception lastError, CodeIDECSharpComponent component)
        {
            // The test maps to 0 or 1 and is then scaled by -7 and offset by 386. When MoveNext
            // returns true, 1 * -7 + 386 gives 379. When the enumerator is exhausted, 0 * -7 + 386
            // gives 386. lines must be non-null, since MoveNext is called on it directly.
            int num = (lines.MoveNext() ? 1 : 0) * -7 + 386;
            nextState = num;
        }

        /// <summary>
        /// Branches on whether a file exists at the path held in m_exception_outer. No other local
        /// is read or written.
        /// </summary>
        static void converterGetTimeSpan(ref int nextState, ref int exitKind, ref int exitTarget, ref object token, ref string messageArg, ref string fieldValue, ref string suppress, ref string styles, ref string expected, ref string calendars, ref string environment_specific_id, ref string mutableCharArray, ref string components, ref string retainedTokenBuffer, ref string enumerator_current, ref string mr, ref string m_exception_outer, ref string exception_object, ref string end, ref string acceptInvariantCharCase, ref string allowSpaceAfterDigit, ref string format, ref string days, ref string start, ref DefaultInterpolatedStringHandler test, ref string directorySeparator, ref Guid tokensRead, ref string comparison, ref DefaultInterpolatedStringHandler dataOut, ref string patterns, ref string taskId, ref string result, ref string date1, string firstOctet, string name, CodeIDECSharpComponent component)
        {
            // File.Exists returns false for a null, empty or malformed path rather than throwing,
            // so those inputs take the same branch as a missing file. An existing file gives 1 * 1
            // + 38 = 39; otherwise the result is 38.
            int num = (File.Exists(m_exception_outer) ? 1 : 0) * 1 + 38;
            nextState = num;
        }

        /// <summary>
        /// Ends this flow with exitKind 4 and leaves nextState and exitTarget as the caller had
        /// them. The returned bool is only the default; no local is changed.
        /// </summary>
        static bool IsAmbiguousTimeGetApplicationProperties(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref object asyncResult, ref HashSet<string> fieldValue, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem mutableCharArray, ref IEnumerator<string> cultureData, ref string formatProvider, ref string context, ref bool kontext, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            return(default(bool));
        }

        /// <summary>
        /// Leaves the flow with exitKind 1 and exitTarget 75 and does not touch nextState. The
        /// caller acts on that pair to decide where control resumes.
        /// </summary>
        static void ManifestEtwJULIAN(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref object asyncResult, ref string asyncState, ref string asyncDelegate, ref CancellationToken isUserCancellationRequested, ref IEnumerator<KeyValuePair<string, string>> valueLength, ref KeyValuePair<string, string> isCompletedSynchronously, ref string retValue, ref string num, ref string num0, ref string text, ref DefaultInterpolatedStringHandler exception, CodeIDECSharpComponent component)
        {
            exitKind = 1;
            exitTarget = 75;
        }

        /// <summary>
        /// Branches on the shared flag value, which AlgorithmSubIdClearCachedData sets to true
        /// before moving to state 127.
        /// </summary>
        static bool ISoapMessagePreferredBit(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object asyncResult, ref CancellationToken isUserCancellationRequested, ref SyntaxTree identity, ref SyntaxNode node, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel symbol, ref INamedTypeSymbol attribute, ref bool value, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator semanticModel, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol syntaxNode, ref INamedTypeSymbol exportedTypes, ref bool baseType, ref Exception obbOutOrder, ref string tokenEndOffState, string ActiveDebugProfile)
        {
            // The flag is scaled by 2 here, so true gives 1 * 2 + 128 = 130 and false gives 128.
            // The two targets sit two states apart.
            int int2 = (value ? 1 : 0) * 2 + 128;
            nextState = int2;
            return(default(bool));
        }

        /// <summary>
        /// Compares the component's GetInvalidPathCharsgetApplicationUrl string with a string built
        /// from a zero-length char array. It also stores that array in nullList so later steps can
        /// reach it.
        /// </summary>
        static string OpCodeTypeManualResetEventSlim(ref int nextState, ref int exitKind, ref int exitTarget, ref object nullList, CodeIDECSharpComponent component)
        {
            string invalidPathCharsgetApplicationUrl = component.GetInvalidPathCharsgetApplicationUrl;
            char[] array = new char[0];
            object filteredName = array;
            nullList = filteredName;
            int num;
            // The != operator on strings compares by value, not by reference. So a freshly built
            // string matches any equal text the property returns, and a null property value counts
            // as unequal.
            if (invalidPathCharsgetApplicationUrl != new string(array)) num = 0; else {
                num = 1;
            }
            // Unequal gives 0 * 1 + 4 = 4, and equal gives 1 * 1 + 4 = 5.
            int num0 = num * 1 + 4;
            nextState = num0;
            return(default(string));
        }

        /// <summary>
        /// Moves the class-declaration enumerator on by one. It is a List&lt;T&gt;.Enumerator
        /// struct, and passing it by ref makes the advance land on the caller's copy rather than on
        /// a throwaway copy.
        /// </summary>
        static bool ProcessIdRest(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object asyncResult, ref CancellationToken isUserCancellationRequested, ref SyntaxTree identity, ref SyntaxNode node, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel symbol, ref INamedTypeSymbol attribute, ref bool value, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator semanticModel, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol syntaxNode, ref INamedTypeSymbol exportedTypes, ref bool baseType, ref Exception obbOutOrder, ref string tokenEndOffState, string ActiveDebugProfile)
        {
            // A further element gives 1 * -13 + 133 = 120; when the list is used up, the result is
            // 133.
            int num = (semanticModel.MoveNext() ? 1 : 0) * -13 + 133;
            nextState = num;
            return(default(bool));
        }

        /// <summary>
        /// Checks whether the key/value enumerator has been assigned yet, before any step tries to
        /// walk it.
        /// </summary>
        static void ManifestPathAsyncProcessResponse(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref object asyncResult, ref string asyncState, ref string asyncDelegate, ref CancellationToken isUserCancellationRequested, ref IEnumerator<KeyValuePair<string, string>> valueLength, ref KeyValuePair<string, string> isCompletedSynchronously, ref string retValue, ref string num, ref string num0, ref string text, ref DefaultInterpolatedStringHandler exception, CodeIDECSharpComponent component)
        {
            int missing;
            // A non-null enumerator leads to 73 and a null one to 74, so the null case can be
            // handled without calling MoveNext on it.
            if (valueLength != null) missing = 0; else {
                missing = 1;
            }
            int next = missing * 1 + 73;
            nextState = next;
        }

        /// <summary>
        /// Advances the loop index num and decides whether the loop goes on. The bound is the count
        /// of the component's ConnectorPunctuationReflectionOnlyLoad collection, read again on
        /// every call, so a change to that collection during the loop moves the bound.
        /// </summary>
        static void OnValueChangedIsReadOnly(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object asyncResult, ref object[] file, ref object[] item, ref int num, ref int num0, ref object menuText, ref Type csprojPath, ref object previousFileContent, ref MethodInfo supportedPrincipalPolicyName, ref object[] domainAssemblyLoadList, ref MethodInfo n, ref object name, ref Type asyncDelegate, ref object containsType, ref MethodInfo read, ref object[] values, ref object[] invokeArguments, ref List<AsAnyFromCurrentSynchronizationContext> isUserCancellationRequested, ref int isCompleted, ref int str_result, ref GH_ParamAccess snippet, ref TargetInvocationException scriptPath, ref Exception num1, CodeIDECSharpComponent component, IGH_DataAccess itemObject)
        {
            // The increment happens before the bound check, so the index tested is the one the
            // next pass will use. With num at 2 and a count of 3, num becomes 3, 3 < 3 is false,
            // and nextState is 0 * -12 + 215 = 215. With a count of 4, the test passes and
            // nextState is 1 * -12 + 215 = 203.
            int num2 = num + 1;
            num = num2;
            int num3 = (num < component.ConnectorPunctuationReflectionOnlyLoad.Count ? 1 : 0) * -12 + 215;
            nextState = num3;
        }

        /// <summary>
        /// Filters the incoming diagnostics into a new list held in suppression, then branches on
        /// whether any survived.
        /// </summary>
        static string EnumUIntTypeInfoRfcDeriveBytes(ref int nextState, ref int exitKind, ref int exitTarget, ref List<Diagnostic> suppression, ref object asyncResult, ref string asyncState, ref DefaultInterpolatedStringHandler asyncDelegate, IEnumerable<Diagnostic> traceLevelArrayTypeInfo)
        {
            // The predicate delegate is built once, on first use, and kept in a static field.
            // Later calls reuse that same delegate instead of allocating a new one. ToList forces
            // the filter to run here, so later steps see a fixed snapshot and not a lazy query.
            List<Diagnostic> list = Enumerable.ToList<Diagnostic>(Enumerable.Where<Diagnostic>(traceLevelArrayTypeInfo, CodeIDECSharpComponent.getTraceLevelArrayTypeInfo.getIsExceptionalReferenceIdentity ?? (CodeIDECSharpComponent.getTraceLevelArrayTypeInfo.getIsExceptionalReferenceIdentity = new Func<Diagnostic, bool>(CodeIDECSharpComponent.getTraceLevelArrayTypeInfo.SharedLongInternalEncoderBestFitFallback.TimeSpanArrayRFCPattern))));
            suppression = list;
            int num;
            // No matching diagnostics gives 0 * 1 + 268 = 268; one or more gives 269.
            if (suppression.Count == 0) num = 0; else {
                num = 1;
            }
            int num0 = num * 1 + 268;
            nextState = num0;
            return(default(string));
        }

        /// <summary>
        /// Resets the bounding box to BoundingBox.Empty before anything is added to it. It then
        /// picks up the component's GetParamCustDatasetAlgorithm value as a CodeIDEScriptBase.
        /// </summary>
        static bool getApplicationIdDarkBlue(ref int nextState, ref int exitKind, ref int exitTarget, ref CodeIDEScriptBase inputs, ref BoundingBox count, CodeIDECSharpComponent component)
        {
            count = BoundingBox.Empty;
            // The as cast yields null both when the value is null and when it is some other type.
            // Either case sends the machine to state 239, while a real CodeIDEScriptBase gives
            // 238.
            CodeIDEScriptBase getParamCustDatasetAlgorithm = component.GetParamCustDatasetAlgorithm as CodeIDEScriptBase;
            inputs = getParamCustDatasetAlgorithm;
            int num;
            if (inputs != null) num = 0; else {
                num = 1;
            }
            int num0 = num * 1 + 238;
            nextState = num0;
            return(default(bool));
        }

        /// <summary>
        /// Reports whether the given method's root definition is declared on CodeIDEScriptBase.
        /// GetBaseDefinition walks overrides back to the first declaration, so an override of a
        /// CodeIDEScriptBase virtual returns true, while a method first declared on a derived type
        /// returns false.
        /// </summary>
        static bool BneUnFaultString(ref int nextState, ref int exitKind, ref int exitTarget, ref MethodInfo baseDefinition, Type csprojPath, string scriptPath)
        {
            // baseDefinition must be non-null here, because GetBaseDefinition is called on it
            // directly. getExportedTypesVariantBool, which takes the same parameters, branches
            // separately on the null case.
            bool flag = baseDefinition.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            // exitKind 0 together with a real return value is how this step hands its answer back.
            // It is the only step in the document that does so.
            exitKind = 0;
            return(flag);
        }

        /// <summary>
        /// Tests whether csproj_file_content is already among the entries in
        /// domainAssemblyLoadList.
        /// </summary>
        static void TimeSpanFormatNoFreeBuffers(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref Exception asyncResult, ref object error_message, ref bool creator, ref List<AsAnyFromCurrentSynchronizationContext> asyncState, ref List<AsAnyFromCurrentSynchronizationContext> result, ref string isCompleted, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator item, ref AsAnyFromCurrentSynchronizationContext isUserCancellationRequested, ref AsAnyFromCurrentSynchronizationContext asyncWaitHandle, ref DefaultInterpolatedStringHandler id0, ref string isCompletedSynchronously, ref int asyncDelegate, ref string display_name, ref string product_name, ref string product_version, ref string file_type, ref DefaultInterpolatedStringHandler company_name, ref DefaultInterpolatedStringHandler product_name0, ref DefaultInterpolatedStringHandler file_version, ref string concatenationToken, ref DefaultInterpolatedStringHandler format0, ref DefaultInterpolatedStringHandler format1, ref DefaultInterpolatedStringHandler format2, ref string label, ref int parameters, ref GH_ParamAccess parameters0, ref DefaultInterpolatedStringHandler name, ref DefaultInterpolatedStringHandler access, ref string read, ref int write, ref DefaultInterpolatedStringHandler loaderOptimization, ref string path, ref int entity_extent, ref List<string> domainAssemblyLoadList, ref List<string> domainAssemblyReflectionList, ref string[] property, ref int readOnly, ref string script_options, ref string csproj_file_content, ref string serialized_class, ref string dataFormat, ref (int, int) terminated, ref DefaultInterpolatedStringHandler list, ref string codeAttribute, ref string string0, ref XDocument textWriter, ref IEnumerator<string> lines, ref string item0, ref string hack, ref IEnumerator<(string, string)> converter, ref (string, string) tuple, ref string DebuggerHiddenAttribute, ref Exception enter, ref ScriptOptions options, ref Script<object> builder, ref Compilation val, ref IEnumerable<Diagnostic> traceLevelUnknownItem, ref string types, ref CancellationToken length, ref ScriptState<object> exceptionList, ref MethodInfo values, ref Exception lastError, CodeIDECSharpComponent component)
        {
            // List<string>.Contains uses the default string equality, which is ordinal and
            // case-sensitive, so entries that differ only in case count as different. Found gives
            // 372 and not found gives 371. The list must be non-null.
            int num = (domainAssemblyLoadList.Contains(csproj_file_content) ? 1 : 0) * 1 + 371;
            nextState = num;
        }

        /// <summary>
        /// Sets the shared flag value to true and moves straight to state 127. No branch is taken
        /// and nothing else is read.
        /// </summary>
        static bool AlgorithmSubIdClearCachedData(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object asyncResult, ref CancellationToken isUserCancellationRequested, ref SyntaxTree identity, ref SyntaxNode node, ref MetadataReferenceProperties metadataReferenceProperties, ref SemanticModel symbol, ref INamedTypeSymbol attribute, ref bool value, ref bool flag, ref List<ClassDeclarationSyntax>.Enumerator semanticModel, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol syntaxNode, ref INamedTypeSymbol exportedTypes, ref bool baseType, ref Exception obbOutOrder, ref string tokenEndOffState, string possibleDescendant)
        {
            bool flag1 = true;
            value = flag1;
            nextState = 127;
            return(default(bool));
        }

        /// <summary>
        /// Moves unconditionally to state 440 without reading or changing any other local.
        /// </summary>
        static bool FieldHandleIsPermissionElement(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref object asyncResult, ref HashSet<string> fieldValue, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem mutableCharArray, ref IEnumerator<string> cultureData, ref string formatProvider, ref string context, ref bool kontext, CodeIDECSharpComponent component)
        {
            nextState = 440;
            return(default(bool));
        }

        /// <summary>
        /// Sets kontext to true and then leaves with exitKind 1 and exitTarget 22. The flag is
        /// written first, so it is already set when the caller acts on the exit.
        /// </summary>
        static bool EnvoyInfoAppendChar(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref string asyncState, ref string asyncDelegate, ref bool kontext, ref string arities, ref object asyncResult, CodeIDECSharpComponent component, string itemType)
        {
            bool flag = true;
            kontext = flag;
            exitKind = 1;
            exitTarget = 22;
            return(default(bool));
        }

        /// <summary>
        /// Sets kontext to true and leaves with exitKind 6 and exitTarget 446. The order is the
        /// same as in EnvoyInfoAppendChar, but this step uses a different exit kind and target.
        /// </summary>
        static bool InteractiveDenyOnlySid(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref object asyncResult, ref HashSet<string> fieldValue, ref InteractiveSidKoreanLunisolarCalendar.ArithmeticExceptionitem mutableCharArray, ref IEnumerator<string> cultureData, ref string formatProvider, ref string context, ref bool kontext, CodeIDECSharpComponent component)
        {
            bool flag = true;
            kontext = flag;
            exitKind = 6;
            exitTarget = 446;
            return(default(bool));
        }

        /// <summary>
        /// Looks up a public instance method on the type csprojPath whose name is scriptPath. The
        /// method must take exactly one parameter of type IGH_PreviewArgs. The result is stored in
        /// baseDefinition for later steps.
        /// </summary>
        static bool getExportedTypesVariantBool(ref int nextState, ref int exitKind, ref int exitTarget, ref MethodInfo baseDefinition, Type csprojPath, string scriptPath)
        {
            // Passing an explicit parameter-type array makes the lookup match only that exact
            // signature. Overloads with other parameters are ignored, and a null name makes
            // GetMethod throw.
            MethodInfo method = csprojPath.GetMethod(scriptPath, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
            baseDefinition = method;
            int num;
            // The branch is scaled by 2, so a found method gives 0 * 2 + 253 = 253 and a missing
            // one gives 1 * 2 + 253 = 255.
            if (baseDefinition != null) num = 0; else {
                num = 1;
            }
            int num0 = num * 2 + 253;
            nextState = num0;
            return(default(bool));
        }

        /// <summary>
        /// Restores the component's dependencies and then raises its WorldSidSideBySide flag.
        /// Because the flag is set only after RestoreDependencies returns, an exception from that
        /// call leaves the flag unchanged.
        /// </summary>
        static void MetadataSectionSchemaVersiongetExceptionObject(ref int nextState, ref int exitKind, ref int exitTarget, ref object nullList, ref string id, ref string asyncState, ref string asyncDelegate, ref string display_name, ref string product_name, ref string product_version, ref string file_type, ref string company_name, ref string product_name0, ref string file_version, ref string commentsLegalCopyright, ref string internalNameOriginalFilename, ref string descriptionTrademarks, ref string privateName, ref string privatePath, ref string specialBuildCultures, ref string prsArchitecturesIsolation, ref string minFrameworkVersion, ref string concatenationToken, ref string parameters, ref DefaultInterpolatedStringHandler script_options, ref string csproj_file_content, ref Guid serialized_class, ref string dataFormat, ref DefaultInterpolatedStringHandler terminated, ref string list, ref string codeAttribute, ref string string0, ref string string1, string text0, string text1, CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            component.WorldSidSideBySide = true;
            exitKind = 0;
        }

        /// <summary>
        /// Writes the script file into the component's script folder, with the component identifier
        /// as the second argument, and then ends this flow with exitKind 0.
        /// </summary>
        static void SuppressFlowTransitionTime(ref int nextState, ref int exitKind, ref int exitTarget, ref object bddd, CodeIDECSharpComponent component)
        {
            // C# evaluates arguments left to right, so GetScriptFolderPath runs before the
            // GetComponentIdentifier getter.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }

        /// <summary>
        /// Stores the on-disk location of the assembly that defines GH_ISerializable in num, then
        /// moves to state 65. num is a string local despite its name.
        /// </summary>
        static void SurrogateHashtableSameMachine(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref object asyncResult, ref string asyncState, ref string asyncDelegate, ref CancellationToken isUserCancellationRequested, ref IEnumerator<KeyValuePair<string, string>> valueLength, ref KeyValuePair<string, string> isCompletedSynchronously, ref string retValue, ref string num, ref string num0, ref string text, ref DefaultInterpolatedStringHandler exception, CodeIDECSharpComponent component)
        {
            string location = typeof(GH_ISerializable).Assembly.Location;
            num = location;
            nextState = 65;
        }

        /// <summary>
        /// Builds a fresh list in keyValue: first the entries of the set what, then one entry made
        /// from a zero-length char array, then the entries of keys. The array itself is also stored
        /// in asyncResult.
        /// </summary>
        static string UseUserOverrideMinBinaryLength(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner resolver, ref object asyncResult, ref string error_message, ref HashSet<string> what, ref List<string> values, ref List<string>.Enumerator impl, ref List<string> type, ref List<string> message, ref string[] type0, ref int num, ref string size, ref string key, ref List<string>.Enumerator item, ref string value, ref List<string> arguments, ref List<string> keys, ref string other, ref string arg, ref string asyncCallback, ref List<string> keyValue, string arg0)
        {
            List<string> list = new List<string>();
            keyValue = list;
            // A HashSet has no defined enumeration order, so the entries copied from what may come
            // in any order. Duplicates between what and keys are kept, because the list does not
            // remove them. AddRange throws if what or keys is null.
            keyValue.AddRange(what);
            List<string> ae = keyValue;
            char[] apnChars = new char[0];
            object retValue = apnChars;
            asyncResult = retValue;
            ae.Add(new string(apnChars));
            keyValue.AddRange(keys);
            // The expression inverts the test. When values has items, (1 + -1) * -1 gives 0 and
            // nextState is 308. When values is empty, (0 + -1) * -1 gives 1 and nextState is 309.
            int num0 = ((values.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 308;
            nextState = num0;
            return(default(string));
        }

        /// <summary>
        /// Ends the flow with exitKind 0 and changes nothing else.
        /// </summary>
        static void DateTimeOffsetMarshalerApplicationIsolationByMachine(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object asyncResult, ref string asyncState, ref string asyncDelegate, ref string id, ref string display_name, ref Exception otherObj, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }

        /// <summary>
        /// Passes product_name to
        /// InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.StrongNameKeyInstallMessage
        /// and branches on the Name of the value it returns.
        /// </summary>
        static void XmlNamespaceOidGroup(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref string id, ref Exception asyncResult, ref object error_message, ref bool creator, ref List<AsAnyFromCurrentSynchronizationContext> asyncState, ref List<AsAnyFromCurrentSynchronizationContext> result, ref string isCompleted, ref List<AsAnyFromCurrentSynchronizationContext>.Enumerator item, ref AsAnyFromCurrentSynchronizationContext isUserCancellationRequested, ref AsAnyFromCurrentSynchronizationContext asyncWaitHandle, ref DefaultInterpolatedStringHandler id0, ref string isCompletedSynchronously, ref int asyncDelegate, ref string display_name, ref string product_name, ref string product_version, ref string file_type, ref DefaultInterpolatedStringHandler company_name, ref DefaultInterpolatedStringHandler product_name0, ref DefaultInterpolatedStringHandler file_version, ref string concatenationToken, ref DefaultInterpolatedStringHandler format0, ref DefaultInterpolatedStringHandler format1, ref DefaultInterpolatedStringHandler format2, ref string label, ref int parameters, ref GH_ParamAccess parameters0, ref DefaultInterpolatedStringHandler name, ref DefaultInterpolatedStringHandler access, ref string read, ref int write, ref DefaultInterpolatedStringHandler loaderOptimization, ref string path, ref int entity_extent, ref List<string> domainAssemblyLoadList, ref List<string> domainAssemblyReflectionList, ref string[] property, ref int readOnly, ref string script_options, ref string csproj_file_content, ref string serialized_class, ref string dataFormat, ref (int, int) terminated, ref DefaultInterpolatedStringHandler list, ref string codeAttribute, ref string string0, ref XDocument textWriter, ref IEnumerator<string> lines, ref string item0, ref string hack, ref IEnumerator<(string, string)> converter, ref (string, string) tuple, ref string DebuggerHiddenAttribute, ref Exception enter, ref ScriptOptions options, ref Script<object> builder, ref Compilation val, ref IEnumerable<Diagnostic> traceLevelUnknownItem, ref string types, ref CancellationToken length, ref ScriptState<object> exceptionList, ref MethodInfo values, ref Exception lastError, CodeIDECSharpComponent component)
        {
            int num;
            // A non-null Name gives 339 and a null Name gives 340. The returned value itself must
            // be non-null, because .Name is read from it directly.
            if (InteractiveSidKoreanLunisolarCalendar.FormatUIntIsHighSurrogate.StrongNameKeyInstallMessage(product_name).Name != null) num = 0; else {
                num = 1;
            }
            int num0 = num * 1 + 339;
            nextState = num0;
        }

        /// <summary>
        /// Disposes the string-list enumerator through the ref, so the caller's copy is the one
        /// released, and then exits with exitKind 4. This step suits a loop-exit path once
        /// iteration over item is finished.
        /// </summary>
        static string ResourceTypeBodyEnd(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner resolver, ref object asyncResult, ref string error_message, ref HashSet<string> what, ref List<string> values, ref List<string>.Enumerator impl, ref List<string> type, ref List<string> message, ref string[] type0, ref int num, ref string size, ref string key, ref List<string>.Enumerator item, ref string value, ref List<string> arguments, ref List<string> keys, ref string other, ref string arg, ref string asyncCallback, ref List<string> keyValue, string arg0)
        {
            item.Dispose();
            exitKind = 4;
            return(default(string));
        }

        /// <summary>
        /// Compares how many output parameters the component has with how many entries retValue
        /// holds, so outputs still lacking an entry can be detected.
        /// </summary>
        static void GetEnumValuesIApplicationContext(ref int nextState, ref int exitKind, ref int exitTarget, ref List<AsAnyFromCurrentSynchronizationContext> asyncState, ref List<AsAnyFromCurrentSynchronizationContext> retValue, ref int asyncDelegate, ref int num, ref Type input, ref IGH_Param numericResult, ref object parameterIndex, ref IGH_Param num0, ref int num1, ref int num2, ref Type menuText, ref IGH_Param previousFileContent, ref IGH_Param name, CodeIDECSharpComponent component)
        {
            // With 3 outputs and 2 entries, 3 > 2 gives 1 * -2 + 174 = 172. When the counts are
            // equal, or retValue is longer, the result is 174.
            int num3 = (component.Params.Output.Count > retValue.Count ? 1 : 0) * -2 + 174;
            nextState = num3;
        }

        /// <summary>
        /// Records the on-disk location of the assembly that defines Rhino.Geometry.Curve in
        /// tempFileInfo, then moves to state 91.
        /// </summary>
        static List<string> getAlgorithmIdGetParamDefProps(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> type, ref object input, ref CancellationToken result, ref XDocument isAccessKeySanitized, ref IEnumerator<KeyValuePair<string, string>> isWaitCompleted, ref KeyValuePair<string, string> writtenAsyncResult, ref string tempFileInfo, ref string baseDefinition, ref DefaultInterpolatedStringHandler textWriter, ref IEnumerator<(string, string)> subclassFromManager, ref (string, string) tuple, ref string name, ref Exception access, string bytesRead, CodeIDECSharpComponent component)
        {
            string location = typeof(Curve).Assembly.Location;
            tempFileInfo = location;
            nextState = 91;
            return(default(List<string>));
        }

        /// <summary>
        /// Moves unconditionally to state 98 without reading or writing any other local.
        /// </summary>
        static List<string> EmptyHandleAsError(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref List<string> id, ref object asyncResult, ref CancellationToken num, ref XDocument asyncState, ref IEnumerator<KeyValuePair<string, string>> asyncDelegate, ref KeyValuePair<string, string> csprojFilePath, ref string display_name, ref string text, ref DefaultInterpolatedStringHandler val, ref IEnumerator<(string, string)> num0, ref (string, string) value, ref string scriptPath, ref Exception sCorUsage, string privatePath, CodeIDECSharpComponent component)
        {
            nextState = 98;
            return(default(List<string>));
        }

        /// <summary>
        /// Advances the string-list enumerator held by ref, so the move is visible to whichever
        /// step next reads item.Current.
        /// </summary>
        static string GetFileNameWithoutExtensionFUNCFLAGFHIDDEN(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref CodeIDECSharpComponent.CMSHASHDIGESTMETHODDateTimeFormatInfoScanner converter, ref object asyncResult, ref string error_message, ref HashSet<string> what, ref List<string> values, ref List<string>.Enumerator impl, ref List<string> type, ref List<string> message, ref string[] type0, ref int num, ref string size, ref string key, ref List<string>.Enumerator item, ref string value, ref List<string> arguments, ref List<string> keys, ref string other, ref string arg, ref string asyncCallback, ref List<string> childTypeSyntax, string asyncState)
        {
            // Another element gives 1 * -2 + 287 = 285. The end of the list gives 287, which is
            // where the enumerator can be disposed.
            int num5 = (item.MoveNext() ? 1 : 0) * -2 + 287;
            nextState = num5;
            return(default(string));
        }

        /// <summary>
        /// Fetches the component's script folder path into asyncDelegate and its csproj path into
        /// bindingFlags, then tests whether asyncState contains the folder path.
        /// </summary>
        static void SoapNameRunning(ref int nextState, ref int exitKind, ref int exitTarget, Exception error, ref object nullList, ref string id, ref string asyncState, ref string asyncDelegate, ref string bindingFlags, ref XmlDocument resourceTokenModuleId, ref XmlNode parameter, ref string type, ref bool isCompletedSynchronously, ref IEnumerator enumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode type0, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute type1, ref XmlElement element0, ref XmlElement element1, ref string text, ref Exception issue, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string scriptFolderPath = component.GetScriptFolderPath();
            asyncDelegate = scriptFolderPath;
            string getCsprojFilePath = component.GetCsprojFilePath();
            bindingFlags = getCsprojFilePath;
            int num;
            // string.Contains compares ordinally, so a difference in case or in separator style
            // counts as no match. asyncState must be non-null. A match gives 478 and no match
            // gives 479.
            if (asyncState.Contains(asyncDelegate)) num = 0; else {
                num = 1;
            }
            int num0 = num * 1 + 478;
            nextState = num0;
        }
    }
}
