using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Pass-through step in the script-code group: it reads none of its many ref locals and only
    /// sends the machine on to step 320, so every shared local reaches that step unchanged.
    /// </summary>
    private static void IsFamilyAndAssemblyIDefinitionAppId(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string scriptCode
    , ref Exception failure
    , ref object syncRoot
    , ref bool changed
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameterSnapshot
    , ref string parameterName
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter
    , ref DefaultInterpolatedStringHandler builder1
    , ref string text1
    , ref int index
    , ref string text2
    , ref string text3
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder2
    , ref DefaultInterpolatedStringHandler builder3
    , ref DefaultInterpolatedStringHandler builder4
    , ref string text6
    , ref DefaultInterpolatedStringHandler builder5
    , ref DefaultInterpolatedStringHandler builder6
    , ref DefaultInterpolatedStringHandler builder7
    , ref string text7
    , ref int count
    , ref GH_ParamAccess access
    , ref DefaultInterpolatedStringHandler builder8
    , ref DefaultInterpolatedStringHandler builder9
    , ref string text8
    , ref int position
    , ref DefaultInterpolatedStringHandler builder10
    , ref string text9
    , ref int lineCount
    , ref List<string> lines
    , ref List<string> errors
    , ref string[] parts
    , ref int length
    , ref string text10
    , ref string text11
    , ref string text12
    , ref string text13
    , ref ValueTuple<int, int> range
    , ref DefaultInterpolatedStringHandler builder11
    , ref string text14
    , ref string path
    , ref XDocument document
    , ref IEnumerator<string> nameEnumerator
    , ref string name
    , ref string value
    , ref IEnumerator<ValueTuple<string, string>> pairEnumerator
    , ref ValueTuple<string, string> pair
    , ref string entry
    , ref Exception innerError
    , ref ScriptOptions options
    , ref Script<object> script
    , ref Compilation compilation
    , ref IEnumerable<Diagnostic> diagnostics
    , ref string message
    , ref CancellationToken token
    , ref ScriptState<object> scriptState
    , ref MethodInfo method
    , ref Exception runError
    , CodeIDECSharpComponent component
  ) {
        // A fixed successor with no test, so this step always leads to 320 whatever the shared
        // locals hold.
        state = 320;
    }

    /// <summary>
    /// Ends the walk over the parameter list in the script-code group and hands control back
    /// through nextState, not state.
    /// </summary>
    private static void ExpandPrimeIsSecuritySafeCritical(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string scriptCode
    , ref Exception failure
    , ref object syncRoot
    , ref bool changed
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameterSnapshot
    , ref string parameterName
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter
    , ref DefaultInterpolatedStringHandler builder1
    , ref string text1
    , ref int index
    , ref string text2
    , ref string text3
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder2
    , ref DefaultInterpolatedStringHandler builder3
    , ref DefaultInterpolatedStringHandler builder4
    , ref string text6
    , ref DefaultInterpolatedStringHandler builder5
    , ref DefaultInterpolatedStringHandler builder6
    , ref DefaultInterpolatedStringHandler builder7
    , ref string text7
    , ref int count
    , ref GH_ParamAccess access
    , ref DefaultInterpolatedStringHandler builder8
    , ref DefaultInterpolatedStringHandler builder9
    , ref string text8
    , ref int position
    , ref DefaultInterpolatedStringHandler builder10
    , ref string text9
    , ref int lineCount
    , ref List<string> lines
    , ref List<string> errors
    , ref string[] parts
    , ref int length
    , ref string text10
    , ref string text11
    , ref string text12
    , ref string text13
    , ref ValueTuple<int, int> range
    , ref DefaultInterpolatedStringHandler builder11
    , ref string text14
    , ref string path
    , ref XDocument document
    , ref IEnumerator<string> nameEnumerator
    , ref string name
    , ref string value
    , ref IEnumerator<ValueTuple<string, string>> pairEnumerator
    , ref ValueTuple<string, string> pair
    , ref string entry
    , ref Exception innerError
    , ref ScriptOptions options
    , ref Script<object> script
    , ref Compilation compilation
    , ref IEnumerable<Diagnostic> diagnostics
    , ref string message
    , ref CancellationToken token
    , ref ScriptState<object> scriptState
    , ref MethodInfo method
    , ref Exception runError
    , CodeIDECSharpComponent component
  ) {
        // The List enumerator is a struct held by ref, so Dispose acts on the caller's own
        // variable rather than on a copy; a later step that tried to keep iterating would be using
        // an enumerator that has already been disposed.
        parameterEnumerator.Dispose();
        // Sets nextState to 3 and leaves state untouched, so where the machine goes next depends
        // on the code that reads nextState.
        nextState = 3;
    }

    /// <summary>
    /// Key/value group counterpart of the step above: it releases the enumerator over string pairs
    /// and then signals through nextState.
    /// </summary>
    private static void WindowsSubAuthoritygetRuleSet(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string text1
    , ref object syncRoot
    , ref string text2
    , ref string text3
    , ref CancellationToken token
    , ref IEnumerator<KeyValuePair<string, string>> pairEnumerator
    , ref KeyValuePair<string, string> pair
    , ref string key
    , ref string value
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder
    , CodeIDECSharpComponent component
  ){
        // pairEnumerator is an interface-typed enumerator, so Dispose goes through IDisposable and
        // releases whatever the underlying sequence holds; no step after this should call MoveNext
        // or Current on it.
        pairEnumerator.Dispose();
        // Sets nextState to 4 and, unlike most steps, leaves state as it was.
        nextState = 4;
    }

    /// <summary>
    /// XmlDocument-group step that marks a match by setting found and then jumps to step 489; none
    /// of the XML nodes passed in are read or changed here.
    /// </summary>
    private static void SiteMembershipConditionDeconstruct(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref string text1
    , ref string text2
    , ref string text3
    , ref string text4
    , ref XmlDocument document
    , ref XmlNode root
    , ref string text5
    , ref bool found
    , ref IEnumerator nodeEnumerator
    , ref XmlNode node
    , ref XmlAttribute attribute
    , ref XmlNode childNode
    , ref IDisposable disposable
    , ref XmlElement element1
    , ref XmlAttribute attribute2
    , ref XmlElement element2
    , ref XmlElement element3
    , ref string text6
    , ref Exception error
    , CodeIDECSharpComponent component
  ){
        // found stays true for any later step that shares this ref, since nothing here clears it
        // again.
        found = true;
        state = 489;
    }

    /// <summary>
    /// Loop test of the file scan: decides whether another entry in files is left to visit at
    /// fileIndex. Its string return value is always null, and the real result is the new state.
    /// </summary>
    private static string getEventHandleOidGroup(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref LoaderExceptionsStreamWriter writer
    , ref object syncRoot
    , ref string text1
    , ref HashSet<string> seen
    , ref List<string> directories
    , ref List<string>.Enumerator directoryEnumerator
    , ref List<string> items
    , ref List<string> candidates
    , ref string[] files
    , ref int fileIndex
    , ref string fileName
    , ref string fullPath
    , ref List<string>.Enumerator subEnumerator
    , ref string directoryName
    , ref List<string> results
    , ref List<string> extra
    , ref string text2
    , ref string text3
    , ref string text4
    , ref List<string> output
    , string root
  ) {
        // While fileIndex < files.Length the test gives 1 and the step is 1 * -6 + 301 = 295; once
        // the index reaches the length it gives 0 and the step is 301. For example, with 3 files,
        // fileIndex 2 leads to 295 and fileIndex 3 leads to 301. An empty array goes straight to
        // 301, and a null files would throw here.
        int next = (fileIndex < files.Length ? 1 : 0) * -6 + 301;
        state = next;
        // The return value is never the result of this step; callers must read state.
        return default;
    }

    /// <summary>
    /// Loop body of the pair walk in the script-code group: it takes the current string pair,
    /// builds an entry from its two halves and branches on whether an entry was produced.
    /// </summary>
    private static void ProcessMessageStartGetCurrentDirectory(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string scriptCode
    , ref Exception failure
    , ref object syncRoot
    , ref bool changed
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameterSnapshot
    , ref string parameterName
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter
    , ref DefaultInterpolatedStringHandler builder1
    , ref string text1
    , ref int index
    , ref string text2
    , ref string text3
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder2
    , ref DefaultInterpolatedStringHandler builder3
    , ref DefaultInterpolatedStringHandler builder4
    , ref string text6
    , ref DefaultInterpolatedStringHandler builder5
    , ref DefaultInterpolatedStringHandler builder6
    , ref DefaultInterpolatedStringHandler builder7
    , ref string text7
    , ref int count
    , ref GH_ParamAccess access
    , ref DefaultInterpolatedStringHandler builder8
    , ref DefaultInterpolatedStringHandler builder9
    , ref string text8
    , ref int position
    , ref DefaultInterpolatedStringHandler builder10
    , ref string text9
    , ref int lineCount
    , ref List<string> lines
    , ref List<string> errors
    , ref string[] parts
    , ref int length
    , ref string text10
    , ref string text11
    , ref string text12
    , ref string text13
    , ref ValueTuple<int, int> range
    , ref DefaultInterpolatedStringHandler builder11
    , ref string text14
    , ref string path
    , ref XDocument document
    , ref IEnumerator<string> nameEnumerator
    , ref string name
    , ref string value
    , ref IEnumerator<ValueTuple<string, string>> pairEnumerator
    , ref ValueTuple<string, string> pair
    , ref string entry
    , ref Exception innerError
    , ref ScriptOptions options
    , ref Script<object> script
    , ref Compilation compilation
    , ref IEnumerable<Diagnostic> diagnostics
    , ref string message
    , ref CancellationToken token
    , ref ScriptState<object> scriptState
    , ref MethodInfo method
    , ref Exception runError
    , CodeIDECSharpComponent component
  ) {
        // Reads Current without calling MoveNext, so this step relies on an earlier step having
        // advanced pairEnumerator to a valid element.
        ValueTuple<string, string> valueTuple = pairEnumerator.Current;
        pair = valueTuple;
        // Item1 and Item2 are passed in that order; swapping them would pair the wrong strings.
        string created = GhostWriter.src.getIsCompliantLUNARETOCHN.FieldTokenParamsArray.CreateNewAddAccessRule(pair.Item1, pair.Item2);
        entry = created;
        // A non-null entry gives 0 * 2 + 393 = 393 and a null entry gives 1 * 2 + 393 = 395, so a
        // null result from the call is sent to its own step rather than being used.
        int next = (entry != null ? 0 : 1) * 2 + 393;
        state = next;
    }

    /// <summary>
    /// Loop test of the directory walk: advances directoryEnumerator and picks the next step from
    /// whether an element was found. It returns null; the result is the state.
    /// </summary>
    private static string GetImplTypeFlagsgetIsSecurityTransparent(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref LoaderExceptionsStreamWriter writer
    , ref object syncRoot
    , ref string text1
    , ref HashSet<string> seen
    , ref List<string> directories
    , ref List<string>.Enumerator directoryEnumerator
    , ref List<string> items
    , ref List<string> candidates
    , ref string[] files
    , ref int fileIndex
    , ref string fileName
    , ref string fullPath
    , ref List<string>.Enumerator subEnumerator
    , ref string directoryName
    , ref List<string> results
    , ref List<string> extra
    , ref string text2
    , ref string text3
    , ref string text4
    , ref List<string> output
    , string root
  ) {
        // MoveNext runs here on the caller's struct enumerator through the ref, so the advance
        // persists. If an element exists the step is 1 * -2 + 305 = 303, and at the end of the
        // list it is 305. An empty directories list goes straight to 305.
        int next = (directoryEnumerator.MoveNext() ? 1 : 0) * -2 + 305;
        state = next;
        return default;
    }

    /// <summary>
    /// Loop test in the group that rebuilds input and output parameters: checks index against the
    /// count of the component's ApplicationTrustISOEncoder collection.
    /// </summary>
    private static void MethodBasegetEventHandle(
      ref int state
    , ref int nextState
    , ref int resumeState
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> inputs
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> outputs
    , ref int count
    , ref int index
    , ref Type type
    , ref IGH_Param param
    , ref object syncRoot
    , ref IGH_Param existing
    , ref int inputIndex
    , ref int outputIndex
    , ref Type paramType
    , ref IGH_Param newParam
    , ref IGH_Param oldParam
    , CodeIDECSharpComponent component
  ){
        // In range gives 1 * -9 + 184 = 175, out of range gives 184. For example, with a count of
        // 2, index 1 leads to 175 and index 2 leads to 184, and a count of 0 always leads to 184.
        // Because the count is read again on each pass, a collection that shrinks between steps
        // ends the loop early.
        int next = (index < component.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9 + 184;
        state = next;
    }

    /// <summary>
    /// Sets the shared result to false and signals through nextState 4 with resumeState 22; the
    /// name argument and the text locals are not looked at.
    /// </summary>
    private static bool UTFEncodingGetUnicodeCategory(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string text1
    , ref string text2
    , ref string text3
    , ref bool result
    , ref string text4
    , ref object syncRoot
    , CodeIDECSharpComponent component
    , string name
  ) {
        // The answer goes out through the ref result; the return value is a separate default
        // false.
        bool value = false;
        result = value;
        nextState = 4;
        // resumeState is set together with nextState, so the code that handles nextState 4 is
        // given 22 as the step to return to.
        resumeState = 22;
        return default;
    }

    /// <summary>
    /// Tests whether the component's GetDateTimeArrayGetInterfaceMap string is empty and routes to
    /// one of two steps.
    /// </summary>
    private static void wIDLFlagsgetGroup(
      ref int state
    , ref int nextState
    , ref int resumeState
    , ref object syncRoot
    , CodeIDECSharpComponent component
  ){
        string value = component.GetDateTimeArrayGetInterfaceMap;
        // The empty char array serves twice: boxed into syncRoot, replacing whatever the caller
        // held there, and as the source of the string compared against.
        char[] empty = new char[0];
        object boxed = empty;
        syncRoot = boxed;
        // new string of an empty array is the empty string, so any non-empty value gives 0 + 43 =
        // 43 and an empty value gives 44. A null value is not equal to the empty string under
        // string !=, so null also goes to 43.
        int next = (value != new string(empty) ? 0 : 1) * 1 + 43;
        state = next;
    }

    /// <summary>
    /// XmlDocument-group step that sets nextState to 0 and changes nothing else, leaving state and
    /// every node local as they were.
    /// </summary>
    private static void invkindModeGB(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref string text1
    , ref string text2
    , ref string text3
    , ref string text4
    , ref XmlDocument document
    , ref XmlNode root
    , ref string text5
    , ref bool found
    , ref IEnumerator nodeEnumerator
    , ref XmlNode node
    , ref XmlAttribute attribute
    , ref XmlNode childNode
    , ref IDisposable disposable
    , ref XmlElement element1
    , ref XmlAttribute attribute2
    , ref XmlElement element2
    , ref XmlElement element3
    , ref string text6
    , ref Exception error
    , CodeIDECSharpComponent component
  ) {
        nextState = 0;
    }

    /// <summary>
    /// Step that returns false and sets nextState to 0 without reading the script or the bounding
    /// box passed by ref.
    /// </summary>
    private static bool GetDecimalTimeZoneKeyName(
      ref int state
    , ref int nextState
    , ref int resumeState
    , ref CodeIDEScriptBase script
    , ref BoundingBox box
    , CodeIDECSharpComponent component
  ) {
        // The returned false is the only output besides nextState; box and script keep whatever
        // the caller put in them.
        bool result = false;
        nextState = 0;
        return result;
    }

    /// <summary>
    /// Decides whether the script needs reprocessing by comparing the component's current code with
    /// the stored scriptCode, and two of the component's strings with each other.
    /// </summary>
    private static void getCurrencyGroupSizesgetRegisteredHandlers(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string scriptCode
    , ref Exception failure
    , ref object syncRoot
    , ref bool changed
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameterSnapshot
    , ref string parameterName
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter
    , ref DefaultInterpolatedStringHandler builder1
    , ref string text1
    , ref int index
    , ref string text2
    , ref string text3
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder2
    , ref DefaultInterpolatedStringHandler builder3
    , ref DefaultInterpolatedStringHandler builder4
    , ref string text6
    , ref DefaultInterpolatedStringHandler builder5
    , ref DefaultInterpolatedStringHandler builder6
    , ref DefaultInterpolatedStringHandler builder7
    , ref string text7
    , ref int count
    , ref GH_ParamAccess access
    , ref DefaultInterpolatedStringHandler builder8
    , ref DefaultInterpolatedStringHandler builder9
    , ref string text8
    , ref int position
    , ref DefaultInterpolatedStringHandler builder10
    , ref string text9
    , ref int lineCount
    , ref List<string> lines
    , ref List<string> errors
    , ref string[] parts
    , ref int length
    , ref string text10
    , ref string text11
    , ref string text12
    , ref string text13
    , ref ValueTuple<int, int> range
    , ref DefaultInterpolatedStringHandler builder11
    , ref string text14
    , ref string path
    , ref XDocument document
    , ref IEnumerator<string> nameEnumerator
    , ref string name
    , ref string value
    , ref IEnumerator<ValueTuple<string, string>> pairEnumerator
    , ref ValueTuple<string, string> pair
    , ref string entry
    , ref Exception innerError
    , ref ScriptOptions options
    , ref Script<object> script
    , ref Compilation compilation
    , ref IEnumerable<Diagnostic> diagnostics
    , ref string message
    , ref CancellationToken token
    , ref ScriptState<object> scriptState
    , ref MethodInfo method
    , ref Exception runError
    , CodeIDECSharpComponent component
  ) {
        // string.Equals with a null argument returns false, so a null stored scriptCode counts as
        // changed; a null component.ScriptCode would instead throw here.
        bool codeChanged = !component.ScriptCode.Equals(scriptCode);
        // The comparison is ordinal, so strings that differ only in case or culture-sensitive form
        // count as changed.
        bool nameChanged = !string.Equals(component.IntSizedArraygetWindow, component.MetadataSectionContentTypeBleUnS, StringComparison.Ordinal);
        // Only the name comparison is stored in the shared changed flag; the code comparison is
        // used for the branch below and then dropped, so later steps cannot tell which of the two
        // differed.
        changed = nameChanged;
        // If either comparison differs the step is 0 * 94 + 316 = 316; if both match it is 1 * 94
        // + 316 = 410. The non-short-circuit | has no effect here, since both flags are already
        // computed.
        int next = (codeChanged | changed ? 0 : 1) * 94 + 316;
        state = next;
    }

    /// <summary>
    /// Input-gathering step: converts the value just read and stores it in the values array at
    /// slot, then moves on to step 212.
    /// </summary>
    private static void ReadSubTreeEventRegistrationTokenListWithCount(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref object[] results
    , ref object[] values
    , ref int index
    , ref int slot
    , ref object value
    , ref Type type
    , ref object instance
    , ref MethodInfo method
    , ref object[] arguments
    , ref MethodInfo method2
    , ref object instance2
    , ref Type type2
    , ref object instance3
    , ref MethodInfo method3
    , ref object[] arguments2
    , ref object[] arguments3
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref int paramIndex
    , ref int outputIndex
    , ref GH_ParamAccess access
    , ref TargetInvocationException invocationError
    , ref Exception error
    , CodeIDECSharpComponent component
    , IGH_DataAccess dataAccess
  ) {
        // slot must lie inside values or this throws IndexOutOfRangeException; the counters that
        // move slot forward are advanced in a separate step, so this one writes to the current
        // slot only.
        values[slot] = GhostWriter.src.GetDisplayNameRequires.setPermissionTypesetUri.defaultPermissionSetIDISymbolMethod(value);
        state = 212;
    }

    /// <summary>
    /// Syntax-check group step that sets valid to true and branches on it. Its bool return value is
    /// always false, so the outcome is carried by valid and by state.
    /// </summary>
    private static bool getInArgsWriteOnlyArrayAttribute(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref CancellationToken token
    , ref SyntaxTree tree
    , ref SyntaxNode root
    , ref MetadataReferenceProperties properties
    , ref SemanticModel model
    , ref INamedTypeSymbol baseType
    , ref bool valid
    , ref bool found
    , ref List<ClassDeclarationSyntax>.Enumerator classEnumerator
    , ref ClassDeclarationSyntax classDeclaration
    , ref INamedTypeSymbol symbol
    , ref INamedTypeSymbol declaredSymbol
    , ref bool derives
    , ref Exception error
    , ref string message
    , string code
  ) {
        valid = true;
        // valid was just set to true, so this always gives 0 * 1 + 131 = 131; the 132 branch can
        // only be reached if the assignment above is changed.
        int next = (valid ? 0 : 1) * 1 + 131;
        state = next;
        return default;
    }

    /// <summary>
    /// Output step: hands one result tree to Grasshopper for the current output, then advances to
    /// the next parameter.
    /// </summary>
    private static void RemotingTraceMaximumConcurrencyLevel(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref object[] results
    , ref object[] values
    , ref int index
    , ref int slot
    , ref object value
    , ref Type type
    , ref object instance
    , ref MethodInfo method
    , ref object[] arguments
    , ref MethodInfo method2
    , ref object instance2
    , ref Type type2
    , ref object instance3
    , ref MethodInfo method3
    , ref object[] arguments2
    , ref object[] arguments3
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref int paramIndex
    , ref int outputIndex
    , ref GH_ParamAccess access
    , ref TargetInvocationException invocationError
    , ref Exception error
    , CodeIDECSharpComponent component
    , IGH_DataAccess dataAccess
  ) {
        // The cast throws InvalidCastException if results at outputIndex holds something other
        // than an IGH_DataTree. outputIndex is used both as the Grasshopper output slot and as the
        // index into results, so the two must stay aligned.
        dataAccess.SetDataTree(outputIndex, (IGH_DataTree)results[outputIndex]);
        // paramIndex and outputIndex both move up by one, so they keep the same distance from each
        // other on every pass.
        int nextParam = paramIndex + 1;
        paramIndex = nextParam;
        int nextOutput = outputIndex + 1;
        outputIndex = nextOutput;
        // With more parameters left the step is 1 * -8 + 230 = 222, otherwise 230. For example,
        // with 2 parameters, paramIndex going 0 to 1 leads to 222 and 1 to 2 leads to 230.
        int next = (paramIndex < parameters.Count ? 1 : 0) * -8 + 230;
        state = next;
    }

    /// <summary>
    /// Syntax-check group step that branches on whether a declared class symbol was resolved; it
    /// returns false, and the choice is carried by state.
    /// </summary>
    private static bool EventCacheKeygetAll(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref CancellationToken token
    , ref SyntaxTree tree
    , ref SyntaxNode root
    , ref MetadataReferenceProperties properties
    , ref SemanticModel model
    , ref INamedTypeSymbol baseType
    , ref bool valid
    , ref bool found
    , ref List<ClassDeclarationSyntax>.Enumerator classEnumerator
    , ref ClassDeclarationSyntax classDeclaration
    , ref INamedTypeSymbol symbol
    , ref INamedTypeSymbol declaredSymbol
    , ref bool derives
    , ref Exception error
    , ref string message
    , string code
  ) {
        // A null declaredSymbol gives 0 * -5 + 127 = 127; a resolved symbol gives -5 + 127 = 122.
        int next = (declaredSymbol == null ? 0 : 1) * -5 + 127;
        state = next;
        return default;
    }

    /// <summary>
    /// Method lookup step that returns false and sets nextState to 0 without touching the type, the
    /// name or the method ref.
    /// </summary>
    private static bool ProcessorFallbackListValidDouble(
      ref int state
    , ref int nextState
    , ref int resumeState
    , ref MethodInfo method
    , Type type
    , string name
  ){
        // The method ref keeps whatever value the caller gave it, so a caller must not read it as
        // the result of a lookup done here.
        bool result = false;
        nextState = 0;
        return result;
    }

    /// <summary>
    /// Line-reading group step that records a match in found and signals through nextState 3 with
    /// resumeState 446.
    /// </summary>
    private static bool IsBackgroundParentField(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string text
    , ref object syncRoot
    , ref HashSet<string> seen
    , ref GhostWriter.src.getIsCompliantLUNARETOCHN.DynamicPartitionerForArrayInvalidCultureName reader
    , ref IEnumerator<string> lineEnumerator
    , ref string line
    , ref string text2
    , ref bool found
    , CodeIDECSharpComponent component
  ) {
        // found is the real output; the bool returned below is a separate default false.
        found = true;
        nextState = 3;
        resumeState = 446;
        bool result = default;
        return result;
    }

    /// <summary>
    /// Routes on whether the component's TrimExperimentRangeWorker collection holds any items.
    /// </summary>
    private static void MutexRightsDefaultRequestSet(
      ref int state
    , ref int nextState
    , ref int resumeState
    , ref object syncRoot
    , CodeIDECSharpComponent component
  ) {
        // With items, (1 - 1) * -1 * 2 + 45 = 45; when empty, (0 - 1) * -1 * 2 + 45 = 47. A count
        // of exactly 0 is the only case that reaches 47.
        int next = ((component.TrimExperimentRangeWorker.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 45;
        state = next;
    }

    /// <summary>
    /// Advance step of the input-gathering loop: moves slot and index forward together and tests
    /// index against the count of the component's ApplicationTrustISOEncoder collection.
    /// </summary>
    private static void ReadCharsQueueUserWorkItem(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref object syncRoot
    , ref object[] results
    , ref object[] values
    , ref int index
    , ref int slot
    , ref object value
    , ref Type type
    , ref object instance
    , ref MethodInfo method
    , ref object[] arguments
    , ref MethodInfo method2
    , ref object instance2
    , ref Type type2
    , ref object instance3
    , ref MethodInfo method3
    , ref object[] arguments2
    , ref object[] arguments3
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref int paramIndex
    , ref int outputIndex
    , ref GH_ParamAccess access
    , ref TargetInvocationException invocationError
    , ref Exception error
    , CodeIDECSharpComponent component
    , IGH_DataAccess dataAccess
  ) {
        // slot and index both grow by one, so the gap between them set at loop start holds for
        // every pass, and values fills in step with the collection.
        int nextSlot = slot + 1;
        slot = nextSlot;
        int nextIndex = index + 1;
        index = nextIndex;
        // In range gives 1 * -12 + 215 = 203, done gives 215. For example, with a count of 3,
        // index 2 leads to 203 and index 3 leads to 215.
        int next = (index < component.ApplicationTrustISOEncoder.Count ? 1 : 0) * -12 + 215;
        state = next;
    }

    /// <summary>
    /// Script-code group step that only signals through nextState 4, naming 323 in resumeState as
    /// the step to continue from.
    /// </summary>
    private static void PIFileEntry(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string scriptCode
    , ref Exception failure
    , ref object syncRoot
    , ref bool changed
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameterSnapshot
    , ref string parameterName
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter
    , ref DefaultInterpolatedStringHandler builder1
    , ref string text1
    , ref int index
    , ref string text2
    , ref string text3
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder2
    , ref DefaultInterpolatedStringHandler builder3
    , ref DefaultInterpolatedStringHandler builder4
    , ref string text6
    , ref DefaultInterpolatedStringHandler builder5
    , ref DefaultInterpolatedStringHandler builder6
    , ref DefaultInterpolatedStringHandler builder7
    , ref string text7
    , ref int count
    , ref GH_ParamAccess access
    , ref DefaultInterpolatedStringHandler builder8
    , ref DefaultInterpolatedStringHandler builder9
    , ref string text8
    , ref int position
    , ref DefaultInterpolatedStringHandler builder10
    , ref string text9
    , ref int lineCount
    , ref List<string> lines
    , ref List<string> errors
    , ref string[] parts
    , ref int length
    , ref string text10
    , ref string text11
    , ref string text12
    , ref string text13
    , ref ValueTuple<int, int> range
    , ref DefaultInterpolatedStringHandler builder11
    , ref string text14
    , ref string path
    , ref XDocument document
    , ref IEnumerator<string> nameEnumerator
    , ref string name
    , ref string value
    , ref IEnumerator<ValueTuple<string, string>> pairEnumerator
    , ref ValueTuple<string, string> pair
    , ref string entry
    , ref Exception innerError
    , ref ScriptOptions options
    , ref Script<object> script
    , ref Compilation compilation
    , ref IEnumerable<Diagnostic> diagnostics
    , ref string message
    , ref CancellationToken token
    , ref ScriptState<object> scriptState
    , ref MethodInfo method
    , ref Exception runError
    , CodeIDECSharpComponent component
  ) {
        // state is left untouched; the pair nextState 4 with resumeState 323 is the whole output
        // of this step.
        nextState = 4;
        resumeState = 323;
    }

    /// <summary>
    /// Branches on the access kind of the parameter at index, sending tree access to its own step.
    /// </summary>
    private static void RegisterDynamicPropertyTaskContinuation(
      ref int state
    , ref int nextState
    , ref int resumeState
    , Exception pending
    , ref string scriptCode
    , ref Exception failure
    , ref object syncRoot
    , ref bool changed
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameters
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS> parameterSnapshot
    , ref string parameterName
    , ref List<GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator parameterEnumerator
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS currentParameter
    , ref GhostWriter.src.CaseInsensitiveHashCodeProviderCreated.HasIdDS parameter
    , ref DefaultInterpolatedStringHandler builder1
    , ref string text1
    , ref int index
    , ref string text2
    , ref string text3
    , ref string text4
    , ref string text5
    , ref DefaultInterpolatedStringHandler builder2
    , ref DefaultInterpolatedStringHandler builder3
    , ref DefaultInterpolatedStringHandler builder4
    , ref string text6
    , ref DefaultInterpolatedStringHandler builder5
    , ref DefaultInterpolatedStringHandler builder6
    , ref DefaultInterpolatedStringHandler builder7
    , ref string text7
    , ref int count
    , ref GH_ParamAccess access
    , ref DefaultInterpolatedStringHandler builder8
    , ref DefaultInterpolatedStringHandler builder9
    , ref string text8
    , ref int position
    , ref DefaultInterpolatedStringHandler builder10
    , ref string text9
    , ref int lineCount
    , ref List<string> lines
    , ref List<string> errors
    , ref string[] parts
    , ref int length
    , ref string text10
    , ref string text11
    , ref string text12
    , ref string text13
    , ref ValueTuple<int, int> range
    , ref DefaultInterpolatedStringHandler builder11
    , ref string text14
    , ref string path
    , ref XDocument document
    , ref IEnumerator<string> nameEnumerator
    , ref string name
    , ref string value
    , ref IEnumerator<ValueTuple<string, string>> pairEnumerator
    , ref ValueTuple<string, string> pair
    , ref string entry
    , ref Exception innerError
    , ref ScriptOptions options
    , ref Script<object> script
    , ref Compilation compilation
    , ref IEnumerable<Diagnostic> diagnostics
    , ref string message
    , ref CancellationToken token
    , ref ScriptState<object> scriptState
    , ref MethodInfo method
    , ref Exception runError
    , CodeIDECSharpComponent component
  ) {
        // Tree access gives (1 - 1) * -1 * 3 + 342 = 342; item or list access gives (0 - 1) * -1 *
        // 3 + 342 = 345. An index outside parameters throws ArgumentOutOfRangeException from the
        // List indexer before any branch is taken.
        int next = ((parameters[index].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 3 + 342;
        state = next;
    }
  }
}
