/*
 * Breaks the work of a C# script component into small static steps that share one working context
 * passed entirely by reference, so a value one step sets is seen by the next. Each step does a
 * single action, such as reading stored data, gathering assembly paths, walking an enumerator over
 * paths or output definitions, copying a definition onto an output parameter or accepting a
 * matched class symbol, and then writes the number of the next step into state. Two-way choices
 * are encoded arithmetically: a 0 or 1 flag is scaled and offset, so num * 3 + 199 yields 199 or
 * 202. Some steps, including the two that dispose an enumerator, instead set leaveKind, and
 * sometimes leaveTarget, and leave state untouched. The non-void steps return a default value, so
 * their real outputs are the ref parameters and the component's fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using Rhino;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO;
using GH_IO.Serialization;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using Python.Runtime;
using NuGet.Versioning;
using GhostWriter.Properties;

using System.Xml.Linq;
using Microsoft.CodeAnalysis.Text;
using LogSwitchObjectWithMapTyped = GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped;



namespace GhostWriter
{
    /// <summary>
    /// Component that compiles and executes C# scripts
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        /// <summary>
        /// Marks isFirst as set and then picks the next step from that same flag. Only isFirst and
        /// state change; the rest of the context passes through untouched, and the bool returned is
        /// a default with no meaning.
        /// </summary>
        private static bool DefineUnmanagedMarshalCategoryMembershipEntry(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref object scratch, ref CancellationToken 
            token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties 
            referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isFirst, 
            ref bool isSecond, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref 
            ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol candidateType, ref INamedTypeSymbol 
            foundType, ref bool isThird, ref Exception caught, ref string message, string 
            code) {
            bool flag = true;
            isFirst = flag;
            int num;
            // isFirst was set to true just above, so num is 0 here whenever this step runs.
            if (isFirst)
                num = 0;
            else
                num = 1;
            // num * 1 + 131 maps the flag to 131 when set or 132 when clear; as entered here the
            // result is 131.
            int num2 = num * 1 + 131;
            state = num2;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Tests whether the component's CastclassRC text differs from a string built from a
        /// zero-length char array and routes on that; the returned string is a default and unused
        /// by the routing.
        /// </summary>
        private static string setApplicationTrustsetYearMonthPattern(ref int state, ref int leaveKind, 
            ref int leaveTarget, ref object scratch, CodeIDECSharpComponent component) {
            string eTBXInstallPath = component.CastclassRC;
            char[] emptyChars = new char[0];
            object obj = emptyChars;
            scratch = obj;
            int num;
            // String inequality is value-based, and a null CastclassRC also counts as different,
            // so null takes the same route as ordinary text.
            if (eTBXInstallPath != new string(emptyChars))
                num = 0;
            else
                num = 1;
            // 0 gives step 4 when the text differs, 1 gives step 5 when it matches.
            int num2 = num * 1 + 4;
            state = num2;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Reads saved component data: the incoming code text is passed to
        /// ParameterTypeEventCommandEventArgs, three cached fields, including ScriptCode, are
        /// cleared, and then the base Grasshopper reader runs. The base result comes back through
        /// readResult, not through the method's own return value, which is a default.
        /// </summary>
        private static bool PolicyLevelIntTypeInfo(ref int state, ref int leaveKind, ref int 
            leaveTarget, Exception error, ref object scratch, ref ScriptOptions options, ref 
            Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref 
            string code, ref bool readResult, ref CancellationToken token, ref ScriptState<object> 
            scriptState, ref MethodInfo method, CodeIDECSharpComponent component, GH_IReader 
            reader) {
            component.ParameterTypeEventCommandEventArgs(code);
            // Clearing happens after the code is handed on and before base.Read runs, so the base
            // reader and any step after this one see these three fields as null until something
            // assigns them again.
            component.getMethodImplementationFlagsCheckAccessOnOverride = null;
            component.ScriptCode = null;
            component.FileSystemAuditRuleCondition = null;
            bool flag = component.ReadThroughBase(reader);
            readResult = flag;
            // Control continues through leaveKind 5 with target 403 rather than through state,
            // which this step leaves as it was.
            leaveKind = 5;
            leaveTarget = 403;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Instance wrapper around base.Read: the steps are static and receive the component as a
        /// parameter, and C# gives static code no way to use base on another object, so they call
        /// this instead.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Sets isFirst and moves straight to step 127 with no test, unlike the step above that
        /// branches on the same flag after setting it.
        /// </summary>
        private static bool InnerExceptionsCOMServerThreadingModel(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref object scratch, ref CancellationToken 
            token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties 
            referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isFirst, 
            ref bool isSecond, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref 
            ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol candidateType, ref INamedTypeSymbol 
            foundType, ref bool isThird, ref Exception caught, ref string message, string 
            code) {
            bool flag = true;
            isFirst = flag;
            state = 127;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Makes sure the component's script files are in place through EnsureScriptFiles, then
        /// moves to step 286; of its large context only state is written here.
        /// </summary>
        private static void getLoadHintflushStream(ref int state, ref int leaveKind, ref int 
            leaveTarget, Exception error, ref string errorText, ref Exception caught, ref object scratch, 
            ref bool changed, ref List<LogSwitchObjectWithMapTyped> outputList, ref 
            List<LogSwitchObjectWithMapTyped> outputs, ref string outputName, ref 
            List<LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref LogSwitchObjectWithMapTyped currentOutput, 
            ref LogSwitchObjectWithMapTyped previousOutput, ref string text1, ref int index1, 
            ref string text2, ref string text3, ref string text4, ref string text5, ref 
            string text6, ref string text7, ref int index2, ref GH_ParamAccess access, ref string 
            text8, ref int index3, ref string text9, ref int index4, ref List<string> lines, ref 
            List<string> usings, ref string[] parts, ref int index5, ref string line, ref string 
            text10, ref string text11, ref string text12, ref ValueTuple<int, int> span, ref string text13, ref 
            string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, 
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref 
            Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref 
            Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref 
            CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref 
            Exception runError, CodeIDECSharpComponent component) {
            component.EnsureScriptFiles();
            state = 286;
        }
        /// <summary>
        /// Chooses the next step on whether the component's
        /// EnumInstallationReferencesSafeProvHandle field has been assigned.
        /// </summary>
        private static void SetServerIdentityColorMask(ref int state, ref int leaveKind, ref int 
            leaveTarget, Exception error, ref object scratch, ref object[] arguments, ref object[] 
            arguments2, ref int index1, ref int index2, ref object value1, ref Type type1, ref 
            object instance1, ref MethodInfo method1, ref object[] arguments3, ref MethodInfo method2, ref 
            object value2, ref Type type2, ref object instance2, ref MethodInfo method3, ref 
            object[] arguments4, ref object[] arguments5, ref List<LogSwitchObjectWithMapTyped> 
            outputs, ref int outputIndex, ref int dataIndex, ref GH_ParamAccess access, ref 
            TargetInvocationException invocationError, ref Exception caught, CodeIDECSharpComponent 
            component, IGH_DataAccess dataAccess) {
            int num;
            if (component.EnumInstallationReferencesSafeProvHandle == null)
                num = 0;
            else
                num = 1;
            // null gives 0 * 3 + 199 = 199; any assigned value gives 1 * 3 + 199 = 202.
            int num2 = num * 3 + 199;
            state = num2;
        }
        /// <summary>
        /// Collects the file locations of the assemblies that define Curve, GH_Component,
        /// GH_ISerializable and CodeIDEScriptBase into the matching ref parameters, then branches
        /// on the last one.
        /// </summary>
        private static void setSharedStateGetCustData(ref int state, ref int leaveKind, ref int 
            leaveTarget, ref object scratch, ref string text1, ref string text2, ref string 
            text3, ref string text4, ref string text5, ref string text6, ref string text7, 
            ref string text8, ref string text9, ref string text10, ref string text11, ref string text12, ref 
            string text13, ref string text14, ref string text15, ref string rhinoCommonPath, ref string 
            grasshopperPath, ref string ghIoPath, ref string scriptBasePath, ref string text16, ref string 
            text17, ref Guid id, ref string 
            text18, ref string text19, ref string text20, ref string text21, ref string text22, 
            string value1, string value2, CodeIDECSharpComponent component) {
            // Each location comes from a type that lives in that assembly, so the paths point at
            // whichever copies are loaded in the running process rather than at a fixed install
            // folder.
            string location = typeof(Curve).Assembly.Location;
            rhinoCommonPath = location;
            string location2 = typeof(GH_Component).Assembly.Location;
            grasshopperPath = location2;
            string location3 = typeof(GH_ISerializable).Assembly.Location;
            ghIoPath = location3;
            string location4 = typeof(CodeIDEScriptBase).Assembly.Location;
            scriptBasePath = location4;
            string basePath = scriptBasePath;
            char[] emptyChars = new char[0];
            object obj = emptyChars;
            scratch = obj;
            int num;
            // Assembly.Location gives a zero-length string for an assembly loaded from bytes
            // rather than from a file, which is the case this comparison separates out.
            if (basePath != new string(emptyChars))
                num = 0;
            else
                num = 1;
            // A usable path gives 0 * 2 + 27 = 27; a zero-length one gives 29.
            int num2 = num * 2 + 27;
            state = num2;
        }
        /// <summary>
        /// One pass of a loop over enumerator2: it takes the current item, records it in the seen
        /// set and advances; the returned string is a default.
        /// </summary>
        private static string COREFILELOADWinS(ref int state, ref int leaveKind, ref int leaveTarget, 
            Exception error, ref getLengthInTextElementsGetOrAdd closure, ref object scratch, ref 
            string resultText, ref HashSet<string> seen, ref List<string> list1, ref 
            List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, 
            ref string[] parts, ref int index, ref string text1, ref string text2, ref 
            List<string>.Enumerator enumerator2, ref string item, ref List<string> list4, ref List<string> 
            list5, ref string text3, ref string text4, ref string text5, ref List<string> 
            list6, string assetPath) {
            // Current is read before MoveNext, so the enumerator must already sit on an element
            // when this step is entered; a freshly created enumerator sits before the first one
            // and needs a MoveNext first.
            string current = enumerator2.Current;
            item = current;
            // HashSet.Add ignores an item already present and returns false instead of throwing,
            // so a repeated entry leaves seen unchanged.
            seen.Add(item);
            int num;
            if (enumerator2.MoveNext())
                num = 1;
            else
                num = 0;
            // A successful MoveNext gives 1 * -2 + 262 = 260; reaching the end of the list gives
            // 262.
            int num2 = num * -2 + 262;
            state = num2;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Records in localDisposableOnly whether FORMATFLAGSTupleExtensions and
        /// FileSystemAuditRuleCondition differ, then moves on.
        /// </summary>
        private static void IStackWalkWinWindows(ref int state, ref int leaveKind, ref int 
            leaveTarget, Exception error, ref string errorText, ref Exception caught, ref object 
            scratch, ref bool localDisposableOnly, ref List<LogSwitchObjectWithMapTyped> 
            outputList, ref List<LogSwitchObjectWithMapTyped> outputs, ref string outputName, ref 
            List<LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref LogSwitchObjectWithMapTyped currentOutput, 
            ref LogSwitchObjectWithMapTyped previousOutput, ref string text1, ref int index1, ref 
            string text2, ref string text3, ref string text4, ref string text5, ref 
            string text6, ref string text7, ref int index2, ref GH_ParamAccess access, ref 
            string fileVersion, ref int index3, ref string text9, ref int index4, ref 
            List<string> lines, ref List<string> usings, ref string[] parts, ref int 
            index5, ref string line, ref string text10, ref string text11, ref string 
            text12, ref ValueTuple<int, int> span, ref string text13, ref string text14, ref 
            XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string 
            text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, 
            string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions 
            options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> 
            diagnostics, ref string text18, ref CancellationToken token, ref ScriptState<object> 
            scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent 
            component) {
            bool flag = true;
            // Ordinal comparison matches character by character with no culture or case folding;
            // two nulls count as equal and null against a string counts as different.
            bool flag2 = !string.Equals(component.FORMATFLAGSTupleExtensions, component.FileSystemAuditRuleCondition, StringComparison.Ordinal);
            localDisposableOnly = flag2;
            int num;
            // The non-short-circuit | still evaluates the stored comparison, but with flag fixed
            // at true the whole test is true, so num is 0 and state becomes 291 whatever the
            // comparison gave; localDisposableOnly still keeps the result in the context.
            if (flag | localDisposableOnly)
                num = 0;
            else
                num = 1;
            int num2 = num * 94 + 291;
            state = num2;
        }
        /// <summary>
        /// Routes on whether a matching type symbol has been found among the class declarations.
        /// </summary>
        private static bool EnumCategoryInstancesShortEnumEqualityComparer(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref object scratch, ref CancellationToken 
            token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties 
            referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isFirst, 
            ref bool isSecond, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref 
            ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol candidateType, ref INamedTypeSymbol 
            foundType, ref bool isThird, ref Exception caught, ref string message, string 
            code) {
            int num;
            if (foundType == null)
                num = 0;
            else
                num = 1;
            // A null foundType gives 0 * -5 + 127 = 127; a found symbol gives 122.
            int num2 = num * -5 + 127;
            state = num2;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Releases stringEnumerator and signals exit kind 4; state and leaveTarget are not
        /// touched.
        /// </summary>
        private static void GetLibAttrNestedFamANDAssem(ref int state, ref int leaveKind, ref int 
            leaveTarget, Exception error, ref string errorText, ref Exception caught, ref object scratch, 
            ref bool changed, ref List<LogSwitchObjectWithMapTyped> outputList, ref 
            List<LogSwitchObjectWithMapTyped> outputs, ref string outputName, ref 
            List<LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref LogSwitchObjectWithMapTyped currentOutput, 
            ref LogSwitchObjectWithMapTyped previousOutput, ref string text1, ref int index1, 
            ref string text2, ref string text3, ref string text4, ref string text5, ref 
            string text6, ref string text7, ref int index2, ref GH_ParamAccess access, ref string 
            text8, ref int index3, ref string text9, ref int index4, ref List<string> lines, ref 
            List<string> usings, ref string[] parts, ref int index5, ref string line, ref string 
            text10, ref string text11, ref string text12, ref ValueTuple<int, int> span, ref string text13, ref 
            string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string text16, 
            ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, string> pair, ref string text17, ref 
            Exception scriptError, ref ScriptOptions options, ref Script<object> script, ref 
            Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text18, ref 
            CancellationToken token, ref ScriptState<object> scriptState, ref MethodInfo method, ref 
            Exception runError, CodeIDECSharpComponent component) {
            stringEnumerator.Dispose();
            leaveKind = 4;
        }
        /// <summary>
        /// Accepts candidateType as the result by copying it into foundType, then moves to step
        /// 126; the bool returned is a default.
        /// </summary>
        private static bool MetadataSectionRuntimeImageVersionexceptionQ(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref object scratch, ref CancellationToken 
            token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref MetadataReferenceProperties 
            referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref bool isFirst, 
            ref bool isSecond, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref 
            ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol candidateType, ref INamedTypeSymbol 
            foundType, ref bool isThird, ref Exception caught, ref string message, string 
            code) {
            INamedTypeSymbol symbol = candidateType;
            foundType = symbol;
            state = 126;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Does no work besides recording exit kind 3 toward target 298; state is left as it was.
        /// </summary>
        private static void setPercentDecimalDigitsgetHostEvidence(ref int state, ref int leaveKind, 
            ref int leaveTarget, Exception error, ref string errorText, ref Exception caught, ref 
            object scratch, ref bool changed, ref List<LogSwitchObjectWithMapTyped> 
            outputList, ref List<LogSwitchObjectWithMapTyped> outputs, ref string outputName, ref 
            List<LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref LogSwitchObjectWithMapTyped currentOutput, 
            ref LogSwitchObjectWithMapTyped previousOutput, ref string text1, ref int index1, ref 
            string text2, ref string text3, ref string text4, ref string text5, ref 
            string text6, ref string text7, ref int index2, ref GH_ParamAccess access, ref 
            string currentSequenceProgress, ref int index3, ref string text9, ref int index4, 
            ref List<string> lines, ref List<string> usings, ref string[] parts, ref int 
            index5, ref string line, ref string text10, ref string text11, ref string 
            text12, ref ValueTuple<int, int> span, ref string text13, ref string text14, ref 
            XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string 
            text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, 
            string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions 
            options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> 
            diagnostics, ref string text18, ref CancellationToken token, ref ScriptState<object> 
            scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent 
            component) {
            leaveKind = 3;
            leaveTarget = 298;
        }
        /// <summary>
        /// Appends the current line to lines and moves to step 348. List.Add accepts null and
        /// duplicates, so no check on line happens here and every entry keeps its order.
        /// </summary>
        private static void BinaryUtilSEPYearSuff(ref int state, ref int leaveKind, ref int leaveTarget, 
            Exception error, ref string errorText, ref Exception caught, ref object scratch, 
            ref bool changed, ref List<LogSwitchObjectWithMapTyped> outputList, ref 
            List<LogSwitchObjectWithMapTyped> outputs, ref string outputName, ref 
            List<LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref LogSwitchObjectWithMapTyped currentOutput, 
            ref LogSwitchObjectWithMapTyped previousOutput, ref string text1, ref int index1, ref 
            string text2, ref string text3, ref string text4, ref string text5, ref 
            string text6, ref string text7, ref int index2, ref GH_ParamAccess access, ref 
            string text8, ref int index3, ref string currentCodeProgress, ref int index4, 
            ref List<string> lines, ref List<string> usings, ref string[] parts, ref int 
            index5, ref string line, ref string text10, ref string text11, ref string 
            text12, ref ValueTuple<int, int> span, ref string text13, ref string text14, ref 
            XDocument document, ref IEnumerator<string> stringEnumerator, ref string text15, ref string 
            text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, ref ValueTuple<string, 
            string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions 
            options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> 
            diagnostics, ref string text18, ref CancellationToken token, ref ScriptState<object> 
            scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent 
            component) {
            lines.Add(line);
            state = 348;
        }
        /// <summary>
        /// Copies one output definition onto the matching Grasshopper output parameter: the
        /// definition's Name becomes both Name and NickName, its Description is used when present
        /// and otherwise replaced, and its Access is copied.
        /// </summary>
        private static void CalendarDataIsolatedStorageSecurityState(ref int state, ref int 
            leaveKind, ref int leaveTarget, ref List<LogSwitchObjectWithMapTyped> 
            previousOutputs, ref List<LogSwitchObjectWithMapTyped> outputs, ref int index1, ref int 
            index2, ref Type type1, ref IGH_Param param1, ref object scratch, ref IGH_Param 
            param2, ref int outputIndex, ref int definitionIndex, ref Type type2, ref IGH_Param 
            param3, ref IGH_Param param4, CodeIDECSharpComponent component) {
            // outputIndex selects the parameter in Params.Output and definitionIndex the entry in
            // EnumInstallationReferencesSafeProvHandle; both must be in range for their
            // collections or the indexing throws.
            component.Params.Output[outputIndex].Name = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Name;
            component.Params.Output[outputIndex].NickName = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Name;
            IGH_Param outputParam = component.Params.Output[outputIndex];
            string text;
            // A null description is swapped for a string built from a zero-length array, so the
            // parameter's Description is never set to null by this step.
            if (component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Description == null)
            {
                char[] emptyChars = new char[0];
                object obj = emptyChars;
                scratch = obj;
                text = new string(emptyChars);
            }
            else
                text = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Description;
            outputParam.Description = text;
            component.Params.Output[outputIndex].Access = component.EnumInstallationReferencesSafeProvHandle[definitionIndex].Access;
            // The change notification is raised only after all four properties are updated, so
            // anything listening sees the finished parameter; state then moves to 191.
            component.Params.OnParametersChanged();
            state = 191;
        }
        /// <summary>
        /// Checks whether path is already in paths before it is used further; the returned list is
        /// a default.
        /// </summary>
        private static List<string> HasRelatedActivityIDsetDayNames(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref List<string> paths, ref 
            object scratch, ref CancellationToken token, ref XDocument document, ref 
            IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string basePath, ref 
            string text, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref 
            ValueTuple<string, string> tuple, ref string path, ref Exception caught, string 
            assetPath, CodeIDECSharpComponent component) {
            int num;
            // List.Contains is a linear scan with ordinal, case-sensitive string equality, so
            // paths differing only in case or in separator characters count as distinct.
            if (paths.Contains(path))
                num = 1;
            else
                num = 0;
            // Present gives 1 * 2 + 107 = 109; absent gives 107.
            int num2 = num * 2 + 107;
            state = num2;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Branches on isFirst without changing it: a set flag gives 1 * 1 + 136 = 137, a clear one
        /// gives 136.
        /// </summary>
        private static bool IAPPIDAUTHORITYAREREFERENCESEQUALFLAGSGetTokenIndex(ref int state, 
            ref int leaveKind, ref int leaveTarget, Exception error, ref object scratch, ref 
            CancellationToken token, ref SyntaxTree syntaxTree, ref SyntaxNode root, ref 
            MetadataReferenceProperties referenceProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol baseType, ref 
            bool isFirst, ref bool isSecond, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref 
            ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol candidateType, ref INamedTypeSymbol 
            foundType, ref bool isThird, ref Exception caught, ref string message, string 
            code) {
            int num;
            if (isFirst)
                num = 1;
            else
                num = 0;
            int num2 = num * 1 + 136;
            state = num2;
            bool result = default(bool);
            return result;
        }
        /// <summary>
        /// Loop increment over outputs: advances outputIndex and tests it against outputs.Count.
        /// </summary>
        private static void getIsAttachedTimeSpanTokenizer(ref int state, ref int leaveKind, ref 
            int leaveTarget, Exception error, ref string errorText, ref Exception caught, ref object 
            scratch, ref bool changed, ref List<LogSwitchObjectWithMapTyped> outputList, 
            ref List<LogSwitchObjectWithMapTyped> outputs, ref string outputName, ref 
            List<LogSwitchObjectWithMapTyped>.Enumerator outputEnumerator, ref LogSwitchObjectWithMapTyped currentOutput, 
            ref LogSwitchObjectWithMapTyped previousOutput, ref string text1, ref int index1, 
            ref string text2, ref string text3, ref string text4, ref string text5, ref 
            string text6, ref string text7, ref int outputIndex, ref GH_ParamAccess access, ref string 
            text8, ref int index3, ref string text9, ref int tokenIndex, ref List<string> lines, 
            ref List<string> usings, ref string[] parts, ref int index5, ref string line, ref 
            string text10, ref string recordType, ref string text12, ref ValueTuple<int, int> span, ref 
            string text13, ref string text14, ref XDocument document, ref IEnumerator<string> stringEnumerator, 
            ref string text15, ref string text16, ref IEnumerator<ValueTuple<string, string>> pairEnumerator, 
            ref ValueTuple<string, string> pair, ref string text17, ref Exception scriptError, ref ScriptOptions 
            options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> 
            diagnostics, ref string text18, ref CancellationToken token, ref ScriptState<object> scriptState, ref 
            MethodInfo method, ref Exception runError, CodeIDECSharpComponent component) {
            int next = outputIndex + 1;
            outputIndex = next;
            int num;
            if (outputIndex < outputs.Count)
                num = 1;
            else
                num = 0;
            // Still in range gives 1 * -7 + 331 = 324, past the end gives 331. With three outputs,
            // indices 1 and 2 go to 324 and reaching 3 goes to 331.
            int num2 = num * -7 + 331;
            state = num2;
        }
        /// <summary>
        /// Normalises a path taken from text: trims surrounding white space, removes every
        /// occurrence of a single character built from a constant expression, and tests whether a
        /// file exists at the result.
        /// </summary>
        private static void getLocationAssemblyReferenceDependentAssemblyDescription(ref int state, 
            ref int leaveKind, ref int leaveTarget, Exception error, ref object scratch, ref string 
            rawPath, ref string path, ref string text1, ref string text2, ref Exception 
            caught, CodeIDECSharpComponent component) {
            // Trim throws on a null rawPath, so this step needs a string to be present.
            string text = rawPath.Trim();
            path = text;
            string text3 = path;
            char[] quoteChars = new char[1];
            object obj = quoteChars;
            scratch = obj;
            ((char[])scratch)[0] = unchecked((char)(251u ^ 217u));
            string oldValue = new string(quoteChars);
            char[] emptyChars = new char[0];
            obj = emptyChars;
            scratch = obj;
            // Replace with a zero-length new value deletes every occurrence of the one-character
            // old value anywhere in the path, not only at the ends.
            text = text3.Replace(oldValue, new string(emptyChars));
            path = text;
            int num;
            // File.Exists returns false rather than throwing for missing files, malformed paths or
            // paths it cannot access.
            if (global::System.IO.File.Exists(path))
                num = 1;
            else
                num = 0;
            // An existing file gives 1 * 1 + 426 = 427; otherwise 426.
            int num2 = num * 1 + 426;
            state = num2;
        }
        /// <summary>
        /// Releases the key/value enumerator and signals exit kind 1; state and leaveTarget keep
        /// their values.
        /// </summary>
        private static void SoapIdrefsWaitUntilCountOrTimeoutAsyncd(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref string text1, ref object scratch, ref 
            string text2, ref string text3, ref CancellationToken token, ref 
            IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, 
            string> pair, ref string key, ref string value, ref string text4, ref string assetPath, 
            CodeIDECSharpComponent component) {
            pairEnumerator.Dispose();
            leaveKind = 1;
        }
        /// <summary>
        /// Starts iteration over temp by placing its enumerator in enumerator2, then moves to step
        /// 259; the returned string is a default.
        /// </summary>
        private static string FReadOnlyCheckValueWritePermission(ref int state, ref int leaveKind, 
            ref int leaveTarget, Exception error, ref getLengthInTextElementsGetOrAdd closure, ref 
            object scratch, ref string resultText, ref HashSet<string> seen, ref 
            List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> temp, 
            ref List<string> list3, ref string[] parts, ref int index, ref string text1, 
            ref string text2, ref List<string>.Enumerator enumerator2, ref string item, ref 
            List<string> list4, ref List<string> list5, ref string text3, ref string 
            text4, ref string text5, ref List<string> list6, string assetPath) {
            // List<string>.Enumerator is a struct, so keeping it in the shared ref slot matters:
            // later steps advance this one copy, whereas a separate local copy would keep its own
            // position. It starts before the first element until MoveNext succeeds.
            List<string>.Enumerator enumerator = temp.GetEnumerator();
            enumerator2 = enumerator;
            state = 259;
            string result = default(string);
            return result;
        }
        /// <summary>
        /// Looks up the location of the assembly that defines CodeIDEScriptBase and stores it in
        /// basePath before branching; the returned list is a default.
        /// </summary>
        private static List<string> MdFieldInfoEvidenceCollection(ref int state, ref int leaveKind, 
            ref int leaveTarget, Exception error, ref List<string> paths, ref object scratch, 
            ref CancellationToken token, ref XDocument document, ref 
            IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string basePath, ref 
            string text, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref 
            ValueTuple<string, string> tuple, ref string path, ref Exception caught, string 
            e_CP, CodeIDECSharpComponent component) {
            string location = typeof(CodeIDEScriptBase).Assembly.Location;
            basePath = location;
            int num;
            if (basePath != null)
                num = 0;
            else
                num = 1;
            // A non-null basePath gives 0 * 5 + 92 = 92; null gives 97.
            int num2 = num * 5 + 92;
            state = num2;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Only records exit kind 0; nothing else in the context changes.
        /// </summary>
        private static void setWriteBody(ref int state, ref int leaveKind, ref int leaveTarget, Exception error, 
            ref object scratch, ref string rawPath, ref string path, ref string text1, ref string text2, 
            ref Exception caught, CodeIDECSharpComponent component) {
            leaveKind = 0;
        }
        /// <summary>
        /// Advances the key/value enumerator held in the shared context.
        /// </summary>
        private static void ContextStaticAttributeSafeSubWindows(ref int state, ref int leaveKind, 
            ref int leaveTarget, Exception error, ref string text1, ref object scratch, ref string 
            text2, ref string text3, ref CancellationToken token, ref 
            IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, 
            ref string value, ref string text4, ref string text5, CodeIDECSharpComponent 
            component) {
            int num;
            if (pairEnumerator.MoveNext())
                num = 1;
            else
                num = 0;
            // Another pair gives 1 * -18 + 71 = 53; the end of the sequence gives 71.
            int num2 = num * -18 + 71;
            state = num2;
        }
        /// <summary>
        /// Adds the current pair's Value to paths with no duplicate check and moves to step 98; the
        /// returned list is a default.
        /// </summary>
        private static List<string> setCursorSizesetPercentDecimalDigits(ref int state, ref int 
            leaveKind, ref int leaveTarget, Exception error, ref List<string> paths, ref object 
            scratch, ref CancellationToken token, ref XDocument document, ref 
            IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string basePath, ref 
            string text, ref IEnumerator<ValueTuple<string, string>> tupleEnumerator, ref 
            ValueTuple<string, string> tuple, ref string path, ref Exception caught, string 
            assetPath, CodeIDECSharpComponent component) {
            paths.Add(pair.Value);
            state = 98;
            List<string> result = default(List<string>);
            return result;
        }
        /// <summary>
        /// Loop test over outputs that leaves outputIndex unchanged.
        /// </summary>
        private static void dwReservedCallingConvention(ref int state, ref int leaveKind, ref 
            int leaveTarget, Exception error, ref object scratch, ref object[] arguments, ref 
            object[] args, ref int index1, ref int index2, ref object value1, ref Type 
            type1, ref object instance1, ref MethodInfo method1, ref object[] arguments3, ref 
            MethodInfo method2, ref object value2, ref Type type2, ref object instance2, ref 
            MethodInfo method3, ref object[] arguments4, ref object[] arguments5, ref 
            List<LogSwitchObjectWithMapTyped> outputs, ref int outputIndex, ref int dataIndex, ref 
            GH_ParamAccess access, ref TargetInvocationException invocationError, ref Exception caught, 
            CodeIDECSharpComponent component, IGH_DataAccess arg0) {
            int num;
            if (outputIndex < outputs.Count)
                num = 1;
            else
                num = 0;
            // outputIndex below outputs.Count gives 1 * -8 + 230 = 222; otherwise 230, so an empty
            // outputs list goes straight to 230.
            int num2 = num * -8 + 230;
            state = num2;
        }
    }
}
