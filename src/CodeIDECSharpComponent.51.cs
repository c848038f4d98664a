/*
 * Holds single steps of longer routines for a Grasshopper C# script component, split into separate
 * static methods that pass all their working state by reference. Most steps do one small action
 * and then write the number of the next step into state, so a driving loop that reads state can
 * run them in order. Conditional steps turn a test into 0 or 1 and compute the next step as branch
 * times a stride plus a base number. The actions include trimming a parameter list string,
 * checking XML nodes and name lists, and clearing script fields before a base Read. They also
 * include converting input values and passing output lists to Grasshopper. handlerState and
 * resumeState are set by a few steps, so the loop knows which handler region is active and which
 * step to resume at.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using GhostWriter.src.getInstancesgetUnicodeEncoded;

namespace GhostWriter
{
    /// <summary>
    /// Sealed C# variant of CodeIDEBaseComponent; the steps below read and write its members
    /// (ScriptCode, the parameter list FromFileTimeUtcRSAPKCSSignatureDescription, stored code and
    /// path helpers) through the component argument rather than this, since nearly all of them are
    /// static.
    /// </summary>
    public sealed class CodeIDECSharpComponent : GhostWriter.CodeIDEBaseComponent
    {
        /// <summary>
        /// Finishes a parameter list string by dropping its last two characters, then resets the
        /// scratch buffer, text1 and count1 to empty values before handing control to step 322.
        /// </summary>
        private static void TrimParameterListAndResetBuffer(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParameters, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParameters, ref string parameterList, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator parameterEnumerator, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int parameterIndex, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text18, ref System.Exception innerException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, GhostWriter.CodeIDECSharpComponent component)
        {
        // Removes exactly two trailing characters, for example "a, b, " (length 6) becomes
        // Substring(0, 4) = "a, b"; a string shorter than two characters makes the length negative
        // and Substring throws ArgumentOutOfRangeException, and a null list throws
        // NullReferenceException.
        string trimmed = parameterList.Substring(0, parameterList.Length - 2);
        parameterList = trimmed;
        // An empty char array serves both as the shared buffer and as the source of an empty
        // string, so text1 starts as "" rather than null for whatever is built next.
        char[] chars = new char[0];
        object boxed = chars;
        buffer = boxed;
        string emptyText = new string(chars);
        text1 = emptyText;
        // count1 restarts at zero so the following steps count from the beginning of the new text.
        int zero = 0;
        count1 = zero;
        // Unconditional move to step 322; this step never branches.
        state = 322;
        return;
    }
    /// <summary>
    /// Chooses the next step by whether an XML node matching the search was found.
    /// </summary>
    private static void CheckMatchingNode(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref string filePath, ref string folderPath, ref string projectPath, ref string text, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode matchNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text2, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component)
        {
        int branch;
        if (matchNode != null) branch = 0; else {
        branch = 1; }
        // A found node gives branch 0 and step 460; a null matchNode gives branch 1 and step 463.
        int next = branch * 3 + 460;
        state = next;
        return;
    }
    /// <summary>
    /// Tests whether the current dictionary entry's value already appears in names and picks the
    /// next step from the answer.
    /// </summary>
    private static System.Collections.Generic.List<string> CheckEntryValueListed(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> names, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string text1, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref System.Exception caughtException, string path, GhostWriter.CodeIDECSharpComponent component)
        {
        // Listed value gives 1 * 17 + 81 = 98; an unlisted value gives 81. List.Contains uses
        // string equality, so the match is case-sensitive.
        int next = (names.Contains(entry.Value) ? 1 : 0) * 17 + 81;
        state = next;
        // The returned list is always null; the decision is carried only through state.
        return default(System.Collections.Generic.List<string>);
    }
    /// <summary>
    /// Same kind of test as the entry check above, but for the single string name instead of an
    /// entry value.
    /// </summary>
    private static System.Collections.Generic.List<string> CheckNameListed(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref System.Collections.Generic.List<string> names, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string text1, ref string text2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string name, ref System.Exception caughtException, string path, GhostWriter.CodeIDECSharpComponent component)
        {
        // Listed name gives 1 * 2 + 107 = 109; otherwise step 107.
        int next = (names.Contains(name) ? 1 : 0) * 2 + 107;
        state = next;
        return default(System.Collections.Generic.List<string>);
    }
    /// <summary>
    /// Branches on whether the component currently holds script code.
    /// </summary>
    private static void CheckScriptCodePresent(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParameters, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParameters, ref string parameterList, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator parameterEnumerator, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int parameterIndex, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text18, ref System.Exception innerException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, GhostWriter.CodeIDECSharpComponent component)
        {
        int branch;
        if (component.ScriptCode != null) branch = 0; else {
        branch = 1; }
        // Non-null ScriptCode gives step 289; null gives step 290. An empty string still counts as
        // present here.
        int next = branch * 1 + 289;
        state = next;
        return;
    }
    /// <summary>
    /// Error path for solving: reports the component's stored message as a Grasshopper error, then
    /// records handler bookkeeping without touching state.
    /// </summary>
    private static void ReportSolveError(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object inputValue, ref System.Type type1, ref object instance1, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object instance2, ref System.Type type2, ref object instance3, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref int index, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
        // The text shown to the user comes from NumberDecimalSeparatorgetResourceManagerControl on
        // the component, so whatever it holds at this point becomes the error balloon text.
        component.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, component.NumberDecimalSeparatorgetResourceManagerControl);
        // Handler region 3 with resume step 236 tell the driving loop where control continues
        // after this handler.
        handlerState = 3;
        resumeState = 236;
        return;
    }
    /// <summary>
    /// Loop test for walking the lines array by lineIndex.
    /// </summary>
    private static void CheckLineIndex(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParameters, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParameters, ref string parameterList, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator parameterEnumerator, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int parameterIndex, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text18, ref System.Exception innerException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, GhostWriter.CodeIDECSharpComponent component)
        {
        // While lineIndex is inside the array the result is 1 * -7 + 350 = 343 (loop body); once
        // lineIndex equals lines.Length the step is 350 (after the loop). With 3 lines, indexes 0
        // to 2 go to 343 and index 3 goes to 350.
        int next = (lineIndex < lines.Length ? 1 : 0) * -7 + 350;
        state = next;
        return;
    }
    /// <summary>
    /// Loop increment for copying inputs: moves both counters forward together, then tests whether
    /// more parameters remain.
    /// </summary>
    private static void AdvanceParameterIndex(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object inputValue, ref System.Type type1, ref object instance1, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object instance2, ref System.Type type2, ref object instance3, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref int index, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
        // inputIndex and parameterIndex advance in lock step, so an input slot is reserved for
        // every parameter visited, output or not.
        int nextInput = inputIndex + 1;
        inputIndex = nextInput;
        int nextParameter = parameterIndex + 1;
        parameterIndex = nextParameter;
        // If parameterIndex is still below the parameter count the next step is 1 * -12 + 215 =
        // 203 (next iteration); otherwise 215. With 4 parameters, index 3 goes to 203 and index 4
        // goes to 215.
        int next = (parameterIndex < component.FromFileTimeUtcRSAPKCSSignatureDescription.Count ? 1 : 0) * -12 + 215;
        state = next;
        return;
    }
    /// <summary>
    /// Compares the stored code text with the candidate code to decide whether anything changed.
    /// </summary>
    private static void CheckCodeUnchanged(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref string text1, ref object buffer, ref string text2, ref string code, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> entryEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> entry, ref string text3, ref string text4, ref string text5, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, GhostWriter.CodeIDECSharpComponent component)
        {
        int branch;
        // String == compares contents ordinally, and two nulls compare equal, so a null stored
        // value matches a null code.
        if (component.GetPropertiesForNewContextSTOREASSEMBLYSTATUSFLAGS == code) branch = 0; else {
        branch = 1; }
        // Equal code goes to step 50, different code to step 51.
        int next = branch * 1 + 50;
        state = next;
        return;
    }
    /// <summary>
    /// Leaves the current handler region by resetting handlerState to 0; state is left as is, so
    /// the loop continues with whatever step is already set.
    /// </summary>
    private static void ClearHandlerState(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref string fileName, ref string folderPath, ref string projectPath, ref string text, ref string result, ref string[] lines, ref string text2, ref string text3, ref string text4, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component)
        {
        handlerState = 0;
        return;
    }
    /// <summary>
    /// Gathers the script folder and .csproj paths, seeds text from fileName and clears result,
    /// then branches on whether fileName contains a particular character.
    /// </summary>
    private static void ResolveScriptPaths(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref string fileName, ref string folderPath, ref string projectPath, ref string text, ref string result, ref string[] lines, ref string text2, ref string text3, ref string text4, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component)
        {
        component.GetScriptFilePath();
        // folderPath and projectPath are filled here so later steps can read them through their
        // ref parameters.
        string scriptFolder = component.GetScriptFolderPath();
        folderPath = scriptFolder;
        string csprojPath = component.GetCsprojFilePath();
        projectPath = csprojPath;
        // text starts as the raw file name and result as null; a later step fills result.
        string source = fileName;
        text = source;
        string none = null;
        result = none;
        string name = fileName;
        // A one-character array held in buffer supplies the character being searched for; it is
        // built from a constant expression at run time.
        char[] chars = new char[1];
        object boxed = chars;
        buffer = boxed;
        ((char[])buffer)[0] = unchecked((char)(115u ^ 51u));
        int branch;
        // fileName must not be null here, since Contains is called on it directly.
        if (name.Contains(new string(chars))) branch = 0; else {
        branch = 1; }
        // File names containing the character go to step 436; others go to step 439.
        int next = branch * 3 + 436;
        state = next;
        return;
    }
    /// <summary>
    /// Records that a matching type was found by setting result to true, then enters handler region
    /// 4 with resume step 141.
    /// </summary>
    private static bool MarkTypeFound(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol typeSymbol, ref bool hasMatch, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref Microsoft.CodeAnalysis.INamedTypeSymbol targetType, ref bool result, ref System.Exception caughtException, ref string message, string code)
        {
        // The outcome travels through the ref result; the bool this method returns is always false
        // and carries no meaning.
        bool found = true;
        result = found;
        // Handler 4 with resume 141 hands control to the driving loop's handler logic instead of
        // setting state.
        handlerState = 4;
        resumeState = 141;
        bool none = default(bool);
        return none;
    }
    /// <summary>
    /// Writes one output slot as a list to Grasshopper, then continues at step 228.
    /// </summary>
    private static void SetOutputList(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object inputValue, ref System.Type type1, ref object instance1, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object instance2, ref System.Type type2, ref object instance3, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref int index, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
        // The cast requires outputValues[outputIndex] to be null or an IEnumerable; any other
        // value throws InvalidCastException before SetDataList runs.
        dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)outputValues[outputIndex]);
        state = 228;
        return;
    }
    /// <summary>
    /// Branches on the found flag set by earlier searching steps.
    /// </summary>
    private static void CheckFound(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref string filePath, ref string folderPath, ref string projectPath, ref string text, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode matchNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text2, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component)
        {
        // found true gives step 470; false gives step 469.
        int next = (found ? 1 : 0) * 1 + 469;
        state = next;
        return;
    }
    /// <summary>
    /// Advances the XML node enumerator and chooses the loop body or the exit.
    /// </summary>
    private static void MoveToNextNode(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref string filePath, ref string folderPath, ref string projectPath, ref string text, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode rootNode, ref string name, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode matchNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element1, ref System.Xml.XmlAttribute attribute2, ref System.Xml.XmlElement element2, ref System.Xml.XmlElement element3, ref string text2, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component)
        {
        // When MoveNext returns true the step is 1 * -6 + 464 = 458 (process the next node); when
        // the nodes run out it is 464.
        int next = (nodeEnumerator.MoveNext() ? 1 : 0) * -6 + 464;
        state = next;
        return;
    }
    /// <summary>
    /// Enters handler region 4 and sets step 365 as the resume point, without changing state.
    /// </summary>
    private static void EnterHandler(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParameters, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParameters, ref string parameterList, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator parameterEnumerator, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int parameterIndex, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text18, ref System.Exception innerException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, GhostWriter.CodeIDECSharpComponent component)
        {
        handlerState = 4;
        resumeState = 365;
        return;
    }
    /// <summary>
    /// Prepares the component for loading: passes text to SecurityEnabledIContextAttribute, clears
    /// three stored members, and then runs the base class Read with the given reader.
    /// </summary>
    private static bool ResetAndReadBase(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string text, ref bool readResult, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, GhostWriter.CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
        // Must run before the members are cleared and before the base read, as the order of these
        // steps sets what the component holds when Read starts.
        component.SecurityEnabledIContextAttribute(text);
        // EncodeOIDPoprefpopipopref, ScriptCode and the stored code copy are set to null, so any
        // value they hold after this step comes from the base read or from later steps.
        component.EncodeOIDPoprefpopipopref = null;
        component.ScriptCode = null;
        component.GetPropertiesForNewContextSTOREASSEMBLYSTATUSFLAGS = null;
        // The helper calls the base class's Read on this component.
        bool baseResult = component.ReadThroughBase(reader);
        // The base result is kept in readResult for later steps; as with other steps, the bool
        // returned here is always false.
        readResult = baseResult;
        // Handler region 5 and resume step 403 let the loop continue after the read.
        handlerState = 5;
        resumeState = 403;
        bool none = default(bool);
        return none;
    }
    /// <summary>
    /// Instance wrapper around base.Read, needed because the static steps cannot use the base
    /// keyword themselves.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
        return base.Read(reader);
    }
    /// <summary>
    /// Runs removeDesignerNamespaceResolveInsert on source and branches on its success flag.
    /// </summary>
    private static void CheckDesignerNamespaceRemoved(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref string text1, ref string source, ref string result, ref string text2, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component)
        {
        // result receives the method's out value; success gives step 429, failure step 428.
        int next = (component.removeDesignerNamespaceResolveInsert(source, out result) ? 1 : 0) * 1 + 428;
        state = next;
        return;
    }
    /// <summary>
    /// Branches on whether a class with a matching base type was found.
    /// </summary>
    private static bool CheckTypeMatch(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.SyntaxTree syntaxTree, ref Microsoft.CodeAnalysis.SyntaxNode root, ref Microsoft.CodeAnalysis.MetadataReferenceProperties referenceProperties, ref Microsoft.CodeAnalysis.SemanticModel semanticModel, ref Microsoft.CodeAnalysis.INamedTypeSymbol typeSymbol, ref bool hasMatch, ref bool flag, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator classEnumerator, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol baseType, ref Microsoft.CodeAnalysis.INamedTypeSymbol targetType, ref bool result, ref System.Exception caughtException, ref string message, string code)
        {
        // hasMatch true gives 1 * 2 + 128 = 130; false gives 128. The returned bool is always
        // false.
        int next = (hasMatch ? 1 : 0) * 2 + 128;
        state = next;
        return default(bool);
    }
    /// <summary>
    /// Converts one input value and stores it at inputIndex, then continues at step 212.
    /// </summary>
    private static void ConvertInputValue(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref object buffer, ref object[] outputValues, ref object[] inputValues, ref int parameterIndex, ref int inputIndex, ref object inputValue, ref System.Type type1, ref object instance1, ref System.Reflection.MethodInfo method1, ref object[] arguments1, ref System.Reflection.MethodInfo method2, ref object instance2, ref System.Type type2, ref object instance3, ref System.Reflection.MethodInfo method3, ref object[] arguments2, ref object[] arguments3, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> parameters, ref int index, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception caughtException, GhostWriter.CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
        // The converted value replaces the slot at inputIndex, so inputIndex must be within
        // inputValues or the store throws IndexOutOfRangeException.
        inputValues[inputIndex] = Microsoft.CodeAnalysis.MessageIdStoreOperationUninstallDeployment.getCOMRedirectionSectionHostPolicyLevel.OpenStandardOutputICloneable(inputValue);
        state = 212;
        return;
    }
    /// <summary>
    /// Decides whether the parameter at parameterIndex is an output.
    /// </summary>
    private static void CheckParameterIsOutput(ref int state, ref int handlerState, ref int resumeState, System.Exception pendingException, ref string message, ref System.Exception caughtException, ref object buffer, ref bool succeeded, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> inputParameters, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask> outputParameters, ref string parameterList, ref System.Collections.Generic.List<GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask>.Enumerator parameterEnumerator, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask parameter, ref GhostWriter.src.getInstancesgetUnicodeEncoded.GuestMemberAccessMask currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count2, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int parameterIndex, ref System.Collections.Generic.List<string> list1, ref System.Collections.Generic.List<string> list2, ref string[] lines, ref int lineIndex, ref string text10, ref string text11, ref string text12, ref string text13, ref System.ValueTuple<int, int> range, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string text14, ref string text15, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<string> textEnumerator, ref string text16, ref string text17, ref System.Collections.Generic.IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string text18, ref System.Exception innerException, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions scriptOptions, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string errorText, ref System.Threading.CancellationToken cancellationToken, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref System.Exception runException, GhostWriter.CodeIDECSharpComponent component)
        {
        int branch;
        // parameterIndex must be a valid index into the parameter list, or the indexer throws
        // ArgumentOutOfRangeException.
        if (component.FromFileTimeUtcRSAPKCSSignatureDescription[parameterIndex].IsOutput) branch = 0; else {
        branch = 1; }
        // Output parameters go to step 336; input parameters go to step 337.
        int next = branch * 1 + 336;
        state = next;
    }
    /// <summary>
    /// Used while writing: branches on whether the component has files beyond the script itself.
    /// </summary>
    private static bool CheckNonScriptFiles(ref int state, ref int handlerState, ref int resumeState, ref object buffer, GhostWriter.CodeIDECSharpComponent component, GH_IO.Serialization.GH_IWriter writer)
        {
        // ContainsNonScriptFiles true gives 1 * 2 + 405 = 407; false gives 405. The bool returned
        // is always false, and the writer is not used in this step.
        int next = (component.ContainsNonScriptFiles() ? 1 : 0) * 2 + 405;
        state = next;
        return default(bool);
    }
  }
}
