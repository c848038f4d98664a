/*
 * Holds small static step routines that together carry out the component's script work. The steps
 * split source code into lines, walk lists of declared variables, gather using names into a set,
 * clear cached component fields, look up script and project paths, and set up the input and output
 * parameter counters. Each routine takes every local it may touch as a ref parameter, so a value
 * written in one step is what the next step sees when it gets the same references. Control moves
 * by number: a step stores the next step in state, or sets breakpoint and gotoIndex. Where a
 * choice is made, state is computed as branch times a stride plus a base. Steps with a return
 * value give the default for their type, except two that pass on a value already held.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Collections;
using Rhino.Runtime;
using System.Threading;
using System.Xml.Linq;
using System.Collections.Immutable;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a list-producing sequence. It passes back the list already in currentResult and
        /// sets breakpoint to 0. No other ref value is changed, and path and exception are not
        /// read.
        /// </summary>
        private static List<string> CreateSHAIEqualityComparer(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref List<string> currentResult, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> attributeEnumerator, ref KeyValuePair<string, string> attr, ref string variableInfos, ref string variableInfoScript, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<(string Variable, string ValueCode)> tupleEnumerator, ref (string Variable, string ValueCode) tuple, ref string line, ref Exception caughtError, string path, GhostWriter.CodeIDECSharpComponent component)
        {
            // currentResult is passed through without a check, so if no earlier step filled it the
            // caller gets null.
            List<string> result = currentResult;
            breakpoint = 0;
            return result;
        }

        /// <summary>
        /// Only moves the using-collection sequence forward. It sets state to 410 and returns
        /// false, the default for bool. It does not read or write any of the other arguments,
        /// including additionalUsings and usingEnumerator.
        /// </summary>
        private static bool GetEtwSessionGacMembershipCondition(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string onHelpRequest, ref object scratch, ref HashSet<string> additionalUsings, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies system, ref IEnumerator<string> usingEnumerator, ref string unused, ref string usingName, ref bool finalValue, GhostWriter.CodeIDECSharpComponent component)
        {
            state = 410;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Chooses between two follow-on steps depending on whether an expected-outputs XML node
        /// was found. Only expectedOutsNode is read, and only state is written.
        /// </summary>
        private static void IObjectHandlePrivateImplementationDetails(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref object scratch, ref string ignoredText, ref string errorVariableName, ref string endText, ref string wrappedScript, ref XmlDocument doc, ref XmlNode root, ref string workingDirectory, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode scriptNode, ref XmlAttribute idAttr, ref XmlNode expectedOutsNode, ref IDisposable outScope, ref XmlElement seg, ref XmlAttribute priAttr, ref XmlElement refEl, ref XmlElement strEl, ref string scriptText, ref Exception caughtError, GhostWriter.CodeIDECSharpComponent component)
        {
            int branch;
            // The test is a plain null check, so a node that exists but has no children or
            // attributes still counts as found.
            if (expectedOutsNode != null)
                branch = 0;
            else
                branch = 1;
            // A present node gives branch 0 and state 0*3+455 = 455. A null node gives branch 1
            // and state 1*3+455 = 458.
            int nextState = (branch * 3 + 455);
            state = nextState;
        }

        /// <summary>
        /// Releases the variable enumerator once the loop over variables is done, then sets
        /// breakpoint to 3.
        /// </summary>
        private static void getKeyContainerNamesetWindowWidth(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, and here it is held by ref, so Dispose acts on the
            // same enumerator the earlier steps advanced rather than on a copy.
            variableEnumerator.Dispose();
            breakpoint = 3;
        }

        /// <summary>
        /// Sets breakpoint to 4 and leaves state as it is. None of the XML, path or script
        /// references is read or changed.
        /// </summary>
        private static void getCergetMonth(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref object scratch, ref string ignoredText, ref string errorVariableName, ref string endText, ref string wrappedScript, ref XmlDocument doc, ref XmlNode root, ref string workingDirectory, ref bool found, ref IEnumerator nodeEnumerator, ref XmlNode scriptNode, ref XmlAttribute idAttr, ref XmlNode expectedOutsNode, ref IDisposable outScope, ref XmlElement seg, ref XmlAttribute priAttr, ref XmlElement refEl, ref XmlElement strEl, ref string scriptText, ref Exception caughtError, GhostWriter.CodeIDECSharpComponent component)
        {
            breakpoint = 4;
        }

        /// <summary>
        /// Picks the next step depending on whether a text field on the component holds anything.
        /// It also resets scratch to an empty char buffer.
        /// </summary>
        private static void NativeCppClassAttributeDoCallBack(ref int state, ref int breakpoint, ref int gotoIndex, ref object scratch, GhostWriter.CodeIDECSharpComponent component)
        {
            int branch;
            // The comparison is by value against string.Empty. A null field is not equal to
            // string.Empty, so null takes branch 0 just like non-empty text.
            if (component.CompilationRelaxationswFuncFlags != string.Empty)
                branch = 0;
            else
                branch = 1;
            // Non-empty or null text gives 0*1+43 = 43. Empty text gives 1*1+43 = 44.
            int nextState = (branch * 1 + 43);
            state = nextState;
            // The zero-length array replaces whatever scratch held before. A later step that wants
            // a buffer in scratch has to build its own.
            char[] emptyChars = new char[0];
            object boxedChars = (object)(emptyChars);
            scratch = boxedChars;
        }

        /// <summary>
        /// Starts the parameter matching loops. The input and output counters both begin at zero,
        /// and then control moves to step 183.
        /// </summary>
        private static void FileIOPermissionSynchronizedList(ref int state, ref int breakpoint, ref int gotoIndex, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> parameters, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> existingParameters, ref int inputIndex, ref int outputIndex, ref Type parameterType, ref IGH_Param param, ref object scratch, ref IGH_Param existingParam, ref int count, ref int index, ref Type existingType, ref IGH_Param newParam, ref IGH_Param oldParam, GhostWriter.CodeIDECSharpComponent component)
        {
            // Both counters are reset here rather than carried over, so each pass over the
            // parameters scans from the first input and the first output.
            int startInput = (0);
            inputIndex = startInput;
            int startOutput = (0);
            outputIndex = startOutput;
            state = 183;
        }

        /// <summary>
        /// Sets state to 256 and returns null, the default for string. clrAssemblyQualifiedName and
        /// every ref list, set and enumerator are left unchanged.
        /// </summary>
        private static string ConvOvfUIAssemblyRequestEntry(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref GhostWriter.CodeIDECSharpComponent.EnumUIntTypeInfoGetModules element, ref object scratch, ref string tagStart, ref HashSet<string> usings, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string ignoredText, ref string errorVariableName, ref string usingName, ref List<string> wrappedScript, string clrAssemblyQualifiedName)
        {
            state = 256;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Advances variableIndex by one, then decides whether the walk over variables goes on.
        /// </summary>
        private static void FromBaseCharArrayObjectHolderList(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            int nextIndex = (variableIndex + 1);
            variableIndex = nextIndex;
            // The bound is checked after the increment. With 3 variables, moving to index 2 gives
            // branch 1 and state 1*-16+318 = 302. Moving to index 3 gives branch 0 and state 318.
            // The count is read afresh each time, so items added to variables during the walk
            // extend it.
            int branch = (variableIndex < variables.Count ? 1 : 0);
            int nextState = (branch * -16 + 318);
            state = nextState;
        }

        /// <summary>
        /// Routes on whether the component member at position index is an output or an input.
        /// </summary>
        private static void SkipVerificationInFullTrustFusion(ref int state, ref int breakpoint, ref int gotoIndex, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> parameters, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> existingParameters, ref int inputIndex, ref int outputIndex, ref Type parameterType, ref IGH_Param param, ref object scratch, ref IGH_Param existingParam, ref int count, ref int index, ref Type existingType, ref IGH_Param newParam, ref IGH_Param oldParam, GhostWriter.CodeIDECSharpComponent component)
        {
            int branch;
            // index must already be a valid position in that collection, because this step does no
            // range check of its own.
            if (component.DeclaredMembersCultureInfo[index].IsOutput)
                branch = 0;
            else
                branch = 1;
            // An output gives branch 0 and state 186. An input gives 1*6+186 = 192.
            int nextState = (branch * 6 + 186);
            state = nextState;
        }

        /// <summary>
        /// Finishes the parameter list text, replaces both name lists with empty ones, and splits
        /// the code into lines. It then sets the line cursor for the scan in step 344.
        /// </summary>
        private static void getCoClassDebugOut(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            // Drops the final two characters, so a 10-character text keeps its first 8. With fewer
            // than two characters, Length-2 is negative and Substring throws
            // ArgumentOutOfRangeException.
            string trimmedList = (parameterList.Substring(0, parameterList.Length - 2));
            parameterList = (trimmedList);
            // New lists replace any names gathered before, so input and output names from an
            // earlier run do not pile up.
            List<string> newInputNames = new List<string>();
            inputNames = (newInputNames);
            List<string> newOutputNames = new List<string>();
            outputNames = (newOutputNames);
            string text = (code);
            // Two separators are built: a two-character one in slot 0 and a one-character one in
            // slot 1. At each position String.Split checks the separators in array order, so the
            // two-character one is tried first wherever both could start.
            string[] separators = new string[2];
            char[] firstSeparator = new char[2];
            // scratch is pointed at the same array as firstSeparator, so the writes made through
            // scratch fill firstSeparator before it is turned into a string.
            scratch = (object)(firstSeparator);
            ((char[])scratch)[0] = unchecked((char)(140u ^ 129u));
            ((char[])scratch)[1] = unchecked((char)(197u ^ 207u));
            separators[0] = (new string(firstSeparator));
            char[] secondSeparator = new char[1];
            // scratch is repointed to the new one-element array, and the earlier array keeps the
            // characters already written into it.
            scratch = (object)(secondSeparator);
            ((char[])scratch)[0] = unchecked((char)(116u ^ 126u));
            separators[1] = (new string(secondSeparator));
            // StringSplitOptions.None keeps empty entries, so blank lines stay in the array and
            // each index matches its line in the code. An empty code string gives one empty entry,
            // while null code throws NullReferenceException.
            string[] splitLines = (text.Split(separators, StringSplitOptions.None));
            lines = (splitLines);
            // The scan starts at index 0 and goes on in step 344.
            int firstLine = (0);
            lineIndex = firstLine;
            state = 344;
        }

        /// <summary>
        /// Stores the file location of the assembly that defines GH_Component as the hint path,
        /// moves to step 91, and returns null. The returned list is not the result of this
        /// sequence.
        /// </summary>
        private static List<string> globalQueueTailGetProgIdForType(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref List<string> currentResult, ref object scratch, ref System.Threading.CancellationToken cancellationToken, ref System.Xml.Linq.XDocument document, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> attrEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> attr, ref string hintPath, ref string text, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, ref System.Collections.Generic.IEnumerator<(string Variable, string ValueCode)> enumerator, ref (string Variable, string ValueCode) tuple, ref string line, ref Exception caughtError, string path, GhostWriter.CodeIDECSharpComponent component)
        {
            // Assembly.Location is the path of the loaded file. It is an empty string for an
            // assembly loaded from bytes rather than from disk.
            string location = (typeof(Grasshopper.Kernel.GH_Component).Assembly.Location);
            hintPath = (location);
            state = 91;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Sets breakpoint to 4 and the jump target to 299 without changing state. The jump target
        /// rather than state decides where control goes.
        /// </summary>
        private static void HaveTimeAssemblyPathLock(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            breakpoint = 4;
            int targetIndex = (299);
            gotoIndex = targetIndex;
        }

        /// <summary>
        /// Handles one pass of the using-name loop. It adds the enumerator's current name to the
        /// set, advances the enumerator, and picks whether to repeat. It always returns null.
        /// </summary>
        private static string VARFLAGFRESTRICTEDTokenElevation(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref GhostWriter.CodeIDECSharpComponent.EnumUIntTypeInfoGetModules element, ref object scratch, ref string tagStart, ref HashSet<string> usings, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int partIndex, ref string part, ref string trimmedPart, ref List<string>.Enumerator otherEnumerator, ref string current, ref List<string> thirdList, ref List<string> fourthList, ref string ignoredText, ref string errorVariableName, ref string usingName, ref List<string> wrappedScript, string clrAssemblyQualifiedName)
        {
            // Current is read before MoveNext, so the enumerator must already be positioned on a
            // valid item. The step that starts the loop has to call MoveNext once and get true.
            string currentName = (nameEnumerator.Current);
            usingName = (currentName);
            // HashSet.Add ignores a name that is already there, so a name listed twice ends up as
            // one entry.
            usings.Add(usingName);
            int branch = (nameEnumerator.MoveNext() ? 1 : 0);
            // If MoveNext finds another name, the result is 1*-2+275 = 273, this loop step again.
            // When the names run out, the result is 275.
            int nextState = (branch * -2 + 275);
            state = nextState;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Clears three cached references on the component before moving to step 287. Nothing from
        /// a previous run is left in them when that step runs.
        /// </summary>
        private static void MarshalTypegetIsNestedAssembly(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            component.ReadToEndSustainedLowLatency = null;
            component.GetIndexedPropertyaddResourceResolve = null;
            component.IMembershipConditionZAP = null;
            state = 287;
        }

        /// <summary>
        /// Sets breakpoint to 4 and the jump target to 373, leaving state unchanged.
        /// </summary>
        private static void atimeMaxCapacity(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            breakpoint = 4;
            int targetIndex = (373);
            gotoIndex = targetIndex;
        }

        /// <summary>
        /// Calls RestoreDependencies on the component, then raises one of its flags and sets
        /// breakpoint to 0. The call comes first, so the flag is set only if RestoreDependencies
        /// returns without throwing. The string and Guid arguments are not used.
        /// </summary>
        private static void getCountersignaturegetAssemblyReferenceSection(ref int state, ref int breakpoint, ref int gotoIndex, ref object scratch, ref string value1, ref string value2, ref string value3, ref string value4, ref string value5, ref string value6, ref string value7, ref string value8, ref string value9, ref string value10, ref string value11, ref string value12, ref string value13, ref string value14, ref string value15, ref string value16, ref string value17, ref string value18, ref string value19, ref string value20, ref DefaultInterpolatedStringHandler handler, ref string value21, ref Guid projectId, ref string creator, ref string value22, ref string searchText, ref string value23, ref string subject, string firstArgument, string secondArgument, GhostWriter.CodeIDECSharpComponent component)
        {
            component.RestoreDependencies();
            component.IIDIEnumSTORECATEGORYINSTANCEBodyEnd = true;
            breakpoint = 0;
        }

        /// <summary>
        /// Returns finalValue, the stored result of the using-collection sequence, and sets
        /// breakpoint to 0.
        /// </summary>
        private static bool ApplyPolicygetDefaultInvariant(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string onHelpRequest, ref object scratch, ref HashSet<string> additionalUsings, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies system, ref IEnumerator<string> usingEnumerator, ref string unused, ref string usingName, ref bool finalValue, GhostWriter.CodeIDECSharpComponent component)
        {
            bool result = finalValue;
            breakpoint = 0;
            return result;
        }

        /// <summary>
        /// Opens the enumeration of declaredVariables and hands control to step 294.
        /// </summary>
        private static void RoleClaimProviderwMinorVerNum(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            // The enumerator is taken once here. If declaredVariables is changed before the walk
            // ends, the next MoveNext throws InvalidOperationException. A null list throws
            // NullReferenceException at this call.
            List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator listEnumerator = (declaredVariables.GetEnumerator());
            variableEnumerator = listEnumerator;
            state = 294;
        }

        /// <summary>
        /// Chooses a step depending on whether variableName is already in one of the component's
        /// collections.
        /// </summary>
        private static void AmbiguousMatchExceptionDebuggerBrowsableState(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string code, ref Exception caughtError, ref object scratch, ref bool succeeded, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> variables, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> declaredVariables, ref string errorText, ref List<src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>.Enumerator variableEnumerator, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf variable, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf left, ref DefaultInterpolatedStringHandler handler, ref string backupFile, ref int variableIndex, ref string loopText, ref string name, ref string lineText, ref string typeName, ref string valueText, ref string contextText, ref int paramIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref string accessText, ref int lineNumber, ref string parameterList, ref int errorCount, ref List<string> inputNames, ref List<string> outputNames, ref string[] lines, ref int lineIndex, ref string trimmedLine, ref string template, ref string cacheKey, ref string stage, ref (int, int) range, ref string fileName, ref string result, ref XDocument file, ref IEnumerator<string> keyEnumerator, ref string key, ref string typeText, ref IEnumerator<(string Variable, string ValueCode)> valueEnumerator, ref (string Variable, string ValueCode) valueEntry, ref string variableName, ref Exception evaluationError, ref ScriptOptions options, ref Script<object> script, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string diagnosticText, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception finalError, GhostWriter.CodeIDECSharpComponent component)
        {
            int branch;
            // The containment test uses that collection's own comparison, so case and equality
            // rules come from its type.
            if (component.ConsoleCancelEventHandlerNULLCUSTOM.Contains(variableName))
                branch = 1;
            else
                branch = 0;
            // A name found there gives branch 1 and state 1*2+364 = 366. A name not found gives
            // 364.
            int nextState = (branch * 2 + 364);
            state = nextState;
        }

        /// <summary>
        /// Looks up the script folder and project file path, copies path, clears code, and picks a
        /// step depending on whether path holds a marker character.
        /// </summary>
        private static void AdjustGroupsgetThreadState(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref object scratch, ref string path, ref string scriptFolder, ref string csprojPath, ref string normalizedPath, ref string code, ref string[] lines, ref string srcMarker, ref string dstMarker, ref string startOfName, ref Exception caughtError, GhostWriter.CodeIDECSharpComponent component)
        {
            // The file path this returns is not stored, and only the folder and project paths are
            // kept.
            component.GetScriptFilePath();
            string folder = (component.GetScriptFolderPath());
            scriptFolder = (folder);
            string projectFile = (component.GetCsprojFilePath());
            csprojPath = (projectFile);
            string currentPath = (path);
            normalizedPath = (currentPath);
            // code is set to null before anything is read, so no text left from earlier use of the
            // same reference carries over.
            string noCode = (null);
            code = (noCode);
            string checkedPath = (path);
            // The marker is one character built from a constant code through scratch. Contains
            // with a one-character string finds that character anywhere in path.
            char[] marker = new char[1];
            scratch = (object)(marker);
            ((char[])scratch)[0] = unchecked((char)(220u ^ 156u));
            int branch;
            // A null path throws NullReferenceException here, since path is used without a null
            // check.
            if (checkedPath.Contains(new string(marker)))
                branch = 0;
            else
                branch = 1;
            // When the marker is present, the result is 0*3+431 = 431. When it is absent, the
            // result is 1*3+431 = 434.
            int nextState = (branch * 3 + 431);
            state = nextState;
        }

        /// <summary>
        /// Returns false, the default for bool, and sets breakpoint to 0. It does not read
        /// finalValue, unlike the step that returns it.
        /// </summary>
        private static bool ParseDefaultConfigurationTKINDINTERFACE(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string onHelpRequest, ref object scratch, ref HashSet<string> additionalUsings, ref src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies system, ref IEnumerator<string> usingEnumerator, ref string unused, ref string usingName, ref bool finalValue, GhostWriter.CodeIDECSharpComponent component)
        {
            bool result = default(bool);
            breakpoint = 0;
            return result;
        }

        /// <summary>
        /// Sets breakpoint to 4 and the jump target to 75, leaving state unchanged. The text,
        /// attribute and gutter references are not touched.
        /// </summary>
        private static void partitionerSourceOn(ref int state, ref int breakpoint, ref int gotoIndex, Exception exception, ref string text, ref object scratch, ref string maxWidth, ref string result, ref System.Threading.CancellationToken cancellationToken, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> attributeEnumerator, ref System.Collections.Generic.KeyValuePair<string, string> attr, ref string scriptValRaw, ref string raw, ref string value, ref string gutter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler handler, GhostWriter.CodeIDECSharpComponent component)
        {
            breakpoint = 4;
            gotoIndex = 75;
        }
    }
}
