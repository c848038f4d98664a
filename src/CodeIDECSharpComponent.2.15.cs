/*
 * Runs the C# script component's work as a chain of small static steps that share one long list of
 * ref variables, so a value written by one step is what the next step reads. Each step either
 * writes the number of the step to run next into nextState or, as the script-loading and XML steps
 * do, sets action together with returnState instead. Branches are arithmetic: a condition becomes
 * 0, 1 or -1 and is then scaled and offset into a state number. The steps check the Grasshopper
 * access kind of input and output parameters, loop over the component's parsed script parameters,
 * test whether a file exists, compare a stored component string, and collect values read from
 * string pairs. The parameter-loading step must run before the loop test that counts those
 * parameters, because it fills the list that the test reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// Grasshopper component built on CodeIDEBaseComponent whose step methods are all static and
    /// reach the instance only through their component argument, while per-run values travel in the
    /// ref variables passed in.
    /// </summary>
    public sealed class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Resets the variables used before an output-parameter pass and always continues at state
        /// 341.
        /// </summary>
        private static void getSupportsDynamicPartitionsProvideAppDomainEvidence(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref Exception caught, ref object boxedValue, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string paramName, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute item, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute nextItem, ref DefaultInterpolatedStringHandler handler, ref string str, ref int inputIndex, ref string value2, ref string configuration, ref string articleTitle, ref string elements, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string value4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string participantid, ref int outputIndex, ref GH_ParamAccess dataAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string year, ref int i, ref DefaultInterpolatedStringHandler handler10, ref string fileName, ref int num2, ref List<string> virtualLanguages, ref List<string> list, ref string[] vs, ref int num3, ref string partitionName, ref string folder, ref string path, ref string filename, ref ValueTuple<int, int> tuple, ref DefaultInterpolatedStringHandler handler11, ref string source, ref string functionName, ref XDocument docRoot, ref IEnumerator<string> enumerator, ref string selectedName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> current2, ref string done, ref Exception ex2, ref ScriptOptions options, ref Script<object> script, ref Compilation compile, ref IEnumerable<Diagnostic> diagnostics,
            ref string dependencyDirectory, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception ex, CodeIDECSharpComponent component)
        {
            // A zero-length char array is kept in boxedValue and is also turned into the string
            // for participantid, so both hold an empty value built from the same array.
            char[] temp0 = new char[0];
            boxedValue = temp0;
            string temp1 = new string(temp0);
            participantid = temp1;
            // outputIndex goes back to 0 so that later steps reading outputParams[outputIndex]
            // begin with the first output parameter.
            int datalength = 0;
            outputIndex = datalength;

            // Unconditional jump: no input decides the next state here.
            nextState = 341;
        }

        /// <summary>
        /// Picks the next state from whether the current input parameter is a data tree.
        /// </summary>
        private static void ToUnixTimeMillisecondsFormatSerialization(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref Exception caught, ref object boxedValue, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string paramName, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute item, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute nextItem, ref DefaultInterpolatedStringHandler handler, ref string str, ref int inputIndex, ref string value2, ref string configuration, ref string articleTitle, ref string elements, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string value4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string participantid, ref int outputIndex, ref GH_ParamAccess dataAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string year, ref int i, ref DefaultInterpolatedStringHandler handler10, ref string fileName, ref int num2, ref List<string> virtualLanguages, ref List<string> list, ref string[] vs, ref int num3, ref string partitionName, ref string folder, ref string path, ref string filename, ref ValueTuple<int, int> tuple, ref DefaultInterpolatedStringHandler handler11, ref string source, ref string functionName, ref XDocument docRoot, ref IEnumerator<string> enumerator, ref string selectedName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> current2, ref string done, ref Exception ex2, ref ScriptOptions options, ref Script<object> script, ref Compilation compile, ref IEnumerable<Diagnostic> diagnostics, ref string dependencyDirectory, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception ex, CodeIDECSharpComponent component)
        {
            // The comparison gives -1 for any access other than tree and 0 for tree. After
            // multiplying by -3 and adding 328, a tree input leads to 328 and an item or list
            // input leads to 3 + 328 = 331. inputIndex must be a valid index into inputParams, or
            // the list indexer throws ArgumentOutOfRangeException.
            int temp11 = ((inputParams[inputIndex].Access != GH_ParamAccess.tree) ? (-1) : 0) * -3 + 328;
            nextState = temp11;
        }

        /// <summary>
        /// Records the access kind of the current output parameter and branches three ways on it,
        /// with a fallback state for any other value.
        /// </summary>
        private static void NonSpacingMarkOverideEventProvider(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref Exception caught, ref object boxedValue, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string paramName, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute item, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute nextItem, ref DefaultInterpolatedStringHandler handler, ref string str, ref int inputIndex, ref string value2, ref string configuration, ref string articleTitle, ref string elements, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string value4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string participantid, ref int outputIndex, ref GH_ParamAccess dataAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string year, ref int i, ref DefaultInterpolatedStringHandler handler10, ref string fileName, ref int num2, ref List<string> virtualLanguages, ref List<string> list, ref string[] vs, ref int num3, ref string partitionName, ref string folder, ref string path, ref string filename, ref ValueTuple<int, int> tuple, ref DefaultInterpolatedStringHandler handler11, ref string source, ref string functionName, ref XDocument docRoot, ref IEnumerator<string> enumerator, ref string selectedName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> current2, ref string done, ref Exception ex2, ref ScriptOptions options, ref Script<object> script, ref Compilation compile, ref IEnumerable<Diagnostic> diagnostics, ref string dependencyDirectory, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception ex, CodeIDECSharpComponent component)
        {
            // The access value is copied into the shared dataAccess variable so that later steps
            // can still read it after this step ends.
            GH_ParamAccess access = outputParams[outputIndex].Access;
            dataAccess = access;
            int num5 = (int)dataAccess;
            // With Grasshopper's item = 0, list = 1 and tree = 2, the unsigned test is false and
            // the value passes through unchanged, giving 397, 398 and 399. For any other value,
            // including negatives that the uint cast turns into large numbers, num5 - (num5 - 3)
            // collapses to 3. For example, 5 gives 5 - 2 + 397 = 400.
            num5 = num5 - (num5 - 3) * (((uint)num5 > 2u) ? 1 : 0) + 397;
            nextState = num5;
        }
        /// <summary>
        /// Step with a smaller set of variables that ignores all of its inputs, always moves to
        /// state 15 and returns false as its result.
        /// </summary>
        private static bool RedirectionProxyCMSTIMEUNITTYPEDAYS(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref string typeName, ref string paramName, ref bool flag, ref string description, ref object boxedValue, CodeIDECSharpComponent component, string source)
        {
            nextState = 15; return false;
        }
        /// <summary>
        /// Branches on whether the key/value enumerator exists yet. A null entries leads to 117 and
        /// an existing enumerator leads to 116. The method returns null because its real outcome is
        /// the value written to nextState.
        /// </summary>
        private static List<string> RemoveAuditSpecificBitFieldEnumToString(ref int nextState, ref int action, ref int returnState, Exception error, ref List<string> results, ref object boxedValue, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string key, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairs, ref ValueTuple<string, string> pair, ref string value, ref Exception ex2, string configuration, CodeIDECSharpComponent component)
        {
            int temp13 = ((entries == null) ? 1 : 0) * 1 + 116;
            nextState = temp13; return null;
        }
        /// <summary>
        /// Ends the parameter-collection sequence. It sets action to 0 and returns the list built
        /// so far in collected. Because List is a reference type, the caller receives that same
        /// list object.
        /// </summary>
        private static List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> ToBinaryDTDAttribute(ref int nextState, ref int action, ref int returnState, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> collected, ref string source, ref string[] lines, ref object boxedValue, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties properties, ref SemanticModel model, ref MethodDeclarationSyntax methodDeclaration, ref Dictionary<string, string> map, ref string typeName, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isGeneric, ref string description, ref bool isOptional, ref bool hasDefault, CodeIDECSharpComponent component)
        {
            List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> result = collected;
            action = 0; return result;
        }
        /// <summary>
        /// Compares a string held on the component with expectedValue. C# string == compares
        /// contents ordinally and treats two nulls as equal. An equal pair goes to 59 and a
        /// different pair goes to 60.
        /// </summary>
        private static void GetStandardSandboxComDefaultInterfaceAttribute(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref object boxedValue, ref string currentValue, ref string expectedValue, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string key, ref string item, ref string name, ref string handler, ref DefaultInterpolatedStringHandler str, CodeIDECSharpComponent component)
        {
            int temp14 = ((component.ComponentGuaranteesAttributeIsThreadOwnerTrackingEnabled == expectedValue) ? 0 : 1) * 1 + 59;
            nextState = temp14;
        }
        /// <summary>
        /// Reads the current pair from pairs, so an earlier step must already have advanced pairs
        /// with MoveNext. Before the first MoveNext or after the end, Current does not hold a
        /// meaningful pair.
        /// </summary>
        private static List<string> RemoveAuditRuleEventSourceAttribute(ref int nextState, ref int action, ref int returnState, Exception error, ref List<string> results, ref object boxedValue, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string key, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairs, ref ValueTuple<string, string> pair, ref string value, ref Exception ex2, string configuration, CodeIDECSharpComponent component)
        {
            ValueTuple<string, string> value4 = pairs.Current;
            pair = value4;
            // Both halves of the pair are passed to GetYearRaiseMethod, and the result is stored
            // in the shared value variable for the step that may add it to results.
            string fileVersion = FinalUnsafeAddrOfPinnedArrayElement.DynDataNetwork.NoDefineVersionResourceResourceLocator.GetYearRaiseMethod(pair.Item1, pair.Item2);
            value = fileVersion;
            // A non-null value gives 0 * 2 + 121 = 121, and a null value gives 1 * 2 + 121 = 123,
            // so the null case branches to a separate state.
            int handled = ((value != null) ? 0 : 1) * 2 + 121;
            nextState = handled; return null;
        }
        /// <summary>
        /// Appends value to results and moves on to 124. results must already hold a list, and the
        /// add itself applies no check for nulls or repeated strings.
        /// </summary>
        private static List<string> IsPrimitiveTrimExperiment(ref int nextState, ref int action, ref int returnState, Exception error, ref List<string> results, ref object boxedValue, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> entry, ref string key, ref string name, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> pairs, ref ValueTuple<string, string> pair, ref string value, ref Exception ex2, string configuration, CodeIDECSharpComponent component)
        {
            results.Add(value);
            nextState = 124; return null;
        }

        /// <summary>
        /// Loads the script's parameter information and its text, then hands off control through
        /// action and returnState rather than through nextState.
        /// </summary>
        private static void GetDayOfWeekTrySetApartmentState(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref Exception caught, ref object boxedValue, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string paramName, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute item, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute nextItem, ref DefaultInterpolatedStringHandler handler, ref string str, ref int inputIndex, ref string value2, ref string configuration, ref string articleTitle, ref string elements, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string value4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string participantid, ref int outputIndex, ref GH_ParamAccess dataAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string year, ref int i, ref DefaultInterpolatedStringHandler handler10, ref string fileName, ref int num2, ref List<string> virtualLanguages, ref List<string> list, ref string[] vs, ref int num3, ref string partitionName, ref string folder, ref string path, ref string filename, ref ValueTuple<int, int> tuple, ref DefaultInterpolatedStringHandler handler11, ref string source, ref string functionName, ref XDocument docRoot, ref IEnumerator<string> enumerator, ref string selectedName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> current2, ref string done, ref Exception ex2, ref ScriptOptions options, ref Script<object> script, ref Compilation compile, ref IEnumerable<Diagnostic> diagnostics, ref string dependencyDirectory, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception ex, CodeIDECSharpComponent component)
        {

            // The parsed parameters are stored on the component, where the loop test that compares
            // num2 against this list's Count reads them.
            component.NodeKeyValueEnumeratorConstructorCallMessage = component.ParseScriptParams();
            // The script file path is resolved first and passed in, and the string returned for it
            // becomes the script text.
            string fieldDeclaration = component.GetFieldTypeAndNameFromXmlElementgetParameterType(component.GetScriptFilePath());

            // scriptText is a shared ref variable, so the text stays available to every later step
            // of the same run.
            scriptText = fieldDeclaration;

            c_returnState:
            returnState = 299;
            // nextState is not written here. The step's only outcome is the pair action 3 and
            // returnState 299.
            action = 3;
        }

        /// <summary>
        /// Step of the XML-handling group that reads none of its document, node or attribute
        /// variables. It only sets action to 4 and returnState to 486.
        /// </summary>
        private static void ManifestPathConstructorInfo(ref int nextState, ref int action, ref int returnState, Exception error, ref object boxedValue, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode rootNode, ref string nodeName, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute nameAttribute, ref XmlElement parentElement, ref XmlElement newElement, ref string value, ref Exception ex, CodeIDECSharpComponent component)
        {
            action = 4; returnState = 486;
        }

        /// <summary>
        /// Branches on whether filePath names an existing file.
        /// </summary>
        private static void AsyncWaitHandleRights(ref int nextState, ref int action, ref int returnState, ref object boxedValue, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string filePath, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref string text21, ref DefaultInterpolatedStringHandler handler, ref string text22, ref Guid id, ref string text23, ref DefaultInterpolatedStringHandler handler2, ref string shortPath, ref string longPath, ref string projectName, string conclusion, string title, CodeIDECSharpComponent component)
        {
            // A true result from File.Exists gives 1 * 1 + 24 = 25, and a false result gives 24.
            // File.Exists returns false rather than throwing for a null, empty or malformed path,
            // or when access is denied, so all of those cases also go to 24.
            int handled = ((System.IO.File.Exists(filePath)) ? 1 : 0) * 1 + 24;
            nextState = handled;
        }

        /// <summary>
        /// Looks up the configuration string through IsSecurityCriticalIOException and branches on
        /// whether the returned object has a Name.
        /// </summary>
        private static void RegularTokenMaskEncodingByteBuffer(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref Exception caught, ref object boxedValue, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string paramName, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute item, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute nextItem, ref DefaultInterpolatedStringHandler handler, ref string str, ref int inputIndex, ref string value2, ref string configuration, ref string articleTitle, ref string elements, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string value4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string participantid, ref int outputIndex, ref GH_ParamAccess dataAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string year, ref int i, ref DefaultInterpolatedStringHandler handler10, ref string fileName, ref int num2, ref List<string> virtualLanguages, ref List<string> list, ref string[] vs, ref int num3, ref string partitionName, ref string folder, ref string path, ref string filename, ref ValueTuple<int, int> tuple, ref DefaultInterpolatedStringHandler handler11, ref string source, ref string functionName, ref XDocument docRoot, ref IEnumerator<string> enumerator, ref string selectedName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> current2, ref string done, ref Exception ex2, ref ScriptOptions options, ref Script<object> script, ref Compilation compile, ref IEnumerable<Diagnostic> diagnostics,
            ref string dependencyDirectory, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception ex, CodeIDECSharpComponent component)
        {

            // A non-null Name gives 0 * 1 + 325 = 325, and a null Name gives 326.
            int handled = (FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.headGetIDsOfNames.IsSecurityCriticalIOException(configuration).Name != null ? 0 : 1) * 1 + 325;
            nextState = handled;
        }

        /// <summary>
        /// Loop test over the parsed script parameters, with num2 as the running counter.
        /// </summary>
        private static void getProcessArchitectureMuiResourceTypeIdIntIntegerIdsSize(ref int nextState, ref int action, ref int returnState, Exception error, ref string scriptText, ref Exception caught, ref object boxedValue, ref bool flag, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> inputParams, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute> outputParams, ref string paramName, ref List<FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute>.Enumerator paramEnumerator, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute item, ref FinalUnsafeAddrOfPinnedArrayElement.EvidenceCollectionIsInRole.ReferenceIdentityManifestHash.AssemblyIsPrivateAttribute nextItem, ref DefaultInterpolatedStringHandler handler, ref string str, ref int inputIndex, ref string value2, ref string configuration, ref string articleTitle, ref string elements, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string value4, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string participantid, ref int outputIndex, ref GH_ParamAccess dataAccess, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string year, ref int i, ref DefaultInterpolatedStringHandler handler10, ref string fileName, ref int num2, ref List<string> virtualLanguages, ref List<string> list, ref string[] vs, ref int num3, ref string partitionName, ref string folder, ref string path, ref string filename, ref ValueTuple<int, int> tuple, ref DefaultInterpolatedStringHandler handler11, ref string source, ref string functionName, ref XDocument docRoot, ref IEnumerator<string> enumerator, ref string selectedName, ref string text, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> current2, ref string done, ref Exception ex2, ref ScriptOptions options, ref Script<object> script, ref Compilation compile, ref IEnumerable<Diagnostic> diagnostics, ref string dependencyDirectory, ref CancellationToken cancellation, ref ScriptState<object> state, ref MethodInfo method, ref Exception ex, CodeIDECSharpComponent component)
        {
            // While num2 is below Count, 1 * -5 + 351 = 346 continues the loop. Once num2 reaches
            // Count, the step goes to 351 and leaves the loop. An empty list, with Count 0, goes
            // straight to 351 for any num2 of 0 or more.
            int handled = (num2 < component.NodeKeyValueEnumeratorConstructorCallMessage.Count ? 1 : 0) * -5 + 351;
            nextState = handled;
        }
    }
}
