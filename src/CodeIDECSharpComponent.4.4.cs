/*
 * Splits the work of a Grasshopper C# scripting component into small static steps that share one
 * calling pattern. Each step takes the running state by reference, does one small piece of work,
 * and then either writes the number of the next step into state or sets nextState and resumeState.
 * Values that must outlive one step, such as enumerators, documents, script objects and loop
 * indices, are passed as ref parameters, so a later step sees what an earlier one stored. These
 * steps copy results to outputs, walk parameter lists, test file paths, read a method
 * declaration's syntax, join text lines and detect edits to the script or its message. Each branch
 * turns a condition into 0 or 1 and maps it onto one of two fixed step numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using System.Xml;
using System.Reflection;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Text.Json;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Rhino;
using Rhino.Geometry;
using GhostWriter.Properties;
using setCurrencySymbolStloc = System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step by whether the input parameter at parameterIndex uses tree access.
        /// The parameter list is indexed directly, so parameterIndex must already be in range here.
        /// </summary>
        private static void DurationTokenListCount(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int outputCount, ref object scriptObject, ref Type scriptType, ref object runResult, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type instanceType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] defaultValues, ref List<setCurrencySymbolStloc> parameters, ref int valueIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The flag minus one, negated, gives 0 for tree access and 1 otherwise. Tree access:
            // (1 - 1) * -1 + 197 = 197. Item or list access: (0 - 1) * -1 + 197 = 198.
            int nextBranch = ((component.CopyToAsyncInternaldTypeLibTypeAttribute[parameterIndex].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 197;
            state = nextBranch;
        }
        /// <summary>
        /// Tests path11 on disk. Only path11 is read from the many path slots passed in; the others
        /// are passed through for later steps.
        /// </summary>
        private static void DoubleArrayCallerFilePathAttribute(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, ref string path1, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref string path22, ref Guid instanceId, ref string text1, ref string text2, ref string text3, ref string text4, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            // File.Exists returns false rather than throwing for null, empty or malformed paths,
            // so those cases go to step 40 and an existing file goes to step 41.
            int nextBranch = (File.Exists(path11) ? 1 : 0) * 1 + 40;
            state = nextBranch;
        }
        /// <summary>
        /// Clears a component field and leaves the next step to nextState.
        /// </summary>
        private static void ConstructorInfoManifestResourceInfo(ref int state, ref int nextState, ref int resumeState, CodeIDECSharpComponent component)
        {
            // Dropping the reference means a later read of this field finds null until something
            // assigns it again.
            component.getFriendlyNameClaimsPrincipalSelector = null;
            // Sets nextState to 0 and leaves state as it was.
            nextState = 0;
        }
        /// <summary>
        /// Checks whether the key/value entry enumerator has been created yet. The
        /// List&lt;string&gt; return value is unused here; the step only selects a branch.
        /// </summary>
        private static List<string> EndInvokeShortInlineVar(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref List<string> lines, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception error, string restoringText, CodeIDECSharpComponent component)
        {
            // A null enumerator selects step 117 and an existing one selects step 116, so the
            // enumerator is built only on first arrival.
            int nextBranch = (entryEnumerator == null ? 1 : 0) * 1 + 116;
            state = nextBranch;
            return default;
        }
        /// <summary>
        /// Resets the shared flag to false before handing control on through nextState and
        /// resumeState.
        /// </summary>
        private static bool IsSubclassOfLazyCancellation(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string text1, ref string text2, ref string text3, ref bool flag, ref string text4, ref object boxedValue, CodeIDECSharpComponent component, string argument)
        {
            // Clearing flag first means a path that never sets it again ends with false.
            bool notFound = false;
            flag = notFound;
            // Sets nextState to 4 and resumeState to 21 rather than writing state; the return
            // value is a placeholder default.
            nextState = 4;
            resumeState = 21;
            return default;
        }
        /// <summary>
        /// Produces an empty string and ends by setting nextState to 0.
        /// </summary>
        private static string StackBasedReturnMessageX(ref int state, ref int nextState, ref int resumeState, ref string text, ref object boxedValue)
        {
            // An empty string is built from a zero-length char array. The array, not the string,
            // is what goes into the shared boxedValue slot, which leaves that slot holding an
            // object for later steps.
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            boxedValue = boxedChars;
            string emptyText = new string(emptyChars);
            nextState = 0;
            return emptyText;
        }
        /// <summary>
        /// Tests one file name from the enumeration against the set of accepted extensions.
        /// </summary>
        private static bool setVersionAddedStatusLevel(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string text, ref object boxedValue, ref HashSet<string> extensions, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string extension, ref bool result, CodeIDECSharpComponent component)
        {
            // Path.GetExtension keeps the leading period, so "Script.cs" gives ".cs" and a name
            // with no period gives an empty string. The set has to hold entries written the same
            // way for a match.
            string fileExtension = Path.GetExtension(fileName);
            extension = fileExtension;
            // Contains uses the set's own comparer, so case sensitivity depends on how extensions
            // was built. A match goes to step 426 and a miss goes to step 425.
            int nextBranch = (extensions.Contains(extension) ? 1 : 0) * 1 + 425;
            state = nextBranch;
            return default;
        }
        /// <summary>
        /// Records a positive match by setting result to true, then hands on through nextState 3
        /// and resumeState 432.
        /// </summary>
        private static bool DaylightBiasInitLocals(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string text, ref object boxedValue, ref HashSet<string> extensions, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser parser, ref IEnumerator<string> fileEnumerator, ref string fileName, ref string extension, ref bool result, CodeIDECSharpComponent component)
        {
            // Once result is true, no step shown here sets it back to false, so one matching file
            // is enough for the whole check to succeed.
            bool found = true;
            result = found;
            nextState = 3;
            resumeState = 432;
            return default;
        }
        /// <summary>
        /// Final step of the line-building sequence: joins the collected lines into one string and
        /// returns it.
        /// </summary>
        private static string CounterSectiongetPrivilegeName(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref GuidResultContractPublicPropertyNameAttribute attribute, ref object boxedValue, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> lines, string argument)
        {
            // Lines are separated by the platform newline, with none added after the last line.
            // For example, ["a", "b"] gives "a\r\nb" on Windows. An empty list gives an empty
            // string, and a null list makes string.Join throw ArgumentNullException.
            string joined = string.Join(Environment.NewLine, lines);
            // nextState 0 marks the end of this sequence, and the joined text is the real return
            // value, unlike the default returned by neighbouring steps.
            nextState = 0;
            return joined;
        }
        /// <summary>
        /// Compares the component's stored value with the incoming value to decide whether anything
        /// needs updating.
        /// </summary>
        private static void WriteObjectInfoBindToField(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string text1, ref object boxedValue, ref string text2, ref string value, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string text3, ref string text4, ref string text5, CodeIDECSharpComponent component)
        {
            // Equal values give 0 + 59 = step 59, and differing values give 1 + 59 = step 60, so
            // the update path is taken only on a real change.
            int nextBranch = (component.MessageMakeReadOnly == value ? 0 : 1) * 1 + 59;
            state = nextBranch;
        }
        /// <summary>
        /// Hands control on through nextState 3 and resumeState 387 without touching any of the
        /// many shared values it receives.
        /// </summary>
        private static void TimeoutgetXmlElementName(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string scriptText, ref Exception caughtError, ref object boxedValue, ref bool changed, ref List<setCurrencySymbolStloc> parameters, ref List<setCurrencySymbolStloc> previousParameters, ref string parameterName, ref List<setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref setCurrencySymbolStloc parameter, ref setCurrencySymbolStloc previousParameter, ref string typeName, ref int count1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int count2, ref GH_ParamAccess access, ref string text7, ref int count3, ref string text8, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count5, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error, CodeIDECSharpComponent component)
        {
            nextState = 3;
            resumeState = 387;
        }
        /// <summary>
        /// Builds the enumerator of string pairs drawn from the loaded XML document and moves to
        /// step 119, which reads it.
        /// </summary>
        private static List<string> IEnumStringProcessorCount(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref List<string> lines, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception error, string restoringText, CodeIDECSharpComponent component)
        {
            // The enumerator is stored in the shared pairEnumerator slot because later steps
            // advance it one pair per pass. The document must already be loaded when this step
            // runs.
            var pairs = System.Runtime.CompilerServices.BaseOctetApplicationIsolationByUser.DecoderExceptionFallbackFailDebug.getObservedDefaultInterface(document).GetEnumerator();
            pairEnumerator = pairs;
            state = 119;
            return default;
        }
        /// <summary>
        /// Moves straight to step 290 and does no other work; the returned default string is
        /// ignored.
        /// </summary>
        private static string NormalizeRfcPattern(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref GuidResultContractPublicPropertyNameAttribute attribute, ref object boxedValue, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> lines, string argument)
        {
            state = 290;
            return default;
        }
        /// <summary>
        /// Moves straight to step 106 and does no other work.
        /// </summary>
        private static List<string> AssertGetManifestResourceNames(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref List<string> lines, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception error, string restoringText, CodeIDECSharpComponent component)
        {
            state = 106;
            return default;
        }
        /// <summary>
        /// Prepares the walk over the declared parameters of the parsed method so that later steps
        /// can map each one to a component input.
        /// </summary>
        private static List<setCurrencySymbolStloc> GetCurrentDirectorygetByteLength(ref int state, ref int nextState, ref int resumeState, ref List<setCurrencySymbolStloc> parameters, ref string text1, ref string[] lines, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeMap, ref string text2, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string typeName, ref ITypeSymbol typeSymbol, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text3, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            // The cast always succeeds because MethodDeclarationSyntax derives from
            // BaseMethodDeclarationSyntax. It needs a non-null method from an earlier step, or the
            // property access throws.
            SeparatedSyntaxList<ParameterSyntax> methodParameters = ((BaseMethodDeclarationSyntax)method).ParameterList.Parameters;
            parameterList = methodParameters;
            // SeparatedSyntaxList's enumerator is a struct, so it is written back through the ref
            // slot. Later steps then advance this same copy rather than a fresh one that would
            // start over at the first parameter.
            parameterEnumerator = parameterList.GetEnumerator();
            state = 179;
            return default;
        }
        /// <summary>
        /// Same check as the path11 step, made for path13.
        /// </summary>
        private static void GetCallTypeTryGetValue(ref int state, ref int nextState, ref int resumeState, ref object boxedValue, ref string path1, ref string path2, ref string path3, ref string path4, ref string path5, ref string path6, ref string path7, ref string path8, ref string path9, ref string path10, ref string path11, ref string path12, ref string path13, ref string path14, ref string path15, ref string path16, ref string path17, ref string path18, ref string path19, ref string path20, ref string path21, ref string path22, ref Guid instanceId, ref string text1, ref string text2, ref string text3, ref string text4, string argument1, string argument2, CodeIDECSharpComponent component)
        {
            // A missing or unusable path13 gives step 44, and an existing file gives step 45.
            int nextBranch = (File.Exists(path13) ? 1 : 0) * 1 + 44;
            state = nextBranch;
        }
        /// <summary>
        /// Ends this sequence by setting nextState to 0.
        /// </summary>
        private static void ForegroundIntensityIntArray(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string scriptText, ref Exception caughtError, ref object boxedValue, ref bool changed, ref List<setCurrencySymbolStloc> parameters, ref List<setCurrencySymbolStloc> previousParameters, ref string parameterName, ref List<setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref setCurrencySymbolStloc parameter, ref setCurrencySymbolStloc previousParameter, ref string typeName, ref int count1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int count2, ref GH_ParamAccess access, ref string text7, ref int count3, ref string text8, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count5, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error, CodeIDECSharpComponent component)
        {
            nextState = 0;
        }
        /// <summary>
        /// Writes one computed value to the Grasshopper output at outputIndex, then moves to step
        /// 214.
        /// </summary>
        private static void OFFSETUNKNOWNinfo(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int outputCount, ref object scriptObject, ref Type scriptType, ref object runResult, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type instanceType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] defaultValues, ref List<setCurrencySymbolStloc> parameters, ref int valueIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // outputValues is indexed by the same outputIndex as the output parameter, so the
            // array must have at least as many entries as the outputs being written. Moving
            // outputIndex forward is left to other steps.
            dataAccess.SetData(outputIndex, outputValues[outputIndex]);
            state = 214;
        }
        /// <summary>
        /// Advances the line enumerator and branches on whether another line is available.
        /// </summary>
        private static void NTAuthoritySidPARAMFLAGFHASDEFAULT(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string scriptText, ref Exception caughtError, ref object boxedValue, ref bool changed, ref List<setCurrencySymbolStloc> parameters, ref List<setCurrencySymbolStloc> previousParameters, ref string parameterName, ref List<setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref setCurrencySymbolStloc parameter, ref setCurrencySymbolStloc previousParameter, ref string typeName, ref int count1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int count2, ref GH_ParamAccess access, ref string text7, ref int count3, ref string text8, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count5, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error, CodeIDECSharpComponent component)
        {
            // A line is available: 1 * -7 + 372 = step 365. The lines are used up: 0 * -7 + 372 =
            // step 372, which leaves the loop.
            int nextBranch = (lineEnumerator.MoveNext() ? 1 : 0) * -7 + 372;
            state = nextBranch;
        }
        /// <summary>
        /// Moves straight to step 272 and does no other work.
        /// </summary>
        private static string ArgumentOutOfRangeIndexAddressField(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref GuidResultContractPublicPropertyNameAttribute attribute, ref object boxedValue, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int partIndex, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> lines, string argument)
        {
            state = 272;
            return default;
        }
        /// <summary>
        /// Moves the input-parameter loop index forward and decides whether to handle another
        /// parameter.
        /// </summary>
        private static void getSecondssetHostContext(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref object boxedValue, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int outputCount, ref object scriptObject, ref Type scriptType, ref object runResult, ref MethodInfo runMethod, ref object[] runArguments, ref MethodInfo setupMethod, ref object setupResult, ref Type instanceType, ref object instance, ref MethodInfo invokeMethod, ref object[] invokeArguments, ref object[] defaultValues, ref List<setCurrencySymbolStloc> parameters, ref int valueIndex, ref int outputIndex, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The index is raised before the bounds test, so the step that reads the parameter
            // list never sees an index equal to Count.
            int nextIndex = parameterIndex + 1;
            parameterIndex = nextIndex;
            // More parameters remain: 1 * -12 + 201 = step 189. For example, with three inputs, an
            // index that grows from 2 to 3 fails the test and goes to step 201, which ends the
            // loop.
            int nextBranch = (parameterIndex < component.CopyToAsyncInternaldTypeLibTypeAttribute.Count ? 1 : 0) * -12 + 201;
            state = nextBranch;
        }
        /// <summary>
        /// Hands control on through nextState 4 and resumeState 129; the returned list is a
        /// placeholder default.
        /// </summary>
        private static List<string> StoreOperationUninstallDeploymentCategoryMembershipDataDescription(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref List<string> lines, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception error, string restoringText, CodeIDECSharpComponent component)
        {
            nextState = 4;
            resumeState = 129;
            return default;
        }
        /// <summary>
        /// Resets a text accumulator and a counter before a pass that fills them, then moves to
        /// step 344.
        /// </summary>
        private static void SetDynamicBaseFormKCDisallowUnassigned(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string scriptText, ref Exception caughtError, ref object boxedValue, ref bool changed, ref List<setCurrencySymbolStloc> parameters, ref List<setCurrencySymbolStloc> previousParameters, ref string parameterName, ref List<setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref setCurrencySymbolStloc parameter, ref setCurrencySymbolStloc previousParameter, ref string typeName, ref int count1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int count2, ref GH_ParamAccess access, ref string text7, ref int count3, ref string text8, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count5, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error, CodeIDECSharpComponent component)
        {
            // As in the other empty-string steps, the zero-length char array goes into boxedValue
            // and the new empty string becomes the starting text7. Starting text7 empty and count3
            // at zero keeps values from an earlier pass out of this one.
            char[] emptyChars = new char[0];
            object boxedChars = emptyChars;
            boxedValue = boxedChars;
            string emptyText = new string(emptyChars);
            text7 = emptyText;
            int zero = 0;
            count3 = zero;
            state = 344;
        }
        /// <summary>
        /// Looks up the component's current script instance for the preview pass and branches on
        /// whether it is usable.
        /// </summary>
        private static bool CMSUSAGEPATTERNSCOPEPROCESSForwardRef(ref int state, ref int nextState, ref int resumeState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            // The as cast yields null both when no instance exists and when the object is not a
            // CodeIDEScriptBase, so both cases take the same branch.
            CodeIDEScriptBase scriptBase = component.setAccessMaskAlways as CodeIDEScriptBase;
            script = scriptBase;
            // A script instance gives step 228, and a null result gives step 229.
            int nextBranch = (script != null ? 0 : 1) * 1 + 228;
            state = nextBranch;
            return default;
        }
        /// <summary>
        /// Branches on whether the XML lookup found a target node.
        /// </summary>
        private static void TrimFlushISTOREENUMASSEMBLIESFLAGLIMITTOVISIBLEONLY(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref object boxedValue, ref string text1, ref string text2, ref string text3, ref string text4, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode targetNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception error, CodeIDECSharpComponent component)
        {
            // A found node gives 0 * 3 + 471 = step 471. A null node gives 1 * 3 + 471 = step 474,
            // which skips the steps that would read from the node.
            int nextBranch = (targetNode != null ? 0 : 1) * 3 + 471;
            state = nextBranch;
        }
        /// <summary>
        /// Hands control on through nextState 3 and resumeState 376 and changes no shared value.
        /// </summary>
        private static void OwnClipboardGetEnumValues(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string scriptText, ref Exception caughtError, ref object boxedValue, ref bool changed, ref List<setCurrencySymbolStloc> parameters, ref List<setCurrencySymbolStloc> previousParameters, ref string parameterName, ref List<setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref setCurrencySymbolStloc parameter, ref setCurrencySymbolStloc previousParameter, ref string typeName, ref int count1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int count2, ref GH_ParamAccess access, ref string text7, ref int count3, ref string text8, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count5, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error, CodeIDECSharpComponent component)
        {
            nextState = 3;
            resumeState = 376;
        }
        /// <summary>
        /// Records where the loaded Grasshopper assembly sits on disk, then moves to step 106.
        /// </summary>
        private static List<string> MicrosoftgetMonthNames(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref List<string> lines, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyLocation, ref string text, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairValue, ref Exception error, string restoringText, CodeIDECSharpComponent component)
        {
            // typeof(GH_Component) fixes which assembly is asked. Assembly.Location is an empty
            // string for an assembly loaded from bytes rather than from a file, so later users of
            // assemblyLocation have to allow for that.
            string location = typeof(GH_Component).Assembly.Location;
            assemblyLocation = location;
            state = 106;
            return default;
        }
        /// <summary>
        /// Decides whether the script or its message text has changed since they were last stored,
        /// which chooses between a rebuild path and a path that skips it.
        /// </summary>
        private static void RawAclGetDeclaredStaticMethod(ref int state, ref int nextState, ref int resumeState, Exception pendingError, ref string scriptText, ref Exception caughtError, ref object boxedValue, ref bool changed, ref List<setCurrencySymbolStloc> parameters, ref List<setCurrencySymbolStloc> previousParameters, ref string parameterName, ref List<setCurrencySymbolStloc>.Enumerator parameterEnumerator, ref setCurrencySymbolStloc parameter, ref setCurrencySymbolStloc previousParameter, ref string typeName, ref int count1, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref int count2, ref GH_ParamAccess access, ref string text7, ref int count3, ref string text8, ref int count4, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count5, ref string text9, ref string text10, ref string text11, ref string text12, ref ValueTuple<int, int> range, ref string text13, ref string text14, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception error, CodeIDECSharpComponent component)
        {
            // ScriptCode must be non-null here because Equals is called on it. The comparison with
            // the incoming scriptText is exact, so a change in whitespace alone also counts as a
            // change.
            var codeChanged = !component.ScriptCode.Equals(scriptText);
            // The ordinal comparison treats two nulls as equal and null against any string as
            // different. Only this message result is saved in changed; the code comparison stays
            // local.
            var messageChanged = !string.Equals(component.BeginGetRequestStreamNumUTCTimeMark, component.MessageMakeReadOnly, StringComparison.Ordinal);
            changed = messageChanged;
            // The non-short-circuit | is fine because both results are already computed. Any
            // change gives 0 * 94 + 302 = step 302, and no change gives 1 * 94 + 302 = step 396.
            state = ((codeChanged | changed) ? 0 : 1) * 94 + 302;
        }

    }
    
}
