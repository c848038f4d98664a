/*
 * Static step methods of the scripting component each do one small piece of a larger routine: read
 * an input, copy parameter metadata onto an input, compare an XML node's text, filter diagnostics,
 * split a reference on '@', or merge using lines with a code body. Every step receives that
 * routine's working variables by reference along with the component, so values written by one step
 * are what the next step reads. Steps either write `next` to name the following step, or set
 * `mode` and `target` and leave `next` alone. Branches are written as arithmetic: a 0 or 1 flag
 * times an offset plus a base number picks one of two successors. Methods with a return type
 * always return the type's default; any real result travels through ref parameters such as
 * `result`.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Linq;
using System.Threading;
using Eto.Forms;
using System.Reflection;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using GhostWriter.src.DSACspObjectIOException;
using GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace GhostWriter
{
    /// <summary>
    /// A C# scripting component for Grasshopper.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Adds an error-level runtime message built from the component's stored message text. Then
        /// it sets `mode` to 4 and `target` to 236 instead of writing `next`, so the message is
        /// posted before control leaves this path.
        /// </summary>
        private static void TokenAppContainerNumbersetPercentGroupSizes(ref int next, ref int mode, ref int target, Exception error, ref object box, ref object[] args1, ref object[] args2, ref int count, ref int inputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.IClrStrongNameUsingIntPtrBuiltinAdministratorsSid);
            mode = 4;
            target = 236;
        }

        /// <summary>
        /// Records a match by setting `found` to true and moves on to step 489. It writes through
        /// the shared ref flag, so later steps, such as the `found` test in getIsNumericScalarCall,
        /// see the value.
        /// </summary>
        private static void CryptoAPITransformPublic(ref int next, ref int mode, ref int target, Exception error, ref object box, ref string text1, ref string expected, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode currentNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception caught, CodeIDECSharpComponent component)
        {
            var isFound = true;
            found = isFound;
            next = 489;
        }

        /// <summary>
        /// Branches on whether `baseType` has been resolved. The returned bool is always false; the
        /// outcome a caller needs is left in the ref `result` by other steps.
        /// </summary>
        private static bool getInstancesCMSFILEFLAG(ref int next, ref int mode, ref int target, Exception error, ref object box, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool flag1, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caught, ref string message, string code)
        {
            var isMissing = baseType != null ? 0 : 1;
            // A null `baseType` gives isMissing 1, so next is 1*2+123 = 125. A resolved one gives
            // 0*2+123 = 123.
            var nextState = ((isMissing) * (2) + (123));
            next = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Loop test over the parsed parameter list. While `index` is below `parameters.Count` it
        /// goes to step 1*(-16)+348 = 332; once the index reaches the count it goes to 348. An
        /// empty list exits at once, because 0 &lt; 0 is false.
        /// </summary>
        private static void ToDecimalDefineConstructor(ref int next, ref int mode, ref int target, Exception error, ref string text1, ref Exception caught1, ref object box, ref bool flag, ref List<BothParameters> parameters, ref List<BothParameters> parameters2, ref string text2, ref List<BothParameters>.Enumerator parameterEnumerator, ref BothParameters parameter1, ref BothParameters parameter2, ref DefaultInterpolatedStringHandler handler1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text8, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text11, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text16, ref string text17, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text18, ref string text19, ref IEnumerator<(string name, string value)> pairEnumerator, ref (string name, string value) pair, ref string text20, ref Exception caught2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text21, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception caught3, CodeIDECSharpComponent component)
        {
            var hasMore = (index < parameters.Count) ? 1 : 0;
            var nextState = ((hasMore) * (-16) + (348));
            next = nextState;
        }

        /// <summary>
        /// Sets `mode` 6 and `target` 103 and writes no `next`. The returned list is always null;
        /// any list produced on this path is held in the ref `result`.
        /// </summary>
        private static List<string> AccessAllowedObjectgetInternalStore(ref int next, ref int mode, ref int target, Exception error, ref List<string> result, ref object box, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string name, string value)> pairEnumerator, ref (string name, string value) pair, ref string text2, ref Exception caught, string code, CodeIDECSharpComponent component)
        {
            mode = 6;
            target = 103;
            List<string> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Unconditional hop to step 70, with no other effect.
        /// </summary>
        private static void ExternalThreadingMapNameToOID(ref int next, ref int mode, ref int target, Exception error, ref string text1, ref object box, ref string text2, ref string text3, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string assemblyPath, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            next = 70;
        }

        /// <summary>
        /// Keeps the diagnostics accepted by a shared predicate, stores them in `errors`, and
        /// chooses the next step by whether any remain. The returned string is always null.
        /// </summary>
        private static string IReadOnlyListToIVectorViewAdapterSinkProviderEntry(ref int next, ref int mode, ref int target, ref List<Diagnostic> errors, ref object box, ref string text, ref DefaultInterpolatedStringHandler handler, IEnumerable<Diagnostic> diagnostics)
        {
            // The `??` assignment builds the predicate delegate on the first call and stores it in
            // a static field, so later calls reuse the same delegate. ToList materialises the
            // filtered sequence once, so the Count test below does not run the filter again.
            var filtered = diagnostics.Where(CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.AccountOperatorgetScheduledExclusive ?? (CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.AccountOperatorgetScheduledExclusive = new Func<Diagnostic, bool>(CodeIDECSharpComponent.CLRIPropertyValueImplISOEncoder.DequeuegetOwner.DeploymentMetadataMaximumAgeUnitEnsureCurrentThreadHasQueue))).ToList();
            errors = filtered;
            // No matches gives hasErrors 0 and next 268. One or more matches gives 1*1+268 = 269.
            var hasErrors = (errors.Count == 0) ? 0 : 1;
            var nextState = ((hasErrors) * (1) + (268));
            next = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Tests whether the reflected `method` is declared directly on CodeIDEScriptBase. A match
        /// goes to 255, any other declaring type goes to 254. `method` must not be null here, or
        /// reading DeclaringType throws. The bool result is always false.
        /// </summary>
        private static bool XmlFieldOrderCompareOrdinal(ref int next, ref int mode, ref int target, ref MethodInfo method, Type type, string name)
        {
            var isBaseMethod = (method.DeclaringType != typeof(CodeIDEScriptBase)) ? 0 : 1;
            var nextState = ((isBaseMethod) * (1) + (254));
            next = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Branches on the shared `found` flag. True goes to 495, and false goes to 494. The
        /// comparison `== true` yields 0 for false.
        /// </summary>
        private static void getIsNumericScalarCall(ref int next, ref int mode, ref int target, Exception error, ref object box, ref string text1, ref string expected, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode currentNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception caught, CodeIDECSharpComponent component)
        {
            var isFound = (found == true) ? 1 : 0;
            var nextState = ((isFound) * (1) + (494));
            next = nextState;
        }

        /// <summary>
        /// Reads the input at `inputIndex` and branches on whether the value is Grasshopper goo.
        /// </summary>
        private static void IAppIdAuthorityXmlFieldOrder(ref int next, ref int mode, ref int target, Exception error, ref object box, ref object[] args1, ref object[] args2, ref int count, ref int inputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // `value` is cleared to null before the read, so the branch below only tests what
            // GetData supplies for this input.
            object initial = null;
            value = initial;
            dataAccess.GetData(inputIndex, ref value);
            // A value implementing IGH_Goo goes to 206. Anything else, null included, gives
            // isNotGoo 1 and goes to 207.
            var isNotGoo = (value is IGH_Goo) ? 0 : 1;
            var nextState = ((isNotGoo) * (1) + (206));
            next = nextState;
        }

        /// <summary>
        /// Stores the file path of the assembly that defines Rhino.Geometry.Curve in
        /// `assemblyPath`, then goes to step 65.
        /// </summary>
        private static void CMSSECTIONIDSTRINGSECTIONVARSTATIC(ref int next, ref int mode, ref int target, Exception error, ref string text1, ref object box, ref string text2, ref string text3, ref CancellationToken cancellation, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string text4, ref string assemblyPath, ref string text5, ref string text6, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent component)
        {
            var location = typeof(Rhino.Geometry.Curve).Assembly.Location;
            assemblyPath = location;
            next = 65;
        }

        /// <summary>
        /// Copies one parsed parameter description onto an existing input, then notifies the
        /// component that its parameters changed. `inputIndex` must be a valid index into
        /// Params.Input, and `parameterIndex` a valid index into the component's parameter list.
        /// </summary>
        private static void StandardDateRuleSet(ref int next, ref int mode, ref int target, ref List<BothParameters> parameters1, ref List<BothParameters> parameters2, ref int inputIndex, ref int parameterIndex, ref Type type1, ref IGH_Param param1, ref object box, ref IGH_Param param2, ref int index1, ref int index2, ref Type type2, ref IGH_Param param3, ref IGH_Param param4, CodeIDECSharpComponent component)
        {
            // The parsed name is written to both Name and NickName, so the two always match after
            // this step.
            component.Params.Input[inputIndex].Name = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Name;
            component.Params.Input[inputIndex].NickName = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Name;
            // A null description is replaced with an empty string built from a zero-length char
            // array, which is also kept in `box`. The input never receives a null description this
            // way.
            component.Params.Input[inputIndex].Description = ((component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Description == null) ? (new string((char[])(box = new char[0]))) : component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Description);
            component.Params.Input[inputIndex].Access = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].Access;
            component.Params.Input[inputIndex].Optional = component.XmlTypeNameFileSystemEnumerableFactory[parameterIndex].IsOptional;
            // OnParametersChanged is raised once, after all five properties are set, so one
            // notification covers the whole update. The step then continues at 181.
            component.Params.OnParametersChanged();
            next = 181;
        }

        /// <summary>
        /// Branches on whether the component holds message text. Null or empty gives 1*1+200 = 201,
        /// and any text gives 200.
        /// </summary>
        private static void ReleasePointergetIIDGuid(ref int next, ref int mode, ref int target, Exception error, ref object box, ref object[] args1, ref object[] args2, ref int count, ref int inputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            var hasNoMessage = string.IsNullOrEmpty(component.IClrStrongNameUsingIntPtrBuiltinAdministratorsSid) ? 1 : 0;
            var nextState = ((hasNoMessage) * (1) + (200));
            next = nextState;
        }

        /// <summary>
        /// Splits a reference string at '@' into a name and an optional remainder. `reference` must
        /// not be null.
        /// </summary>
        private static void getNowSegmentSeparator(ref int next, ref int mode, ref int target, Exception error, ref object box, ref string reference, ref string text1, ref string text2, ref string name, ref string text3, ref string[] parts, ref string text4, ref string text5, ref string text6, ref Exception caught, CodeIDECSharpComponent component)
        {
            // Split always returns at least one element, so reading parts[0] is in range even when
            // the string has no '@'. For "abc" the name is "abc".
            var split = reference.Split('@');
            parts = split;
            name = parts[0];
            var nextState = ((parts.Length > 1) ? 1 : 0) * 1 + 462;
            next = nextState;
        }

        /// <summary>
        /// Advances the shared string enumerator and branches on the result. MoveNext true gives
        /// 1*(-4)+441 = 437, and exhaustion goes to 441. The enumerator is advanced as a side
        /// effect of this test, so the current element is read only after this step. The bool
        /// result is always false.
        /// </summary>
        private static bool LogSwitchApplicationSecurityManager(ref int next, ref int mode, ref int target, Exception error, ref string text, ref object box, ref HashSet<string> seen, ref BgeUnSystemDefinedImpl helper, ref IEnumerator<string> enumerator, ref string text1, ref string text2, ref bool flag, CodeIDECSharpComponent component)
        {
            var nextState = (enumerator.MoveNext() ? 1 : 0) * (-4) + (441);
            next = nextState;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Unconditional hop to step 304. The returned string is always null.
        /// </summary>
        private static string ArraySegmentGetGroup(ref int next, ref int mode, ref int target, Exception error, ref getNewLineAny closure, ref object box, ref string text1, ref HashSet<string> usings, ref List<string> lines1, ref List<string>.Enumerator enumerator1, ref List<string> lines2, ref List<string> lines3, ref string[] lines, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> lines4, ref List<string> body, ref string text5, ref string text6, ref string text7, ref List<string> result, string code)
        {
            next = 304;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Compares the current XML node's inner text with `expected`, ignoring case under ordinal
        /// rules. "Foo" against "FOO" counts as equal and goes to 487. Any other text goes to 488.
        /// </summary>
        private static void PinnableBufferCacheEventSourceNonGenericToGenericIterator(ref int next, ref int mode, ref int target, Exception error, ref object box, ref string text1, ref string expected, ref string text3, ref string text4, ref XmlDocument document, ref XmlNode root, ref string text5, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute1, ref XmlNode currentNode, ref IDisposable disposable, ref XmlElement element1, ref XmlAttribute attribute2, ref XmlElement element2, ref XmlElement element3, ref string text6, ref Exception caught, CodeIDECSharpComponent component)
        {
            var differs = string.Equals(currentNode.InnerText, expected, StringComparison.OrdinalIgnoreCase) ? 0 : 1;
            var nextState = differs * 1 + 487;
            next = nextState;
        }

        /// <summary>
        /// Branches on the component's ValuesAndNamesF flag. True goes to 47, and anything else
        /// goes to 46.
        /// </summary>
        private static void getImportPathExceptionArgument(ref int next, ref int mode, ref int target, ref object box, CodeIDECSharpComponent component)
        {
            var isSet = (component.ValuesAndNamesF == true) ? 1 : 0;
            var nextState = ((isSet) * (1) + (46));
            next = nextState;
        }

        /// <summary>
        /// Tests whether `text16` is exactly the empty string.
        /// </summary>
        private static void RemoveMethodMessageSmuggler(ref int next, ref int mode, ref int target, ref object box, ref string text1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref string text13, ref string text14, ref string text15, ref string text16, ref string text17, ref string text18, ref string text19, ref string text20, ref DefaultInterpolatedStringHandler handler1, ref string text21, ref Guid id, ref string text22, ref DefaultInterpolatedStringHandler handler2, ref string text23, ref string text24, ref string text25, ref string text26, string code, string name, CodeIDECSharpComponent component)
        {
            var compared = text16;
            var emptyChars = new char[0];
            box = emptyChars;
            // Empty gives 1*1+28 = 29. Any other value goes to 28, including null, because null
            // does not equal "".
            var isEmpty = compared == new string(emptyChars) ? 1 : 0;
            var nextState = (((isEmpty)) * (1) + (28));
            next = nextState;
        }

        /// <summary>
        /// Asks the component to resolve `name`. The resolved value is written to the ref
        /// `resolved` through the out argument. Success goes to 454, and failure goes to 453.
        /// </summary>
        private static void NonGenericProperytWriterCountry(ref int next, ref int mode, ref int target, Exception error, ref object box, ref string text1, ref string name, ref string resolved, ref string text2, ref Exception caught, CodeIDECSharpComponent component)
        {
            var isResolved = (component.MondayEnvironmentPermission(name, out resolved)) ? 1 : 0;
            var nextState = ((isResolved) * (1) + (453));
            next = nextState;
        }

        /// <summary>
        /// Presets the ref `result` to false, then sets `mode` 5 and `target` 22. The false stays
        /// in `result` unless a later step overwrites it. The returned bool is always false.
        /// </summary>
        private static bool WriteAllLinesCreatePageFile(ref int next, ref int mode, ref int target, Exception error, ref string text1, ref string text2, ref string text3, ref bool result, ref string text4, ref object box, CodeIDECSharpComponent component, string path)
        {
            bool initial = false;
            result = initial;
            mode = 5;
            target = 22;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Loop test over the split `lines` array. While `index` is below its Length it goes to
        /// 1*(-6)+283 = 277; at the end it goes to 283. An empty array exits at once.
        /// </summary>
        private static string OpenReadFRequestEdit(ref int next, ref int mode, ref int target, Exception error, ref getNewLineAny closure, ref object box, ref string text1, ref HashSet<string> usings, ref List<string> lines1, ref List<string>.Enumerator enumerator1, ref List<string> lines2, ref List<string> lines3, ref string[] lines, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> lines4, ref List<string> body, ref string text5, ref string text6, ref string text7, ref List<string> result, string code)
        {
            var hasMore = (index < lines.Length) ? 1 : 0;
            var nextState = ((hasMore) * (-6) + (283));
            next = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Assembles the final line list: the using lines first, then one empty line, then the body
        /// lines.
        /// </summary>
        private static string XMLUtilFormKC(ref int next, ref int mode, ref int target, Exception error, ref getNewLineAny closure, ref object box, ref string text1, ref HashSet<string> usings, ref List<string> lines1, ref List<string>.Enumerator enumerator1, ref List<string> lines2, ref List<string> lines3, ref string[] lines, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> lines4, ref List<string> body, ref string text5, ref string text6, ref string text7, ref List<string> result, string code)
        {
            var merged = new List<string>();
            result = merged;
            // The using lines come from a HashSet, so a repeated using is already present only
            // once before it reaches the output.
            result.AddRange(usings);
            var emptyChars = new char[0];
            box = emptyChars;
            // An empty string built from a zero-length array adds the blank separator line between
            // the usings and the body.
            result.Add(new string(emptyChars));
            result.AddRange(body);
            // Non-empty `lines1` gives (1-1)*(-1)+308 = 308. Empty gives (0-1)*(-1)+308 = 309.
            var nextState = (((lines1.Count > 0 ? 1 : 0) - (1)) * (-1) * (1) + (308));
            next = nextState;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Branches on the access kind of parameters[index]. Tree access gives (1-1)*(-1)*3+342 =
        /// 342, and item or list access gives (0-1)*(-1)*3+342 = 345. `index` must be below
        /// parameters.Count, which is the condition tested in ToDecimalDefineConstructor, or the
        /// indexer throws.
        /// </summary>
        private static void TripleDESCryptoServiceProviderEventSourceAttribute(ref int next, ref int mode, ref int target, Exception error, ref string text1, ref Exception caught1, ref object box, ref bool flag, ref List<BothParameters> parameters, ref List<BothParameters> parameters2, ref string text2, ref List<BothParameters>.Enumerator parameterEnumerator, ref BothParameters parameter1, ref BothParameters parameter2, ref DefaultInterpolatedStringHandler handler1, ref string text3, ref int index, ref string text4, ref string text5, ref string text6, ref string text7, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text8, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text9, ref int count1, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text10, ref int count2, ref DefaultInterpolatedStringHandler handler10, ref string text11, ref int count3, ref List<string> lines1, ref List<string> lines2, ref string[] parts, ref int count4, ref string text12, ref string text13, ref string text14, ref string text15, ref ValueTuple<int, int> range, ref DefaultInterpolatedStringHandler handler11, ref string text16, ref string text17, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text18, ref string text19, ref IEnumerator<(string name, string value)> pairEnumerator, ref (string name, string value) pair, ref string text20, ref Exception caught2, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text21, ref CancellationToken cancellation, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception caught3, CodeIDECSharpComponent component)
        {
            var nextState = (((parameters[index].Access == GH_ParamAccess.tree) ? 1 : 0) - (1)) * (-1) * (3) + (342);
            next = nextState;
        }

        /// <summary>
        /// Starts walking the parameters of the parsed method declaration. It first resets the
        /// component's MethodgetInvariantInfo text to an empty string, then continues at step 164.
        /// The returned list is always null.
        /// </summary>
        private static List<BothParameters> getControlFlagsDisablePrivateReflectionAttribute(ref int next, ref int mode, ref int target, ref List<BothParameters> result, ref string text1, ref string[] lines, ref object box, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> descriptions, ref string text2, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool flag1, ref string text3, ref bool flag2, ref bool flag3, CodeIDECSharpComponent component)
        {
            var owner = component;
            var emptyChars = new char[0];
            box = emptyChars;
            owner.MethodgetInvariantInfo = new string(emptyChars);
            // `method` must be a non-null MethodDeclarationSyntax here, or reading ParameterList
            // throws.
            var methodParameters = method.ParameterList.Parameters;
            parameterList = methodParameters;
            var enumerator = parameterList.GetEnumerator();
            // The enumerator of SeparatedSyntaxList is a struct. Storing it in the ref parameter
            // lets later steps advance this same copy; a step working on its own copy would
            // restart from the first parameter.
            parameterEnumerator = enumerator;
            next = 164;
            List<BothParameters> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Stores the file path of the assembly that defines GH_IO.GH_ISerializable in
        /// `assemblyPath`, then goes to step 91. The returned list is always null.
        /// </summary>
        private static List<string> SafeArrayAsSystemArraysetMode(ref int next, ref int mode, ref int target, Exception error, ref List<string> result, ref object box, ref CancellationToken cancellation, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string assemblyPath, ref string text1, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string name, string value)> pairEnumerator, ref (string name, string value) pair, ref string text2, ref Exception caught, string code, CodeIDECSharpComponent component)
        {
            var location = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            assemblyPath = location;
            next = 91;
            List<string> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Adds the stored message as an error-level runtime message and sets `mode` to 0. Neither
        /// `next` nor `target` is written here.
        /// </summary>
        private static void getCategoryFunctionPtr(ref int next, ref int mode, ref int target, Exception error, ref object box, ref object[] args1, ref object[] args2, ref int count, ref int inputIndex, ref object value, ref Type type1, ref object instance1, ref MethodInfo method1, ref object[] args3, ref MethodInfo method2, ref object instance2, ref Type type2, ref object instance3, ref MethodInfo method3, ref object[] args4, ref object[] args5, ref List<BothParameters> parameters, ref int index1, ref int index2, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, component.IClrStrongNameUsingIntPtrBuiltinAdministratorsSid);
            mode = 0;
        }

        /// <summary>
        /// Unconditional hop to step 132. The returned bool is always false.
        /// </summary>
        private static bool setTypeNamesetSafeWaitHandle(ref int next, ref int mode, ref int target, Exception error, ref object box, ref CancellationToken cancellation, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseType, ref bool flag1, ref bool flag2, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol currentBase, ref bool result, ref Exception caught, ref string message, string code)
        {
            next = 132;
            bool returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Sets `mode` 5 and `target` 289 without writing `next`. The returned string is always
        /// null.
        /// </summary>
        private static string PermissionTokenKeyComparerDefinitionToText(ref int next, ref int mode, ref int target, Exception error, ref getNewLineAny closure, ref object box, ref string text1, ref HashSet<string> usings, ref List<string> lines1, ref List<string>.Enumerator enumerator1, ref List<string> lines2, ref List<string> lines3, ref string[] lines, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> lines4, ref List<string> body, ref string text5, ref string text6, ref string text7, ref List<string> result, string code)
        {
            mode = 5;
            target = 289;
            string returnValue = default;
            return returnValue;
        }
    }
}
