/*
 * Holds static step routines for the C# script component's state-driven work. Each step takes the
 * shared working variables by reference, does one small action (a test, one move of an enumerator,
 * a reflective call, a base read) and then writes the number of the step to run next into state.
 * Two-way branches are computed arithmetically: a 0/1 flag is multiplied by an offset and added to
 * a base, so the same code yields one of two step numbers. Enumerators and loop indices live in
 * the shared ref slots, so a loop's progress survives from one step to the next. The steps that
 * set tryState to 0 return a value to their caller. The other value-returning steps return the
 * type's default and leave state, tryState or handlerState to decide what follows.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Rhino.UI;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using System.Xml.Linq;
using Microsoft.CodeAnalysis.Scripting;
using Grasshopper.GUI.Canvas;
using Microsoft.CodeAnalysis.Text;
using Eto.Drawing;
using ParamDefinition = GhostWriter.Properties.DarkMagentaArrayWithSize.AsUintOem;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether versionNumber already ends with a comma followed by a space and branches
        /// on the result. For example, "1.2, " leads to state 300, while "1.2" or "" leads to 301.
        /// </summary>
        private static void CheckVersionSeparatorSuffix(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string input, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDefinition> selectedParams, ref List<ParamDefinition> remainingParams, ref string versionNumber, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition versionListElement, ref ParamDefinition currentElement, ref DefaultInterpolatedStringHandler handler, ref string newVersion, ref int paramIndex, ref string dir, ref string batchfilePath, ref string batchExe, ref string projFilePath, ref string dllFullTarget, ref string arguments, ref int exitCode, ref GH_ParamAccess access, ref string nameOfParam, ref int indexOfParam, ref string name, ref int modelReload, ref List<string> memberNamesInVisitationOrder, ref List<string> memberOrder, ref string[] userOrderedMembers, ref int memberIndex, ref string memberName, ref string rval, ref string cookies, ref string item, ref ValueTuple<int, int> indexes, ref string newContent, ref string userItem, ref XDocument document, ref IEnumerator<string> settingsEnumerator, ref string projectName, ref string projectFolder, ref IEnumerator<ValueTuple<string, string>> cookiesEnumerator, ref ValueTuple<string, string> cookie, ref string msg, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref ScriptState<object> scriptState, ref MethodInfo minfo, ref Exception runError, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string currentVersion = versionNumber;
            // The array is reached through both separator and scratch, so the two writes through
            // scratch below fill the same array that is turned into the suffix string.
            char[] separator = new char[2];
            object separatorObject = separator;
            scratch = separatorObject;
            ((char[])scratch)[0] = ',';
            ((char[])scratch)[1] = ' ';
            int hasNoSeparator;
            // A null versionNumber would throw here, because EndsWith is an instance call.
            if (currentVersion.EndsWith(new string(separator)))
            {
                hasNoSeparator = 0;
            }
            else
            {
                hasNoSeparator = 1;
            }
            // The flag is 1 when the suffix is missing, so this gives 300 + 0 when the suffix is
            // already there and 300 + 1 when it is not.
            int offset = hasNoSeparator * 1;
            int nextState = offset + 300;
            state = nextState;
        }

        /// <summary>
        /// Branches on whether projectName is the empty string. A non-empty name leads to state 93,
        /// and an empty name leads to 97. The returned list is always the default.
        /// </summary>
        private static List<string> CheckProjectNameEmpty(ref int state, ref int tryState, ref int handlerState, Exception caught, ref List<string> settingValues, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> newContentEnumerator, ref KeyValuePair<string, string> userItem, ref string projectName, ref string userRootPath, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> projectFilesEnumerator, ref ValueTuple<string, string> item, ref string msg, ref Exception error, string pkgIDstr, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string currentName = projectName;
            char[] empty = new char[0];
            object emptyObject = empty;
            scratch = emptyObject;
            int isEmpty;
            // The string != operator compares by value and accepts null, so a null projectName
            // counts as not empty here and takes the 93 branch.
            if (currentName != new string(empty))
            {
                isEmpty = 0;
            }
            else
            {
                isEmpty = 1;
            }
            // 4 * 1 + 93 = 97 for an empty name; 0 + 93 = 93 otherwise.
            int offset = isEmpty * 4;
            int nextState = offset + 93;
            state = nextState;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Ends the error-formatting sequence by clearing tryState. It returns null rather than
        /// formatted text, and errors, errorList and msg are left untouched.
        /// </summary>
        private static string FinishErrorFormatting(ref int state, ref int tryState, ref int handlerState, ref List<Diagnostic> errorList, ref object scratch, ref string msg, ref DefaultInterpolatedStringHandler handler, IEnumerable<Diagnostic> errors)
        {
            tryState = 0;
            return null;
        }

        /// <summary>
        /// Hands back the flag held in the json slot as the read result and clears tryState. It
        /// reads nothing from reader itself.
        /// </summary>
        private static bool ReturnReadResult(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref bool json, ref ScriptState<object> scriptState, ref MethodInfo minfo, CodeIDECSharpComponent codeIDECSharpComponent, GH_IO.Serialization.GH_IReader reader)
        {
            bool readResult = json;
            tryState = 0;
            return readResult;
        }

        /// <summary>
        /// Decides whether path sits directly inside dir, so that a file in a subfolder does not
        /// count. A direct child leads to state 18, and anything else leads to 17. The normalized
        /// forms are kept in normalizedParent and fullPath for later steps, and the returned bool
        /// is always false.
        /// </summary>
        private static bool CheckFileInDirectory(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string dir, ref string normalizedParent, ref string fullPath, ref bool isInside, ref string value, ref object scratch, CodeIDECSharpComponent codeIDECSharpComponent, string path)
        {
            // GetFullPath resolves relative segments and "..", and the trim removes trailing
            // separators of either kind. For example, "C:\proj\" becomes "C:\proj", so it can be
            // compared with a directory name that never has a trailing slash.
            string parentPath = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            normalizedParent = parentPath;
            // A relative path is resolved against the process's current directory, not against
            // dir.
            string resolvedPath = Path.GetFullPath(path);
            fullPath = resolvedPath;
            int isDirectChild;
            // Compares the containing folder of the file with the parent, ignoring case. For
            // example, "C:\proj\a.cs" yields "C:\Proj" after a case-insensitive match and counts
            // as a child, while "C:\proj\sub\a.cs" yields "C:\proj\sub" and does not. For a root
            // path, GetDirectoryName returns null, Equals is false, and the step goes to 17.
            if (!string.Equals(Path.GetDirectoryName(fullPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedParent, StringComparison.OrdinalIgnoreCase))
            {
                isDirectChild = 0;
            }
            else
            {
                isDirectChild = 1;
            }
            // Gives 17 + 1 = 18 for a direct child and 17 + 0 = 17 otherwise.
            int offset = isDirectChild * 1;
            int nextState = offset + 17;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Sets the guarded-region markers for the project setup work and leaves state unchanged.
        /// The next step therefore depends on how the caller acts on these two values.
        /// </summary>
        private static void EnterProjectSetupHandler(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string dir, ref object scratch, ref string projectName, ref string userRootPath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> newContentEnumerator, ref KeyValuePair<string, string> userItem, ref string pkgIDstr, ref string assembly, ref string typeofAssembly, ref string dependenciesPkgIndex, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            tryState = 5;
            handlerState = 75;
        }

        /// <summary>
        /// Runs the compiled solve method with the gathered inputs, then prepares the loop that
        /// writes outputs. The step moves on to state 229 with the output list filtered and both
        /// counters at zero.
        /// </summary>
        private static void InvokeSolveAndCollectOutputs(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object result, ref Type instanceType, ref object instance, ref MethodInfo setMethod, ref object[] setArgs, ref MethodInfo getMethod, ref object getInstance, ref Type outputType, ref object outputInstance, ref MethodInfo outputMethod, ref object[] getArgs, ref object[] args, ref List<ParamDefinition> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            // The two arrays are passed as references inside the argument array, so any element
            // the invoked method writes into outputValues is visible in this step's outputValues
            // afterwards.
            object[] invokeArgs = new object[]
            {
                inputValues,
                outputValues
            };
            args = invokeArgs;
            // BneUnopOnesComplement is invoked with setCancelSerializable as its target. An
            // exception thrown inside the invoked method arrives wrapped in a
            // TargetInvocationException.
            codeIDECSharpComponent.BneUnopOnesComplement.Invoke(codeIDECSharpComponent.setCancelSerializable, args);
            // The predicate is built once and stored in a static field, so every later call reuses
            // the same delegate. FindAll returns a new list and leaves SetFaultPtr unchanged, and
            // an empty result is possible.
            List<ParamDefinition> outputs = codeIDECSharpComponent.SetFaultPtr.FindAll(getSponsorshipTimeoutgetHours.WaitSleepJoinInterfaceIsIDispatch ?? (getSponsorshipTimeoutgetHours.WaitSleepJoinInterfaceIsIDispatch = new Predicate<ParamDefinition>(getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.BeqId)));
            outputParams = outputs;
            // outputIndex walks outputParams, while outputSlot is a separate counter. Both must
            // start at zero before the loop steps run.
            int firstIndex = 0;
            outputIndex = firstIndex;
            int firstSlot = 0;
            outputSlot = firstSlot;
            state = 229;
        }

        /// <summary>
        /// Branches on whether projectFolder is already contained in BackgroundBluegetScopeName. If
        /// it is, the step goes to state 355, and otherwise to 353.
        /// </summary>
        private static void CheckProjectFolderKnown(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string input, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDefinition> selectedParams, ref List<ParamDefinition> remainingParams, ref string versionNumber, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition versionListElement, ref ParamDefinition currentElement, ref DefaultInterpolatedStringHandler handler, ref string newVersion, ref int paramIndex, ref string dir, ref string batchfilePath, ref string batchExe, ref string projFilePath, ref string dllFullTarget, ref string arguments, ref int exitCode, ref GH_ParamAccess access, ref string nameOfParam, ref int indexOfParam, ref string name, ref int modelReload, ref List<string> memberNamesInVisitationOrder, ref List<string> memberOrder, ref string[] userOrderedMembers, ref int memberIndex, ref string memberName, ref string rval, ref string cookies, ref string item, ref ValueTuple<int, int> indexes, ref string newContent, ref string userItem, ref XDocument document, ref IEnumerator<string> settingsEnumerator, ref string projectName, ref string projectFolder, ref IEnumerator<ValueTuple<string, string>> cookiesEnumerator, ref ValueTuple<string, string> cookie, ref string msg, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref ScriptState<object> scriptState, ref MethodInfo minfo, ref Exception runError, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The 0/1 membership flag is doubled, which gives an offset of 0 or 2.
            int offset = ((!codeIDECSharpComponent.BackgroundBluegetScopeName.Contains(projectFolder)) ? 0 : 1) * 2;
            int nextState = offset + 353;
            state = nextState;
        }

        /// <summary>
        /// Returns the value held in SEPDateTypeUnion and clears tryState. projectName is passed in
        /// but not used.
        /// </summary>
        private static string ReturnStoredValue(ref int state, ref int tryState, ref int handlerState, ref object scratch, ref string projectName, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            string storedValue = codeIDECSharpComponent.SEPDateTypeUnion;
            tryState = 0;
            return storedValue;
        }

        /// <summary>
        /// Checks that the SetFaultPtr list exists before any step indexes or counts it. A null
        /// list leads to state 199, and a loaded list leads to 202.
        /// </summary>
        private static void CheckParamsLoaded(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object result, ref Type instanceType, ref object instance, ref MethodInfo setMethod, ref object[] setArgs, ref MethodInfo getMethod, ref object getInstance, ref Type outputType, ref object outputInstance, ref MethodInfo outputMethod, ref object[] getArgs, ref object[] args, ref List<ParamDefinition> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            int isLoaded;
            if (codeIDECSharpComponent.SetFaultPtr == null)
            {
                isLoaded = 0;
            }
            else
            {
                isLoaded = 1;
            }

            // 1 * 3 + 199 = 202 when loaded; 0 + 199 = 199 when null.
            int offset = isLoaded * 3;
            int nextState = offset + 199;
            state = nextState;
        }

        /// <summary>
        /// Advances the input loop by one. The bound is SetFaultPtr.Count, not inputCount.
        /// </summary>
        private static void AdvanceInputIndex(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object result, ref Type instanceType, ref object instance, ref MethodInfo setMethod, ref object[] setArgs, ref MethodInfo getMethod, ref object getInstance, ref Type outputType, ref object outputInstance, ref MethodInfo outputMethod, ref object[] getArgs, ref object[] args, ref List<ParamDefinition> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            int nextIndex = inputIndex + 1;
            inputIndex = nextIndex;
            int hasMore;
            // The test uses the index after the increment. For example, with Count 3, moving from
            // 1 to 2 continues and moving from 2 to 3 ends the loop.
            if (inputIndex >= codeIDECSharpComponent.SetFaultPtr.Count)
            {
                hasMore = 0;
            }
            else
            {
                hasMore = 1;
            }

            // The negative offset jumps back: 215 - 12 = 203 while more inputs remain, and 215
            // when the loop is finished.
            int offset = hasMore * -12;
            int nextState = offset + 215;
            state = nextState;
        }

        /// <summary>
        /// Loop test for the output pass over outputParams. An empty list ends the loop at once.
        /// </summary>
        private static void CheckOutputIndex(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref object[] outputValues, ref object[] inputValues, ref int inputIndex, ref int inputCount, ref object result, ref Type instanceType, ref object instance, ref MethodInfo setMethod, ref object[] setArgs, ref MethodInfo getMethod, ref object getInstance, ref Type outputType, ref object outputInstance, ref MethodInfo outputMethod, ref object[] getArgs, ref object[] args, ref List<ParamDefinition> outputParams, ref int outputIndex, ref int outputSlot, ref GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception error, CodeIDECSharpComponent codeIDECSharpComponent, IGH_DataAccess DA)
        {
            int hasMore;
            if (outputIndex >= outputParams.Count)
            {
                hasMore = 0;
            }
            else
            {
                hasMore = 1;
            }

            // 230 - 8 = 222 while outputIndex is still inside the list; 230 once outputIndex
            // reaches Count.
            int offset = hasMore * -8;
            int nextState = offset + 230;
            state = nextState;
        }

        /// <summary>
        /// Builds the two parameter lists used when composing a version string, then starts walking
        /// the first list. The step ends at state 288.
        /// </summary>
        private static void SplitParamLists(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string input, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDefinition> selectedParams, ref List<ParamDefinition> remainingParams, ref string versionNumber, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition versionListElement, ref ParamDefinition currentElement, ref DefaultInterpolatedStringHandler handler, ref string newVersion, ref int paramIndex, ref string dir, ref string batchfilePath, ref string batchExe, ref string projFilePath, ref string dllFullTarget, ref string arguments, ref int exitCode, ref GH_ParamAccess access, ref string nameOfParam, ref int indexOfParam, ref string name, ref int modelReload, ref List<string> memberNamesInVisitationOrder, ref List<string> memberOrder, ref string[] userOrderedMembers, ref int memberIndex, ref string memberName, ref string rval, ref string cookies, ref string item, ref ValueTuple<int, int> indexes, ref string newContent, ref string userItem, ref XDocument document, ref IEnumerator<string> settingsEnumerator, ref string projectName, ref string projectFolder, ref IEnumerator<ValueTuple<string, string>> cookiesEnumerator, ref ValueTuple<string, string> cookie, ref string msg, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref ScriptState<object> scriptState, ref MethodInfo minfo, ref Exception runError, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Each FindAll builds a separate new list from SetFaultPtr using its own cached
            // predicate. Whether an element lands in one list, both or neither depends on those
            // predicates.
            List<ParamDefinition> matching = codeIDECSharpComponent.SetFaultPtr.FindAll(getSponsorshipTimeoutgetHours.IsAllocatedSeek ?? (getSponsorshipTimeoutgetHours.IsAllocatedSeek = new Predicate<ParamDefinition>(getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.WaitHandleCannotBeOpenedExceptionGetPublicKey)));
            selectedParams = matching;
            // This second list is only enumerated later, once the first list has been walked.
            List<ParamDefinition> others = codeIDECSharpComponent.SetFaultPtr.FindAll(getSponsorshipTimeoutgetHours.getUIContextgetIconFile ?? (getSponsorshipTimeoutgetHours.getUIContextgetIconFile = new Predicate<ParamDefinition>(getSponsorshipTimeoutgetHours.FromCurrentSynchronizationContextMiddleEastFrench.getDeclaredEventsIsolatedStorageFilePermissionAttribute)));
            remainingParams = others;
            char[] empty = new char[0];
            object emptyObject = empty;
            scratch = emptyObject;
            // versionNumber starts empty, so text can be appended to it during the enumeration.
            // The suffix test at the top of this file checks for the comma-space separator.
            string emptyText = new string(empty);
            versionNumber = emptyText;
            // List<T>.Enumerator is a struct. It is stored in the shared ref slot so that its
            // position carries across steps; a local copy would restart or lose progress. Changing
            // selectedParams while the enumeration is in progress makes a later MoveNext throw.
            List<ParamDefinition>.Enumerator selectedEnumerator = selectedParams.GetEnumerator();
            enumerator = selectedEnumerator;
            state = 288;
        }

        /// <summary>
        /// Opens guarded region 3 for the settings work and records 116 in handlerState. state is
        /// not changed, and the returned list is always the default.
        /// </summary>
        private static List<string> EnterSettingsHandler(ref int state, ref int tryState, ref int handlerState, Exception caught, ref List<string> settingValues, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> newContentEnumerator, ref KeyValuePair<string, string> userItem, ref string projectName, ref string userRootPath, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> projectFilesEnumerator, ref ValueTuple<string, string> item, ref string msg, ref Exception error, string pkgIDstr, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            tryState = 3;
            handlerState = 116;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Resets the access kind to single item before a parameter's type is examined, so a
        /// parameter that matches no list or tree case keeps item access. The step then continues
        /// at state 160.
        /// </summary>
        private static List<ParamDefinition> ResetParamAccess(ref int state, ref int tryState, ref int handlerState, ref List<ParamDefinition> paramList, ref string version, ref string[] versionParts, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref MethodDeclarationSyntax syntax, ref Dictionary<string, string> memberNamespace, ref string nspace, ref XDocument document, ref SeparatedSyntaxList<ParameterSyntax> paramsList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator paramEnumerator, ref ParameterSyntax paramSyntax, ref SyntaxToken paramIdentifier, ref string paramtype, ref ITypeSymbol type, ref GH_ParamAccess paramAccess, ref INamedTypeSymbol typeSymbol, ref ImmutableArray<ITypeSymbol> interfaces, ref bool isListType, ref string typeName, ref bool isGeneric, ref bool isTree, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            GH_ParamAccess itemAccess = GH_ParamAccess.item;
            paramAccess = itemAccess;
            state = 160;
            List<ParamDefinition> result = default(List<ParamDefinition>);
            return result;
        }

        /// <summary>
        /// Tries to find a project path under userRootPath through GetDefaultReaderPop. A hit leads
        /// to state 424, and a miss leads to 423.
        /// </summary>
        private static void CheckProjectPathLookup(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref string projectName, ref string userRootPath, ref string foundPath, ref string projectPath, ref Exception error, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int isFound;
            // Because foundPath is an out argument, it is always assigned by the call, even on a
            // miss. Later steps should read it only on the 424 branch.
            if (!codeIDECSharpComponent.GetDefaultReaderPop(userRootPath, out foundPath))
            {
                isFound = 0;
            }
            else
            {
                isFound = 1;
            }

            int offset = isFound * 1;
            int nextState = offset + 423;
            state = nextState;
        }

        /// <summary>
        /// Advances the parameter-creation loop. Like the input loop, its bound is
        /// SetFaultPtr.Count.
        /// </summary>
        private static void AdvanceParamIndex(ref int state, ref int tryState, ref int handlerState, ref List<ParamDefinition> inputParams, ref List<ParamDefinition> outputParams, ref int inputIndex, ref int inputCount, ref Type inputType, ref IGH_Param param, ref object paramInstance, ref IGH_Param existingParam, ref int outputIndex, ref int paramIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutputParam, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int nextIndex = paramIndex + 1;
            paramIndex = nextIndex;
            int hasMore;
            if (paramIndex >= codeIDECSharpComponent.SetFaultPtr.Count)
            {
                hasMore = 0;
            }
            else
            {
                hasMore = 1;
            }

            // 194 - 9 = 185 repeats the loop body while paramIndex is still in range, and 194
            // leaves the loop once paramIndex equals Count.
            int offset = hasMore * -9;
            int nextState = offset + 194;
            state = nextState;
        }

        /// <summary>
        /// Moves the class enumerator one step. While another class declaration exists, the step
        /// goes to 120 and classSyntax can be read from Current; at the end it goes to 133. The
        /// returned bool is always false.
        /// </summary>
        private static bool MoveToNextClass(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref CancellationToken cancellationToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties props, ref SemanticModel model, ref INamedTypeSymbol typeSymbol, ref bool isMatch, ref bool json, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classSyntax, ref INamedTypeSymbol symbol, ref INamedTypeSymbol baseSymbol, ref bool found, ref Exception error, ref string message, string version)
        {
            int hasNext;
            if (!classEnumerator.MoveNext())
            {
                hasNext = 0;
            }
            else
            {
                hasNext = 1;
            }

            // 133 - 13 = 120 when MoveNext succeeded.
            int offset = hasNext * -13;
            int nextState = offset + 133;
            state = nextState;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Delegates deserialization to the inherited Read, clears tryState and returns whatever
        /// the base reader reported.
        /// </summary>
        private static bool ReadBase(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref bool result, ref ScriptState<object> scriptState, ref MethodInfo minfo, CodeIDECSharpComponent codeIDECSharpComponent, GH_IO.Serialization.GH_IReader reader)
        {
            // Any exception from the base read passes straight through this step.
            bool baseResult = codeIDECSharpComponent.ReadThroughBase(reader);
            tryState = 0;
            return baseResult;
        }

        /// <summary>
        /// A static step cannot use base, so this instance wrapper gives the static ReadBase access
        /// to the inherited Read.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Releases the version enumerator and marks guarded region 5 without changing state. The
        /// returned string is always the default.
        /// </summary>
        private static string DisposeVersionEnumerator(ref int state, ref int tryState, ref int handlerState, Exception caught, ref StringToHGlobalAutoContextMarshalException httpsPattern, ref object scratch, ref string batchfilePath, ref HashSet<string> versionHash, ref List<string> versionList, ref List<string>.Enumerator enumerator, ref List<string> vlist, ref List<string> intList, ref string[] versions, ref int vListSize, ref string RcolLine, ref string Line, ref List<string>.Enumerator lineEnumerator, ref string RcolVersion, ref List<string> sortedList, ref List<string> uniqueList, ref string firstCol, ref string secondCol, ref string thirdCol, ref List<string> sortedVersions, string version)
        {
            // Disposing a List<T>.Enumerator frees nothing. After this call, however, the slot
            // must not be moved again without being reassigned.
            enumerator.Dispose();
            tryState = 5;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Checks whether the value of the current key/value pair is already among settingValues. A
        /// known value leads to state 98, and an unknown one leads to 81.
        /// </summary>
        private static List<string> CheckSettingKnown(ref int state, ref int tryState, ref int handlerState, Exception caught, ref List<string> settingValues, ref object scratch, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> newContentEnumerator, ref KeyValuePair<string, string> userItem, ref string projectName, ref string userRootPath, ref DefaultInterpolatedStringHandler handler, ref IEnumerator<ValueTuple<string, string>> projectFilesEnumerator, ref ValueTuple<string, string> item, ref string msg, ref Exception error, string pkgIDstr, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            int isKnown;
            // List.Contains uses ordinal, case-sensitive string equality, so "Debug" and "debug"
            // count as different values. A null value matches only a null entry.
            if (!settingValues.Contains(userItem.Value))
            {
                isKnown = 0;
            }
            else
            {
                isKnown = 1;
            }

            int offset = isKnown * 17;
            int nextState = offset + 81;
            state = nextState;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Records the file path of the assembly that defines GH_Component in fileLocation, then
        /// continues at state 65.
        /// </summary>
        private static void LocateGrasshopperAssembly(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string projectFolder, ref object scratch, ref string userRootPath, ref string forms, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> newContentEnumerator, ref KeyValuePair<string, string> userItem, ref string pkgIDstr, ref string fileLocation, ref string executingAssembly, ref string dependenciesPkgIndex, ref DefaultInterpolatedStringHandler handler, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Assembly.Location returns the loaded file's path, which later steps can use as a
            // reference location.
            string location = typeof(GH_Component).Assembly.Location;
            fileLocation = location;
            state = 65;
        }

        /// <summary>
        /// Opens guarded region 3 for the forms work. Only tryState changes, so state keeps its
        /// current value.
        /// </summary>
        private static void EnterFormsHandler(ref int state, ref int tryState, ref int handlerState, Exception caught, ref object scratch, ref string projectName, ref string userRootPath, ref string forms, ref string existingForms, ref XmlDocument doc, ref XmlNode node, ref string formsToWrite, ref bool hasForm, ref IEnumerator nodeEnumerator, ref XmlNode element, ref XmlAttribute attributeInNode, ref XmlNode title, ref IDisposable disposable, ref XmlElement newElement, ref XmlAttribute newAttribute, ref XmlElement formElement, ref XmlElement titleElement, ref string formsText, ref Exception error, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            tryState = 3;
        }

        /// <summary>
        /// Switches the shared enumerator slot to remainingParams and continues at state 294. This
        /// overwrites the enumerator over selectedParams, so that walk must be finished before this
        /// step runs.
        /// </summary>
        private static void EnumerateRemainingParams(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string input, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDefinition> selectedParams, ref List<ParamDefinition> remainingParams, ref string versionNumber, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition versionListElement, ref ParamDefinition currentElement, ref DefaultInterpolatedStringHandler handler, ref string newVersion, ref int paramIndex, ref string dir, ref string batchfilePath, ref string batchExe, ref string projFilePath, ref string dllFullTarget, ref string arguments, ref int exitCode, ref GH_ParamAccess access, ref string nameOfParam, ref int indexOfParam, ref string name, ref int modelReload, ref List<string> memberNamesInVisitationOrder, ref List<string> memberOrder, ref string[] userOrderedMembers, ref int memberIndex, ref string memberName, ref string rval, ref string cookies, ref string item, ref ValueTuple<int, int> indexes, ref string newContent, ref string userItem, ref XDocument document, ref IEnumerator<string> settingsEnumerator, ref string projectName, ref string projectFolder, ref IEnumerator<ValueTuple<string, string>> cookiesEnumerator, ref ValueTuple<string, string> cookie, ref string msg, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref ScriptState<object> scriptState, ref MethodInfo minfo, ref Exception runError, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            List<ParamDefinition>.Enumerator remainingEnumerator = remainingParams.GetEnumerator();
            enumerator = remainingEnumerator;
            state = 294;
        }

        /// <summary>
        /// Branches on whether the selected parameter at paramIndex has tree access. paramIndex
        /// must be within selectedParams, or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void CheckParamIsTree(ref int state, ref int tryState, ref int handlerState, Exception caught, ref string input, ref Exception error, ref object scratch, ref bool succeeded, ref List<ParamDefinition> selectedParams, ref List<ParamDefinition> remainingParams, ref string versionNumber, ref List<ParamDefinition>.Enumerator enumerator, ref ParamDefinition versionListElement, ref ParamDefinition currentElement, ref DefaultInterpolatedStringHandler handler, ref string newVersion, ref int paramIndex, ref string dir, ref string batchfilePath, ref string batchExe, ref string projFilePath, ref string dllFullTarget, ref string arguments, ref int exitCode, ref GH_ParamAccess access, ref string nameOfParam, ref int indexOfParam, ref string name, ref int modelReload, ref List<string> memberNamesInVisitationOrder, ref List<string> memberOrder, ref string[] userOrderedMembers, ref int memberIndex, ref string memberName, ref string rval, ref string cookies, ref string item, ref ValueTuple<int, int> indexes, ref string newContent, ref string userItem, ref XDocument document, ref IEnumerator<string> settingsEnumerator, ref string projectName, ref string projectFolder, ref IEnumerator<ValueTuple<string, string>> cookiesEnumerator, ref ValueTuple<string, string> cookie, ref string msg, ref Exception compileError, ref ScriptOptions scriptOptions, ref Script<object> compilationUnit, ref CancellationToken cancellationToken, ref ImmutableArray<Diagnostic> diagnostics, ref string member, ref ScriptState<object> scriptState, ref MethodInfo minfo, ref Exception runError, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // The flag is inverted arithmetically. For a tree parameter, (1 - 1) * -1 = 0 leads to
            // 312; for item or list access, (0 - 1) * -1 = 1, and 1 * 3 leads to 315.
            int offset = ((((selectedParams[paramIndex].Access == GH_ParamAccess.tree) ? 1 : 0) + -1) * -1) * 3;
            int nextState = offset + 312;
            state = nextState;
        }
    }
}
