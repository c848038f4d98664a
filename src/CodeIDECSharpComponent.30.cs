/*
 * Step routines of the C# script component, each doing one small piece of work: reading an input,
 * calling the compiled run method, checking folders and files, testing whether code or signature
 * changed, drawing preview meshes, or building string lists. Most steps end by writing the number
 * of the following step into state. Steps share data only through their ref parameters, so a value
 * one step sets (the input and output arrays, the variable lists, the enumerators) is read by a
 * later step through the same parameter. A branch is coded as a 0 or 1 from a condition, scaled
 * and added to a base number. Steps that finish set next to 0 and return a value.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino.Geometry;
using VariableInfo = GhostWriter.Properties.ScriptTypes.VariableInfo;
using ReferenceEntry = GhostWriter.Properties.ReferenceTypes.ReferenceEntry;

#endregion

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Reads the input at inputIndex into inputValue and branches on whether Grasshopper handed
    /// back goo (a wrapped value) or a plain object.
    /// </summary>
    private static void ReadInputValueStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref object[] outputValues, ref object[] inputValues, ref int valueIndex, ref int inputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo castMethod, ref object rawValue, ref Type rawType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArguments, ref object[] invokeArguments, ref List<VariableInfo> resultVariables, ref int resultIndex, ref int resultCount, ref GH_ParamAccess resultAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        object value = null;
        // The slot is cleared before the read so that it starts empty for this input index.
        inputValue = value;
        dataAccess.GetData(inputIndex, ref inputValue);
        // Goo goes to 184 (0*1+184). Anything else, including a null left in the slot, goes to
        // 185.
        state = ((inputValue is IGH_Goo) ? 0 : 1) * 1 + 184;
    }
    
    /// <summary>
    /// Starts the string list that later steps fill and ReturnResultsStep hands back.
    /// </summary>
    private static List<string> CreateResultListStep(ref int state, ref int next, ref int jump, Exception exception, ref List<string> results, ref object result, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string formatted, ref Exception error, string path, CodeIDECSharpComponent component)
    {
        List<string> list = new();
        results = list;
        // Goes to 83 with no branch. The returned default is not the result; the list only leaves
        // through ReturnResultsStep.
        state = 83;
        return default;
    }
    
    /// <summary>
    /// Calls the compiled script's run method with the prepared input and output arrays, then
    /// collects the variables that later steps treat as results.
    /// </summary>
    private static void InvokeScriptStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref object[] outputValues, ref object[] inputValues, ref int valueIndex, ref int inputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo castMethod, ref object rawValue, ref Type rawType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArguments, ref object[] invokeArguments, ref List<VariableInfo> resultVariables, ref int resultIndex, ref int resultCount, ref GH_ParamAccess resultAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        // The two arrays are passed as the run method's two arguments. Arrays are references, so
        // whatever the script writes into outputValues can be seen here after the call.
        object[] arguments = {
            inputValues,
            outputValues
        };
        invokeArguments = arguments;
        // MethodInfo.Invoke wraps any exception thrown inside the script in a
        // TargetInvocationException. Invoke is called on component.ScriptInstance, so that
        // instance must match the type RunMethod was taken from.
        component.RunMethod.Invoke(component.ScriptInstance, invokeArguments);
        List<VariableInfo> list = component.Variables.FindAll(Lambdas.Instance.IsResultVariable);
        resultVariables = list;
        // Both the index and the count restart at 0 before the step that walks resultVariables
        // (207). This keeps counts from an earlier run out of this one.
        resultIndex = 0;
        resultCount = 0;
        state = 207;
    }
    
    /// <summary>
    /// Begins finding the clipping box for the preview by looking for a script instance that can
    /// supply one.
    /// </summary>
    private static bool GetClippingBoxStep(ref int state, ref int next, ref int jump, ref CodeIDEScriptBase script, ref BoundingBox box, CodeIDECSharpComponent component)
    {
        // Empty is set first, so the box stays empty when the instance is missing or has another
        // type.
        box = BoundingBox.Empty;
        script = component.ScriptInstance as CodeIDEScriptBase;
        // The as-cast gives null for a missing instance and for one that does not derive from
        // CodeIDEScriptBase. Non-null goes to 216, null to 217.
        state = ((script != null) ? 0 : 1) * 1 + 216;
        return default;
    }
    
    /// <summary>
    /// Finds the component's script folder and branches on whether it exists on disk.
    /// </summary>
    private static bool CheckScriptFolderStep(ref int state, ref int next, ref int jump, Exception exception, ref string folder, ref string fileName, ref string filePath, ref bool exists, ref string content, ref object result, CodeIDECSharpComponent component, string name)
    {
        string folderPath = component.GetScriptFolderPath();
        folder = folderPath;
        // Note the order here is the reverse of most steps: an existing folder goes to 14 and a
        // missing one to 13.
        state = (Directory.Exists(folder) ? 1 : 0) * 1 + 13;
        return default;
    }
    
    /// <summary>
    /// Sets no state. It records 4 in next and 451 in jump, and the caller reads those ref values
    /// to decide where to continue.
    /// </summary>
    private static void JumpToCleanupStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref string folder, ref string fileName, ref string filePath, ref string content, ref string line, ref string[] lines, ref string key, ref string value, ref string text, ref Exception error, CodeIDECSharpComponent component)
    {
        next = 4;
        jump = 451;
    }
    
    /// <summary>
    /// Hands the preview arguments to the script instance so it can draw its own meshes. The
    /// instance must already be non-null, which GetPreviewInstanceStep checks.
    /// </summary>
    private static bool DrawMeshesStep(ref int state, ref int next, ref int jump, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
        script.DrawViewportMeshes(args);
        bool flag = true;
        // Ends the sequence with true and next set to 0.
        next = 0;
        return flag;
    }
    
    /// <summary>
    /// Ends the reference lookup with false and next set to 0, so the caller sees that no reference
    /// was found.
    /// </summary>
    private static bool ReturnNoReferencesStep(ref int state, ref int next, ref int jump, Exception exception, ref string source, ref object result, ref HashSet<string> names, ref ReferenceEntry reference, ref IEnumerator<string> nameEnumerator, ref string name, ref string path, ref bool found, CodeIDECSharpComponent component)
    {
        bool none = false;
        next = 0;
        return none;
    }
    
    /// <summary>
    /// Decides whether the script must be compiled again by comparing the compiled signature with
    /// the current one.
    /// </summary>
    private static void CheckSignatureStep(ref int state, ref int next, ref int jump, Exception exception, ref string code, ref Exception error, ref object result, ref bool changed, ref List<VariableInfo> allVariables, ref List<VariableInfo> variables, ref string variableName, ref List<VariableInfo>.Enumerator variableEnumerator, ref VariableInfo variable, ref VariableInfo otherVariable, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int counter, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int variableIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int position, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
    {
        bool force = true;
        // The comparison is ordinal and case-sensitive. Two null signatures count as equal.
        bool signatureChanged = !string.Equals(component.CompiledSignature, component.CurrentSignature, StringComparison.Ordinal);
        changed = signatureChanged;
        // Because force is true, force | changed is always true, and the state is 0*94+294 = 294
        // whatever the signatures are. The value 388 (1*94+294) is never reached from here, but
        // changed is still stored for later steps.
        state = ((force | changed) ? 0 : 1) * 94 + 294;
        return;
    }

    /// <summary>
    /// Appends the current line to the output lines and goes to 277. Both line and lines must
    /// already be set by earlier steps.
    /// </summary>
    private static string AddLineStep(ref int state, ref int next, ref int jump, Exception exception, ref ReferenceScope scope, ref object result, ref string source, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> assemblies, ref List<string> namespaces, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> lines, ref List<string> extraLines, ref string line, ref string text, ref string current, ref List<string> results, string guid)
    {
        lines.Add(line);
        state = 277;
        return default;
    }

    /// <summary>
    /// Branches on how the variable at variableIndex is accessed in Grasshopper (item, list or
    /// tree).
    /// </summary>
    private static void SelectAccessStep(ref int state, ref int next, ref int jump, Exception exception, ref string code, ref Exception error, ref object result, ref bool changed, ref List<VariableInfo> allVariables, ref List<VariableInfo> variables, ref string variableName, ref List<VariableInfo>.Enumerator variableEnumerator, ref VariableInfo variable, ref VariableInfo otherVariable, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int counter, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int variableIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int position, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
    {
        GH_ParamAccess paramAccess = variables[variableIndex].Access;
        access = paramAccess;
        int value = (int)access;
        // Access values 0, 1 and 2 keep their value: value+389 gives 389, 390 or 391. Any value
        // above 2 becomes 3 because value-(value-3) = 3, so it goes to 392. A negative value
        // becomes a large unsigned number and also goes to 392.
        value = value - (value - 3) * ((uint)value > 2u ? 1 : 0) + 389;
        state = value;
    }
    
    /// <summary>
    /// Checks whether the class declaration being visited names a script base type in its base
    /// list.
    /// </summary>
    private static bool CheckBaseListStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool found, ref bool valid, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol classBase, ref bool derives, ref Exception error, ref string typeName, string code)
    {
        BaseListSyntax baseList = classDeclaration.BaseList;
        // A class with no base list fails straight away, and the null check keeps Any from running
        // on null. A match goes to 136, otherwise 137.
        state = ((baseList != null && Enumerable.Any(baseList.Types, Lambdas.Instance.IsScriptBaseType)) ? 0 : 1) * 1 + 136;
        return default;
    }
    
    /// <summary>
    /// Checks that a run method was found before the script is invoked. A missing method goes to
    /// 198, otherwise 199.
    /// </summary>
    private static void CheckRunMethodStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref object[] outputValues, ref object[] inputValues, ref int valueIndex, ref int inputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo castMethod, ref object rawValue, ref Type rawType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArguments, ref object[] invokeArguments, ref List<VariableInfo> resultVariables, ref int resultIndex, ref int resultCount, ref GH_ParamAccess resultAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        var missing = component.RunMethod == null;
        state = (missing ? 0 : 1) * 1 + 198;
    }

    /// <summary>
    /// Hands back the list built from CreateResultListStep onward and sets next to 0.
    /// </summary>
    private static List<string> ReturnResultsStep(ref int state, ref int next, ref int jump, Exception exception, ref List<string> results, ref object result, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string formatted, ref Exception error, string path, CodeIDECSharpComponent component)
    {
        next = 0;
        return results;
    }

    /// <summary>
    /// Sizes the argument arrays for the run method from the component's variables.
    /// </summary>
    private static void PrepareArgumentsStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref object[] outputValues, ref object[] inputValues, ref int valueIndex, ref int inputIndex, ref object inputValue, ref Type valueType, ref object converted, ref MethodInfo convertMethod, ref object[] convertArguments, ref MethodInfo castMethod, ref object rawValue, ref Type rawType, ref object unwrapped, ref MethodInfo getMethod, ref object[] getArguments, ref object[] invokeArguments, ref List<VariableInfo> resultVariables, ref int resultIndex, ref int resultCount, ref GH_ParamAccess resultAccess, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
    {
        List<VariableInfo> inputs = component.Variables.Where(Lambdas.Instance.IsInput).ToList();
        // The output array gets one empty slot per output variable and is filled by the script.
        // With no outputs it has length 0.
        object[] outputs = new object[component.Variables.Where(Lambdas.Instance.IsOutput).ToList().Count];
        outputValues = outputs;
        object[] values = new object[inputs.Count];
        inputValues = values;
        // valueIndex and inputIndex are kept as separate counters, and both start at 0 before the
        // input loop at 192.
        valueIndex = 0;
        inputIndex = 0;
        state = 192;
    }

    /// <summary>
    /// Adds the enumerator's current name to the seen set, then moves on. The enumerator must
    /// already sit on an element when this step runs, because Current is read before MoveNext.
    /// </summary>
    private static string CollectNameStep(ref int state, ref int next, ref int jump, Exception exception, ref ReferenceScope scope, ref object result, ref string source, ref HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> assemblies, ref List<string> namespaces, ref string[] parts, ref int partIndex, ref string part, ref string trimmed, ref List<string>.Enumerator itemEnumerator, ref string item, ref List<string> lines, ref List<string> extraLines, ref string line, ref string text, ref string current, ref List<string> results, string name)
    {
        string value = nameEnumerator.Current;
        current = value;
        // A HashSet ignores a name that is already present, so duplicate names are stored only
        // once.
        seen.Add(current);
        // When another name follows, the state is 1*-2+283 = 281. When the enumerator is used up,
        // it is 0*-2+283 = 283.
        state = (nameEnumerator.MoveNext() ? 1 : 0) * -2 + 283;
        return default;
    }

    /// <summary>
    /// Goes straight to 304 with no test.
    /// </summary>
    private static void GoToCompileStep(ref int state, ref int next, ref int jump, Exception exception, ref string code, ref Exception error, ref object result, ref bool changed, ref List<VariableInfo> allVariables, ref List<VariableInfo> variables, ref string variableName, ref List<VariableInfo>.Enumerator variableEnumerator, ref VariableInfo variable, ref VariableInfo otherVariable, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int counter, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int variableIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int position, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
    {
        state = 304;
    }

    /// <summary>
    /// Branches on whether the component holds cached source text.
    /// </summary>
    private static void CheckCachedSourceStep(ref int state, ref int next, ref int jump, ref object result, CodeIDECSharpComponent component)
    {
        string source = component.CachedSource;
        char[] empty = new char[0];
        object value = empty;
        // Before the test, result is set to a zero-length char array.
        result = value;
        // A cached source that differs from the empty string, including null, goes to 48. Only an
        // empty string goes to 49.
        state = ((source != new string(empty)) ? 0 : 1) * 1 + 48;
    }
    
    /// <summary>
    /// Branches on whether the script file at scriptFilePath is already on disk. An existing file
    /// goes to 42, a missing one to 41.
    /// </summary>
    private static void CheckScriptFileStep(ref int state, ref int next, ref int jump, ref object result, ref string folder, ref string fileName, ref string filePath, ref string scriptName, ref string className, ref string namespaceName, ref string header, ref string body, ref string footer, ref string usingBlock, ref string memberBlock, ref string scriptFilePath, ref string projectPath, ref string projectName, ref string outputPath, ref string assemblyName, ref string content, ref string template, ref string source, ref string target, ref DefaultInterpolatedStringHandler nameHandler, ref string tempName, ref Guid id, ref string idText, ref DefaultInterpolatedStringHandler pathHandler, ref string directory, ref string extension, ref string backupPath, string name, string code, CodeIDECSharpComponent component)
    {
        var exists = File.Exists(scriptFilePath);
        state = (exists ? 1 : 0) * 1 + 41;
    }

    /// <summary>
    /// Branches on the changed flag set by earlier XML steps. A changed document goes to 473, an
    /// unchanged one to 472.
    /// </summary>
    private static void CheckXmlChangedStep(ref int state, ref int next, ref int jump, Exception exception, ref object result, ref string folder, ref string fileName, ref string filePath, ref string content, ref XmlDocument document, ref XmlNode root, ref string xml, ref bool changed, ref IEnumerator nodeEnumerator, ref XmlNode node, ref XmlAttribute attribute, ref XmlNode parent, ref IDisposable disposable, ref XmlElement element, ref XmlAttribute newAttribute, ref XmlElement group, ref XmlElement reference, ref string text, ref Exception error, CodeIDECSharpComponent component)
    {
        state = (changed ? 1 : 0) * 1 + 472;
    }

    /// <summary>
    /// Gets the script instance for viewport drawing. It matches GetClippingBoxStep but branches to
    /// 224 (found) or 225 (missing or of another type).
    /// </summary>
    private static bool GetPreviewInstanceStep(ref int state, ref int next, ref int jump, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs args)
    {
        script = component.ScriptInstance as CodeIDEScriptBase;
        state = ((script != null) ? 0 : 1) * 1 + 224;
        return default;
    }

    /// <summary>
    /// Formats the current pair from the enumerator into a single string.
    /// </summary>
    private static List<string> FormatPairStep(ref int state, ref int next, ref int jump, Exception exception, ref List<string> results, ref object result, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> entryEnumerator, ref KeyValuePair<string, string> entry, ref string key, ref string value, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string formatted, ref Exception error, string path, CodeIDECSharpComponent component)
    {
        pair = pairEnumerator.Current;
        formatted = Properties.ScriptTypes.Formatter.Format(pair.Item1, pair.Item2);
        // A formatted string goes to 113. A null from the formatter goes to 115 (1*2+113), so that
        // pair adds nothing at 113.
        state = ((formatted != null) ? 0 : 1) * 2 + 113;
        return default;
    }

    /// <summary>
    /// Compiles again if either the code text or the signature differs from what was compiled last.
    /// </summary>
    private static void CheckCodeChangedStep(ref int state, ref int next, ref int jump, Exception exception, ref string code, ref Exception error, ref object result, ref bool changed, ref List<VariableInfo> allVariables, ref List<VariableInfo> variables, ref string variableName, ref List<VariableInfo>.Enumerator variableEnumerator, ref VariableInfo variable, ref VariableInfo otherVariable, ref DefaultInterpolatedStringHandler handler1, ref string text1, ref int counter, ref string text2, ref string text3, ref string text4, ref string text5, ref DefaultInterpolatedStringHandler handler2, ref DefaultInterpolatedStringHandler handler3, ref DefaultInterpolatedStringHandler handler4, ref string text6, ref DefaultInterpolatedStringHandler handler5, ref DefaultInterpolatedStringHandler handler6, ref DefaultInterpolatedStringHandler handler7, ref string text7, ref int variableIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler handler8, ref DefaultInterpolatedStringHandler handler9, ref string text8, ref int count, ref DefaultInterpolatedStringHandler handler10, ref string text9, ref int position, ref List<string> lines, ref List<string> usings, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string text10, ref string text11, ref (int, int) range, ref DefaultInterpolatedStringHandler handler11, ref string text12, ref string text13, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text14, ref string text15, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text16, ref Exception innerError, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text17, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception compileError, CodeIDECSharpComponent component)
    {
        // The instance Equals on component.ScriptCode is ordinal. It throws if ScriptCode is null,
        // so ScriptCode must be set before this step runs.
        var codeChanged = !component.ScriptCode.Equals(code);
        changed = !string.Equals(component.CompiledSignature, component.CurrentSignature, StringComparison.Ordinal);
        // If either one changed, the state is 294, the same target CheckSignatureStep uses. If
        // neither changed, it is 1*94+294 = 388, so compiling is skipped.
        state = ((codeChanged | changed) ? 0 : 1) * 94 + 294;
        return;
    }
}
