/*
 * Splits the component's work into small static steps. Each step reads and writes a shared set of
 * locals passed by reference, plus the component, and then records where control goes next. A step
 * either stores a new value in state or sets exitKind and exitState and leaves state alone. Many
 * steps choose the next state without branching, by turning a condition into 0 or 1 and then
 * scaling and offsetting it. The steps locate the script folder and project file, match inputs to
 * their definitions, copy results into output trees, find a preview method by reflection, walk
 * base types and enumerators, and restore saved content. Steps with the same parameter list share
 * one set of locals, and value-returning steps mostly return the type's default, so outcomes
 * travel through the ref arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using Grasshopper.Kernel.Parameters;
using System.Collections;
using System.IO;
using System.Xml.Linq;

using Rhino;
using Rhino.Geometry;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO;
using GH_IO.Serialization;
using System.Linq.Expressions;
using System.Collections.Concurrent;
using System.Text.Json;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Resolves the script folder and project file paths into the shared locals, then picks the
        /// next state by whether a project file path is known.
        /// </summary>
        private static void setVersionCompatibilityGetPropertiesForNewContext(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object emptyBuffer, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string text, ref int count, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int index, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int,int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string,string)> transformEnumerator, ref (string,string) transformPair, ref string transformResult, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // The path this returns is discarded; only the folder and project paths are stored in
            // the shared locals.
            component.GetScriptFilePath();
            string assignedScriptFolderPath = component.GetScriptFolderPath();
            scriptFolderPath = assignedScriptFolderPath;
            string assignedScriptProject = component.GetCsprojFilePath();
            csprojFilePath = assignedScriptProject;
            // Empty path: (0 + -1) * -1 * 24 + 377 = 401. Non-empty path: (1 + -1) * -1 * 24 + 377
            // = 377. GetCsprojFilePath must return a string, because reading Length on null
            // throws.
            int assignedComponentField = ((csprojFilePath.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 377;
            state = assignedComponentField;
        }
        /// <summary>
        /// Checks whether the input slot at inputIndex already has the expected parameter class.
        /// </summary>
        private static void GetDynamicILInfoWindowsDeviceClaim(ref int state, ref int exitKind, ref int exitState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int inputIndex, ref int definitionIndex, ref Type expectedType, ref IGH_Param j, ref object emptyBuffer, ref IGH_Param l, ref int firstIndex, ref int secondIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Compares the exact runtime type, so a subclass of expectedType counts as a mismatch:
            // a match gives 1 + 178 = 179 and a mismatch gives 178. inputIndex must be a valid
            // position in the component's inputs.
            int assignedComponentField = (component.Params.Input[inputIndex].GetType() == expectedType ? 1 : 0) * 1 + 178;
            state = assignedComponentField;
        }
        /// <summary>
        /// Starts a new pass over two positions.
        /// </summary>
        private static void setSecurityZonempublicKeyBlob(ref int state, ref int exitKind, ref int exitState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int inputIndex, ref int definitionIndex, ref Type expectedType, ref IGH_Param j, ref object emptyBuffer, ref IGH_Param l, ref int firstIndex, ref int secondIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // Both indexes are reset together before moving to 193, so a later step never sees one
            // index left over from an earlier pass.
            firstIndex = 0;
            secondIndex = 0;
            state = 193;
        }
        /// <summary>
        /// Leaves state as it is and reports the end through the exit fields only.
        /// </summary>
        private static void BadHashAllowParentheses(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string,string>> k, ref KeyValuePair<string,string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            // Exit kind 4 with exit state 75; none of the other locals is touched.
            exitKind = 4;
            exitState = 75;
        }
        /// <summary>
        /// Restores the component from its saved form.
        /// </summary>
        private static void orderablePartitionerSourceActivate(ref int state, ref int exitKind, ref int exitState, ref object d, CodeIDECSharpComponent component)
        {
            // File content is restored before dependencies, and only after both is the flag set to
            // true. The step then ends with exit kind 0 and leaves exitState unchanged.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.getIsHeldByCurrentThreadsetXmlNameSpace = true;
            exitKind = 0;
        }
        /// <summary>
        /// The reader and the scripting locals are accepted but not used here.
        /// </summary>
        private static bool InternalFEConstrained(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref MethodInfo o, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The returned bool is always false. The outcome is carried only by exit kind 3 and
            // exit state 427.
            exitKind = 3;
            exitState = 427;
            bool assignedKind = default(bool);
            return assignedKind;
        }
        /// <summary>
        /// Decides how output writing starts, based on whether the component holds a value in
        /// getSecurityZoneAptca.
        /// </summary>
        private static void CanceledTypesAlways(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref object[] results, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // XOR with 1 flips the null test: a held value gives (0 ^ 1) * 1 + 220 = 221, and null
            // gives (1 ^ 1) * 1 + 220 = 220.
            int assignedComponentField = ((component.getSecurityZoneAptca == null ? 1 : 0) ^ 1) * 1 + 220;
            state = assignedComponentField;
        }
        /// <summary>
        /// Tests whether the name enumerator has been created yet.
        /// </summary>
        private static bool AddMethodgetSchedulerPair(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> nameEnumerator, ref string k, ref string l, ref bool m, CodeIDECSharpComponent component)
        {
            // A null enumerator leads to 1 + 443 = 444 and an existing one to 443. MoveNext is not
            // called here, so the enumerator's position is unchanged.
            int assignedComponentField = (nameEnumerator == null ? 1 : 0) * 1 + 443;
            state = assignedComponentField;
            bool assignedKind = default(bool);
            return assignedKind;
        }
        /// <summary>
        /// Returns no list itself; the parameters stay as they were.
        /// </summary>
        private static List<string> GuidArrayTypeInfoCCSYSCALL(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string,string>> j, ref KeyValuePair<string,string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string,string)> o, ref (string,string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            // Returns null and ends with exit kind 3 and exit state 114. Any list result must be
            // read from the ref locals, not from the return value.
            exitKind = 3;
            exitState = 114;
            List<string> assignedKind = default(List<string>);
            return assignedKind;
        }
        /// <summary>
        /// One step of a walk up the inheritance chain of currentType.
        /// </summary>
        private static bool ModeInvalidEscapeSEPLocalTimeMark(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol currentType, ref bool s, ref Exception t, ref string u, string v)
        {
            // Overwrites currentType through the ref, so the walk advances for every step that
            // shares this local. currentType must not be null on entry, or reading BaseType
            // throws.
            INamedTypeSymbol baseType = currentType.BaseType;
            currentType = baseType;
            // Past the top of the chain BaseType is null, which gives (1 ^ 1) * -5 + 127 = 127. A
            // real base type gives (0 ^ 1) * -5 + 127 = 122, so the walk can repeat.
            int assignedComponentField = ((currentType == null ? 1 : 0) ^ 1) * -5 + 127;
            state = assignedComponentField;
            bool assignedKind = default(bool);
            return assignedKind;
        }
        /// <summary>
        /// Prepares an empty text and a zero count before text is built up.
        /// </summary>
        private static void LockRecursionExceptionDisallowCodeDownload(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object emptyBuffer, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string text, ref int count, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int index, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int,int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string,string)> transformEnumerator, ref (string,string) transformPair, ref string transformResult, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // The zero-length array is also kept in emptyBuffer, and text becomes an empty string
            // made from it rather than null. Later appends and length checks therefore work on the
            // first pass.
            char[] emptyChars = new char[0];
            emptyBuffer = emptyChars;
            string assignStringToAttribute = new string(emptyChars);
            text = assignStringToAttribute;
            count = 0;
            // Always moves to 347 once text and count are reset.
            state = 347;
        }
        /// <summary>
        /// Ends with exit kind 0, without changing exitState or any string local.
        /// </summary>
        private static void IsAllocatedIEnumSTOREDEPLOYMENTMETADATA(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent component)
        {
            exitKind = 0;
        }
        /// <summary>
        /// Fetches the script object stored on the component so its preview hook can be used.
        /// </summary>
        private static bool ArchiveEventWaitHandleSecurity(ref int state, ref int exitKind, ref int exitState, ref CodeIDEScriptBase script, CodeIDECSharpComponent component, IGH_PreviewArgs previewArgs)
        {
            // The as cast yields null both for a missing object and for an object of another
            // class. Both cases therefore lead to 247, and only a real CodeIDEScriptBase leads to
            // 246.
            CodeIDEScriptBase assignedState = component.SparselyPopulatedArraySecurityContext as CodeIDEScriptBase;
            script = assignedState;
            int assignedComponentField = (script == null ? 1 : 0) * 1 + 246;
            state = assignedComponentField;
            bool assignedKind = default(bool);
            return assignedKind;
        }
        /// <summary>
        /// Searches type for a public instance method called methodName that takes exactly one
        /// IGH_PreviewArgs parameter. Static methods, non-public methods and overloads with other
        /// parameters do not match.
        /// </summary>
        private static bool getDisallowApplicationBaseProbingRightToLeftIsolate(ref int state, ref int exitKind, ref int exitState, ref MethodInfo method, Type type, string methodName)
        {
            MethodInfo isAssignableFromStringwindowsRuntimeTreatedCallbackSecondPart = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance, (Binder)null, new Type[]
            {
                typeof(IGH_PreviewArgs)
            }, (ParameterModifier[])null);
            method = isAssignableFromStringwindowsRuntimeTreatedCallbackSecondPart;
            // Found gives (1 ^ 1) * 2 + 253 = 253. Not found gives (0 ^ 1) * 2 + 253 = 255, and
            // method is then null.
            int assignedComponentField = ((method != null ? 1 : 0) ^ 1) * 2 + 253;
            state = assignedComponentField;
            bool assignedKind = default(bool);
            return assignedKind;
        }
        /// <summary>
        /// Applies one transform pair from the enumerator and keeps the result in transformResult.
        /// </summary>
        private static void getExecutionContextTransform(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object emptyBuffer, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string text, ref int count, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int index, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int,int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string,string)> transformEnumerator, ref (string,string) transformPair, ref string transformResult, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            (string x,string y) assignTransformKey = transformEnumerator.Current;
            transformPair = assignTransformKey;
            // Passes the first and second halves of the pair to the transform and keeps the string
            // it returns.
            string isolateValue = GREGORIANMEFRENCHMarshalAsAttribute.matchCustomFormatMask.SoapDurationCheckAssertion(transformPair.Item1, transformPair.Item2);
            transformResult = isolateValue;
            // A null result leads to 1 * 2 + 393 = 395. Any string, including an empty one, leads
            // to 393.
            int assignedComponentField = (transformResult == null ? 1 : 0) * 2 + 393;
            state = assignedComponentField;
        }
        /// <summary>
        /// Loop test over items driven by the shared index.
        /// </summary>
        private static void getDeviceClaimsdVTEMPTY(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object emptyBuffer, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string text, ref int count, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int index, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int,int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string,string)> transformEnumerator, ref (string,string) transformPair, ref string transformResult, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // While index is below items.Count the state is 1 * -7 + 356 = 349. Once every item
            // has been visited it is 356. For example, with 2 items, index 0 and 1 give 349 and
            // index 2 gives 356. items must not be null.
            int assignedComponentField = (index < items.Count ? 1 : 0) * -7 + 356;
            state = assignedComponentField;
        }
        /// <summary>
        /// Makes the input parameter at inputIndex mirror the definition at definitionIndex.
        /// </summary>
        private static void getGenericTypeParametersFunc(ref int state, ref int exitKind, ref int exitState, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int inputIndex, ref int definitionIndex, ref Type expectedType, ref IGH_Param j, ref object emptyBuffer, ref IGH_Param l, ref int firstIndex, ref int secondIndex, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            ((IGH_InstanceDescription)component.Params.Input[inputIndex]).Name = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Name;
            ((IGH_InstanceDescription)component.Params.Input[inputIndex]).NickName = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Name;
            IGH_Param param = component.Params.Input[inputIndex];
            IGH_InstanceDescription instanceDescription = param;
            string description;
            // A null description is replaced by an empty string, so the parameter never receives
            // null. The zero-length array used for it is also stored in emptyBuffer.
            if ((description = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Description) == null)
            {
                char[] emptyChars = new char[0];

                emptyBuffer = emptyChars;
                description = new string(emptyChars);
            }
            instanceDescription.Description = description;
            // Access and Optional follow the definition. OnParametersChanged runs only after all
            // five fields are set, so anything it notifies sees the finished parameter.
            component.Params.Input[inputIndex].Access = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].Access;
            component.Params.Input[inputIndex].Optional = component.DependentOSMetadataServicePackMinorRFCPattern[definitionIndex].IsOptional;
            component.Params.OnParametersChanged();
            // Moves to 181 after the update; both indexes must be valid positions in their lists.
            state = 181;
        }
        /// <summary>
        /// Returns false and ends with exit kind 0, leaving the enumerator and the name set as they
        /// are.
        /// </summary>
        private static bool getFileIEqualityComparer(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> nameEnumerator, ref string k, ref string l, ref bool m, CodeIDECSharpComponent component)
        {
            bool assignedKind = false;
            exitKind = 0;
            return assignedKind;
        }
        /// <summary>
        /// Writes one result tree to its output and advances to the next output.
        /// </summary>
        private static void ResourceSetSafeViewOfFileHandle(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref object[] results, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> outputs, ref int outputIndex, ref int paramIndex, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // Uses paramIndex both as the output slot and as the index into results.
            // results[paramIndex] must be an IGH_DataTree, or the cast throws
            // InvalidCastException.
            dataAccess.SetDataTree(paramIndex, (IGH_DataTree)results[paramIndex]);
            // outputIndex and paramIndex always advance together, so each output stays paired with
            // the result at the same position.
            int assignedIndex = outputIndex + 1;
            outputIndex = assignedIndex;
            int assignedAssemblyAdd = paramIndex + 1;
            paramIndex = assignedAssemblyAdd;
            // With 3 outputs, moving outputIndex from 0 to 1 gives 1 * -8 + 230 = 222, and the
            // loop continues. Moving from 2 to 3 gives 230, and the loop ends.
            int assignedComponentField = (outputIndex < outputs.Count ? 1 : 0) * -8 + 230;
            state = assignedComponentField;
        }
        /// <summary>
        /// Returns false and ends with exit kind 0; method, type and methodName are not read or
        /// changed.
        /// </summary>
        private static bool SameMachineIsFamily(ref int state, ref int exitKind, ref int exitState, ref MethodInfo method, Type type, string methodName)
        {
            bool assignedKind = false;
            exitKind = 0;
            return assignedKind;
        }
        /// <summary>
        /// Ends with exit kind 4 and returns null. exitState keeps whatever value it already had.
        /// </summary>
        private static List<string> NoFailureLoggetNativeName(ref int state, ref int exitKind, ref int exitState, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string,string>> j, ref KeyValuePair<string,string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string,string)> o, ref (string,string) p, ref string q, ref Exception r, string s, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            List<string> assignedKind = default(List<string>);
            return assignedKind;
        }
        /// <summary>
        /// Makes sure the script files exist before moving on to 311.
        /// </summary>
        private static void KeyContainerPermissionPinDeployment(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref Exception f, ref object emptyBuffer, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> items, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string text, ref int count, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int index, ref GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref (int,int) av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string scriptFolderPath, ref string csprojFilePath, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<(string,string)> transformEnumerator, ref (string,string) transformPair, ref string transformResult, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            state = 311;
        }
        /// <summary>
        /// Stores false in succeeded, then ends with exit kind 4 and exit state 22.
        /// </summary>
        private static bool addUnobservedTaskExceptionGetNamespaces(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref string g, ref bool succeeded, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
            bool assignedKind = false;
            succeeded = assignedKind;
            exitKind = 4;
            exitState = 22;
            // The returned bool is always false whatever happened, so callers must read succeeded
            // instead.
            bool assignedResult = default(bool);
            return assignedResult;
        }
        /// <summary>
        /// Same exit as the step above, exit kind 4 and exit state 22, but succeeded is set to
        /// true. The shared exit means only succeeded tells the two outcomes apart.
        /// </summary>
        private static bool ModelInheritedObjectType(ref int state, ref int exitKind, ref int exitState, Exception d, ref string e, ref string f, ref string g, ref bool succeeded, ref string j, ref object k, CodeIDECSharpComponent component, string m)
        {
            bool assignedKind = true;
            succeeded = assignedKind;
            exitKind = 4;
            exitState = 22;
            bool assignedResult = default(bool);
            return assignedResult;
        }
        /// <summary>
        /// Advances through the reference list and picks the next state. The string it returns is
        /// always null.
        /// </summary>
        private static string TypeLibVarFlagsAssemblyReferenceDependentAssemblyCodebase(ref int state, ref int exitKind, ref int exitState, Exception d, ref CodeIDECSharpComponent.GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator referenceEnumerator, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // MoveNext runs as part of the test, so every call moves the enumerator forward.
            // Another item gives 1 * -2 + 287 = 285, and the end gives 287. Calls made after the
            // end keep giving 287.
            int assignedComponentField = (referenceEnumerator.MoveNext() ? 1 : 0) * -2 + 287;
            state = assignedComponentField;
            string assignedKind = default(string);
            return assignedKind;
        }
        /// <summary>
        /// Checks whether the file at filePath exists before it is used.
        /// </summary>
        private static void bodyWithStateAndIndexgetCurrentDomain(ref int state, ref int exitKind, ref int exitState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string filePath, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            // An existing file gives 1 + 36 = 37. Anything else gives 36, including a null or
            // empty path, for which File.Exists returns false without throwing.
            int assignedComponentField = (File.Exists(filePath) ? 1 : 0) + 36;
            state = assignedComponentField;
        }
        /// <summary>
        /// Ends with exit kind 4 and exit state 500, leaving the XML locals untouched.
        /// </summary>
        private static void ExceptionHandlingClauseIsAmbiguousTime(ref int state, ref int exitKind, ref int exitState, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent component)
        {
            exitKind = 4;
            exitState = 500;
        }
        /// <summary>
        /// The runtime runs this static constructor once, before the first instance is created or
        /// any static member is used. ParamValuesObjmodel has therefore finished before any step
        /// here runs.
        /// </summary>
        static CodeIDECSharpComponent() => ParamValuesObjmodel();
    }
}
