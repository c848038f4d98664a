/*
 * Holds step routines of CodeIDECSharpComponent, each running one small piece of a larger state
 * machine. Every routine gets the machine's locals by reference, does its piece of work, and then
 * writes the number of the following step into state, or a code into nextState and exitState, for
 * the caller to act on. Routines with identical parameter lists share one set of locals: script
 * text building, reflection-based solving with IGH_DataAccess, csproj XML editing, package
 * references and syntax-tree reading each form such a group. Values pass between steps only
 * through those ref locals and the component instance, so a step that reads a local depends on an
 * earlier step having set it. Two-way branches turn a test into 0 or 1 and map it onto one of two
 * step numbers with a multiply-and-add.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Linq;
using System.Xml.Linq;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Closing step of the group that carries script options, the compilation, diagnostics and
        /// a GH_IReader: it returns the accumulated result flag as it stands and sets nextState to
        /// 0, leaving state untouched. Because result comes in by ref, whatever value earlier steps
        /// left there is the answer; if no step wrote it, it is still whatever the caller seeded it
        /// with.
        /// </summary>
        static bool CharTypeInfoFUNCFLAGFUIDEFAULT(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object lockTarget, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool result, ref System.Threading.CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, CodeIDECSharpComponent component, GH_IReader reader)
        {
            bool value = result;
            // nextState is cleared after the flag is read, so the returned value does not depend
            // on this assignment.
            nextState = 0;
            return value;
        }

        /// <summary>
        /// Step of the project-reading group (XDocument, key/value pairs, tag tuples) that only
        /// moves the machine to step 124. Its List&lt;string&gt; return is always the default,
        /// null, so a caller cannot use the value returned from this step; the list under
        /// construction lives in the shared lines local.
        /// </summary>
        static List<string> OPTILCMSSECTIONIDPROGIDREDIRECTIONSECTION(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref List<string> lines, ref object lockTarget, ref System.Threading.CancellationToken token, ref XDocument project, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder, ref IEnumerator<(string, string)> tagEnumerator, ref (string, string) tag, ref string tagText, ref Exception failure, string path, CodeIDECSharpComponent component)
        {
            state = 124;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// Branch step of the solve group, the one that works with reflection targets, input and
        /// output arrays and IGH_DataAccess. It tests whether the component's
        /// RefusedSetgetWritableType member is set and picks one of two follow-up steps.
        /// </summary>
        static void DnsgetIsDiscretionaryAclCanonical(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object instance, ref object[] values, ref object[] arguments, ref int firstCount, ref int secondCount, ref object target, ref Type targetType, ref object result, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo secondMethod, ref object secondTarget, ref Type secondType, ref object secondResult, ref System.Reflection.MethodInfo thirdMethod, ref object[] inputs, ref object[] outputs, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int flag;
            // A non-null member gives flag 0 and a null member gives flag 1; a reference type is
            // assumed, since it is compared with null.
            if (component.RefusedSetgetWritableType != null) flag = 0; else
            {
                flag = 1;
            }
            // Worked example: non-null gives 0 * 1 + 205 = 205, null gives 1 * 1 + 205 = 206, so
            // the two outcomes always land on adjacent step numbers.
            int next = flag * 1 + 205;

            state = next;
        }
        /// <summary>
        /// Step that writes two codes and no state: nextState becomes 3 and exitState 431. The bool
        /// it returns is always false, the default, so callers must look at the codes and not at
        /// the return value.
        /// </summary>
        static bool CurrencyNegativePatternUrtSystem(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref string text, ref object lockTarget, ref System.Collections.Generic.HashSet<string> seen, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated generated, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref bool found, CodeIDECSharpComponent component)
        {
            nextState = 3;
            exitState = 431;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Sibling of the step above with the same locals. It sets only nextState, to 4, leaves
        /// exitState and state as they were, and returns false.
        /// </summary>
        static bool EtwEnableCallbackSetHeaders(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref string text, ref object lockTarget, ref System.Collections.Generic.HashSet<string> seen, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated generated, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string current, ref string trimmed, ref bool found, CodeIDECSharpComponent component)
        {
            nextState = 4;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Loop-advance step of the script-building group. It moves index to the next entry of the
        /// parameters list and decides whether the loop body runs again or the loop ends.
        /// </summary>
        static void ScopeTreeASMCACHE(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref string code, ref Exception failure, ref object lockTarget, ref bool succeeded, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string name, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string first, ref string second, ref (int, int) position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string packageName, ref string projectPath, ref System.Xml.Linq.XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerFailure, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception lastFailure, CodeIDECSharpComponent component)
        {
            // The index is bumped before the bounds check, so the step that first enters the loop
            // must start index at the first element to be handled; entering at 0 and passing here
            // handles element 1 next.
            int nextIndex = index + 1;
            index = nextIndex;
            // While index is still inside the list the result is 1 * -16 + 334 = 318, and once it
            // reaches Count it is 0 * -16 + 334 = 334. With Count 3: index 1 becomes 2, 2 < 3
            // gives 318; index 2 becomes 3, 3 < 3 fails and gives 334. An empty list also gives
            // 334, but only if index started at -1 or higher; parameters must be non-null or
            // reading Count throws.
            int next = (index < parameters.Count ? 1 : 0) * -16 + 334;

            state = next;
        }
        /// <summary>
        /// Reset step that prepares the text9/count3 pair for use. It points the shared lockTarget
        /// at a fresh empty char array, sets text9 to the empty string and count3 to zero, then
        /// moves to step 350.
        /// </summary>
        static void InputEncodingShouldExitCurrentIteration(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref string code, ref Exception failure, ref object lockTarget, ref bool succeeded, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string name, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string first, ref string second, ref (int, int) position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string packageName, ref string projectPath, ref System.Xml.Linq.XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerFailure, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception lastFailure, CodeIDECSharpComponent component)
        {
            // One zero-length array does double duty: it is stored as the lockTarget object and it
            // is the source of the empty string below. Each call makes a new array, so two runs of
            // this step never share the same lockTarget instance.
            char[] empty = new char[0];
            object boxed = empty;
            lockTarget = boxed;
            // Building a string from a zero-length char array gives an empty string, so text9
            // starts as "" and not null, and later appends or length checks on it do not need a
            // null test.
            string emptyText = new string(empty);
            text9 = emptyText;
            int zero = 0;
            count3 = zero;
            state = 350;
        }
        /// <summary>
        /// Same reset pattern as the step above, applied to the text7/count1 pair: a new empty
        /// array becomes lockTarget, text7 becomes "" and count1 becomes 0, then control moves to
        /// step 341. The two resets differ only in which pair they clear and in the step they go
        /// to.
        /// </summary>
        static void InfoErrorMessage(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref string code, ref Exception failure, ref object lockTarget, ref bool succeeded, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string name, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string first, ref string second, ref (int, int) position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string packageName, ref string projectPath, ref System.Xml.Linq.XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerFailure, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception lastFailure, CodeIDECSharpComponent component)
        {
            char[] empty = new char[0];
            object boxed = empty;
            lockTarget = boxed;
            string emptyText = new string(empty);
            text7 = emptyText;
            int zero = 0;
            count1 = zero;
            state = 341;
        }
        /// <summary>
        /// Output step of the solve group: it hands one computed value to Grasshopper and moves to
        /// step 214.
        /// </summary>
        static void InsertRangeDSA(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object instance, ref object[] values, ref object[] arguments, ref int firstCount, ref int secondCount, ref object target, ref Type targetType, ref object result, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo secondMethod, ref object secondTarget, ref Type secondType, ref object secondResult, ref System.Reflection.MethodInfo thirdMethod, ref object[] inputs, ref object[] outputs, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // outputIndex is used both as the Grasshopper output slot and as the index into
            // values, so values must hold the results in output-parameter order. If outputIndex is
            // at or beyond values.Length, the array access throws IndexOutOfRangeException before
            // SetData runs.
            dataAccess.SetData(outputIndex, values[outputIndex]);

            state = 214;
        }
        /// <summary>
        /// Single-step routine that copies the component's current ScriptCode text to the Windows
        /// clipboard and then clears nextState.
        /// </summary>
        static void IThreadPoolWorkItemInterlocked(ref int state, ref int nextState, ref int exitState, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText rejects a null or empty string with an ArgumentNullException, so
            // an empty script makes this line throw rather than clear the clipboard.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            nextState = 0;
        }
        /// <summary>
        /// Cleanup step for the name-processing group. It disposes the List&lt;string&gt;
        /// enumerator held in nameEnumerator, sets nextState to 3 and returns null, leaving state
        /// unchanged.
        /// </summary>
        static string ComponentCountLimitSetMethodBody(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref TokenOrigingetIsRetval origin, ref object lockTarget, ref string text, ref System.Collections.Generic.HashSet<string> seen, ref List<string> names, ref List<string>.Enumerator nameEnumerator, ref List<string> firstList, ref List<string> secondList, ref string[] parts, ref int index, ref string current, ref string trimmed, ref List<string>.Enumerator otherEnumerator, ref string item, ref List<string> thirdList, ref List<string> fourthList, ref string firstText, ref string secondText, ref string thirdText, ref List<string> fifthList, string input)
        {
            // The enumerator is a struct that lives in the shared local, so disposing it through
            // the ref acts on the same copy other steps advanced. No step should move it forward
            // after this point.
            nameEnumerator.Dispose();
            nextState = 3;
            string result = default;
            return result;
        }
        /// <summary>
        /// Step of the csproj XML group that sets only the two codes, nextState 5 and exitState
        /// 486, and does no XML work itself.
        /// </summary>
        static void ConvOvfUSTOREASSEMBLYFILE(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object lockTarget, ref string fileName, ref string includePath, ref string scriptFolder, ref string csprojPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string expectedValue, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement newElement, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            nextState = 5;
            exitState = 486;
        }
        /// <summary>
        /// Opening step of the syntax-tree reading group. It takes the parameter list of the
        /// MethodDeclarationSyntax already in the method local, stores the list and an enumerator
        /// over it in the shared locals, and moves to step 179. It always returns null; the
        /// parameter descriptions are gathered in the ref result list.
        /// </summary>
        static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> NullableTypeInfoFileInfoResultHandler(ref int state, ref int nextState, ref int exitState, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> result, ref string code, ref string[] lines, ref object lockTarget, ref System.Threading.CancellationToken token, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref MethodDeclarationSyntax method, ref Dictionary<string, string> typeNames, ref string typeName, ref XDocument project, ref SeparatedSyntaxList<ParameterSyntax> parameters, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator, ref ParameterSyntax parameter, ref SyntaxToken identifier, ref string parameterName, ref ITypeSymbol typeSymbol, ref Grasshopper.Kernel.GH_ParamAccess access, ref INamedTypeSymbol namedType, ref ImmutableArray<ITypeSymbol> typeArguments, ref bool isList, ref string elementName, ref bool isTree, ref bool isOptional, CodeIDECSharpComponent component)
        {
            // method must have been set by an earlier step; if it is still null this throws
            // NullReferenceException. A method with no parameters gives an empty list, and its
            // enumerator then yields nothing.
            SeparatedSyntaxList<ParameterSyntax> parameterList = method.ParameterList.Parameters;
            parameters = parameterList;
            // SeparatedSyntaxList's enumerator is a struct, so the iteration position is kept only
            // in the parameterEnumerator local that later steps receive by reference. Copying it
            // into another variable and advancing the copy would leave the shared one behind.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator enumerator = parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            state = 179;
            List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> value = default;
            return value;
        }
        /// <summary>
        /// csproj group step that gathers three paths from the component and checks whether
        /// includePath lies under the script folder. The script folder and the .csproj path are
        /// stored in the shared locals for the following steps.
        /// </summary>
        static void getCurrencyDecimalDigitsAceType(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object lockTarget, ref string fileName, ref string includePath, ref string scriptFolder, ref string csprojPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string expectedValue, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement newElement, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            // The script file path is fetched, but its return value is discarded; only the folder
            // and csproj paths are kept.
            component.GetScriptFilePath();
            string folderPath = component.GetScriptFolderPath();
            scriptFolder = folderPath;
            string projectFilePath = component.GetCsprojFilePath();
            csprojPath = projectFilePath;
            int flag;
            // String.Contains is an ordinal, case-sensitive substring test, so a folder spelled
            // with different letter case or other separators does not match. It throws if
            // includePath or scriptFolder is null, so both must be set before this step.
            if (includePath.Contains(scriptFolder)) flag = 0; else
            {
                flag = 1;
            }
            // Worked example: includePath containing the folder gives 0 * 1 + 464 = 464, and any
            // other path gives 465.
            int next = flag * 1 + 464;

            state = next;
        }
        /// <summary>
        /// Loop-advance step of the solve group. It moves parameterIndex and outputIndex forward
        /// together, so the n-th parameter stays paired with the n-th output slot, then tests
        /// whether another parameter remains.
        /// </summary>
        static void SatelliteContractVersionAttributePushi(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object instance, ref object[] values, ref object[] arguments, ref int firstCount, ref int secondCount, ref object target, ref Type targetType, ref object result, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo secondMethod, ref object secondTarget, ref Type secondType, ref object secondResult, ref System.Reflection.MethodInfo thirdMethod, ref object[] inputs, ref object[] outputs, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int nextParameterIndex = parameterIndex + 1;
            parameterIndex = nextParameterIndex;
            int nextOutputIndex = outputIndex + 1;
            outputIndex = nextOutputIndex;
            // More parameters left gives 1 * -8 + 216 = 208, which sends control back into the
            // loop; otherwise 0 * -8 + 216 = 216 leaves it. With three parameters, raising
            // parameterIndex from 2 to 3 fails 3 < 3 and yields 216.
            int next = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 216;

            state = next;
        }

        /// <summary>
        /// Returns the component's AllowBracesIClosable string unchanged and clears nextState. The
        /// text and lockTarget locals are neither read nor written here.
        /// </summary>
        static string endFunctionGetEffectiveDateString(ref int state, ref int nextState, ref int exitState, ref object lockTarget, ref string text, CodeIDECSharpComponent component)
        {
            string braces = component.AllowBracesIClosable;

            nextState = 0;
            return braces;
        }

        /// <summary>
        /// Package-reference step that splits a reference string at '@'. The part before the first
        /// '@' becomes name, and the rest of the split is kept in parts for the steps that follow.
        /// </summary>
        static void ManagedMaskISCIIEncoder(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object lockTarget, ref string reference, ref string version, ref string path, ref string name, ref string source, ref string[] parts, ref string first, ref string second, ref string third, ref Exception failure, CodeIDECSharpComponent component)
        {
            // StringSplitOptions.None keeps empty pieces, so "Abc@" splits into "Abc" and "", and
            // "@def" gives an empty name. A null reference throws NullReferenceException here.
            string[] split = reference.Split('@', System.StringSplitOptions.None);
            parts = split;
            string head = parts[0];
            name = head;
            // A reference with an '@' has at least two parts and goes to 449; one without it, such
            // as "Abc", gives 448. "Abc@" also goes to 449, because its empty second piece still
            // counts.
            int next = (parts.Length > 1 ? 1 : 0) * 1 + 448;

            state = next;
        }
        /// <summary>
        /// Script-building step that loads the project file named by projectPath into an XDocument
        /// and stores it in the shared project local. It then opens an enumerator over package
        /// reference strings for packageName and moves to step 364.
        /// </summary>
        static void setAllowUnassignedCMSSECTIONIDCATEGORYINSTANCESECTION(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref string code, ref Exception failure, ref object lockTarget, ref bool succeeded, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> outputs, ref string name, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator parameterEnumerator, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType parameter, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType currentParameter, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder1, ref string text1, ref int index, ref string text2, ref string text3, ref string text4, ref string text5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder3, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder4, ref string text6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder5, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder6, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder7, ref string text7, ref int count1, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder8, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder9, ref string text8, ref int count2, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder10, ref string text9, ref int count3, ref List<string> usings, ref List<string> lines, ref string[] parts, ref int lineIndex, ref string line, ref string trimmed, ref string first, ref string second, ref (int, int) position, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler builder11, ref string packageName, ref string projectPath, ref System.Xml.Linq.XDocument project, ref IEnumerator<string> referenceEnumerator, ref string reference, ref string referenceName, ref IEnumerator<(string, string)> pairEnumerator, ref (string, string) pair, ref string pairText, ref Exception innerFailure, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions options, ref Microsoft.CodeAnalysis.Scripting.Script<object> script, ref Microsoft.CodeAnalysis.Compilation compilation, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> diagnostics, ref string message, ref System.Threading.CancellationToken token, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo method, ref Exception lastFailure, CodeIDECSharpComponent component)
        {
            // The whole file is read and parsed in one go. A missing file makes ReadAllText throw,
            // and malformed XML makes XDocument.Parse throw an XmlException, so nothing is stored
            // in project if either fails.
            System.Xml.Linq.XDocument document = System.Xml.Linq.XDocument.Parse(System.IO.File.ReadAllText(projectPath));
            project = document;
            // The parsed project is first passed to a helper, and only afterwards is it queried
            // below; that order must stay, so the query runs on the document after the helper has
            // seen it.
            Microsoft.CodeAnalysis.FieldInfoIExpando.CompleteDeserializationReturnValueInline.CharSetUnicodeVectorToCollectionAdapter(project);
            // The helper is given the project, packageName and true, and only the Values of its
            // result are enumerated. The enumerator is kept in referenceEnumerator so the steps
            // that follow can walk it one item at a time.
            System.Collections.Generic.IEnumerator<string> enumerator = Microsoft.CodeAnalysis.FieldInfoIExpando.CompleteDeserializationReturnValueInline.PrivateScopeStringBuffer(project, packageName, true).Values.GetEnumerator();
            referenceEnumerator = enumerator;
            state = 364;
        }
        /// <summary>
        /// csproj group branch that compares the current attribute's value with expectedValue and
        /// picks the next step from the outcome.
        /// </summary>
        static void AttribsSetSafeWaitHandle(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object lockTarget, ref string fileName, ref string includePath, ref string scriptFolder, ref string csprojPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string expectedValue, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref System.IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement newElement, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            int flag;
            // The == on strings is an ordinal, case-sensitive comparison. A null attribute throws
            // NullReferenceException here, so the step that sets attribute must run first.
            if (attribute.Value == expectedValue) flag = 0; else
            {
                flag = 1;
            }
            // The multiplier here is 2, so the two outcomes are not adjacent: a match gives 0 * 2
            // + 472 = 472 and a mismatch gives 1 * 2 + 472 = 474.
            int next = flag * 2 + 472;

            state = next;
        }
        /// <summary>
        /// Records in the shared found flag that a matching entry was seen, then moves to step 475.
        /// Nothing here clears the flag, so once set it stays true for the remaining csproj steps
        /// unless another step resets it.
        /// </summary>
        static void NotVisibleByDefaultmemidDestructor(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object lockTarget, ref string fileName, ref string includePath, ref string scriptFolder, ref string csprojPath, ref System.Xml.XmlDocument document, ref System.Xml.XmlNode root, ref string expectedValue, ref bool found, ref System.Collections.IEnumerator nodeEnumerator, ref System.Xml.XmlNode node, ref System.Xml.XmlAttribute attribute, ref System.Xml.XmlNode childNode, ref IDisposable disposable, ref System.Xml.XmlElement element, ref System.Xml.XmlAttribute newAttribute, ref System.Xml.XmlElement itemGroup, ref System.Xml.XmlElement newElement, ref string text, ref Exception failure, CodeIDECSharpComponent component)
        {
            bool value = true;
            found = value;
            state = 475;
        }
        /// <summary>
        /// Loop-entry test of the solve group. It checks the same bound as the advance step above
        /// but without moving either index, so an empty parameters list skips the loop body at
        /// once. With Count 0 and parameterIndex 0 the test fails and gives 216; with Count 2 it
        /// gives 1 * -8 + 216 = 208.
        /// </summary>
        static void PortableExecutableKindsArgRegSubKeyValueAbsent(ref int state, ref int nextState, ref int exitState, Exception caughtException, ref object instance, ref object[] values, ref object[] arguments, ref int firstCount, ref int secondCount, ref object target, ref Type targetType, ref object result, ref System.Reflection.MethodInfo method, ref object[] callArguments, ref System.Reflection.MethodInfo secondMethod, ref object secondTarget, ref Type secondType, ref object secondResult, ref System.Reflection.MethodInfo thirdMethod, ref object[] inputs, ref object[] outputs, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> parameters, ref int parameterIndex, ref int outputIndex, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException invocationError, ref Exception failure, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            int next = (parameterIndex < parameters.Count ? 1 : 0) * -8 + 216;

            state = next;
        }
    }
}
