/*
 * Static step helpers for CodeIDECSharpComponent. Each one does a small piece of work on locals it
 * receives by ref and reports the next step number through memberName; some also set fileInfo and
 * lineNumber. The work covers building or replacing Grasshopper input parameters from the entries
 * of ApplicationTrustISOEncoder, collecting strings into lists, checking a class declaration's
 * base list, and reading the component from a GH_IReader after clearing its script fields. Return
 * values are mostly default placeholders, so the real output is the ref arguments. The caller must
 * pass the same variables on every call, because counters such as index, trimmed and builder are
 * advanced in one helper and tested in another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using GhostWriter.src;
using Grasshopper.Kernel;
using GhostWriter.Templates;
using GhostWriter.UIComponents;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using static GhostWriter.src.getIsCompliantLUNARETOCHN;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Adds the string held in _sb to the component's ForkJoinTokenDeviceGroups collection,
        /// then hands back step 396. Only _sb, memberName and the component are used; every other
        /// ref is passed through unchanged so that the helpers sharing this signature can work on
        /// one common set of locals.
        /// </summary>
        static void SecureStringToCoTaskMemUnicodegetMD(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref System.Exception currentFrameIndex, ref object scriptBase, ref bool methodDef, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref string trimmed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator index, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS frame, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS vPtr, ref DefaultInterpolatedStringHandler builder, ref string resourceState, ref int offsetLocal, ref string OldDir6_9, ref string previousState, ref string ver, ref string arb, ref DefaultInterpolatedStringHandler builder10_14, ref DefaultInterpolatedStringHandler builder15_18, ref DefaultInterpolatedStringHandler builder19_23, ref string referenceToCheck, ref DefaultInterpolatedStringHandler builder25_28, ref DefaultInterpolatedStringHandler builder29_31, ref DefaultInterpolatedStringHandler builder32_35, ref string className, ref int intValue, ref GH_ParamAccess arrayIndex, ref DefaultInterpolatedStringHandler builder52_55, ref DefaultInterpolatedStringHandler builder56_59, ref string bundles, ref int idx, ref DefaultInterpolatedStringHandler builder63_65, ref string list15Local, ref int _strLen, ref List<string> csFiles, ref List<string> vbFiles, ref string[] fileName, ref int jobj, ref string errMsg, ref string key, ref string modifiedTokenText, ref string _i, ref ValueTuple<int, int> interpolatedStringHandler, ref DefaultInterpolatedStringHandler arr, ref string value3Local, ref string applicationName, ref XDocument nodeContent, ref IEnumerator<string> tmpL, ref string toShow, ref string offset, ref IEnumerator<ValueTuple<string, string>> oldValue, ref ValueTuple<string, string> protocolVersion, ref string _sb, ref System.Exception oldElement, ref ScriptOptions serializedTypeBuilder, ref Script<object> stringNamespace, ref Compilation componentLabelAlignment, ref IEnumerable<Diagnostic> rpcParameters, ref string _enum, ref CancellationToken cancelToken, ref ScriptState<object> list, ref MethodInfo stackTypeName, ref System.Exception intField, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            codeIDECSharpComponent.ForkJoinTokenDeviceGroups.Add(_sb);
            memberName = 396;
        }

        /// <summary>
        /// Ignores its inputs, resets fileInfo to 0 and returns false. memberName keeps whatever
        /// value the caller had, so the step number does not change here.
        /// </summary>
        static bool getUnderlyingFieldGetRealObject(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref object currentFrameIndex, ref HashSet<string> scriptBase, ref DynamicPartitionerForArrayInvalidCultureName methodDef, ref IEnumerator<string> ht, ref string frames, ref string trimmed, ref bool index, CodeIDECSharpComponent vPtr)
        {
            bool builder = false;
            fileInfo = 0;
            return builder;
        }

        /// <summary>
        /// Disposes the list enumerator held in index and sets fileInfo to 3. The enumerator is a
        /// struct passed by ref, so Dispose acts on the caller's own variable and not on a copy. It
        /// should not be advanced after this call.
        /// </summary>
        static void AccessControlActionsStreamWrapper(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref System.Exception currentFrameIndex, ref object scriptBase, ref bool methodDef, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref string trimmed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator index, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS frame, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS vPtr, ref DefaultInterpolatedStringHandler builder, ref string resourceState, ref int offsetLocal, ref string OldDir6_9, ref string previousState, ref string ver, ref string arb, ref DefaultInterpolatedStringHandler builder10_14, ref DefaultInterpolatedStringHandler builder15_18, ref DefaultInterpolatedStringHandler builder19_23, ref string referenceToCheck, ref DefaultInterpolatedStringHandler builder25_28, ref DefaultInterpolatedStringHandler builder29_31, ref DefaultInterpolatedStringHandler builder32_35, ref string className, ref int intValue, ref GH_ParamAccess arrayIndex, ref DefaultInterpolatedStringHandler builder52_55, ref DefaultInterpolatedStringHandler builder56_59, ref string bundles, ref int idx, ref DefaultInterpolatedStringHandler builder63_65, ref string list15Local, ref int _strLen, ref List<string> csFiles, ref List<string> vbFiles, ref string[] fileName, ref int jobj, ref string errMsg, ref string key, ref string modifiedTokenText, ref string _i, ref ValueTuple<int, int> interpolatedStringHandler, ref DefaultInterpolatedStringHandler arr, ref string value3Local, ref string applicationName, ref XDocument nodeContent, ref IEnumerator<string> tmpL, ref string toShow, ref string offset, ref IEnumerator<ValueTuple<string, string>> oldValue, ref ValueTuple<string, string> protocolVersion, ref string _sb, ref System.Exception oldElement, ref ScriptOptions serializedTypeBuilder, ref Script<object> stringNamespace, ref Compilation componentLabelAlignment, ref IEnumerable<Diagnostic> rpcParameters, ref string _enum, ref CancellationToken cancelToken, ref ScriptState<object> list, ref MethodInfo stackTypeName, ref System.Exception intField, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            index.Dispose();
            fileInfo = 3;
        }

        /// <summary>
        /// Builds an enumerator over the (version, tierCfgName) pairs that
        /// FieldTokenParamsArray.ATTTypeNextOffset produces from taCD, and stores it in
        /// assemblyVersion for a later step. It is not advanced here, so no pair is read yet. Sets
        /// step 104 and returns null, the default for List&lt;string&gt;, so callers must not use
        /// the return value.
        /// </summary>
        static List<string> WriteAllLinesWinSecurityContext(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref List<string> liste, ref object scriptBase, ref CancellationToken cancelToken, ref XDocument taCD, ref IEnumerator<KeyValuePair<string, string>> taCDv, ref KeyValuePair<string, string> attr, ref string _k, ref string _v, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<ValueTuple<string, string>> assemblyVersion, ref ValueTuple<string, string> prevVersion, ref string exceChain, ref System.Exception intField, string path, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            IEnumerator<(string version, string tierCfgName)> msgList = FieldTokenParamsArray.ATTTypeNextOffset(taCD).GetEnumerator();
            assemblyVersion = msgList;
            memberName = 104;
            List<string> builder = default;
            return builder;
        }

        /// <summary>
        /// Always reports GH_Exposure.tertiary and sets fileInfo to 0. memberName and lineNumber
        /// are left untouched.
        /// </summary>
        static GH_Exposure ChangeTypeCharSet(ref int memberName, ref int fileInfo, ref int lineNumber)
        {
            GH_Exposure builder = GH_Exposure.tertiary;
            fileInfo = 0;
            return builder;
        }

        /// <summary>
        /// Picks the step from whether the (string, string) enumerator in oldValue exists: 399 when
        /// it is non-null and 400 when it is null. For example, a null oldValue gives 399 + 1 =
        /// 400. The enumerator is only tested, never moved.
        /// </summary>
        static void TKINDUNIONgetExtraInfo(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref System.Exception currentFrameIndex, ref object scriptBase, ref bool methodDef, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref string trimmed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator index, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS frame, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS vPtr, ref DefaultInterpolatedStringHandler builder, ref string resourceState, ref int offsetLocal, ref string OldDir6_9, ref string previousState, ref string ver, ref string arb, ref DefaultInterpolatedStringHandler builder10_14, ref DefaultInterpolatedStringHandler builder15_18, ref DefaultInterpolatedStringHandler builder19_23, ref string referenceToCheck, ref DefaultInterpolatedStringHandler builder25_28, ref DefaultInterpolatedStringHandler builder29_31, ref DefaultInterpolatedStringHandler builder32_35, ref string className, ref int intValue, ref GH_ParamAccess arrayIndex, ref DefaultInterpolatedStringHandler builder52_55, ref DefaultInterpolatedStringHandler builder56_59, ref string bundles, ref int idx, ref DefaultInterpolatedStringHandler builder63_65, ref string list15Local, ref int _strLen, ref List<string> csFiles, ref List<string> vbFiles, ref string[] fileName, ref int jobj, ref string errMsg, ref string key, ref string modifiedTokenText, ref string _i, ref ValueTuple<int, int> interpolatedStringHandler, ref DefaultInterpolatedStringHandler arr, ref string value3Local, ref string applicationName, ref XDocument nodeContent, ref IEnumerator<string> tmpL, ref string toShow, ref string offset, ref IEnumerator<ValueTuple<string, string>> oldValue, ref ValueTuple<string, string> protocolVersion, ref string _sb, ref System.Exception oldElement, ref ScriptOptions serializedTypeBuilder, ref Script<object> stringNamespace, ref Compilation componentLabelAlignment, ref IEnumerable<Diagnostic> rpcParameters, ref string _enum, ref CancellationToken cancelToken, ref ScriptState<object> list, ref MethodInfo stackTypeName, ref System.Exception intField, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            memberName = 399 + (oldValue != null ? 0 : 1);
        }

        /// <summary>
        /// Same behaviour as getUnderlyingFieldGetRealObject: fileInfo becomes 0, false is returned
        /// and memberName stays unchanged.
        /// </summary>
        static bool TimeZoneReplace(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref object currentFrameIndex, ref HashSet<string> scriptBase, ref DynamicPartitionerForArrayInvalidCultureName methodDef, ref IEnumerator<string> ht, ref string frames, ref string trimmed, ref bool index, CodeIDECSharpComponent vPtr)
        {
            bool builder = false;
            fileInfo = 0;
            return builder;
        }

        /// <summary>
        /// Branches on whether the component's CRMDictionaryDebuggerVisualizerAttribute is set. A
        /// non-null value gives 220 + 1 = 221 and null gives 220. Nothing else is read or written,
        /// including the data access argument da.
        /// </summary>
        static void HEBREWEnforceJapaneseEraYearRanges(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref object pageBuffer, ref object[] currentFrameIndex, ref object[] scriptBase, ref int methodDef, ref int ht, ref object frames, ref Type trimmed, ref object index, ref MethodInfo frame, ref object[] vPtr, ref MethodInfo builder, ref object resourceState, ref Type offsetLocal, ref object OldDir6_9, ref MethodInfo previousState, ref object[] ver, ref object[] arb, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> builder10_14, ref int builder15_18, ref int builder19_23, ref GH_ParamAccess referenceToCheck, ref TargetInvocationException builder25_28, ref System.Exception builder29_31, CodeIDECSharpComponent builder32_35, IGH_DataAccess da)
        {
            memberName = 220 + (builder32_35.CRMDictionaryDebuggerVisualizerAttribute != null ? 1 : 0);
        }

        /// <summary>
        /// Sets fileInfo to 4 and lineNumber to 403 but leaves memberName as it was, so the caller
        /// continues with the step it already held.
        /// </summary>
        static void setHelpLinkNS(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref System.Exception currentFrameIndex, ref object scriptBase, ref bool methodDef, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref string trimmed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator index, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS frame, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS vPtr, ref DefaultInterpolatedStringHandler builder, ref string resourceState, ref int offsetLocal, ref string OldDir6_9, ref string previousState, ref string ver, ref string arb, ref DefaultInterpolatedStringHandler builder10_14, ref DefaultInterpolatedStringHandler builder15_18, ref DefaultInterpolatedStringHandler builder19_23, ref string referenceToCheck, ref DefaultInterpolatedStringHandler builder25_28, ref DefaultInterpolatedStringHandler builder29_31, ref DefaultInterpolatedStringHandler builder32_35, ref string className, ref int intValue, ref GH_ParamAccess arrayIndex, ref DefaultInterpolatedStringHandler builder52_55, ref DefaultInterpolatedStringHandler builder56_59, ref string bundles, ref int idx, ref DefaultInterpolatedStringHandler builder63_65, ref string list15Local, ref int _strLen, ref List<string> csFiles, ref List<string> vbFiles, ref string[] fileName, ref int jobj, ref string errMsg, ref string key, ref string modifiedTokenText, ref string _i, ref ValueTuple<int, int> interpolatedStringHandler, ref DefaultInterpolatedStringHandler arr, ref string value3Local, ref string applicationName, ref XDocument nodeContent, ref IEnumerator<string> tmpL, ref string toShow, ref string offset, ref IEnumerator<ValueTuple<string, string>> oldValue, ref ValueTuple<string, string> protocolVersion, ref string _sb, ref System.Exception oldElement, ref ScriptOptions serializedTypeBuilder, ref Script<object> stringNamespace, ref Compilation componentLabelAlignment, ref IEnumerable<Diagnostic> rpcParameters, ref string _enum, ref CancellationToken cancelToken, ref ScriptState<object> list, ref MethodInfo stackTypeName, ref System.Exception intField, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            fileInfo = 4;
            lineNumber = 403;
        }

        /// <summary>
        /// Tests whether attr's Value, the second string of the key/value pair, is already in
        /// liste. List.Contains uses default string equality, so the match is exact and
        /// case-sensitive. A match gives 81 + 17 = 98 and no match gives 81. Returns null, so only
        /// memberName carries the result.
        /// </summary>
        static List<string> SourceValidAddHostEvidence(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref List<string> liste, ref object scriptBase, ref CancellationToken cancelToken, ref XDocument taCD, ref IEnumerator<KeyValuePair<string, string>> taCDv, ref KeyValuePair<string, string> attr, ref string _k, ref string _v, ref DefaultInterpolatedStringHandler messageHandler, ref IEnumerator<ValueTuple<string, string>> assemblyVersion, ref ValueTuple<string, string> prevVersion, ref string exceChain, ref System.Exception intField, string path, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            memberName = 81 + (liste.Contains(attr.Value) ? 17 : 0);
            List<string> builder = default;
            return builder;
        }

        /// <summary>
        /// Appends one new input parameter built from entry index of ApplicationTrustISOEncoder.
        /// The Type in frame is instantiated with Activator.CreateInstance, so it needs a public
        /// parameterless constructor and must implement IGH_Param, or the call or the cast throws.
        /// Both Name and NickName take the entry's Name.
        /// </summary>
        static void getOSXMinimum(ref int memberName, ref int fileInfo, ref int lineNumber, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref int trimmed, ref int index, ref Type frame, ref IGH_Param vPtr, ref object builder, ref IGH_Param resourceState, ref int offsetLocal, ref int OldDir6_9, ref Type previousState, ref IGH_Param ver, ref IGH_Param arb, CodeIDECSharpComponent builder10_14)
        {
            IGH_Param param = (IGH_Param)Activator.CreateInstance(frame);
            resourceState = param;
            resourceState.Name = builder10_14.ApplicationTrustISOEncoder[index].Name;
            resourceState.NickName = builder10_14.ApplicationTrustISOEncoder[index].Name;
            if (builder10_14.ApplicationTrustISOEncoder[index].Description == null)
            {
                // A null description becomes an empty string built from a zero-length char array,
                // so the parameter never holds a null Description. builder keeps a reference to
                // that array.
                char[] emptyDescription = new char[0];
                builder = emptyDescription;
                resourceState.Description = new string(emptyDescription);
            }
            else
            {
                resourceState.Description = builder10_14.ApplicationTrustISOEncoder[index].Description;
            }
            // Access (item, list or tree) and IsOptional are copied as they are, so each input
            // matches its entry. The parameter is then registered after all existing inputs.
            resourceState.Access = builder10_14.ApplicationTrustISOEncoder[index].Access;
            resourceState.Optional = builder10_14.ApplicationTrustISOEncoder[index].IsOptional;
            builder10_14.Params.RegisterInputParam(resourceState);
            // trimmed counts the inputs that have been placed, and OnImportPath uses it as a
            // position in Params.Input. index moves on to the next entry, so the two counters
            // advance together.
            trimmed += 1;
            index += 1;
            // Loops while entries remain: index < Count gives 184 - 9 = 175, otherwise 184.
            // Example with Count 3: index 1 becomes 2, which is below 3, so 175; index 2 becomes
            // 3, which is not, so 184.
            memberName = 184 + (index < builder10_14.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9;
        }

        /// <summary>
        /// Sets fileInfo to 3 and lineNumber to 427 and returns false. memberName is not changed,
        /// and the script, compilation and reader arguments are not touched.
        /// </summary>
        static bool getObjRefGacIdentityPermissionAttribute(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref object pageBuffer, ref ScriptOptions currentFrameIndex, ref Script<object> scriptBase, ref Compilation methodDef, ref IEnumerable<Diagnostic> ht, ref string frames, ref bool trimmed, ref CancellationToken index, ref ScriptState<object> frame, ref MethodInfo vPtr, CodeIDECSharpComponent builder, GH_IReader resourceState)
        {
            fileInfo = 3;
            lineNumber = 427;
            return default;
        }

        /// <summary>
        /// Same loop test as getOSXMinimum, but driven by OldDir6_9 and without changing anything.
        /// OldDir6_9 &lt; Count gives 194 - 9 = 185; once it reaches Count the result is 194.
        /// </summary>
        static void FormatStubInfoIsStatic(ref int memberName, ref int fileInfo, ref int lineNumber, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref int trimmed, ref int index, ref Type frame, ref IGH_Param vPtr, ref object builder, ref IGH_Param resourceState, ref int offsetLocal, ref int OldDir6_9, ref Type previousState, ref IGH_Param ver, ref IGH_Param arb, CodeIDECSharpComponent builder10_14)
        {
            memberName = 194 + (OldDir6_9 < builder10_14.ApplicationTrustISOEncoder.Count ? 1 : 0) * -9;
        }

        /// <summary>
        /// Replaces the input at position trimmed in place. The current input there is unregistered
        /// first, and the new one is registered at the same position, so the order of the inputs is
        /// kept. trimmed must be a valid index into Params.Input, or the lookup throws.
        /// </summary>
        static void OnImportPath(ref int memberName, ref int fileInfo, ref int lineNumber, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref int trimmed, ref int index, ref Type frame, ref IGH_Param vPtr, ref object builder, ref IGH_Param resourceState, ref int offsetLocal, ref int OldDir6_9, ref Type previousState, ref IGH_Param ver, ref IGH_Param arb, CodeIDECSharpComponent builder10_14)
        {
            builder10_14.Params.UnregisterInputParameter(builder10_14.Params.Input[trimmed], true);
            // Building the new parameter works as in getOSXMinimum: an instance of the Type in
            // frame, Name used for both Name and NickName, a null description replaced by an empty
            // string, and Access and IsOptional copied from entry index.
            IGH_Param param = (IGH_Param)Activator.CreateInstance(frame);
            vPtr = param;
            vPtr.Name = builder10_14.ApplicationTrustISOEncoder[index].Name;
            vPtr.NickName = builder10_14.ApplicationTrustISOEncoder[index].Name;
            if (builder10_14.ApplicationTrustISOEncoder[index].Description == null)
            {
                char[] emptyDescription = new char[0];
                builder = emptyDescription;
                vPtr.Description = new string(emptyDescription);
            }
            else
            {
                vPtr.Description = builder10_14.ApplicationTrustISOEncoder[index].Description;
            }
            vPtr.Access = builder10_14.ApplicationTrustISOEncoder[index].Access;
            vPtr.Optional = builder10_14.ApplicationTrustISOEncoder[index].IsOptional;
            builder10_14.Params.RegisterInputParam(vPtr, trimmed);
            // Always hands back 181. Neither trimmed nor index is advanced here, so a later step
            // has to move them on before the next entry is read.
            memberName = 181;
        }

        static void LoopDynamicPartitionEnumeratorAbstract(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref object pageBuffer, ref object[] currentFrameIndex, ref object[] scriptBase, ref int methodDef, ref int ht, ref object frames, ref Type trimmed, ref object index, ref MethodInfo frame, ref object[] vPtr, ref MethodInfo builder, ref object resourceState, ref Type offsetLocal, ref object OldDir6_9, ref MethodInfo previousState, ref object[] ver, ref object[] arb, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> builder10_14, ref int builder15_18, ref int builder19_23, ref GH_ParamAccess referenceToCheck, ref TargetInvocationException builder25_28, ref System.Exception builder29_31, CodeIDECSharpComponent builder32_35, IGH_DataAccess da)
        {
            // Tests only whether the component's ApplicationTrustISOEncoder list exists, not
            // whether it holds any entries. A non-null list gives 199 + 3 = 202, null gives 199.
            memberName = 199 + (builder32_35.ApplicationTrustISOEncoder != null ? 3 : 0);
        }

        static bool SparseArrayThreadAbort(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref object pageBuffer, ref CancellationToken currentFrameIndex, ref SyntaxTree scriptBase, ref SyntaxNode methodDef, ref MetadataReferenceProperties ht, ref SemanticModel frames, ref INamedTypeSymbol trimmed, ref bool index, ref bool frame, ref List<ClassDeclarationSyntax>.Enumerator vPtr, ref ClassDeclarationSyntax builder, ref INamedTypeSymbol resourceState, ref INamedTypeSymbol offsetLocal, ref bool _woFds, ref System.Exception oldValue, ref string protocolVersion, string builder10_14)
        {
            // The class declaration in builder is read as a BaseTypeDeclarationSyntax to reach its
            // BaseList, which is null when the class names no base type or interface.
            BaseListSyntax baseList = ((BaseTypeDeclarationSyntax)builder).BaseList;
            // The null check comes first, and || short-circuits, so Any is never called on a
            // missing list. The result is 130 when there is no base list or no listed type passes
            // the OpcodeRegisterActivatedClientType predicate, and 129 when at least one type
            // passes. The returned bool is always false.
            memberName = 129 + (baseList == null || !baseList.Types.Any(WritersetCustomErrorsMode.SetSystemAclProtectiongetExceptionState.OpcodeRegisterActivatedClientType) ? 1 : 0);
            bool result = default;
            return result;
        }

        static bool GetImplTypeCustDataCalendarType(ref int memberName, ref int fileInfo, ref int lineNumber, ref CodeIDEScriptBase scriptBase, CodeIDECSharpComponent codeIDECSharpComponent, IGH_PreviewArgs m_da)
        {
            // The as-cast yields null when CMSCOMSERVERFLAGSetCompressedStack is null or is not a
            // CodeIDEScriptBase, so no exception is thrown. The result is written back through
            // scriptBase. A successful cast gives 242 and a failed one gives 243.
            scriptBase = codeIDECSharpComponent.CMSCOMSERVERFLAGSetCompressedStack as CodeIDEScriptBase;
            memberName = 242 + (scriptBase != null ? 0 : 1);
            bool builder = default;
            return builder;
        }

        static void RedGetMethodFromDocumentPosition(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref string pageBuffer, ref System.Exception currentFrameIndex, ref object scriptBase, ref bool methodDef, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> ht, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS> frames, ref string trimmed, ref List<CaseInsensitiveHashCodeProviderCreated.HasIdDS>.Enumerator index, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS frame, ref CaseInsensitiveHashCodeProviderCreated.HasIdDS vPtr, ref DefaultInterpolatedStringHandler builder, ref string resourceState, ref int offsetLocal, ref string OldDir6_9, ref string previousState, ref string ver, ref string arb, ref DefaultInterpolatedStringHandler builder10_14, ref DefaultInterpolatedStringHandler builder15_18, ref DefaultInterpolatedStringHandler builder19_23, ref string referenceToCheck, ref DefaultInterpolatedStringHandler builder25_28, ref DefaultInterpolatedStringHandler builder29_31, ref DefaultInterpolatedStringHandler builder32_35, ref string className, ref int intValue, ref GH_ParamAccess arrayIndex, ref DefaultInterpolatedStringHandler builder52_55, ref DefaultInterpolatedStringHandler builder56_59, ref string bundles, ref int idx, ref DefaultInterpolatedStringHandler builder63_65, ref string list15Local, ref int _strLen, ref List<string> csFiles, ref List<string> vbFiles, ref string[] fileName, ref int jobj, ref string errMsg, ref string key, ref string modifiedTokenText, ref string _i, ref ValueTuple<int, int> interpolatedStringHandler, ref DefaultInterpolatedStringHandler arr, ref string value3Local, ref string applicationName, ref XDocument nodeContent, ref IEnumerator<string> tmpL, ref string toShow, ref string offset, ref IEnumerator<ValueTuple<string, string>> oldValue, ref ValueTuple<string, string> protocolVersion, ref string _sb, ref System.Exception oldElement, ref ScriptOptions serializedTypeBuilder, ref Script<object> stringNamespace, ref Compilation componentLabelAlignment, ref IEnumerable<Diagnostic> rpcParameters, ref string _enum, ref CancellationToken cancelToken, ref ScriptState<object> list, ref MethodInfo stackTypeName, ref System.Exception intField, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Loops over frames by position: idx < frames.Count gives 359 - 2 = 357, otherwise
            // 359. An empty list goes straight to 359. idx itself is advanced elsewhere, not here.
            memberName = 359 + (idx < frames.Count ? 1 : 0) * -2;
        }

        static string PackVTSTREAM(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter currentFrameIndex, ref object scriptBase, ref string methodDef, ref HashSet<string> ht, ref List<string> frames, ref List<string>.Enumerator trimmed, ref List<string> index, ref List<string> frame, ref string[] vPtr, ref int builder, ref string resourceState, ref string offsetLocal, ref List<string>.Enumerator OldDir6_9, ref string previousState, ref List<string> ver, ref List<string> arb, ref string builder10_14, ref string builder15_18, ref string builder19_23, ref List<string> referenceToCheck, string builder25_28)
        {
            // Adds resourceState to the frame list and counts it in builder. The loop bound is the
            // length of the vPtr array. Example with a length of 2: builder going from 0 to 1
            // gives 283 - 6 = 277, and builder going from 1 to 2 gives 283. The returned string is
            // always null.
            frame.Add(resourceState);
            builder += 1;
            memberName = 283 + (builder < vPtr.Length ? 1 : 0) * -6;
            string builder29_31 = default;
            return builder29_31;
        }

        static bool GivenNameInternalNameSpaceE(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref object pageBuffer, ref ScriptOptions currentFrameIndex, ref Script<object> scriptBase, ref Compilation methodDef, ref IEnumerable<Diagnostic> ht, ref string frames, ref bool trimmed, ref CancellationToken index, ref ScriptState<object> frame, ref MethodInfo vPtr, CodeIDECSharpComponent builder, GH_IReader resourceState)
        {
            // Passes frames to TopDirectoryOnlygetDefaultIcon, then clears MaxsetCurrentDirectory,
            // ScriptCode and MetadataSectionContentTypeBleUnS before calling the base Read. Any
            // state that Read restores is therefore not mixed with values from the previous
            // script. Read's success flag goes into trimmed, while the method itself returns false
            // after setting fileInfo 3 and lineNumber 428.
            builder.TopDirectoryOnlygetDefaultIcon(frames);
            builder.MaxsetCurrentDirectory = null;
            builder.ScriptCode = null;
            builder.MetadataSectionContentTypeBleUnS = null;
            bool offsetLocal = builder.ReadThroughBase(resourceState);
            trimmed = offsetLocal;
            fileInfo = 3;
            lineNumber = 428;
            return default;
        }

        /// <summary>
        /// Gives the static helpers access to the base class Read for a given instance. A base call
        /// can only be made from an instance member, so the static code cannot make it directly.
        /// </summary>
        private bool ReadThroughBase(GH_IReader reader)
        {
            return base.Read(reader);
        }

        static string TYPEFLAGFAGGREGATABLEsetFormat(ref int memberName, ref int fileInfo, ref int lineNumber, System.Exception task, ref CodeIDECSharpComponent.LoaderExceptionsStreamWriter currentFrameIndex, ref object scriptBase, ref string methodDef, ref HashSet<string> ht, ref List<string> frames, ref List<string>.Enumerator trimmed, ref List<string> index, ref List<string> frame, ref string[] vPtr, ref int resourceState, ref string offsetLocal, ref string OldDir6_9, ref List<string>.Enumerator previousState, ref string ver, ref List<string> arb, ref List<string> builder, ref string builder10_14, ref string builder15_18, ref string extraText, ref List<string> builder19_23, string builder25_28)
        {
            // Same loop test as PackVTSTREAM without adding an item. Here resourceState is the
            // counter checked against vPtr.Length: a value below the length gives 277 and any
            // other value gives 283. Returns null.
            memberName = 283 + (resourceState < vPtr.Length ? 1 : 0) * -6;
            string builder29_31 = default;
            return builder29_31;
        }
    }
}
