/*
 * Each static method here performs one step of a longer routine, taking that routine's working
 * variables by ref and writing the number of the step to run next into nextState. Branching steps
 * compute that number as (condition ? 1 : 0) * delta + base, so a false condition yields base and
 * a true one yields base + delta. The steps read Grasshopper input trees through reflection, write
 * outputs as single items or lists, and copy declared member metadata onto output parameters. They
 * also split the declared members into two lists, advance indices and enumerators, and test
 * whether a file sits directly in a folder, add a line to the usings list, or join the result
 * lines. Because indices, enumerators and lists are shared through ref, each step reads exactly
 * what the previous step wrote, so they only make sense in the order nextState dictates. Of the
 * steps that return a value, only JoinResult returns a computed one; the rest return defaults and
 * report their outcome through nextState.
 */
using Grasshopper.Kernel;
using Rhino;
using Grasshopper.Kernel.Special;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel.Data;
using NuGet.Configuration;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Versioning;
using NuGet.Common;
using NuGet.Protocol.Core.Types;
using System.Xml.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using static System.Net.Mime.MediaTypeNames;
using System.Text.Json;
using System.Security.Cryptography;
using Python.Runtime;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.Plugin;
using NuGet;
using System.Runtime.Loader;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Unconditional jump: it touches none of its many ref arguments and only routes control to
    /// step 324, so the long parameter list just mirrors the shared variable set used by the
    /// sibling steps.
    /// </summary>
    private static void ContinueAfterCompile(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool flag, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref string name, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string paramName, ref string description, ref string nickName, ref string access, ref string defaultValue, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref string prefix, ref int prefixCount, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string trimmed, ref string usingLine, ref string generatedCode, ref string wrapperCode, ref (int Horizontal, int Vertical) layout, ref string xmlText, ref string docText, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string summary, ref IEnumerator<(string Type, string Name)> fieldEnumerator, ref (string Type, string Name) field, ref string fieldLine, ref System.Exception parseError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        nextState = 324;
    }

    /// <summary>
    /// Decides whether filePath lies directly inside folder, not in a subfolder, and encodes the
    /// answer in nextState rather than in the return value.
    /// </summary>
    private static bool CheckFileInFolder(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string folder, ref string normalizedFolder, ref string normalizedPath, ref bool flag, ref string text, ref object scratch, CodeIDECSharpComponent component, string filePath)
    {
        // GetFullPath resolves relative segments and trimming both separator kinds removes any
        // trailing slash, so "C:\a\" and "C:\a" normalise to the same text; a null or empty folder
        // makes GetFullPath throw.
        string folderPath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        normalizedFolder = folderPath;
        // The file path gets the same full-path resolution, so relative input is compared on equal
        // terms with the folder.
        string fullPath = Path.GetFullPath(filePath);
        normalizedPath = fullPath;
        // Only the file's immediate parent is compared, ignoring case: with folder "C:\a", the
        // file "C:\a\b.txt" has parent "C:\a" and gives 1*1+17 = 18, while "C:\a\sub\b.txt" gives
        // 17. For a root path GetDirectoryName yields null, the ?. keeps that null, and the
        // comparison fails, giving 17.
        int next = (string.Equals(Path.GetDirectoryName(normalizedPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedFolder, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 17;
        nextState = next;
        // The bool returned is always false; callers must read nextState, not this value.
        bool result = default;
        return result;
    }

    /// <summary>
    /// Item-access output path: hands the value computed for this output slot to Grasshopper as one
    /// item.
    /// </summary>
    private static void SetOutputItem(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int memberIndex, ref int inputIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo staticMethod, ref object result, ref System.Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // outputValues is indexed by outputIndex, the same index used for the output parameter, so
        // the two must stay aligned.
        dataAccess.SetData(outputIndex, outputValues[outputIndex]);
        // Step 228 is shared with SetOutputList, so both access kinds rejoin the same
        // continuation.
        nextState = 228;
    }

    /// <summary>
    /// List-access output path: passes the slot's value to Grasshopper as a list.
    /// </summary>
    private static void SetOutputList(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int memberIndex, ref int inputIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo staticMethod, ref object result, ref System.Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // The cast requires the stored value to implement IEnumerable; any other non-null object
        // throws InvalidCastException here, while null passes the cast unchanged.
        dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)outputValues[outputIndex]);
        // Same continuation as the item path.
        nextState = 228;
    }

    /// <summary>
    /// Partitions the component's declared members into two new lists using two separate cached
    /// predicates, storing them in inputMembers and outputMembers.
    /// </summary>
    private static void SplitMembers(ref int nextState, ref int running, ref int handlerState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int inputCount, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int paramIndex, ref int memberIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, CodeIDECSharpComponent component)
    {
        // The ?? assignment builds the predicate delegate once and keeps it in a static field, so
        // later runs reuse it; ToList snapshots the filtered members, so later changes to the
        // declared list do not alter inputMembers.
        List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputList = Enumerable.ToList<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>((System.Collections.Generic.IEnumerable<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>)((System.Collections.Generic.IEnumerable<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>)component.DeclaredMembersCultureInfo).Where<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>(CodeIDECSharpComponent.GetEnumeratorMachineName.ParallelForReplicaTaskGetXmlNamespaceForMethodResponse ?? (CodeIDECSharpComponent.GetEnumeratorMachineName.ParallelForReplicaTaskGetXmlNamespaceForMethodResponse = new System.Func<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf, bool>(CodeIDECSharpComponent.GetEnumeratorMachineName.NativeRegistersetNumberNegativePattern.ReadOnlyDictionaryKeyCollectionPosition))));
        inputMembers = inputList;
        // Same pattern with the second predicate, producing the list stored in outputMembers.
        List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputList = Enumerable.ToList<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>((System.Collections.Generic.IEnumerable<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>)((System.Collections.Generic.IEnumerable<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>)component.DeclaredMembersCultureInfo).Where<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>(CodeIDECSharpComponent.GetEnumeratorMachineName.UnmappedIdentitiessetDefaultThreadCurrentUICulture ?? (CodeIDECSharpComponent.GetEnumeratorMachineName.UnmappedIdentitiessetDefaultThreadCurrentUICulture = new System.Func<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf, bool>(CodeIDECSharpComponent.GetEnumeratorMachineName.NativeRegistersetNumberNegativePattern.AddCustomNotSupportedException))));
        outputMembers = outputList;
        // Both lists are in place before control moves to step 170.
        nextState = 170;
    }

    /// <summary>
    /// Reads one tree-access input: builds a GH_Structure of the member's item type, calls a
    /// generic IGH_DataAccess method through reflection, stores what it returns, then advances to
    /// the next member.
    /// </summary>
    private static void ReadInputTree(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int memberIndex, ref int inputIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo staticMethod, ref object result, ref System.Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // A helper maps the declared member's Type to the item type used for the tree; memberIndex
        // picks the member from the full declared list.
        System.Type treeItemType = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ComRedirectionProxyEncode.setEnvoySinksEvidenceEnumerator(component.DeclaredMembersCultureInfo[memberIndex].Type);
        itemType = treeItemType;
        // MakeGenericType throws ArgumentException if itemType does not satisfy GH_Structure's
        // type constraint, so the helper's result must be a valid tree item type.
        object newTree = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(itemType));
        tree = newTree;
        // The cached predicate selects the first matching method of IGH_DataAccess, which is then
        // closed over itemType; the delegate is created once and stored in a static field.
        System.Reflection.MethodInfo genericMethod = Enumerable.FirstOrDefault<System.Reflection.MethodInfo>((System.Collections.Generic.IEnumerable<System.Reflection.MethodInfo>)((System.Type)typeof(IGH_DataAccess)).GetMethods(), CodeIDECSharpComponent.GetEnumeratorMachineName.OperationCompletedLMShare ?? (CodeIDECSharpComponent.GetEnumeratorMachineName.OperationCompletedLMShare = new System.Func<System.Reflection.MethodInfo, bool>(CodeIDECSharpComponent.GetEnumeratorMachineName.NativeRegistersetNumberNegativePattern.NameSpaceExtractorAppDomainManagerType))).MakeGenericMethod(itemType);
        getTreeMethod = genericMethod;
        // The argument array is kept in treeArguments because reflection writes ref and out
        // results back into it.
        object[] callArguments = new object[] { inputIndex, tree };
        treeArguments = callArguments;
        // The bool the call returns is discarded, so a failed read is not detected here.
        _ = (bool)getTreeMethod.Invoke(dataAccess, treeArguments);
        // Reading index 1 after Invoke picks up whatever the method assigned to its ref or out
        // parameter, which may be a different instance from the freshly created tree.
        inputValues[inputIndex] = treeArguments[1];
        // inputIndex and memberIndex advance together, keeping the data-access slot and the
        // declared member in step.
        int nextInput = inputIndex + 1;
        inputIndex = nextInput;
        int nextMember = memberIndex + 1;
        memberIndex = nextMember;
        // With 4 declared members and memberIndex now 2, 2 < 4 gives 1*-12+215 = 203 to read the
        // next member; once memberIndex reaches 4 the result is 215, leaving the loop.
        int next = (memberIndex < ((System.Collections.Generic.IReadOnlyCollection<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>)component.DeclaredMembersCultureInfo).Count ? 1 : 0) * -12 + 215;
        nextState = next;
    }

    /// <summary>
    /// Resets the prefix builder state to an empty prefix and a zero count before step 328 uses
    /// them.
    /// </summary>
    private static void ResetPrefix(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool flag, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref string name, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string paramName, ref string description, ref string nickName, ref string access, ref string defaultValue, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref string prefix, ref int prefixCount, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string trimmed, ref string usingLine, ref string generatedCode, ref string wrapperCode, ref (int Horizontal, int Vertical) layout, ref string xmlText, ref string docText, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string summary, ref IEnumerator<(string Type, string Name)> fieldEnumerator, ref (string Type, string Name) field, ref string fieldLine, ref System.Exception parseError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        // The empty char array is also boxed into scratch; the string built from it has length
        // zero.
        char[] emptyChars = Array.Empty<char>();
        object boxed = emptyChars;
        scratch = boxed;
        string emptyText = new string(emptyChars);
        prefix = emptyText;
        // Setting prefixCount to 0 keeps the count consistent with the now empty prefix.
        int zero = 0;
        prefixCount = zero;
        nextState = 328;
    }

    /// <summary>
    /// Guards against a missing declared member list: non-null gives 1*1+167 = 168, null gives 167.
    /// </summary>
    private static void CheckMembersDeclared(ref int nextState, ref int running, ref int handlerState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int inputCount, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int paramIndex, ref int memberIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, CodeIDECSharpComponent component)
    {
        // Branching here before any member access avoids dereferencing a null list in the steps
        // that filter or index it.
        int next = (component.DeclaredMembersCultureInfo != null ? 1 : 0) * 1 + 167;
        nextState = next;
    }

    /// <summary>
    /// Branches on whether the current dictionary value is the empty string.
    /// </summary>
    private static List<string> CheckValueEmpty(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref List<string> references, ref object scratch, ref System.Threading.CancellationToken token, ref XDocument doc, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string value, ref string key, ref DefaultInterpolatedStringHandler builder, ref IEnumerator<(string Type, string Name)> fieldEnumerator, ref (string Type, string Name) field, ref string line, ref System.Exception error, string code, CodeIDECSharpComponent component)
    {
        // The value comes from the shared ref variable, so this reflects whatever the previous
        // step stored there.
        string current = value;
        char[] emptyChars = Array.Empty<char>();
        object boxed = emptyChars;
        scratch = boxed;
        // An empty value gives 1*4+93 = 97 and any other value gives 93; null is not equal to the
        // empty string, so a null value also takes 93.
        int next = (current != new string(emptyChars) ? 0 : 1) * 4 + 93;
        nextState = next;
        // The list returned is always null; only nextState carries the outcome.
        List<string> result = default;
        return result;
    }

    /// <summary>
    /// Moves to the next output member and decides whether the output loop continues.
    /// </summary>
    private static void AdvanceOutput(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool flag, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref string name, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string paramName, ref string description, ref string nickName, ref string access, ref string defaultValue, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref string prefix, ref int prefixCount, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string trimmed, ref string usingLine, ref string generatedCode, ref string wrapperCode, ref (int Horizontal, int Vertical) layout, ref string xmlText, ref string docText, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string summary, ref IEnumerator<(string Type, string Name)> fieldEnumerator, ref (string Type, string Name) field, ref string fieldLine, ref System.Exception parseError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        // The increment happens before the bound check, so the check tests the index the next
        // iteration will use.
        int nextOutput = outputIndex + 1;
        outputIndex = nextOutput;
        // With 3 outputs, moving from 1 to 2 gives 2 < 3, so 1*-7+326 = 319 repeats the loop;
        // moving from 2 to 3 gives 326, leaving it.
        int next = (outputIndex < outputs.Count ? 1 : 0) * -7 + 326;
        nextState = next;
    }

    /// <summary>
    /// Unconditional jump to step 290; no shared variable changes.
    /// </summary>
    private static void ContinueAfterOutputs(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool flag, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref string name, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string paramName, ref string description, ref string nickName, ref string access, ref string defaultValue, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref string prefix, ref int prefixCount, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string trimmed, ref string usingLine, ref string generatedCode, ref string wrapperCode, ref (int Horizontal, int Vertical) layout, ref string xmlText, ref string docText, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string summary, ref IEnumerator<(string Type, string Name)> fieldEnumerator, ref (string Type, string Name) field, ref string fieldLine, ref System.Exception parseError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        nextState = 290;
    }

    /// <summary>
    /// Copies one declared member's metadata onto an existing output parameter: the member name
    /// becomes both Name and NickName, then the description and access kind are set.
    /// </summary>
    private static void UpdateOutputParam(ref int nextState, ref int running, ref int handlerState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputMembers, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int inputCount, ref int inputIndex, ref System.Type inputType, ref Grasshopper.Kernel.IGH_Param inputParam, ref object scratch, ref Grasshopper.Kernel.IGH_Param newInput, ref int paramIndex, ref int memberIndex, ref System.Type outputType, ref Grasshopper.Kernel.IGH_Param outputParam, ref Grasshopper.Kernel.IGH_Param newOutput, CodeIDECSharpComponent component)
    {
        ((IGH_InstanceDescription)component.Params.Output[paramIndex]).Name = component.DeclaredMembersCultureInfo[memberIndex].Name;
        ((IGH_InstanceDescription)component.Params.Output[paramIndex]).NickName = component.DeclaredMembersCultureInfo[memberIndex].Name;
        // paramIndex addresses the component's output parameters while memberIndex addresses the
        // full declared member list, so the two indices differ whenever members that are not
        // outputs come first.
        IGH_Param target = component.Params.Output[paramIndex];
        string text;
        // A null description is replaced by an empty string, so the parameter never receives null
        // as its description.
        if (component.DeclaredMembersCultureInfo[memberIndex].Description == null)
        {
            char[] emptyChars = Array.Empty<char>();
            object boxed = emptyChars;
            scratch = boxed;
            text = new string(emptyChars);
        }
        else text = component.DeclaredMembersCultureInfo[memberIndex].Description;
        ((IGH_InstanceDescription)target).Description = text;
        // Access decides whether Grasshopper feeds this output as an item, list or tree, matching
        // the SetOutputItem and SetOutputList paths.
        component.Params.Output[paramIndex].Access = component.DeclaredMembersCultureInfo[memberIndex].Access;
        // Raising the change notification after all fields are set lets Grasshopper refresh the
        // parameter once with consistent metadata.
        component.Params.OnParametersChanged();
        // Control continues at step 191 after the update.
        nextState = 191;
    }

    /// <summary>
    /// Advances the syntax parameter enumerator and loops while parameters remain.
    /// </summary>
    private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> MoveNextParameter(ref int nextState, ref int running, ref int handlerState, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> members, ref string code, ref string[] lines, ref object scratch, ref System.Threading.CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> comments, ref string summary, ref XDocument doc, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken modifier, ref string parameterName, ref Microsoft.CodeAnalysis.ITypeSymbol parameterType, ref GH_ParamAccess access, ref INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool isOut, ref string description, ref bool isRef, ref bool isOptional, CodeIDECSharpComponent component)
    {
        // The enumerator is a struct held by ref, so MoveNext advances the caller's copy and
        // Current stays valid for later steps; true gives 1*-13+165 = 152, false gives 165.
        int next = (parameterEnumerator.MoveNext() ? 1 : 0) * -13 + 165;
        nextState = next;
        // The returned list is always null; the loop is driven only by nextState.
        List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> result = default;
        return result;
    }

    /// <summary>
    /// Null check on the key/value entry enumerator: null gives 1*1+73 = 74, otherwise 73.
    /// </summary>
    private static void CheckEntryEnumerator(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref object scratch, ref string name, ref string value, ref System.Threading.CancellationToken token, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string entryValue, ref string line, ref string result, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
    {
        // Testing for null first means the MoveNextEntry step is not reached with a null
        // enumerator through this path.
        int next = (entryEnumerator == null ? 1 : 0) * 1 + 73;
        nextState = next;
    }

    /// <summary>
    /// Branches on whether ReadToEndSustainedLowLatency is set: null gives 1*1+219 = 220, otherwise
    /// 219.
    /// </summary>
    private static void CheckCompiledScript(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int memberIndex, ref int inputIndex, ref object value, ref System.Type valueType, ref object instance, ref MethodInfo method, ref object[] arguments, ref MethodInfo staticMethod, ref object result, ref System.Type itemType, ref object tree, ref MethodInfo getTreeMethod, ref object[] treeArguments, ref object[] invokeArguments, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputMembers, ref int outputCount, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref TargetInvocationException invocationError, ref System.Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // The check reads the component field directly on each run, so a value assigned between
        // runs changes the branch taken.
        int next = (component.ReadToEndSustainedLowLatency == null ? 1 : 0) * 1 + 219;
        nextState = next;
    }

    /// <summary>
    /// Starts iterating the (Type, Name) pairs that a helper produces from the XML document in doc.
    /// </summary>
    private static void BeginFieldEnumeration(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref System.Exception error, ref object scratch, ref bool flag, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> inputs, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> outputs, ref string name, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator memberEnumerator, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf currentMember, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf member, ref DefaultInterpolatedStringHandler builder, ref string line, ref int inputIndex, ref string typeName, ref string paramName, ref string description, ref string nickName, ref string access, ref string defaultValue, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess paramAccess, ref string prefix, ref int prefixCount, ref string body, ref int lineCount, ref List<string> usings, ref List<string> lines, ref string[] splitLines, ref int lineIndex, ref string trimmed, ref string usingLine, ref string generatedCode, ref string wrapperCode, ref (int Horizontal, int Vertical) layout, ref string xmlText, ref string docText, ref XDocument doc, ref IEnumerator<string> stringEnumerator, ref string currentString, ref string summary, ref IEnumerator<(string Type, string Name)> fieldEnumerator, ref (string Type, string Name) field, ref string fieldLine, ref System.Exception parseError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken token, ref System.Collections.Immutable.ImmutableArray<Diagnostic> diagnostics, ref string errorText, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref System.Exception runError, CodeIDECSharpComponent component)
    {
        // The enumerator is stored in the shared fieldEnumerator so the following steps can
        // advance it one pair at a time.
        IEnumerator<(string Type, string Name)> enumerator = ((System.Collections.Generic.IEnumerable<(string Type, string Name)>)GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.AuthorizationDecisionToEventKeywords.IBindableVectorViewIComparable(doc)).GetEnumerator();
        fieldEnumerator = enumerator;
        // Iteration itself continues at step 361.
        nextState = 361;
    }

    /// <summary>
    /// Advances the key/value entry enumerator: another entry gives 1*-18+71 = 53, exhaustion gives
    /// 71.
    /// </summary>
    private static void MoveNextEntry(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref string code, ref object scratch, ref string name, ref string value, ref System.Threading.CancellationToken token, ref IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string key, ref string entryValue, ref string line, ref string result, ref DefaultInterpolatedStringHandler builder, CodeIDECSharpComponent component)
    {
        // The enumerator lives in a shared ref variable, so each call moves the same position
        // forward.
        int next = (entryEnumerator.MoveNext() ? 1 : 0) * -18 + 71;
        nextState = next;
    }

    /// <summary>
    /// Branches on the component's IIDIEnumSTORECATEGORYINSTANCEBodyEnd flag: true gives 1*1+46 =
    /// 47, false gives 46.
    /// </summary>
    private static void CheckFlag(ref int nextState, ref int running, ref int handlerState, ref object scratch, CodeIDECSharpComponent component)
    {
        // The flag is read from the component each time, so its current value decides the branch.
        int next = (component.IIDIEnumSTORECATEGORYINSTANCEBodyEnd ? 1 : 0) * 1 + 46;
        nextState = next;
    }

    /// <summary>
    /// Appends the current line to the usings list, then continues at step 251.
    /// </summary>
    private static string AddUsing(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules closure, ref object scratch, ref string source, ref System.Collections.Generic.HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> bodyLines, ref string header, ref string footer, ref string text, ref List<string> result, string input)
    {
        // Lines are added in the order they are met, and no duplicate check happens in this step.
        usings.Add(line);
        // The string returned is always null; the effect is the list mutation.
        nextState = 251;
        string value = default;
        return value;
    }

    /// <summary>
    /// Final step: joins the collected result lines into one string and returns it.
    /// </summary>
    private static string JoinResult(ref int nextState, ref int running, ref int handlerState, System.Exception caught, ref CodeIDECSharpComponent.EnumUIntTypeInfoGetModules closure, ref object scratch, ref string source, ref System.Collections.Generic.HashSet<string> seen, ref List<string> lines, ref List<string>.Enumerator lineEnumerator, ref List<string> usings, ref List<string> body, ref string[] parts, ref int partIndex, ref string line, ref string trimmed, ref List<string>.Enumerator usingEnumerator, ref string usingLine, ref List<string> sortedUsings, ref List<string> bodyLines, ref string header, ref string footer, ref string text, ref List<string> result, string input)
    {
        // Lines are separated by the platform's newline; an empty list gives an empty string, and
        // a null list makes string.Join throw ArgumentNullException.
        string joined = string.Join(System.Environment.NewLine, result);
        // This step sets running to 0 and writes no nextState, and its return value is the
        // routine's real output.
        running = 0;
        return joined;
    }

}

}
