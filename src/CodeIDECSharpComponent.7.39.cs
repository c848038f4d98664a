/*
 * Static helpers for the C# script component, each doing one small action: reading the Grasshopper
 * assembly path, advancing or disposing an enumerator, comparing types, paths or counts, copying
 * output-parameter metadata, and reading an input data tree through reflection. After the action,
 * most helpers write an integer code into one of their leading ref int parameters, and the code
 * depends on the outcome. Because nearly every argument is passed by ref, the helpers share state
 * only through the caller's variables and may overwrite them. Most helpers return default, so
 * their results travel through these ref arguments rather than through the return value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the file path of the assembly that defines GH_Component, puts it in
        /// name1_RunScriptCS and sets SrcIdx to 91. The returned List&lt;string&gt; is always null,
        /// and every other parameter is left untouched.
        /// </summary>
        private static List<string> StoreGrasshopperAssemblyLocation(ref int SrcIdx, ref int RunFlag, ref int propCount,
            System.Exception InitLog_RunScriptCS, ref List<string> fail_RunScriptCS,
            ref object ecall,
            ref CancellationToken CancelToken_RunScriptCS, ref XDocument xmlDoc_RunScriptCS,
            ref IEnumerator<KeyValuePair<string, string>> kv0_RunScriptCS, ref KeyValuePair<string, string> kv_RunScriptCS,
            ref string name1_RunScriptCS, ref string adv4ad_RunScriptCS,
            ref DefaultInterpolatedStringHandler sb05_RunScriptCS, ref IEnumerator<(string, string)> xl_RunScriptCS,
            ref (string, string) xl2_RunScriptCS, ref string item26_RunScriptCS,
            ref Exception ex06_RunScriptCS, string xmlData_RunScriptCS, CodeIDECSharpComponent
                RunScriptCSFlag_RunScriptCS)
        {
            // Assembly.Location gives the full path of the file the assembly was loaded from. It
            // is an empty string when the assembly was loaded from a byte array, so callers must
            // not assume a usable path.
            string grasshopperLocation = typeof(GH_Component).Assembly.Location;
            // The path goes back to the caller only through the ref parameter. Code that needs it
            // must read name1_RunScriptCS, not the return value.
            name1_RunScriptCS = grasshopperLocation;
            // SrcIdx is set to the fixed value 91 on every call, whatever the path turned out to
            // be.
            SrcIdx = 91;
            return default;
        }

        /// <summary>
        /// Calls a diagnostics method on a Roslyn Compilation through reflection. The MethodInfo
        /// must already be resolved in getDiagnostics before this call. The compilation is the
        /// invocation target, the method is called with no arguments, and the result is returned as
        /// a sequence of Diagnostic values.
        /// </summary>
        private static IEnumerable<Diagnostic> InvokeGetDiagnostics(ref int state, ref int resume, ref int unused,
            ref Type compilationType, ref object instance, ref MethodInfo getDiagnostics, ref MethodInfo method,
            Compilation compilation)
        {
            // Invoking with a null argument array only works for a parameterless method. An
            // exception thrown inside it reaches the caller wrapped in TargetInvocationException.
            // The cast throws InvalidCastException if the result is not an
            // IEnumerable<Diagnostic>, while a null result passes through unchanged.
            var diagnostics = (IEnumerable<Diagnostic>)getDiagnostics.Invoke(compilation, null);
            // resume is reset to 0 only after a successful invoke and cast. If either step throws,
            // resume keeps whatever value the caller had.
            resume = 0;
            // The diagnostics come back through the return value. This is one of the few helpers
            // here whose result does not travel through a ref argument.
            return diagnostics;
        }

        /// <summary>
        /// Appends the current pending statement to statements_RunScriptCS and sets Prefix to 256.
        /// The returned string is always null.
        /// </summary>
        private static string AddPendingStatement(
            ref int Prefix,
            ref int Cred_RunScriptCS,
            ref int fileName,
            Exception filePath_RunScriptCS,
            ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode Assert_RunScriptCS,
            ref object editor2,
            ref string command_RunScriptCS,
            ref HashSet<string> seen_RunScriptCS,
            ref List<string> cleanedLines_RunScriptCS,
            ref List<string>.Enumerator enumerator_RunScriptCS,
            ref List<string> statements_RunScriptCS,
            ref List<string> cleanedRun_RunScriptCS,
            ref string[] podium_RunScriptCS,
            ref int inIndex_RunScriptCS,
            ref string pendingStatement_RunScriptCS,
            ref string line_RunScriptCS,
            ref List<string>.Enumerator unboundLines_RunScriptCS,
            ref string trim_RunScriptCS, ref List<string> run_RunScriptCS,
            ref List<string> out_RunScriptCS,
            ref string hash_RunScriptCS, ref string hash2_RunScriptCS, ref string hash3_RunScriptCS,
            ref List<string> clean_RunScriptCS,
            string varPath)
        {
            // The statement is appended as it is, at the end of the list, so the list keeps the
            // order of the calls. A null or repeated statement is added like any other, because
            // this helper does not consult seen_RunScriptCS. A null statements list throws
            // NullReferenceException.
            statements_RunScriptCS.Add(pendingStatement_RunScriptCS);
            // Prefix receives the same value, 256, on every call.
            Prefix = 256;
            return default;
        }

        /// <summary>
        /// Compares the runtime type of the component's input parameter at inputIndex with type and
        /// writes the result into state: 179 when the types are equal, 178 otherwise.
        /// </summary>
        private static void CheckInputParamType(ref int state, ref int resume, ref int unused, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> CmdAppliedToken, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> SingleFlagOnlyProps, ref int inputIndex, ref int secondaryIndex, ref Type type, ref IGH_Param heaven, ref object getParent, ref IGH_Param earth, ref int facing_set, ref int index, ref Type whyINeverDo, ref IGH_Param sphereangle, ref IGH_Param sphere, CodeIDECSharpComponent CurrentTokenRecordable)
        {
            int sameType;
            // The comparison is exact type equality. An input whose type derives from type still
            // counts as different. inputIndex must be a valid position in Params.Input.
            if (CurrentTokenRecordable.Params.Input[inputIndex].GetType() != type)
                sameType = 0;
            else
            {
                // A match contributes 1, so the sum below moves state one above its base value.
                sameType = 1;
            }
            // Worked example: an input of exactly the requested type gives 1 + 178 = 179, and any
            // other type gives 0 + 178 = 178.
            state = sameType + 178;
        }

        /// <summary>
        /// Moves the tuple enumerator xl_RunScriptCS forward by one element and records in SrcIdx
        /// whether an element was available. The current pair is not read here, so the caller reads
        /// xl_RunScriptCS.Current afterwards. The return value is always null.
        /// </summary>
        private static List<string> AdvanceReplacementEnumerator(ref int SrcIdx, ref int RunFlag, ref int propCount,
            System.Exception InitLog_RunScriptCS, ref List<string> fail_RunScriptCS,
            ref object ecall,
            ref CancellationToken CancelToken_RunScriptCS, ref XDocument xmlDoc_RunScriptCS,
            ref IEnumerator<KeyValuePair<string, string>> kv0_RunScriptCS, ref KeyValuePair<string, string> kv_RunScriptCS,
            ref string name1_RunScriptCS, ref string adv4ad_RunScriptCS,
            ref DefaultInterpolatedStringHandler sb05_RunScriptCS, ref IEnumerator<(string, string)> xl_RunScriptCS,
            ref (string, string) xl2_RunScriptCS, ref string item26_RunScriptCS,
            ref Exception ex06_RunScriptCS, string xmlData_RunScriptCS, CodeIDECSharpComponent
                RunScriptCSFlag_RunScriptCS)
        {
            // MoveNext returns false once the sequence is exhausted, and after that Current must
            // not be used. An available element maps to an offset of -5.
            int _skip02fb = xl_RunScriptCS.MoveNext() ? -5 : 0;
            // Worked example: when another pair exists, SrcIdx = 110 - 5 = 105; at the end of the
            // sequence, SrcIdx = 110.
            SrcIdx = 110 + _skip02fb;
            // The List<string> return value carries nothing; only SrcIdx and the enumerator's new
            // position matter to the caller.
            return default;
        }

        /// <summary>
        /// Sets Cred_RunScriptCS to 3 and fileName to 269, leaving Prefix and all other arguments
        /// as they were. The returned string is always null.
        /// </summary>
        private static string InitializeStatementScan(
            ref int Prefix,
            ref int Cred_RunScriptCS,
            ref int fileName,
            Exception filePath_RunScriptCS,
            ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode Assert_RunScriptCS,
            ref object editor2,
            ref string command_RunScriptCS,
            ref HashSet<string> seen_RunScriptCS,
            ref List<string> cleanedLines_RunScriptCS,
            ref List<string>.Enumerator enumerator_RunScriptCS,
            ref List<string> statements_RunScriptCS,
            ref List<string> cleanedRun_RunScriptCS,
            ref string[] podium_RunScriptCS,
            ref int inIndex_RunScriptCS,
            ref string getCommandMAX_RunScriptCS,
            ref string line_RunScriptCS,
            ref List<string>.Enumerator unboundLines_RunScriptCS,
            ref string trim_RunScriptCS, ref List<string> run_RunScriptCS,
            ref List<string> out_RunScriptCS,
            ref string hash_RunScriptCS, ref string hash2_RunScriptCS, ref string hash3_RunScriptCS,
            ref List<string> clean_RunScriptCS,
            string varPath)
        {
            // Both integers are overwritten with constants on every call, so nothing that was in
            // them before the call survives.
            Cred_RunScriptCS = 3;
            // fileName is an int here despite its name, and it receives 269 every time.
            fileName = 269;
            return default;
        }

        /// <summary>
        /// Writes 5 into dummy122 and 298 into fizzbuzz. state and every other argument keep the
        /// caller's values.
        /// </summary>
        private static void InitializeParameterSync
            (
                ref int state,
                ref int dummy122,
                ref int fizzbuzz,
                Exception ex_RunScriptCS,
                ref string var_hashComponent_RunScriptCS,
                ref Exception ex,
                ref object obj,
                ref bool flag,
                ref
                    List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                    oldList,
                ref
                    List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                    newList,
                ref string key,
                ref
                    List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.
                    Enumerator enumerator2, ref
                    Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated item,
                ref
                    Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated
                    curr,
                ref DefaultInterpolatedStringHandler dih,
                ref string temp, ref int num2, ref string a2, ref string b2, ref string c2,
                ref string d2, ref DefaultInterpolatedStringHandler sb1,
                ref DefaultInterpolatedStringHandler sb2, ref DefaultInterpolatedStringHandler sb3,
                ref string ut,
                ref DefaultInterpolatedStringHandler sb4,
                ref DefaultInterpolatedStringHandler sb5,
                ref DefaultInterpolatedStringHandler sb6,
                ref string hash0x, ref int pham, ref GH_ParamAccess angle,
                ref DefaultInterpolatedStringHandler sb7,
                ref DefaultInterpolatedStringHandler sb8, ref string hash, ref int hex,
                ref DefaultInterpolatedStringHandler sb9, ref string hasher, ref int result,
                ref List<string> references, ref List<string> _names, ref string[] names_, ref int count,
                ref string first, ref string second, ref string valueName, ref string valueName2,
                ref ValueTuple<int, int> bounds, ref
                    DefaultInterpolatedStringHandler dih2, ref
                    string _xmlSource, ref string _writer, ref XDocument xDocument, ref
                    IEnumerator<string> enumerator,
                ref string env, ref string expanded, ref
                    IEnumerator<ValueTuple<string, string>> enumerator2_1,
                ref ValueTuple<string, string> pair,
                ref string word, ref Exception ex2, ref ScriptOptions options1, ref
                    Script<object> script1,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> expression,
                ref string markup, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo js, ref Exception ex3,
                CodeIDECSharpComponent comp
            )

        {
            // These two assignments are the whole effect of the method. The many other ref
            // parameters are accepted but neither read nor written.
            dummy122 = 5;
            fizzbuzz = 298;
        }

        /// <summary>
        /// Tests whether inIndex_RunScriptCS still points inside the podium_RunScriptCS array and
        /// writes the result into Prefix. The returned string is always null.
        /// </summary>
        private static string CheckLineIndex(
            ref int Prefix,
            ref int Cred_RunScriptCS,
            ref int fileName,
            Exception filePath_RunScriptCS,
            ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode Assert_RunScriptCS,
            ref object editor2,
            ref string command_RunScriptCS,
            ref HashSet<string> seen_RunScriptCS,
            ref List<string> cleanedLines_RunScriptCS,
            ref List<string>.Enumerator enumerator_RunScriptCS,
            ref List<string> statements_RunScriptCS, ref List<string> cleanedRun_RunScriptCS,
            ref string[] podium_RunScriptCS, ref int inIndex_RunScriptCS,
            ref string getCommandMAX_RunScriptCS,
            ref string line_RunScriptCS, ref List<string>.Enumerator unboundLines_RunScriptCS,
            ref string trim_RunScriptCS, ref List<string> run_RunScriptCS,
            ref List<string> out_RunScriptCS,
            ref string hash_RunScriptCS, ref string hash2_RunScriptCS, ref string hash3_RunScriptCS,
            ref List<string> clean_RunScriptCS,
            string varPath)
        {
            // Only the upper bound is tested, so this relies on the index never going below zero.
            // An index inside the array maps to -6, and a null array throws NullReferenceException
            // when Length is read.
            int entrySkip_RunScriptCS = inIndex_RunScriptCS < podium_RunScriptCS.Length ? -6 : 0;
            // Worked example: with a 4-element array, index 3 gives Prefix = 276 - 6 = 270, and
            // index 4 gives Prefix = 276.
            Prefix = 276 + entrySkip_RunScriptCS;

            // The string return carries nothing; the decision is reported only through Prefix.
            return default;
        }

        /// <summary>
        /// Sets Cred_RunScriptCS to 0 and returns false on every call. Prefix, the other integers
        /// and all string and object arguments are left unchanged.
        /// </summary>
        private static bool ResetReferenceCheck(
            ref int Prefix,
            ref int Cred_RunScriptCS,
            ref int fileName,
            Exception filePath_RunScriptCS,
            ref
                string Registered_RunScriptCS,
            ref string ProviderId_RunScriptCS,
            ref string PublicKeyToken_RunScriptCS,
            ref bool nextSubElement,
            ref string notepad_RunScriptCS,
            ref
                object _data_RunScriptCS,
            CodeIDECSharpComponent
                pushdown_RunScriptCS,
            string binPath)
        {
            // The local variable is separate from the ref parameter nextSubElement, so the
            // caller's flag keeps its value. The false reaches the caller only through the return
            // value.
            bool nextSubElement2 = false;
            Cred_RunScriptCS = 0;
            return nextSubElement2;
        }

        /// <summary>
        /// Tests whether a file exists at the path held in canonicalized and writes the outcome
        /// into idx: 35 when the file is there, 34 when it is not.
        /// </summary>
        private static void CheckWriterFileExists
        (
            ref int idx,
            ref int dummy13,
            ref int count,
            ref object in_line_RunScriptCS,
            ref string move,
            ref string reconstructed,
            ref string nextCondition,
            ref string pfx,
            ref string fName,
            ref string scriptTime,
            ref string flags2,
            ref string realName_RunScriptCS,
            ref string closeExp,
            ref string nesting,
            ref string canonicalized,
            ref string varMap,
            ref string requestDoll,
            ref string flagName,
            ref string snippet,
            ref string cmdText_RunScriptCS,
            ref string cmdTextScript_RunScriptCS,
            ref string localFrame,
            ref string subValue,
            ref string valProgID_RunScriptCS,
            ref DefaultInterpolatedStringHandler dih0,
            ref string _CompCountWriter,
            ref Guid COMPONENT_SUBCLASS_ID,
            ref string other_component_string,
            ref DefaultInterpolatedStringHandler dih3,
            ref string transmute_writer,
            ref string transitive_closure,
            ref string xml_transitive_closure,
            ref string transition_name,
            string binPath_RunScriptCS,
            string fullDir,
            CodeIDECSharpComponent rewrite
        )
        {
            // File.Exists never throws. It returns false for a null, empty or malformed path, for
            // a directory, and when the caller lacks permission, so every one of those cases
            // yields 34 just like a missing file.
            int loopStep_RunScriptCS = File.Exists(canonicalized) ? 35 : 34;
            idx = loopStep_RunScriptCS;
        }

        /// <summary>
        /// Looks up the Access setting of the entry at index_RunScriptCS in the component's
        /// PushpushgetHasInfo list and writes 205 into num for item access, or 208 for any other
        /// access.
        /// </summary>
        private static void CheckOutputAccess(
            ref int num,
            ref int dummy,
            ref int random,
            Exception segment_RunScriptCS,
            ref object key_RunScriptCS,
            ref object[] virtKey_RunScriptCS,
            ref object[] building_RunScriptCS,
            ref int index_RunScriptCS,
            ref int count,
            ref object rows,
            ref Type locals,
            ref object a2_RunScriptCS,
            ref MethodInfo addToDictionary2,
            ref object[] nunitOptions_RunScriptCS,
            ref MethodInfo funcRet_RunScriptCS,
            ref object stringSeq,
            ref Type member,
            ref object currentH_RunScriptCS,
            ref
                MethodInfo certErr_RunScriptCS, ref
                object[] genType_RunScriptCS,
            ref object[] _Send_RunScriptCS,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                bufferedBuilder_RunScriptCS,
            ref int hashCache_RunScriptCS,
            ref int index,
            ref GH_ParamAccess cursor_RunScriptCS,
            ref TargetInvocationException ex12_RunScriptCS,
            ref Exception prelim_RunScriptCS,
            CodeIDECSharpComponent add_RunScriptCSDataAccess_RunScriptCS,
            IGH_DataAccess i_DocSync_Expert_RunScriptCSDataAccess_RunScriptCS)
        {
            int result295;
            // Only GH_ParamAccess.item selects 0. List access and tree access both select 1.
            // index_RunScriptCS must be a valid index into PushpushgetHasInfo.
            if (add_RunScriptCSDataAccess_RunScriptCS.PushpushgetHasInfo[index_RunScriptCS].Access ==
                GH_ParamAccess.item)
                result295 = 0;
            else
            {
                // This branch covers both list and tree access, which this helper does not tell
                // apart.
                result295 = 1;
            }

            // Worked example: item access gives 205 + 3 × 0 = 205, and list or tree access gives
            // 205 + 3 × 1 = 208.
            int mac = 205 + 3 * result295;
            num = mac;
        }

        /// <summary>
        /// Reads one input as a data tree. It resolves an element type from the info entry at
        /// FallbackValue_RunScriptCS, creates an empty GH_Structure of that type, and calls the
        /// generic IGH_DataAccess.GetDataTree through reflection for input slot privateCount. The
        /// filled tree is stored in SafeGetFallback_RunScriptCS_3, both counters are advanced, and
        /// a loop code is written into the first parameter.
        /// </summary>
        private static void
            ReadInputTree
            (
                ref int SafeGetFallback_RunScriptCS, ref int private_callName,
                ref int SafeGetFallback_RunScriptCS_2,
                Exception looserName, ref object returnInstance,
                ref object[] StoreGet_RunScriptCS,
                ref object[] SafeGetFallback_RunScriptCS_3, ref int FallbackValue_RunScriptCS,
                ref int privateCount,
                ref object rows, ref Type result22, ref object value,
                ref MethodInfo addToDictionary2,
                ref object[] methods_enabled_global, ref MethodInfo funcRet_RunScriptCS,
                ref object stringSeq, ref Type type, ref object @object, ref MethodInfo certErr_RunScriptCS,
                ref object[] dataList, ref object[] ptIn_RunScriptCS,
                ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                    data_RunScriptCS,
                ref int index_RunScriptCS, ref int idx,
                ref GH_ParamAccess cursor_RunScriptCS,
                ref TargetInvocationException ex12_RunScriptCS, ref Exception prelim_RunScriptCS,
                CodeIDECSharpComponent
                    uniqueName_RunScriptCS,
                IGH_DataAccess
                    _data_access_RunScriptCS)
        {
            // The element type is whatever this call returns for the entry's declared Type. It
            // must satisfy GH_Structure's generic constraint, or MakeGenericType below throws
            // ArgumentException.
            var structType_RunScriptCS =
                Properties.EnumAttributesSEPDaySuff.setXCertificateLdsfld.SourcePathGetUrlsForObject(uniqueName_RunScriptCS
                    .PushpushgetHasInfo[FallbackValue_RunScriptCS].Type);
            type = structType_RunScriptCS;
            // The empty structure exists only to fill the out-argument slot of the reflected call.
            // GetDataTree replaces it with the tree it reads.
            var defaultStructure_RunScriptCS =
                Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(type));
            @object = defaultStructure_RunScriptCS;
            // The generic GetDataTree overload is picked by name from the interface's methods and
            // closed over the element type. The null-forgiving operator means that, if no such
            // method exists, the call fails with NullReferenceException here rather than
            // returning.
            var tempMethod_RunScriptCS = typeof(IGH_DataAccess).GetMethods()
                .FirstOrDefault(m => m.Name == "GetDataTree" && m.IsGenericMethod)
                !.MakeGenericMethod(type);
            certErr_RunScriptCS = tempMethod_RunScriptCS;
            // The argument order matches GetDataTree(index, out tree). privateCount is boxed as
            // the input index, and the pre-made structure fills the out position.
            var parameters_RunScriptCS = new object[]
                { privateCount, @object };
            dataList = parameters_RunScriptCS;

            // Invoke runs against the data access object. An exception raised inside GetDataTree
            // arrives wrapped in TargetInvocationException.
            bool result_RunScriptCS =
                (bool)certErr_RunScriptCS!.Invoke(_data_access_RunScriptCS, dataList);

            // After Invoke, reflection writes the out value back into dataList[1], so this stores
            // the tree GetDataTree produced, not the empty one created above. The target array
            // needs at least privateCount + 1 slots.
            SafeGetFallback_RunScriptCS_3[privateCount] = dataList[1];

            var incR_RunScriptCS = privateCount + 1;
            // Each call fills one input slot and advances the slot counter by one.
            privateCount = incR_RunScriptCS;

            var iterInc_RunScriptCS = FallbackValue_RunScriptCS + 1;
            // The info-list position also advances by one per call, in step with the input slot
            // counter.
            FallbackValue_RunScriptCS = iterInc_RunScriptCS;
            // Worked example: with 3 info entries and FallbackValue moving from 1 to 2, 2 < 3
            // gives -12, so the code is 203. Moving from 2 to 3 gives 215.
            var choice_RunScriptCS =
                FallbackValue_RunScriptCS < uniqueName_RunScriptCS.PushpushgetHasInfo.Count
                    ? -12
                    : 0;
            // The first parameter receives 215 once every info entry has been read, and 203 while
            // entries remain.
            SafeGetFallback_RunScriptCS = 215 + choice_RunScriptCS;
        }

        /// <summary>
        /// Copies the metadata of the info entry at idx_RunScriptCS onto the output parameter at
        /// target_RunScriptCS. The entry's Name becomes both Name and NickName, and its Description
        /// and Access are copied too. The method then raises the parameters-changed notification
        /// and sets datum to 191.
        /// </summary>
        private static void
            UpdateOutputParam(ref int datum, ref int element, ref int value, ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> sep,
                ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated> empty, ref int outer, ref int inner,
                ref Type paramType, ref IGH_Param info_IdsExpert_RunScriptCS, ref object token_RunScriptCS,
                ref IGH_Param service_credentials_RunScriptCS, ref int target_RunScriptCS, ref int idx_RunScriptCS,
                ref Type var32_bin_RunScriptCS, ref IGH_Param misc_RunScriptCS, ref IGH_Param str_RunScriptCS,
                CodeIDECSharpComponent
                    same_dataset_RunScriptCS)
        {
            ((IGH_InstanceDescription)same_dataset_RunScriptCS.Params.Output[target_RunScriptCS]).Name =
                same_dataset_RunScriptCS.PushpushgetHasInfo[idx_RunScriptCS].Name;
            ((IGH_InstanceDescription)same_dataset_RunScriptCS.Params.Output[target_RunScriptCS]).NickName =
                same_dataset_RunScriptCS.PushpushgetHasInfo[idx_RunScriptCS].Name;
            // Only the Description assignment goes through this local. The other properties are
            // written through Params.Output directly.
            IGH_Param output_RunScriptCS = same_dataset_RunScriptCS.Params.Output[target_RunScriptCS];
            string description_RunScriptCS;
            // A null description is replaced with an empty string, so the output parameter never
            // receives a null Description.
            if (same_dataset_RunScriptCS.PushpushgetHasInfo[idx_RunScriptCS].Description == null)
            {
                // A string built from a zero-length char array equals string.Empty. The array
                // itself is also left in token_RunScriptCS, where the caller can see it.
                char[] emptyChars = new char[0];
                token_RunScriptCS = emptyChars;
                description_RunScriptCS = new string(emptyChars);
            }
            else
            {
                // A non-null description is copied as it is, including an empty one.
                description_RunScriptCS = same_dataset_RunScriptCS.PushpushgetHasInfo[idx_RunScriptCS].Description;
            }
            ((IGH_InstanceDescription)output_RunScriptCS).Description = description_RunScriptCS;
            // Copying Access decides whether the output parameter is treated as item, list or
            // tree.
            same_dataset_RunScriptCS.Params.Output[target_RunScriptCS].Access =
                same_dataset_RunScriptCS.PushpushgetHasInfo[idx_RunScriptCS].Access;

            // The notification is raised once, after all four properties have been set, so
            // listeners see the finished parameter. Moving it above the assignments would report
            // the old values.
            same_dataset_RunScriptCS.Params.OnParametersChanged();
            // datum gets the fixed value 191 after every update.
            datum = 191;
        }

        /// <summary>
        /// Tests whether the string enumerator passed in EnumeratorBuffer_RunScriptCS has been
        /// assigned and writes the result into step: 364 when it is null, 363 when it exists.
        /// </summary>
        private static void CheckPathEnumerator(
            ref int step,
            ref int dummy,
            ref int num,
            Exception segment_RunScriptCS,
            ref string path_RunScriptCS,
            ref Exception prelim_RunScriptCS,
            ref object obj,
            ref bool obj2,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                __Cache_RunScriptCS,
            ref
                List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                sorted_RunScriptCS,
            ref string found_RunScriptCS,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.
                Enumerator EsBuffer_RunScriptCS,
            ref
                Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated key,
            ref
                Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated item,
            ref DefaultInterpolatedStringHandler var23, ref
                string line_RunScriptCS, ref int reqCode_RunScriptCS, ref string item65_RunScriptCS,
            ref string destPath_RunScriptCS,
            ref string groups_RunScriptCS,
            ref string alt_RunScriptCS, ref DefaultInterpolatedStringHandler make_key,
            ref DefaultInterpolatedStringHandler valueBuilder,
            ref DefaultInterpolatedStringHandler keyHash,
            ref string keyInfo_RunScriptCS,
            ref
                DefaultInterpolatedStringHandler tag_RunScriptCS,
            ref
                DefaultInterpolatedStringHandler Operation_RunScriptCS,
            ref DefaultInterpolatedStringHandler reqName_RunScriptCS,
            ref string altflag_RunScriptCS, ref int index_RunScriptCS,
            ref
                GH_ParamAccess out_RunScriptCS,
            ref DefaultInterpolatedStringHandler to_RunScriptCS,
            ref
                DefaultInterpolatedStringHandler dih_RunScriptCS,
            ref string name_RunScriptCS,
            ref int stableIndex_RunScriptCS,
            ref
                DefaultInterpolatedStringHandler DataAccess_RunScriptCS,
            ref string flags_RunScriptCS,
            ref int ia2_RunScriptCS,
            ref List<string> help_RunScriptCS, ref List<string> result_RunScriptCS,
            ref string[] keys_RunScriptCS,
            ref int Segment_RunScriptCS,
            ref string trim_RunScriptCS,
            ref string hash_RunScriptCS,
            ref string hash2_RunScriptCS,
            ref string hash3_RunScriptCS,
            ref
                ValueTuple<int, int> key2_RunScriptCS, ref
                DefaultInterpolatedStringHandler key3_RunScriptCS, ref
                string remainder_RunScriptCS,
            ref
                string prefix_RunScriptCS, ref
                XDocument reloc_RunScriptCS, ref
                IEnumerator<string> EnumeratorBuffer_RunScriptCS,
            ref string str_RunScriptCS,
            ref
                string exp_RunScriptCS,
            ref
                IEnumerator<ValueTuple<string, string>>
                enumerator_RunScriptCS, ref
                ValueTuple<string, string> currentPair_RunScriptCS,
            ref string hash_ch,
            ref
                Exception ex17_RunScriptCS,
            ref ScriptOptions
                ExEtExpectedException_RunScriptCS,
            ref Script<object> AT_RunScriptCS,
            ref Compilation
                RemainingOperation_RunScriptCS, ref
                IEnumerable<Diagnostic> AS_RunScriptCS,
            ref
                string _result_RunScriptCS,
            ref
                CancellationToken FortuneMaybe_RunScriptCS, ref
                ScriptState<object> _physBalloonsA_RunScriptCS,
            ref
                MethodInfo GrantTypeMethodFertile, ref
                Exception EvalException_RunScriptCS,
            CodeIDECSharpComponent
                MAXBUFFER_RunScriptCS)
        {
            // Only the reference is checked. The enumerator is not advanced, read or disposed
            // here.
            IEnumerator<string> buffer = EnumeratorBuffer_RunScriptCS;
            int dummy_RunScriptCS;
            // A null enumerator contributes 1 to the code.
            if (buffer == null)
                dummy_RunScriptCS = 1;
            else
            {
                dummy_RunScriptCS = 0;
            }

            // Worked example: a null enumerator gives 363 + 1 = 364, and an existing one gives 363
            // + 0 = 363.
            int header = 363 + dummy_RunScriptCS;
            step = header;
        }

        /// <summary>
        /// Tests whether buffer02_RunScriptCS holds any statements and writes the result into
        /// LockedTarget_RunScriptCS. The returned string is always null.
        /// </summary>
        private static string CheckStatementsPresent(
            ref int LockedTarget_RunScriptCS,
            ref int AuditAccessList_RunScriptCS,
            ref int _,
            Exception machine_RunScriptCS,
            ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode func,
            ref object @object,
            ref string look, ref
                HashSet<string> look_RunScriptCS,
            ref List<string> common_RunScriptCS,
            ref List<string>.Enumerator str,
            ref List<string> common_RunScriptCS_2,
            ref List<string> buffer02_RunScriptCS,
            ref string[] list1_RunScriptCS,
            ref int RecordOnlyTokens_RunScriptCS,
            ref string var_writerComp_RunScriptCS, ref string var_compWriterPath_RunScriptCS,
            ref List<string>.Enumerator resultAlt_RunScriptCS, ref
                string findOrAdd,
            ref List<string> changeset_, ref
                List<string> listings, ref
                string var_compWriterBinPath_RunScriptCS, ref
                string getter, ref
                string getter2, ref
                List<string> _value_RunScriptCS,
            string xmlData_RunScriptCS)
        {
            int sp_Regex01 = 0;
            // Any positive Count counts as present, however many items there are. A null list
            // throws NullReferenceException when Count is read.
            if (buffer02_RunScriptCS.Count > 0)
            {
                sp_Regex01 = 1;
            }

            // Worked example: a list with one or more items gives 266 - 1 = 265, and an empty list
            // gives 266.
            LockedTarget_RunScriptCS = 266 - sp_Regex01;
            return default;
        }

        /// <summary>
        /// Tests whether a file exists at the path held in EventCacheKeyGetKey on the given
        /// component. It writes 393 into DataRecordOnly_RunScriptCS when the file is found and 394
        /// otherwise. The return value is always false.
        /// </summary>
        private static bool CheckCacheFileExists(
            ref int DataRecordOnly_RunScriptCS,
            ref int csCode_RunScriptCS,
            ref int SimpleFormatter_RunScriptCS,
            Exception ex23_RunScriptCS,
            ref object o_RunScriptCS,
            ref ScriptOptions ExVer_RunScriptCS,
            ref Script<object> Data2_RunScriptCS,
            ref Compilation sum_RunScriptCS,
            ref
                IEnumerable<Diagnostic> varIS_RunScriptCS,
            ref string varRecords_RunScriptCS,
            ref bool isFolder_RunScriptCS,
            ref CancellationToken token_RunScriptCS,
            ref ScriptState<object> data_RunScriptCS,
            ref MethodInfo result_RunScriptCS,
            CodeIDECSharpComponent
                fKey_RunScriptCS,
            GH_IReader directory_RunScriptCS)
        {
            // File.Exists returns false instead of throwing for a null or empty path. Such a key
            // therefore yields 394, the same value CheckCacheKeyEmpty produces for an empty key.
            int mc = File.Exists(fKey_RunScriptCS.EventCacheKeyGetKey) ? 0 : 1;
            DataRecordOnly_RunScriptCS = 393 + mc;
            return default;
        }

        /// <summary>
        /// Sets csCode_RunScriptCS to 0 and returns the isFolder flag exactly as it was passed in.
        /// Nothing else is read or changed.
        /// </summary>
        private static bool ResetWatcherState(
            ref int DataRecordOnly_RunScriptCS,
            ref int csCode_RunScriptCS,
            ref int SimpleFormatter_RunScriptCS,
            Exception ex23_RunScriptCS,
            ref string RecordRestrictions_RunScriptCS,
            ref object o_RunScriptCS,
            ref
                HashSet<string> look_RunScriptCS, ref
                Properties.getIsServerGCLeave.ConfigureOptional search_RunScriptCS,
            ref
                IEnumerator<string> look_RunScriptCS_2,
            ref string filter_RunScriptCS,
            ref string var_xmlSource_RunScriptCS,
            ref bool isFolder_RunScriptCS,
            CodeIDECSharpComponent
                watcher_RunScriptCS)
        {
            // The flag is copied before the return, so the caller's isFolder_RunScriptCS and the
            // returned value are always equal.
            bool isFolder2 = isFolder_RunScriptCS;

            csCode_RunScriptCS = 0;
            return isFolder2;
        }

        /// <summary>
        /// Decides whether the binary at var_compComponentBinPath_RunScriptCS sits directly inside
        /// the folder named by currentWriter_RunScriptCS_compName. It writes 18 into state for a
        /// match and 17 otherwise. Both full paths are also left in folder_RunScriptCS and
        /// compareF; the return value is always false.
        /// </summary>
        private static bool CheckBinaryInFolder(
            ref int state,
            ref int copy_index,
            ref int copy_length,
            Exception file_size,
            ref string currentWriter_RunScriptCS_compName,
            ref string folder_RunScriptCS,
            ref string compareF,
            ref bool saveComponent,
            ref string compWriterPath_RunScriptCS,
            ref object file_name_RunScriptCS,
            CodeIDECSharpComponent
            fileName,
            string var_compComponentBinPath_RunScriptCS)
        {
            // GetFullPath resolves a relative path against the current directory and throws for a
            // null or empty path. Trailing separators are trimmed so that "plugins/" and "plugins"
            // compare equal.
            var folder_RunScriptCS2 = Path.GetFullPath(currentWriter_RunScriptCS_compName)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

            folder_RunScriptCS = folder_RunScriptCS2;
            // The binary path is made absolute too, so relative and absolute spellings of the same
            // file compare consistently.
            var a_RunScriptCS = Path.GetFullPath(var_compComponentBinPath_RunScriptCS);

            compareF = a_RunScriptCS;
            // GetDirectoryName returns null for a root path, which the ?. passes through.
            // Comparing null with the folder gives false, so such a binary yields 17. Worked
            // example: folder "/x/Plugins/" and binary "/x/plugins/a.gha" give "/x/plugins"
            // against "/x/Plugins". The comparison ignores case, so the result is 18.
            var to_ptr2 = string.Equals(
                Path.GetDirectoryName(compareF)

                    ?.TrimEnd(
                        Path.DirectorySeparatorChar,

                        Path.AltDirectorySeparatorChar
                    ),

                folder_RunScriptCS,

                StringComparison.OrdinalIgnoreCase
            ) ? 18 : 17;
            // Only the immediate parent directory is compared. A binary in a subfolder of the
            // target folder yields 17.
            state = to_ptr2;

            return default;
        }

        /// <summary>
        /// Tests whether listIndex is still below the number of entries in RunScriptCS_Slug. It
        /// writes 332 into Min while entries remain and 334 once the end is reached.
        /// </summary>
        private static void CheckParamIndex(
            ref int Min,
            ref int array,
            ref int List_RunScriptCS,
            Exception prelim_RunScriptCS,
            ref string soleOwning,
            ref Exception soleOwner,
            ref object @object,
            ref bool OwnerFEATURE,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                OwningArray,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                RunScriptCS_Slug,
            ref string var_compName,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.
                Enumerator OwnerFEATURE_2,
            ref
                Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated item,
            ref
                Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated current,
            ref DefaultInterpolatedStringHandler S_E_G_E_, ref
                string likeStringLiteralForString_RunScriptCS,
            ref int num3,
            ref string likeStringLiteralForString_RunScriptCS_2,
            ref string result,
            ref string value,
            ref string _value_RunScriptCS,
            ref DefaultInterpolatedStringHandler TopRunScriptCS, ref
                DefaultInterpolatedStringHandler information,
            ref
                DefaultInterpolatedStringHandler InitKeyG, ref string var_compName_RunScriptCS,
            ref DefaultInterpolatedStringHandler
                likeStringLiteralForString_RunScriptCS_3, ref
                DefaultInterpolatedStringHandler
                DMA, ref DefaultInterpolatedStringHandler search_RunScriptCS, ref
                string likeStringLiteralForString_RunScriptCS_4,
            ref int MethodreturnedValue, ref
                GH_ParamAccess gH_ParamAccess_4, ref
                DefaultInterpolatedStringHandler SearchC,
            ref
                DefaultInterpolatedStringHandler search_RunScriptCS_2, ref
                string StringSearch_RunScriptCS_2, ref int listIndex,
            ref
                DefaultInterpolatedStringHandler search_RunScriptCS_3, ref
                string currentWriter_RunScriptCS,
            ref int key_RunScriptCS,
            ref
                List<string> configuration, ref List<string> pkgList,
            ref string[] items, ref
                int num5,
            ref string flag, ref string entryName, ref
                string compareF, ref string compareF2, ref
                ValueTuple<int, int> bounds_RunScriptCS,
            ref
                DefaultInterpolatedStringHandler dih, ref
                string currentDocSync_RunScriptCS_patchXmlSource_RunScriptCS,
            ref
                string currentDocSync_RunScriptCS_patchWriter_RunScriptCS, ref
                XDocument xDocument, ref
                IEnumerator<string> IEnumerable_String_Enumerator,
            ref string InitKeyHG, ref
                string closedFormInitKey, ref
                IEnumerator<ValueTuple<string, string>>
                enumerator2, ref
                ValueTuple<string, string> currentPair,
            ref string     text,
            ref
                Exception
                ex3_RunScriptCS,
            ref ScriptOptions
                options2_RunScriptCS,
            ref
                Script<object> script2_RunScriptCS,
            ref
                Compilation
                compilation_RunScriptCS,
            ref
                IEnumerable<Diagnostic>
                enumerable,
            ref
                string
                currentDocSyncPatchWriter_RunScriptCS,
            ref
                CancellationToken
                cancellationToken_RunScriptCS,
            ref
                ScriptState<object>
                scriptState_RunScriptCS,
            ref
                MethodInfo
                methodInfo_RunScriptCS,
            ref
                Exception
                prelim3,
            CodeIDECSharpComponent
                currentFileName)
        {
            // Worked example: with 2 entries, listIndex 1 gives 334 - 2 = 332, and listIndex 2
            // gives 334. A null list throws NullReferenceException when Count is read.
            int step = listIndex < RunScriptCS_Slug.Count ? -2 : 0;
            Min = 334 + step;
        }

        /// <summary>
        /// Sets dummy to 0 and does nothing else. num, the counters, the arrays and the data access
        /// object keep the caller's values.
        /// </summary>
        private static void ResetTreeRead(
            ref int num,
            ref int dummy,
            ref int random,
            Exception segment_RunScriptCS,
            ref object key_RunScriptCS,
            ref object[] virtKey_RunScriptCS,
            ref object[] building_RunScriptCS,
            ref int index_RunScriptCS,
            ref int count,
            ref object rows,
            ref Type locals,
            ref object a2_RunScriptCS,
            ref MethodInfo addToDictionary2,
            ref object[] nunitOptions_RunScriptCS,
            ref MethodInfo funcRet_RunScriptCS,
            ref object stringSeq,
            ref Type member,
            ref object currentH_RunScriptCS,
            ref
                MethodInfo certErr_RunScriptCS, ref
                object[] genType_RunScriptCS,
            ref object[] _Send_RunScriptCS,
            ref List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                bufferedBuilder_RunScriptCS,
            ref int hashCache_RunScriptCS,
            ref int index,
            ref GH_ParamAccess cursor_RunScriptCS,
            ref TargetInvocationException ex12_RunScriptCS,
            ref Exception prelim_RunScriptCS,
            CodeIDECSharpComponent add_RunScriptCSDataAccess_RunScriptCS,
            IGH_DataAccess i_DocSync_Expert_RunScriptCSDataAccess_RunScriptCS)
        {
            // The only write in this method; every other argument passes through untouched.
            dummy = 0;
        }

        /// <summary>
        /// Reads the hasMore flag and writes 139 into state when more class declarations remain, or
        /// 138 when none do. The return value is always false, and the syntax and semantic
        /// arguments are not consulted.
        /// </summary>
        private static bool CheckScriptClassFound(
            ref int state,
            ref int resume,
            ref int unused,
            Exception pending,
            ref object boxed,
            ref CancellationToken cancellationToken,
            ref SyntaxTree syntaxTree,
            ref SyntaxNode root,
            ref MetadataReferenceProperties referenceProperties,
            ref SemanticModel semanticModel,
            ref INamedTypeSymbol baseSymbol,
            ref bool found,
            ref bool hasMore,
            ref List<ClassDeclarationSyntax>.Enumerator classEnumerator,
            ref ClassDeclarationSyntax classDeclaration,
            ref INamedTypeSymbol classSymbol,
            ref INamedTypeSymbol currentBase,
            ref bool matches,
            ref Exception error,
            ref string message,
            string code)
        {
            // Worked example: hasMore true gives 138 + 1 = 139, and false gives 138.
            int step = hasMore ? 1 : 0;
            state = 138 + step;
            return default;
        }

        /// <summary>
        /// Tests whether the component's EventCacheKeyGetKey value is null or empty and writes the
        /// result into DataRecordOnly_RunScriptCS: 394 when it is, 392 otherwise. The return value
        /// is always false.
        /// </summary>
        private static bool CheckCacheKeyEmpty(
            ref int DataRecordOnly_RunScriptCS,
            ref int csCode_RunScriptCS,
            ref int SimpleFormatter_RunScriptCS,
            Exception ex23_RunScriptCS,
            ref object o_RunScriptCS,
            ref ScriptOptions ExVer_RunScriptCS,
            ref Script<object> Data2_RunScriptCS,
            ref Compilation sum_RunScriptCS,
            ref
                IEnumerable<Diagnostic> varIS_RunScriptCS,
            ref string varRecords_RunScriptCS,
            ref bool isFolder_RunScriptCS,
            ref CancellationToken token_RunScriptCS,
            ref ScriptState<object> data_RunScriptCS,
            ref MethodInfo result_RunScriptCS,
            CodeIDECSharpComponent
                fKey_RunScriptCS,
            GH_IReader directory_RunScriptCS)
        {
            // A key made only of whitespace is not empty by this test, so it yields 392 like any
            // real key.
            int step = string.IsNullOrEmpty(fKey_RunScriptCS.EventCacheKeyGetKey) ? 2 : 0;
            // Worked example: an empty key gives 392 + 2 = 394, and a non-empty key gives 392 + 0
            // = 392.
            DataRecordOnly_RunScriptCS = 392 + step;
            return default;
        }

        /// <summary>
        /// Clears the hash text to an empty string, sets hex to 0 and state to 333, and keeps the
        /// zero-length char array in obj. The other ref arguments are left as they were.
        /// </summary>
        private static void ResetNameBuffer
            (
                ref int state,
                ref int dummy122,
                ref int fizzbuzz,
                Exception ex_RunScriptCS,
                ref string var_hashComponent_RunScriptCS,
                ref Exception ex,
                ref object obj,
                ref bool flag,
                ref
                    List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                    oldList,
                ref
                    List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>
                    newList,
                ref string key,
                ref
                    List<Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated>.
                    Enumerator enumerator2, ref
                    Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated item,
                ref
                    Properties.getParentWindowHandlegetKeySpec.SimpleXmlFormataddEventSourceCreated
                    curr,
                ref DefaultInterpolatedStringHandler dih,
                ref string temp, ref int num2, ref string a2, ref string b2, ref string c2,
                ref string d2, ref DefaultInterpolatedStringHandler sb1,
                ref DefaultInterpolatedStringHandler sb2, ref DefaultInterpolatedStringHandler sb3,
                ref string ut,
                ref DefaultInterpolatedStringHandler sb4,
                ref DefaultInterpolatedStringHandler sb5,
                ref DefaultInterpolatedStringHandler sb6,
                ref string hash0x, ref int pham, ref GH_ParamAccess angle,
                ref DefaultInterpolatedStringHandler sb7,
                ref DefaultInterpolatedStringHandler sb8, ref string hash, ref int hex,
                ref DefaultInterpolatedStringHandler sb9, ref string hasher, ref int result,
                ref List<string> references, ref List<string> _names, ref string[] names_, ref int count,
                ref string first, ref string second, ref string valueName, ref string valueName2,
                ref ValueTuple<int, int> bounds, ref
                    DefaultInterpolatedStringHandler dih2, ref
                    string _xmlSource, ref string _writer, ref XDocument xDocument, ref
                    IEnumerator<string> enumerator,
                ref string env, ref string expanded, ref
                    IEnumerator<ValueTuple<string, string>> enumerator2_1,
                ref ValueTuple<string, string> pair,
                ref string word, ref Exception ex2, ref ScriptOptions options1, ref
                    Script<object> script1,
                ref Compilation compilation,
                ref IEnumerable<Diagnostic> expression,
                ref string markup, ref CancellationToken cancellationToken,
                ref ScriptState<object> scriptState, ref MethodInfo js, ref Exception ex3,
                CodeIDECSharpComponent comp
            )
        {
            // A string built from a zero-length array is empty, and obj keeps a reference to the
            // array itself.
            char[] emptyChars = new char[0];
            obj = emptyChars;
            hash = new string(emptyChars);
            // hex is reset alongside hash, so both start from zero together.
            hex = 0;
            // state is set to 333 only after both values have been cleared.
            state = 333;
        }

        /// <summary>
        /// Disposes the List&lt;string&gt; enumerator held in BufferEnumerator_RunScriptCS, sets
        /// dummy132 to 4 and returns null.
        /// </summary>
        private static string
            DisposeLineEnumerator
            (
                ref int i,
                ref int dummy132,
                ref int fisherYates,
                Exception ex_RunScriptCS,
                ref CodeIDECSharpComponent.ThrowOnUnmappableCharSecureStringToCoTaskMemUnicode encoder,
                ref object @this,
                ref string getRequestResult_CongregationSilo,
                ref
                    HashSet<string> setCache_RunScriptCS,
                ref
                    List<string> preNormComputed_RunScriptCS,
                ref
                    List<string>.Enumerator BufferEnumerator_RunScriptCS,
                ref
                    List<string> inner_RunScriptCS,
                ref
                    List<string> splits_RunScriptCS,
                ref
                    string[] Words_RunScriptCS,
                ref
                    int index_RunScriptCS,
                ref
                    string Buffer_Max_RunScriptCS,
                ref
                    string a2_RunScriptCS,
                ref
                    List<string>.Enumerator
                    AbsoluteBuffer_RunScriptCS,
                ref
                    string SearchUpAllDocumentation, ref
                    List<string> _upperNormResultThree,
                ref
                    List<string> _normResult_RunScriptCS,
                ref
                    string verison_RunScriptCS,
                ref
                    string Str2_RunScriptCS,
                ref
                    string Str1_RunScriptCS,
                ref
                    List<string>
                    namespacesUnionFrom_RunScriptCS_Operation,
                string source)
        {
            // List<string>.Enumerator is a struct. Because it is passed by ref, Dispose acts on
            // the caller's own enumerator and not on a copy.
            BufferEnumerator_RunScriptCS.Dispose();
            // dummy132 is written only after Dispose returns.
            dummy132 = 4;
            return default;
        }
    }
}
