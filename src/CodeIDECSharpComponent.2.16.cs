/*
 * Holds single-step functions of a state machine behind the C# script component. Every step
 * receives the machine's shared locals by reference, does one small piece of work, and then writes
 * the number of the step to run next into nextState, or sets exitMode (sometimes with resumeState)
 * to leave the machine. The work includes a reflection lookup, loading an XML file, advancing a
 * loop or an enumerator, and reporting an error on the component. Two-way choices are coded as
 * arithmetic, (condition ? 1 : 0) * step + base, so each branch yields one of two fixed state
 * numbers. Steps that touch the same data share one long parameter list, so the state a step
 * leaves behind is visible to whichever step runs next.
 */
namespace GhostWriter
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Reflection.Emit;
    using System.Security.Cryptography;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using System.Timers;
    using System.Threading;
    using System.Xml;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp;
    using Microsoft.CodeAnalysis.CSharp.Scripting;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.Scripting;
    using Microsoft.CodeAnalysis.Emit;
    using Microsoft.CSharp;
    using NuGet.Versioning;
    using Python.Runtime;
    using GH_IO.Serialization;
    using Grasshopper;
    using Grasshopper.GUI.Script;
    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Data;
    using Grasshopper.Kernel.Types;
    using Rhino;
    using GhostWriter.Properties;

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Advance step of a loop over parts. It appends the current value to collected, moves
        /// partIndex forward by one, and picks between another pass and the loop exit. Only the ref
        /// parameters carry its effects. The string it returns is always null.
        /// </summary>
        private static string SavePolicyLevelIResourceGroveler(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern context, ref object boxedValue, ref string text, ref HashSet<string> seenNames, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string line, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> resultLines, ref List<string> collected, ref string value, ref string prefix, ref string suffix, ref List<string> output, string source)
        {
          // collected is a List, so the order of appends is kept and a value seen twice is stored
          // twice.
          collected.Add(value);
          // The incremented index is written back through the ref, which is how the counter
          // survives past this call. The bound test below must read the new value, or the loop
          // would run once past the last part.
          int nextIndex = partIndex + 1;
          partIndex = nextIndex;
          // Example with parts of length 3: from partIndex 1 the index becomes 2, 2 < 3 gives 1,
          // and 1 * -6 + 279 selects state 273 for another pass. From partIndex 2 the index
          // becomes 3, the test gives 0, and 0 * -6 + 279 selects state 279, which ends the loop.
          // An empty parts array can never pass this test.
          int branch = (partIndex < parts.Length ? 1 : 0) * -6 + 279;
          nextState = branch;
          // The declared string result carries nothing. Callers get this step's output through
          // nextState, partIndex and collected.
          string result = default;
          return result;
        }

        /// <summary>
        /// Ends a method lookup with a false result and exit code 0. It leaves method, nextState
        /// and resumeState exactly as they were. It shares its parameter list with
        /// TargetMethodsCryptoConfig, so either can run against the same lookup state.
        /// </summary>
        private static bool CertFileMayCorruptAppDomain(ref int nextState, ref int exitMode, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
          // The result is fixed at false whatever type and methodName hold.
          bool result = false;
          exitMode = 0;
          return result;
        }

        /// <summary>
        /// Copies the symbol under inspection into resultSymbol and moves on to state 133. Both are
        /// refs to the same INamedTypeSymbol object, so after this step the two name one instance
        /// until either is reassigned. The declared bool result is always false.
        /// </summary>
        private static bool digitsWantsToListen(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol resultSymbol, ref bool derives, ref Exception caughtException, ref string message, string code)
        {
          // The symbol is read once into a local before the write. Even if symbol were null, the
          // copy stores null without throwing.
          INamedTypeSymbol current = symbol;
          resultSymbol = current;
          nextState = 133;
          bool result = default;
          return result;
        }

        /// <summary>
        /// Looks up, by reflection on the given type, a public instance method named methodName
        /// whose parameter list is a single IGH_PreviewArgs. It stores the match, or null, in
        /// method and routes to one state for found and another for missing. Static and non-public
        /// methods are excluded by the binding flags. So are overloads whose parameter lists
        /// differ.
        /// </summary>
        private static bool TargetMethodsCryptoConfig(ref int nextState, ref int exitMode, ref int resumeState, ref MethodInfo method, Type type, string methodName)
        {
          // Type.GetMethod returns null when nothing matches instead of throwing, which is why the
          // null test follows. A null methodName makes it throw ArgumentNullException. The null
          // binder and null modifier arguments select the default binding rules.
          MethodInfo found = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, new Type[] { typeof(IGH_PreviewArgs) }, null);
          method = found;
          int branch;
          // The outcome of the lookup is reduced to 0 for found and 1 for missing, so the state
          // arithmetic below stays branch-free.
          if (method != null)
            branch = 0;
          else
          {
            branch = 1;
          }
          // Example: when the method is found, branch 0 gives 0 * 2 + 231 = 231. When it is
          // missing, branch 1 gives 1 * 2 + 231 = 233.
          int target = branch * 2 + 231;
          nextState = target;
          // The bool returned here is always false. The real outcome is carried by method and
          // nextState.
          bool result = default;
          return result;
        }

        /// <summary>
        /// Loads an XML file from documentPath and passes the parsed document to
        /// ShiftPressedgetIsReEntrant. It then opens an enumerator over the Values of what
        /// CompactingSequencePointCount returns for sectionKey, with true as its third argument,
        /// and continues at state 356.
        /// </summary>
        private static void SpecialFolderOptionSerializationMask(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          // File.ReadAllText reads the whole file into memory. It throws if the file is missing or
          // unreadable, and XDocument.Parse throws XmlException on malformed text. Neither is
          // caught here, so either failure leaves this step before document or valueEnumerator are
          // assigned.
          XDocument parsed = XDocument.Parse(File.ReadAllText(documentPath));
          document = parsed;
          // This call runs before the section lookup below, so any change it makes to document is
          // already in place when the values are read.
          GhostWriter.Properties.setPersistRightCtrlPressed.PeekChannelSinkChain.ShiftPressedgetIsReEntrant(document);
          // The enumerator is kept in the shared valueEnumerator rather than a local, so later
          // steps can advance it. It has to be disposed when the walk ends, which
          // AclRevisionTaskWaitContinuationComplete does.
          IEnumerator<string> values = GhostWriter.Properties.setPersistRightCtrlPressed.PeekChannelSinkChain.CompactingSequencePointCount(document, sectionKey, true).Values.GetEnumerator();
          valueEnumerator = values;
          // No values have been read yet at this point. The first MoveNext belongs to whatever
          // runs at state 356.
          nextState = 356;
        }

        /// <summary>
        /// Opens an enumerator over the string pairs that MEMORYSTATUSEXgetAppDomainManagerAssembly
        /// produces from document, stores it in pairEnumerator, and continues at state 369.
        /// </summary>
        private static void GetSymAttributeAsInt(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          // document has to be set before this step runs, as SpecialFolderOptionSerializationMask
          // does. The enumerator is kept in shared state so that GetCompareInfoEntryPoint can step
          // through it.
          IEnumerator<(string, string)> pairs = GhostWriter.Properties.setPersistRightCtrlPressed.PeekChannelSinkChain.MEMORYSTATUSEXgetAppDomainManagerAssembly(document).GetEnumerator();
          pairEnumerator = pairs;
          nextState = 369;
        }

        /// <summary>
        /// Returns false and records resume state 423 together with exit code 4. No other shared
        /// value is touched, so nextState keeps whatever an earlier step wrote.
        /// </summary>
        private static bool RemovePermissionRenewal(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref object boxedValue, ref HashSet<string> names, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute context, ref IEnumerator<string> nameEnumerator, ref string current, ref string name, ref bool found, CodeIDECSharpComponent component)
        {
          // Exit code and resume state are written together, so that whoever reads exit code 4
          // finds 423 already recorded.
          exitMode = 4;
          resumeState = 423;
          bool result = default;
          return result;
        }

        /// <summary>
        /// Reports a failure on the component. It keeps the message in LockTypeMyVideos and clears
        /// LocalApplicationDataHashCollisionThreshold and
        /// ArraySegmentEnumeratorThreadTransferReceiveHandled. It then calls
        /// JapaneseCalendarTypeNameNative, raises the message as a Grasshopper runtime error, and
        /// finishes with exit code 0.
        /// </summary>
        private static void getContainerIDNativeOrStaticEventRegistrationImpl(ref int nextState, ref int exitMode, ref int resumeState, CodeIDECSharpComponent component, string message)
        {
          // The message is stored first, so it is already in place when the instance method below
          // runs.
          component.LockTypeMyVideos = message;
          // Both fields are nulled before JapaneseCalendarTypeNameNative is called, so that call
          // sees the cleared values.
          component.LocalApplicationDataHashCollisionThreshold = null;
          component.ArraySegmentEnumeratorThreadTransferReceiveHandled = null;
          component.JapaneseCalendarTypeNameNative();
          // An Error-level runtime message puts the component into Grasshopper's error state and
          // shows the text to the user. The same text is kept in LockTypeMyVideos.
          component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
          exitMode = 0;
        }

        /// <summary>
        /// Pure transition: it only writes state 304 and changes nothing else that is shared.
        /// </summary>
        private static void FinalCharUnknown(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          nextState = 304;
        }

        /// <summary>
        /// Only sets exit code 3. nextState and every other shared value keep what earlier steps
        /// left in them.
        /// </summary>
        private static void InfrastructureFindTokenByIndex(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          exitMode = 3;
        }

        /// <summary>
        /// Chooses state 350 when candidateName is already in knownNames, and state 349 when it is
        /// not. List&lt;string&gt;.Contains scans linearly with case-sensitive ordinal equality, so
        /// "Value" and "value" count as different names. A null candidate matches only a null
        /// entry.
        /// </summary>
        private static void getMethodBaseOctet(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          // Example: with knownNames holding "x" and "y", candidate "y" gives 1 * 1 + 349 = 350
          // and candidate "z" gives 0 * 1 + 349 = 349.
          int next = (knownNames.Contains(candidateName) ? 1 : 0) * 1 + 349;
          nextState = next;
        }

        /// <summary>
        /// Routes on isMatch, as set by an earlier step: 1 * 1 + 143 = 144 when it is true and 143
        /// when it is false. The declared bool result is always false.
        /// </summary>
        private static bool RootSetObjectDatagetOrdinal(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object boxedValue, ref CancellationToken cancellationToken, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isMatch, ref bool found, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol symbol, ref INamedTypeSymbol resultSymbol, ref bool derives, ref Exception caughtException, ref string message, string code)
        {
          int branch = (isMatch ? 1 : 0) * 1 + 143;
          nextState = branch;
          bool result = default;
          return result;
        }

        /// <summary>
        /// Tests whether the component's MetadataSectionDependentOSDataDeleteKeyset text is null or
        /// empty. The string-empty case gives 1 * 2 + 395 = 397, and any other text gives 395. The
        /// declared result is always false.
        /// </summary>
        private static bool RemoteShutdownGetComponentManifest(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object boxedValue, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref bool success, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
          // string.IsNullOrEmpty treats null and "" alike, so both reach state 397. Text made only
          // of spaces counts as present and goes to 395.
          int branch = (string.IsNullOrEmpty(component.MetadataSectionDependentOSDataDeleteKeyset) ? 1 : 0) * 2 + 395;
          nextState = branch;
          bool result = default;
          return result;
        }

        /// <summary>
        /// Returns the CsCartoon2 bitmap from the project resources and signals exit code 0. It
        /// needs no shared state.
        /// </summary>
        private static Bitmap GlobalSwitchPaused(ref int nextState, ref int exitMode, ref int resumeState)
        {
          Bitmap icon = GhostWriter.Properties.Resources.CsCartoon2;
          exitMode = 0;
          return icon;
        }

        /// <summary>
        /// Advances pairEnumerator and routes on the outcome. When another pair is current it goes
        /// to 1 * -5 + 375 = 370. When the sequence is exhausted it goes to 0 * -5 + 375 = 375.
        /// Calling this on an enumerator that was never opened fails, because pairEnumerator would
        /// be null.
        /// </summary>
        private static void GetCompareInfoEntryPoint(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          int next = (pairEnumerator.MoveNext() ? 1 : 0) * -5 + 375;
          nextState = next;
        }

        /// <summary>
        /// Compares an XML attribute's value with targetValue and routes to state 464 on a match or
        /// 466 otherwise. String == is an ordinal, case-sensitive comparison. attribute must be
        /// non-null, since its Value is read directly.
        /// </summary>
        private static void CausalitySourceTimeSpanFormat(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object boxedValue, ref string path, ref string name, ref string value, ref string text, ref XmlDocument xmlDocument, ref XmlNode rootNode, ref string targetValue, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode childNode, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement newElement, ref XmlElement parentElement, ref string output, ref Exception caughtException, CodeIDECSharpComponent component)
        {
          int branch;
          if (attribute.Value == targetValue) branch = 0; else
          {
            branch = 1;
          }
          // Example: a match gives branch 0 and 0 * 2 + 464 = 464. A mismatch gives branch 1 and 1
          // * 2 + 464 = 466.
          int next = branch * 2 + 464;
          nextState = next;
        }

        /// <summary>
        /// Routes on the parameter's access mode. Tree access goes to state 205, and item or list
        /// access goes to 206.
        /// </summary>
        private static void IncludeSectgetOwner(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref object boxedValue, ref object[] inputs, ref object[] outputs, ref int inputIndex, ref int outputIndex, ref object instance, ref Type instanceType, ref object value, ref MethodInfo method, ref object[] arguments, ref MethodInfo setter, ref object target, ref Type targetType, ref object result, ref MethodInfo getter, ref object[] callArguments, ref object[] returnValues, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref int count, ref int index, ref GH_ParamAccess access, ref TargetInvocationException invocationException, ref Exception caughtException, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
          // Example: for tree access the test gives 1, then (1 - 1) * -1 * 1 + 205 = 205. For item
          // or list it gives 0, then (0 - 1) * -1 * 1 + 205 = 206.
          int next = ((access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 205;
          nextState = next;
        }

        /// <summary>
        /// Advance step of a loop over nameArray. It records currentName in collectedNames, moves
        /// nameIndex forward, and then either repeats or leaves the loop.
        /// </summary>
        private static void MuiResourceMapEntryFieldIdMethodAttributes(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          // collectedNames is a List, so duplicates and the original order are both kept.
          collectedNames.Add(currentName);
          int nextIndex = nameIndex + 1;
          nameIndex = nextIndex;
          // Example with nameArray of length 2: from nameIndex 0 the index becomes 1, and 1 < 2
          // gives 1 * -7 + 353 = 346, another pass. From index 1 it becomes 2, the test fails, and
          // state 353 leaves the loop.
          int next = (nameIndex < nameArray.Length ? 1 : 0) * -7 + 353;
          nextState = next;
        }

        /// <summary>
        /// Ends with false and exit code 0, leaving the shared name set and its enumerator
        /// untouched.
        /// </summary>
        private static bool TopLevelAssemblyTypeResolvergetDefaultAlias(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref object boxedValue, ref HashSet<string> names, ref GhostWriter.Properties.SystemAclProtectedSoapNmtokens.getCallingConventionDefaultInterfaceAttribute context, ref IEnumerator<string> nameEnumerator, ref string current, ref string name, ref bool found, CodeIDECSharpComponent component)
        {
          bool result = false;
          exitMode = 0;
          return result;
        }

        /// <summary>
        /// Routes on whether the target file already exists: state 38 when it does and state 37
        /// when it does not.
        /// </summary>
        private static void IMessageWindowApplication(ref int nextState, ref int exitMode, ref int resumeState, ref object boxedValue, ref string folder, ref string fileName, ref string className, ref string namespaceName, ref string template, ref string header, ref string footer, ref string body, ref string extension, ref string filePath, ref string directory, ref string content, ref string usings, ref string members, ref string baseName, ref string typeName, ref string assemblyName, ref string outputPath, ref string sourcePath, ref string backupPath, ref string tempPath, ref Guid id, ref string idText, ref string code, ref string result, ref string error, string inputName, string inputCode, CodeIDECSharpComponent component)
        {
          // File.Exists returns false for a null, empty or invalid path, or when the caller lacks
          // permission. All of those take the same path as a missing file, state 37.
          int next = (File.Exists(filePath) ? 1 : 0) * 1 + 37;
          nextState = next;
        }

        /// <summary>
        /// Advances itemEnumerator and routes on the outcome. Another item gives 1 * -2 + 265 =
        /// 263, and an exhausted list gives 265. List&lt;string&gt;.Enumerator is a struct, so it
        /// is advanced through the ref; a copy would not move the shared position.
        /// </summary>
        private static string ReservedAssemblyVersionAttribute(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref CodeIDECSharpComponent.getCoClasssetPercentPositivePattern context, ref object boxedValue, ref string text, ref HashSet<string> seenNames, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string line, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> resultLines, ref List<string> collected, ref string value, ref string prefix, ref string suffix, ref List<string> output, string source)
        {
          int next = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 265;
          nextState = next;
          // The returned string is always null. Only nextState and itemEnumerator change.
          string result = default;
          return result;
        }

        /// <summary>
        /// Ends the walk over section values. It releases the enumerator opened by
        /// SpecialFolderOptionSerializationMask before leaving with exit code 3. Releasing it first
        /// means no open enumerator is left behind once the machine exits.
        /// </summary>
        private static void AclRevisionTaskWaitContinuationComplete(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          valueEnumerator.Dispose();
          exitMode = 3;
        }

        /// <summary>
        /// Returns the exists flag computed by an earlier step, with exit code 0. Callers receive
        /// whatever value the flag held at this point.
        /// </summary>
        private static bool getIsFullTypeNameSetExplicitLog(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref string path, ref string name, ref bool exists, ref string content, ref object boxedValue, CodeIDECSharpComponent component, string source)
        {
          bool result = exists;
          exitMode = 0;
          return result;
        }

        /// <summary>
        /// Only sets exit code 0 and changes nothing else that is shared.
        /// </summary>
        private static void IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGSsetServerIdentityObject(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref string text, ref Exception caughtException, ref object boxedValue, ref bool flag, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameters, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> parameterBuffer, ref string name, ref List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator parameterEnumerator, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parameter, ref GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis currentParameter, ref string parameterName, ref int parameterIndex, ref string nickName, ref string description, ref string typeHint, ref string accessText, ref string defaultText, ref string optionalText, ref int count, ref GH_ParamAccess access, ref string label, ref int index, ref string suffix, ref int offset, ref List<string> knownNames, ref List<string> collectedNames, ref string[] nameArray, ref int nameIndex, ref string currentName, ref string candidateName, ref string usingText, ref string scriptText, ref (int, int) range, ref string sectionKey, ref string documentPath, ref XDocument document, ref IEnumerator<string> valueEnumerator, ref string currentValue, ref string key, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string message, ref Exception innerException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception lastException, CodeIDECSharpComponent component)
        {
          exitMode = 0;
        }

        /// <summary>
        /// Records resume state 110 with exit code 5 and returns a null list. The names list and
        /// the other shared values are left as they were.
        /// </summary>
        private static List<string> UIntPtrReceive(ref int nextState, ref int exitMode, ref int resumeState, Exception pendingException, ref List<string> names, ref object boxedValue, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text, ref Exception caughtException, string path, CodeIDECSharpComponent component)
        {
          exitMode = 5;
          resumeState = 110;
          List<string> result = default;
          return result;
        }
    }
}
