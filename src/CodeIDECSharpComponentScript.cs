using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using GhostWriter;
using System.IO;
using System.Threading;

using System.Reflection;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Xml.Linq;
using System.Linq.Expressions;
using Rhino.DocObjects;
using System.Collections;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;

using Microsoft.CodeAnalysis.Emit;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent
        : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares (a
        // lookup under an undeclared namespace among them); they are not built.
#if COMPONENT_STEPS_LEFT_OUT

        private static void EventArgsMarshalerFileImportPath(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref string fileDialogTitle, ref Exception cS1109GlobalCodeNotAllowed, ref object fowardMsgObj, ref bool fileDialogMultiSelect, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref string myResponsecharset, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator enumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask output, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask input, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string pathsBufferstr2, ref int parentId, ref string outputParamstr1, ref string inputparamReplace, ref string outputParamReplace, ref string x, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string packageVersionSourcePath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string c1740, ref int cS1740, ref GH_ParamAccess v1740, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref string valueCodeba1b, ref int valueCode12ad, ref DefaultInterpolatedStringHandler valueCode7064, ref string errorFromExecutionc44c, ref int count, ref List<string> stdErrors, ref List<string> stdOutputs, ref string[] valueCodecea9, ref int valueCode4623, ref string commandLinebb54, ref string executableNameca92, ref string manifestFileName116c, ref string argumentString9d92, ref ValueTuple<int, int> lineAndColumncf48, ref DefaultInterpolatedStringHandler errorHandler9933, ref string errorMessage4832, ref string lineOfCode6a61, ref XDocument xDocument, ref IEnumerator<string> enumerator1, ref string line, ref string listedLine, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> keywords, ref string text, ref Exception e, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diag, ref string message3, ref CancellationToken myToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            ValueTuple<string, string> valueTuple = enumerator2.Current;
            keywords = valueTuple;
            string found = getSHADateTimeOffsetMarshaler.VARFLAGFHIDDENResolveEventArgs.TryGetEndNoGCRegion(keywords.Item1, keywords.Item2);
            text = found;
            // A null lookup result gives 370 and a found one gives 368, so the next step depends
            // on whether the keyword pair matched.
            hardLeft = (text != null ? 0 : 1) * 2 + 368;
        }

        private static void RankExceptionIListWrapper(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref string fileDialogTitle, ref Exception cS1109GlobalCodeNotAllowed, ref object fowardMsgObj, ref bool fileDialogMultiSelect, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref string myResponsecharset, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator enumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask output, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask input, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string pathsBufferstr2, ref int parentId, ref string outputParamstr1, ref string inputparamReplace, ref string outputParamReplace, ref string x, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string packageVersionSourcePath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string c1740, ref int cS1740, ref GH_ParamAccess v1740, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref string valueCodeba1b, ref int valueCode12ad, ref DefaultInterpolatedStringHandler valueCode7064, ref string errorFromExecutionc44c, ref int count, ref List<string> stdErrors, ref List<string> stdOutputs, ref string[] valueCodecea9, ref int valueCode4623, ref string commandLinebb54, ref string executableNameca92, ref string manifestFileName116c, ref string argumentString9d92, ref ValueTuple<int, int> lineAndColumncf48, ref DefaultInterpolatedStringHandler errorHandler9933, ref string errorMessage4832, ref string lineOfCode6a61, ref XDocument xDocument, ref IEnumerator<string> enumerator1, ref string line, ref string listedLine, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> keywords, ref string text, ref Exception e, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diag, ref string message3, ref CancellationToken myToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // Item access on the output at parentId gives 311 and any other access gives 312.
            // parentId must be a valid index into outputs, or the list indexer throws.
            hardLeft = (outputs[parentId].Access == GH_ParamAccess.item ? 0 : 1) * 1 + 311;
        }

        private static bool IIDIEnumSTOREASSEMBLYFILEIsFromThisAppDomain(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref object fileFilterListCount, ref CancellationToken myToken, ref SyntaxTree syntaxTree, ref SyntaxNode node, ref MetadataReferenceProperties metadataProperties, ref SemanticModel semanticModel, ref INamedTypeSymbol classType, ref bool refFoundAssemblyName, ref bool defFlagFound, ref List<ClassDeclarationSyntax>.Enumerator enumerator, ref ClassDeclarationSyntax node1ProcessList, ref INamedTypeSymbol classNode, ref INamedTypeSymbol classType1, ref bool assemblyNameWasFound, ref Exception cS1109GlobalCodeNotAllowed, ref string name, string fullName)
        {
            // A found assembly name gives 137 and a missing one gives 136. The returned bool is
            // always false, so callers must read hardLeft, not the return value.
            hardLeft = (refFoundAssemblyName ? 1 : 0) * 1 + 136;
            bool result = default;
            return result;
        }
        private static string removeDesignerNamespaceResolveGetFilter(ref int drumLeft, ref int drumRight, ref int drumMid, ref object packageArchiveReaderObj, ref string pluginInfoYoutubeList, CodeIDECSharpComponent codeIDECSharpComponent1)
        {
            char[] algorithmCamelcaseResult = new char[0];
            packageArchiveReaderObj = algorithmCamelcaseResult;
            drumLeft = (codeIDECSharpComponent1.AssemblyRequestEntryFieldIdHMACRIPEMD != new string(algorithmCamelcaseResult) ? 0 : 1) + 10;
            string result = default;
            return result;
        }
        private static List<string> MyPicturesgetNumberDecimalDigits(ref int drumLeft, ref int drumRight, ref int drumMid, Exception empleadoNode1051, ref List<string> pixelDistanceList, ref object readOnlyCollectionSize27, ref CancellationToken myToken, ref XDocument loadXmlDocumentObj, ref IEnumerator<KeyValuePair<string, string>> ienumeratorDecCodeIDECSharpComponent1IconAppId, ref KeyValuePair<string, string> childNode36, ref string name1234, ref string name5214, ref DefaultInterpolatedStringHandler handlerCommarList1153, ref IEnumerator<ValueTuple<string, string>> ienumeratorDecCodeIDECSharpComponent, ref ValueTuple<string, string> hashCode615, ref string localVar1089, ref Exception cS152TempCtrClassSetFormatHeader, string text777, CodeIDECSharpComponent codeIDECSharpComponent1)
        {
            pixelDistanceList.Add(childNode36.Value);
            drumLeft = 98;
            List<string> result = default;
            return result;
        }
        private static void CountedMbcsXmlgetCommandLine(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref string fileDialogTitle, ref Exception cS1109GlobalCodeNotAllowed, ref object fowardMsgObj, ref bool fileDialogMultiSelect, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref string myResponsecharset, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator enumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask output, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask input, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string pathsBufferstr2, ref int parentId, ref string outputParamstr1, ref string inputparamReplace, ref string outputParamReplace, ref string x, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string packageVersionSourcePath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string c1740, ref int cS1740, ref GH_ParamAccess v1740, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref string valueCodeba1b, ref int valueCode12ad, ref DefaultInterpolatedStringHandler valueCode7064, ref string errorFromExecutionc44c, ref int count, ref List<string> stdErrors, ref List<string> stdOutputs, ref string[] valueCodecea9, ref int valueCode4623, ref string commandLinebb54, ref string executableNameca92, ref string manifestFileName116c, ref string argumentString9d92, ref ValueTuple<int, int> lineAndColumncf48, ref DefaultInterpolatedStringHandler errorHandler9933, ref string errorMessage4832, ref string lineOfCode6a61, ref XDocument xDocument, ref IEnumerator<string> enumerator1, ref string line, ref string listedLine, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> keywords, ref string text, ref Exception e, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diag, ref string message3, ref CancellationToken myToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            // A null Name gives 315 and a non-null one gives 314, so both outcomes of the lookup
            // on inputparamReplace are kept apart.
            hardLeft = (getSHADateTimeOffsetMarshaler.IsMethodSpecGetTypeFromCLSID.CMSCOMSERVERFLAGXmlNamespace(inputparamReplace).Name != null ? 0 : 1) * 1 + 314;
        }

        private static string EscapedCodeBasegetUI(ref int civilizationExitLeft, ref int civilizationExitRight, ref int civilizationExitMid, Exception e210, ref CodeIDECSharpComponent.SetAllInternalMemberValueE setAllInternalMemberValueE, ref object weekPatternName, ref string messageDigest1, ref HashSet<string> assemblyReferenceNameToAssemblyReferenceHashset, ref List<string> linesOfCode3, ref List<string>.Enumerator enumerator331, ref List<string> myStringArray1, ref List<string> datasetNameValueTable1, ref string[] aliasNames, ref int setAllCounter, ref string symbol, ref string symbol1, ref List<string>.Enumerator enumerator3, ref string listedLine1, ref List<string> datasetNameValueTable, ref List<string> myStringArray, ref string symbolSyntaxNode, ref string symbol4, ref string symbol3, ref List<string> linesOfCodeListClassDeclarationSyntax, string symbolEntry211)
        {
            string listedLine = enumerator3.Current;
            listedLine1 = listedLine;
            // The HashSet ignores a repeated line, so each distinct line is kept once however
            // often it shows up.
            assemblyReferenceNameToAssemblyReferenceHashset.Add(listedLine1);
            // The current line is stored before MoveNext is called, because Current would change
            // after it. More lines give 260 and the end of the sequence gives 262.
            civilizationExitLeft = (enumerator3.MoveNext() ? 1 : 0) * -2 + 262;
            string result = default;
            return result;
        }
        private static bool UserProfileThreadHelper(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref string fileDialogTitle, ref string cS1109GlobalCodeNotAllowed, ref string fowardMsgObj, ref bool fileDialogMultiSelect, ref string myResponsecharset, ref object pluginInfoSize61, CodeIDECSharpComponent codeIDECSharpComponent1, string networkMask29)
        {
            bool result = false;
            fileDialogMultiSelect = result;
            hardRight = 4;
            hardMid = 22;
            bool result2 = default;
            return result2;
        }
        private static string ContractOptionAttributeBinaryMethodReturn(ref int civilizationExitLeft, ref int civilizationExitRight, ref int civilizationExitMid, Exception e210, ref CodeIDECSharpComponent.SetAllInternalMemberValueE setAllInternalMemberValueE, ref object weekPatternName, ref string messageDigest1, ref HashSet<string> assemblyReferenceNameToAssemblyReferenceHashset, ref List<string> linesOfCode3, ref List<string>.Enumerator enumerator331, ref List<string> myStringArray1, ref List<string> datasetNameValueTable1, ref string[] aliasNames, ref int setAllCounter, ref string symbol, ref string symbol1, ref List<string>.Enumerator enumerator3, ref string listedLine1, ref List<string> datasetNameValueTable, ref List<string> myStringArray, ref string symbolSyntaxNode, ref string symbol4, ref string symbol3, ref List<string> linesOfCodeListClassDeclarationSyntax, string symbolEntry211)
        {
            // A new list is built on every call, so entries from an earlier run never carry over.
            List<string> linesOfCode2 = new List<string>();
            linesOfCodeListClassDeclarationSyntax = linesOfCode2;
            // The set's distinct entries come first, then one separator entry, then myStringArray.
            // This order decides the layout of the combined lines.
            linesOfCodeListClassDeclarationSyntax.AddRange(assemblyReferenceNameToAssemblyReferenceHashset);
            List<string> linesOfCodeListClassDeclarationSyntax2 = linesOfCodeListClassDeclarationSyntax;
            char[] algorithmCamelcaseResult = new char[0];
            weekPatternName = algorithmCamelcaseResult;
            linesOfCodeListClassDeclarationSyntax2.Add(new string(algorithmCamelcaseResult));
            linesOfCodeListClassDeclarationSyntax.AddRange(myStringArray);
            // A non-empty linesOfCode3 gives 283 and an empty one gives 284.
            civilizationExitLeft = ((linesOfCode3.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 283;
            string result = default;
            return result;
        }
        private static void WriterInternalEncoderBestFitFallbackBuffer(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref string fileDialogTitle, ref Exception cS1109GlobalCodeNotAllowed, ref object fowardMsgObj, ref bool fileDialogMultiSelect, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> outputs, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputs, ref string myResponsecharset, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask>.Enumerator enumerator, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask output, ref getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask input, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler, ref string pathsBufferstr2, ref int parentId, ref string outputParamstr1, ref string inputparamReplace, ref string outputParamReplace, ref string x, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler1, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler2, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler3, ref string packageVersionSourcePath, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler4, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler5, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler6, ref string c1740, ref int cS1740, ref GH_ParamAccess v1740, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler7, ref DefaultInterpolatedStringHandler defaultInterpolatedStringHandler8, ref string valueCodeba1b, ref int valueCode12ad, ref DefaultInterpolatedStringHandler valueCode7064, ref string errorFromExecutionc44c, ref int count, ref List<string> stdErrors, ref List<string> stdOutputs, ref string[] valueCodecea9, ref int valueCode4623, ref string commandLinebb54, ref string executableNameca92, ref string manifestFileName116c, ref string argumentString9d92, ref ValueTuple<int, int> lineAndColumncf48, ref DefaultInterpolatedStringHandler errorHandler9933, ref string errorMessage4832, ref string lineOfCode6a61, ref XDocument xDocument, ref IEnumerator<string> enumerator1, ref string line, ref string listedLine, ref IEnumerator<ValueTuple<string, string>> enumerator2, ref ValueTuple<string, string> keywords, ref string text, ref Exception e, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diag, ref string message3, ref CancellationToken myToken, ref ScriptState<object> state, ref MethodInfo methodInfo, ref Exception ex, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            char[] algorithmCamelcaseResult = new char[0];
            fowardMsgObj = algorithmCamelcaseResult;
            valueCodeba1b = new string(algorithmCamelcaseResult);
            // valueCode12ad starts at zero together with the empty valueCodeba1b, so later steps
            // begin from a blank state.
            valueCode12ad = 0;
            hardLeft = 333;
        }
        private static void CMSENTRYPOINTFLAGIntern(ref int typeMapLeft, ref int typeMapRight, ref int typeMapMid, ref object packageArchiveReaderObj, CodeIDECSharpComponent codeIDECSharpComponent1)
        {
            // The script file is written into the folder and under the identifier that belong to
            // this component instance. A later read must use the same pair to find it.
            codeIDECSharpComponent1.WriteScriptFile(codeIDECSharpComponent1.GetScriptFolderPath(), codeIDECSharpComponent1.GetComponentIdentifier);
            // A zero in typeMapRight tells the dispatcher that this step has finished.
            typeMapRight = 0;
        }
        private static void TYPEFLAGFAPPOBJECTRemoveAuditSpecific(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref object fileFilterListCount, ref string titlePathCount1, ref string responsePath2, ref string titlePath, ref string title, ref string fileFilterList, ref string[] datasetNameValueTable, ref string fileFilterListCount2, ref string datasetName, ref string fileFilterList2, ref Exception cS1109GlobalCodeNotAllowed, CodeIDECSharpComponent codeIDECSharpComponent)
        {
            hardRight = 5;
            hardMid = 448;
        }
        private static void IMPLTYPEFLAGFSOURCEIKeyValuePairEnumerator(ref int hardLeft, ref int hardRight, ref int hardMid, Exception hardEx, ref object fileFilterListCount, ref object[] responsePath8, ref object[] responsePath30, ref int responsePath21, ref int responsePath19, ref object titlePathCount12, ref Type responsePath23, ref object responsePath24, ref MethodInfo responsePath27, ref object[] responsePath29, ref MethodInfo responsePath28, ref object responsePath25, ref Type responsePath22, ref object responsePath20, ref MethodInfo responsePath26, ref object[] titlePathCount10, ref object[] titlePathCount11, ref List<getSHADateTimeOffsetMarshaler.UCOMIReflectMemberAccessMask> inputInfoList, ref int i, ref int responsePath, ref GH_ParamAccess v1329, ref TargetInvocationException aE1218, ref Exception cS1109GlobalCodeNotAllowed, CodeIDECSharpComponent codeIDECSharpComponent1, IGH_DataAccess myParametersRight)
        {
            // A null or empty value gives 201 and anything else gives 200, so a missing setting
            // takes its own branch.
            hardLeft = 200 + (string.IsNullOrEmpty(codeIDECSharpComponent1.FormatSignatureEvidenceObject) ? 1 : 0);
        }
        private static List<string> TypeLibVersionAttributeAssemblyReferenceDependentAssemblySupportUrl(ref int hardLeft, ref int hardRight, ref int hardMid, Exception exception76, ref List<string> names5, ref object readOnlyCollectionSize27, ref CancellationToken myToken, ref XDocument loadXmlDocumentObj, ref IEnumerator<KeyValuePair<string, string>> ienumeratorDecCodeIDECSharpComponent1IconAppId, ref KeyValuePair<string, string> childNode36, ref string name1234, ref string name5214, ref DefaultInterpolatedStringHandler handlerCommarList1153, ref IEnumerator<ValueTuple<string, string>> ienumeratorDecCodeIDECSharpComponent, ref ValueTuple<string, string> hashCode615, ref string localVar1089, ref Exception cS152TempCtrClassSetFormatHeader, string text777, CodeIDECSharpComponent codeIDECSharpComponent1)
        {
            hardRight = 2;
            hardMid = 116;
            List<string> result = default;
            return result;
        }

        /// <summary>
        /// The runtime calls this once before the type is first used. All static setup done there
        /// is in place before any instance method runs.
        /// </summary>
        static CodeIDECSharpComponent()
        {
            FoundMonthPatternFlaggetFailure();
        }

#endif
        [Serializable]
        private sealed partial class getLabelRights
        {
            private static bool PinnedCOMServerEntry(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, Diagnostic d)
            {
                // Only diagnostics with Error severity pass. Warnings and info messages are left
                // out of this filter.
                bool result = d.Severity == DiagnosticSeverity.Error;
                navigatorHardRight = 0;
                return result;
            }

            private static bool CreateAnySchemeAccessgetObjectAceType(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo h)
            {
                // This keeps the parameters that are not outputs, that is, the inputs.
                bool result = !h.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static bool getUniversalSortableDateTimePatternQUOTALIMITS(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo h)
            {
                bool result = h.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static bool MethodImplementationFlagsArgument(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                // The method must have at least one parameter, or indexing [0] throws.
                bool result = mi.GetParameters()[0].ParameterType == typeof(int);
                navigatorHardRight = 0;
                return result;
            }

            private static string CalendarAlgorithmTypeFilterTypeNameIgnoreCase(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, XElement element)
            {
                // Surrounding whitespace in the element text is dropped, so values with padding or
                // line breaks match the same way.
                string result = element.Value.Trim();
                navigatorHardRight = 0;
                return result;
            }

            private static bool MakeVersionSafeNameIsInfinity(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                // Methods with exactly two parameters give 17 and all others give 20.
                navigatorHardLeft = (((mi.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 17);
                bool result = default;
                return result;
            }

            private static bool OSVERSIONINFOEXGetDeclaredField(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                // A generic type for the second parameter gives 19 and a non-generic one gives 20.
                // The check matters because GetGenericTypeDefinition throws on a non-generic type.
                navigatorHardLeft = ((mi.GetParameters()[1].ParameterType.IsGenericType ? 0 : 1) * 1 + 19);
                bool result = default;
                return result;
            }

            private static bool FeedbackSizeTypeFormat(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, BaseTypeSyntax s)
            {
                bool result = true;
                navigatorHardRight = 0;
                return result;
            }

            private static bool TokenOwnerSignatureHelper(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                bool result = false;
                navigatorHardRight = 0;
                return result;
            }

            private static bool RuntimeTypeHandleASSEMBLYFLAGSUNKNOWN(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                // The second parameter's type must be generic, and the method needs at least two
                // parameters. The result is true only for List<T> of any T.
                bool result = mi.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                navigatorHardRight = 0;
                return result;
            }

            private static bool ArgumentImplementIComparableIIDICMS(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo output)
            {
                bool result = output.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static bool SingleUsemtime(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo output)
            {
                bool result = output.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static bool ItemInfoInternalST(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                // Generic method definitions give 16 and all other methods give 20.
                navigatorHardLeft = ((mi.IsGenericMethodDefinition ? 0 : 1) * 4 + 16);
                bool result = default;
                return result;
            }

            private static string CurrentsetInitialLeaseTime(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, Diagnostic d)
            {
                // ToString on a Diagnostic includes its location and message, so the text can be
                // shown to the user as it stands.
                string result = d.ToString();
                navigatorHardRight = 0;
                return result;
            }

            private static bool EnumCategoriesExportable(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo output)
            {
                bool result = output.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static bool UnpinDeploymentPow(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                bool result = false;
                navigatorHardRight = 0;
                return result;
            }

            private static bool CMSSECTIONIDASSEMBLYREFERENCESECTIONIsNotSerialized(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo output)
            {
                bool result = !output.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static void setApplicationUrlVTSTREAMEDOBJECT(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid)
            {
                // This single shared instance is created once and reused for every call that needs
                // it.
                getLabelRights.getRootGetStandardSandbox = new CodeIDECSharpComponent.getLabelRights();
                navigatorHardRight = 2;
            }

            private static bool ModeJISAssemblyFlags(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ParamInfo output)
            {
                bool result = !output.IsOutput;
                navigatorHardRight = 0;
                return result;
            }

            private static bool getExternalProcessMgmtsetAssemblyFormat(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref object searchTreeCount, MethodInfo mi)
            {
                // A first parameter that is not int gives 20 and an int one gives 18. The method
                // needs at least one parameter.
                navigatorHardLeft = ((mi.GetParameters()[0].ParameterType != typeof(int) ? 1 : 0) * 2 + 18);
                bool result = default;
                return result;
            }
        }
        private sealed partial class SetAllInternalMemberValueE
        {
            private static bool LookForMyCallerFrameSecurityDescriptorWithResolver(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, string s, CodeIDECSharpComponent.SetAllInternalMemberValueE setAllInternalMemberValueE1)
            {
                // Only the file name part of s is compared, and the comparison is ordinal and
                // case-sensitive. Files in other folders with that name are also excluded.
                bool result = Path.GetFileName(s) != setAllInternalMemberValueE1.orderablePartitionerSourcesetString;
                navigatorHardRight = 0;
                return result;
            }

            static SetAllInternalMemberValueE()
            {
                PRIExceptionInfoCategory();
            }
        }
        private sealed partial class UCOMIStreamTrimFree
        {
            private static bool SecurityRegistryPermissionAcquire(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref SyntaxToken classNameApiFullSymbolPath, ClassDeclarationSyntax c, CodeIDECSharpComponent.UCOMIStreamTrimFree trimFree)
            {
                classNameApiFullSymbolPath = c.Identifier;
                // The class identifier is passed back through the ref parameter, so the caller
                // receives the token even when the names differ.
                bool result = classNameApiFullSymbolPath.Text == trimFree.getHasVarArgsTYPEFLAGFCANCREATE;
                navigatorHardRight = 0;
                return result;
            }

            static UCOMIStreamTrimFree()
            {
                TaskWaitContinuationStartedObjectString();
            }
        }
        private sealed partial class HasVarArgsLCID
            : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
            private static bool tdescAliasgetIsHomogenous(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref int preState, ref CodeIDECSharpComponent parameters, ref object searchTreeCount, ref string s, ref string s2, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                // The saved state and the owning component are read first, so the step can resume
                // where the last MoveNext left off.
                preState = indexEncoding.LocalAuthorityGetContainingTypeLib;
                parameters = indexEncoding.MembershipConditionNativeRegisterRelative;
                int state = preState;
                // The unsigned compare folds negative states together with states above 2, and all
                // of these map to 18. States 0, 1 and 2 map to 15, 16 and 17. For example, state 1
                // gives 1 - 0 + 15 = 16, and state -1 gives -1 - (-4) + 15 = 18.
                state = state - (state - 3) * ((uint)state > 2u ? 1 : 0) + 15;
                navigatorHardLeft = state;
                bool result = default;
                return result;
            }

            private static bool EVENTACTIVITYCTRLCREATEIDRequireParenthesis(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref int preState, ref CodeIDECSharpComponent codeIDECSharpComponent1, ref object storageRecordConduitSize, ref string text, ref string path, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                // The state is set to -1 while running, so a reentrant call cannot reuse the
                // current position.
                indexEncoding.LocalAuthorityGetContainingTypeLib = -1;
                indexEncoding.UnspecifiedSubstring = indexEncoding.UnspecifiedSubstring + 1;
                // The index moves forward before the bounds check. The index is still inside the
                // array, which gives 11, and reaching the end gives 14.
                navigatorHardLeft = ((indexEncoding.UnspecifiedSubstring < indexEncoding.setPrivateBinPathAllocHGlobal.Length) ? 1 : 0) * -3 + 14;
                bool result = default;
                return result;
            }

            /// <summary>
            /// The non-generic GetEnumerator hands off to the generic one, so both kinds of
            /// iteration walk the same sequence.
            /// </summary>
            private static IEnumerator IsCallbackRecycle(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                IEnumerator<string> result = indexEncoding.__n323c416ccb3048cb4319b21e();
                navigatorHardRight = 0;
                return result;
            }

            private static bool wTypeFlagsDarkYellow(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref int preState, ref CodeIDECSharpComponent parameters, ref object searchTreeCount, ref string s, ref string s2, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                // An index inside the file array gives 7 and an index past its end gives 10, so an
                // empty folder ends at once.
                navigatorHardLeft = ((indexEncoding.UnspecifiedSubstring < indexEncoding.setPrivateBinPathAllocHGlobal.Length) ? 1 : 0) * -3 + 10;
                bool result = default;
                return result;
            }

            private static bool GetStringRepresentationTimeoutHelper(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref int preState, ref CodeIDECSharpComponent parameters, ref object searchTreeCount, ref string s, ref string s2, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                searchTreeCount = new char[]
                {
                    (char)(54U ^ 28U),
                    (char)(29U ^ 51U),
                    (char)(84U ^ 55U),
                    (char)(145U ^ 226U)
                };
                // Only the folder's top level is searched and subfolders are ignored. The file
                // list is taken once here, so files added later in this iteration are not seen.
                indexEncoding.setPrivateBinPathAllocHGlobal = Directory.GetFiles(indexEncoding.EuropeanNumberSeparatorCLAIMSECURITYATTRIBUTESINFORMATION, new string(new char[]
                {
                    (char)(54U ^ 28U),
                    (char)(29U ^ 51U),
                    (char)(84U ^ 55U),
                    (char)(145U ^ 226U)
                }), SearchOption.TopDirectoryOnly);
                // The index starts at zero only after the array has been filled, because the
                // bounds checks read its Length.
                indexEncoding.UnspecifiedSubstring = 0;
                navigatorHardLeft = 9;
                bool result = default;
                return result;
            }

            private static bool elemdescVarCMSSCHEMAVERSIONV(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref int preState, ref CodeIDECSharpComponent parameters, ref object searchTreeCount, ref string s, ref string s2, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                bool result = false;
                navigatorHardRight = 0;
                return result;
            }

            private static bool MethodBuilderInstantiationLUNARETOKOR(ref int navigatorHardLeft, ref int navigatorHardRight, ref int navigatorHardMid, ref int preState, ref CodeIDECSharpComponent parameters, ref object searchTreeCount, ref string s, ref string s2, CodeIDECSharpComponent.HasVarArgsLCID indexEncoding)
            {
                // This step may run only after a bounds check has passed, or the array index
                // throws.
                s = indexEncoding.setPrivateBinPathAllocHGlobal[indexEncoding.UnspecifiedSubstring];
                indexEncoding.SetRemoveOnMethodBodyName = s;
                // State 1 marks that a value has been yielded, and the result true tells the
                // caller that Current now holds it.
                indexEncoding.LocalAuthorityGetContainingTypeLib = 1;
                bool result = true;
                navigatorHardRight = 0;
                return result;
            }
        }
    }
}
