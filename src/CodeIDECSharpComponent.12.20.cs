using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    /// <summary>
    /// C# script component extending <see cref="CodeIDEBaseComponent"/>.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares, and
        // the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs; they are
        // not built.
#if COMPONENT_STEPS_LEFT_OUT
        static CodeIDECSharpComponent() => ActivityControlCloseNamespace();

        private bool ReadBase(GH_IReader reader) => base.Read(reader);

        private static bool GetTypeFlagsgetSystemDirectory(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref object buffer, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string message, ref bool readResult, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, CodeIDECSharpComponent component, GH_IReader reader)
        {
            // The message is passed on, and the cached script state is cleared before the base
            // read. Values from a previous document cannot then outlive a failed or partial load.
            component.InteractiveCreateSpecificCulture(message);
            component.InverseQGac = null;
            component.ScriptCode = null;
            component.ApplicationDataIsResource = null;
            // The base result is kept in readResult. Exit kind 4 with resume block 403 means the
            // caller's block that follows the read runs next, instead of returning the value here.
            bool read = component.ReadBase(reader);
            readResult = read;
            exitKind = 4;
            resumeBlock = 403;
            bool result = default;
            return result;
        }

        private static void getClsidG(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref int inputCount, ref int outputCount, ref Type inputType, ref IGH_Param inputParam, ref object buffer, ref IGH_Param existingInput, ref int inputIndex, ref int paramIndex, ref Type outputType, ref IGH_Param outputParam, ref IGH_Param existingOutput, CodeIDECSharpComponent component)
        {
            int nextInput = inputIndex + 1;
            inputIndex = nextInput;
            int nextParam = paramIndex + 1;
            paramIndex = nextParam;
            // Both indices move on together. While parameters remain the next block is 185 (194 -
            // 9); once paramIndex reaches the count it is 194, which ends the loop.
            int num = (paramIndex < component.LimitSizeHeaderName.Count ? 1 : 0) * -9 + 194;
            nextBlock = num;
        }

        private static GH_Exposure RetvalEventOpcode(ref int nextBlock, ref int exitKind, ref int resumeBlock)
        {
            // The node appears in the third (tertiary) exposure group of its toolbar tab.
            GH_Exposure exposure = GH_Exposure.tertiary;
            exitKind = 0;
            return exposure;
        }

        private static List<string> GetFunctionPointercAlternateFileNameeFixedBuffer(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref List<string> names, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string tupleName, ref Exception caught, string source, CodeIDECSharpComponent component)
        {
            // A name already in the list gives block 96, a new one gives 95. This keeps duplicate
            // names from being added twice.
            int num = (names.Contains(name) ? 1 : 0) * 1 + 95;
            nextBlock = num;
            List<string> result = default;
            return result;
        }

        private static void getIsAssemblyRemoveEmptyEntries(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, CodeIDECSharpComponent component)
        {
            string text = component.SyncSortedListgetHour;
            char[] empty = new char[0];
            object obj = empty;
            buffer = obj;
            int num;
            // A non-empty string gives block 43, and an empty string gives block 44.
            if (text != new string(empty))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 43;
            nextBlock = num2;
        }

        private static List<string> CanceledgetParentIndex(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref List<string> names, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string tupleName, ref Exception caught, string source, CodeIDECSharpComponent component)
        {
            int num;
            if (pairEnumerator != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null enumerator gives block 101 and a null one gives 102. A null enumerator
            // therefore skips the loop instead of throwing.
            int num2 = num * 1 + 101;
            nextBlock = num2;
            List<string> result = default;
            return result;
        }

        private static List<string> SEPTimeDeclaringType(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref List<string> names, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string tupleName, ref Exception caught, string source, CodeIDECSharpComponent component)
        {
            // A tuple name already present gives block 109 and an absent one gives 107. The step
            // of 2 skips block 108.
            int num = (names.Contains(tupleName) ? 1 : 0) * 2 + 107;
            nextBlock = num;
            List<string> result = default;
            return result;
        }

        private static void FullTypeNamestartIndex(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, CodeIDECSharpComponent component)
        {
            // The script is written to a file named from the component identifier. Each node
            // therefore keeps its own file inside the shared script folder.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            exitKind = 0;
        }

        private static void setMethodsetCurrentDirectory(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref string folder, ref object buffer, ref string fileName, ref string filePath, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string key, ref string value, ref string content, ref string existing, CodeIDECSharpComponent component)
        {
            int num;
            if ((object)value != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null value gives block 66 and a null value gives 69, so null values are
            // skipped before any write.
            int num2 = num * 3 + 66;
            nextBlock = num2;
        }

        private static string getRestZeroFreeCoTaskMemUnicode(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref CodeIDECSharpComponent.IResourceGrovelerPermissionState closure, ref object buffer, ref string text1, ref HashSet<string> seen, ref List<string> list1, ref List<string>.Enumerator enumerator1, ref List<string> list2, ref List<string> list3, ref string[] parts, ref int index, ref string text2, ref string text3, ref List<string>.Enumerator enumerator2, ref string text4, ref List<string> list4, ref List<string> list5, ref string text5, ref string text6, ref string text7, ref List<string> list6, string source)
        {
            nextBlock = 266;
            string result = default;
            return result;
        }

        private static void EventProvidersetDataPointer(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref string message, ref Exception error, ref object buffer, ref bool flag, ref List<ParamInfo> inputs, ref List<ParamInfo> outputs, ref string label, ref List<ParamInfo>.Enumerator paramEnumerator, ref ParamInfo param1, ref ParamInfo param2, ref string text1, ref int count1, ref string text2, ref string text3, ref string text4, ref string text5, ref string text6, ref string text7, ref int count2, ref GH_ParamAccess access, ref string text8, ref int index1, ref string text9, ref int paramIndex, ref List<string> list1, ref List<string> list2, ref string[] parts, ref int index2, ref string text10, ref string text11, ref string text12, ref string text13, ref (int, int) range, ref string text14, ref string text15, ref XDocument document, ref IEnumerator<string> lineEnumerator, ref string text16, ref string text17, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string text18, ref Exception caught, ref ScriptOptions options, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string text19, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo entryMethod, ref Exception runError, CodeIDECSharpComponent component)
        {
            int num;
            // The indexer has no bounds guard here, so paramIndex must already be below the list
            // count. An output parameter leads to block 336 and an input to block 337.
            if (component.LimitSizeHeaderName[paramIndex].IsOutput)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 336;
            nextBlock = num2;
        }

        private static List<string> TaskContinuationMissingFieldException(ref int nextBlock, ref int exitKind, ref int resumeBlock, Exception exception, ref List<string> names, ref object buffer, ref CancellationToken cancellationToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair, ref string name, ref string value, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string tupleName, ref Exception caught, string source, CodeIDECSharpComponent component)
        {
            nextBlock = 98;
            List<string> result = default;
            return result;
        }

        private static void cParamsIAssemblyReferenceDependentAssemblyEntry(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, ref string part1, ref string part2, ref string part3, ref string part4, ref string part5, ref string part6, ref string part7, ref string part8, ref string part9, ref string part10, ref string part11, ref string part12, ref string part13, ref string scriptFile, ref string part15, ref string part16, ref string part17, ref string part18, ref string part19, ref string part20, ref string part21, ref Guid identifier, ref string part22, ref string part23, ref string part24, ref string part25, ref string part26, string folder, string name, CodeIDECSharpComponent component)
        {
            // An existing script file gives block 41 and a missing one gives 40.
            int num = (File.Exists(scriptFile) ? 1 : 0) * 1 + 40;
            nextBlock = num;
        }
#endif

        [Serializable]
        private sealed partial class TopDirectoryOnlyCustomErrorsMode
        {

            private static bool ComConversionLossAttributesetControlAppDomain(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = !parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static bool DXNNNLocality(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static string getInputEncodingRijndaelManagedTransformMode(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, XElement element)
            {
                System.Xml.Linq.XElement xelement = element;
                object obj = new char[]
                {
                    unchecked((char)(248U ^ 150U)),
                    unchecked((char)(130U ^ 227U)),
                    unchecked((char)(143U ^ 226U)),
                    unchecked((char)(62U ^ 91U))
                };
                buffer = obj;
                // A missing attribute yields the empty string instead of null. Callers can use the
                // result without a null check.
                string text = xelement.Attribute((System.Xml.Linq.XName)new string((char[])buffer))?.Value;
                if (text == null)
                {
                    object obj2 = new char[0];
                    obj = obj2;
                    buffer = obj;
                    text = new string((char[])obj2);
                }
                exitKind = 0;
                return text;
            }

            private static bool BrowserForwardStopListening(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static void GCLargeObjectHeapCompactionModeCheckAccessOnOverride(ref int nextBlock, ref int exitKind, ref int resumeBlock)
            {
                // This creates the single shared instance that the static lambdas of this class
                // hang off. Exit kind 1 marks the initializer as done.
                TopDirectoryOnlyCustomErrorsMode.ToTicksGenerateAssemblyEvidence = new CodeIDECSharpComponent.TopDirectoryOnlyCustomErrorsMode();
                exitKind = 1;
            }

            private static bool SpacebargetSpinCount(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static bool HasClaimsPrivilege(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = !parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static bool DefaultMemberAttributeGetIndexedProperty(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool CDBurningMath(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool sUseRandomizedStringHashingSilent(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                int num;
                // GetParameters()[0] throws IndexOutOfRangeException for a method with no
                // parameters. Callers must have checked the parameter count first (see the
                // two-parameter test). An int first parameter gives block 18, and anything else
                // gives 20.
                if (method.GetParameters()[0].ParameterType == typeof(int))
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                int num2 = num * 2 + 18;
                nextBlock = num2;
                bool result = default;
                return result;
            }

            private static bool MetadataSectionMvidValuegetBufferHeight(ref int nextBlock, ref int exitKind, ref int resumeBlock, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                // Only diagnostics of Error severity count. Warnings and infos never block a run.
                bool q = diagnostic.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error;
                exitKind = 0;
                return q;
            }

            private static string ParameterAttributesServerContextTerminatorSink(ref int nextBlock, ref int exitKind, ref int resumeBlock, XElement element)
            {
                // Surrounding whitespace is removed, so indented or line-wrapped element text
                // compares equal to its trimmed form.
                string text = element.Value.Trim();
                exitKind = 0;
                return text;
            }

            private static string TYPEFLAGFPREDECLIDMaximumAgeUnit(ref int nextBlock, ref int exitKind, ref int resumeBlock, Microsoft.CodeAnalysis.Diagnostic diagnostic)
            {
                string text = diagnostic.ToString();
                exitKind = 0;
                return text;
            }

            private static bool ConvRgetDocumentType(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax baseType)
            {
                bool result = true;
                exitKind = 0;
                return result;
            }

            private static bool RIPEMDGetProxiedType(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                bool result = method.GetParameters()[0].ParameterType == typeof(int);
                exitKind = 0;
                return result;
            }

            private static bool IsNestedAssemblyInterfaceIsIUnknown(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = !parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static bool getXmlNamespaceMethodSignature(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                int num;
                if (method.IsGenericMethodDefinition)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                // A generic method definition gives block 16, and any other method gives 20.
                int num2 = num * 4 + 16;
                nextBlock = num2;
                bool result = default;
                return result;
            }

            private static bool RemotingConfigurationHasDefault(ref int nextBlock, ref int exitKind, ref int resumeBlock, ParamInfo parameter)
            {
                bool q = parameter.IsOutput;
                exitKind = 0;
                return q;
            }

            private static bool getConstructorTrySetCanceled(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                int num;
                if (method.GetParameters()[1].ParameterType.IsGenericType)
                {
                    num = 0;
                }
                else
                {
                    num = 1;
                }
                // A generic second parameter gives block 19, and any other gives 20. This guard
                // keeps the GetGenericTypeDefinition call below from throwing on a non-generic
                // type.
                int num2 = num * 1 + 19;
                nextBlock = num2;
                bool result = default;
                return result;
            }

            private static bool ConstrainedIConvertible(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                // Exactly two parameters give block 17 (the offset becomes 0); any other count
                // gives block 20 (an offset of 3). This check guards the [0] and [1] lookups that
                // follow.
                int num = ((method.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 17;
                nextBlock = num;
                bool result = default;
                return result;
            }

            private static bool HandleToInfoDoAsyncCall(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref object buffer, MethodInfo method)
            {
                // GetGenericTypeDefinition throws InvalidOperationException for a non-generic
                // type, so this runs only after the IsGenericType check. Only a List<T> second
                // parameter matches.
                bool result = method.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
                exitKind = 0;
                return result;
            }


            private static bool WeakgetDefinedTypes(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref Microsoft.CodeAnalysis.SyntaxToken identifier, ref object buffer, Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax declaration)
            {
                Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax methodDeclarationSyntax = declaration;
                Microsoft.CodeAnalysis.SyntaxToken secondNode = methodDeclarationSyntax.Identifier;
                identifier = secondNode;
                string value = identifier.Text;
                object obj = new char[]
                {
                    unchecked((char)(85U ^ 7U)),
                    unchecked((char)(170U ^ 223U)),
                    unchecked((char)(57U ^ 87U))
                };
                buffer = obj;
                // The match is an exact, case-sensitive comparison of the method identifier with a
                // fixed name.
                bool result = value == new string((char[])buffer);
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class IResourceGrovelerPermissionState
        {
            static IResourceGrovelerPermissionState() => SetLastErrorAsType();

            private static bool LoaderOptimizationAreTextualReferencesEqual(ref int nextBlock, ref int exitKind, ref int resumeBlock, string value, CodeIDECSharpComponent.IResourceGrovelerPermissionState instance)
            {
                // The comparison is on the file name alone, not the full path. An entry is
                // excluded only when its name matches the stored one, wherever it lies.
                bool result = Path.GetFileName(value) != instance.GetPathListFDual;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class getActivityOptionsDoNotAddrOfCspParentWindowHandle
        {
            static getActivityOptionsDoNotAddrOfCspParentWindowHandle() => COMServerTypeLibraryNativeMethods();

            private static bool InTypeVariableCountFlagContractReferenceAssemblyAttribute(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref Microsoft.CodeAnalysis.SyntaxToken identifier, Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax declaration, CodeIDECSharpComponent.getActivityOptionsDoNotAddrOfCspParentWindowHandle instance)
            {
                Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax baseTypeDeclarationSyntax = declaration;
                Microsoft.CodeAnalysis.SyntaxToken secondNode = baseTypeDeclarationSyntax.Identifier;
                identifier = secondNode;
                // The match is exact and case-sensitive on the class identifier text.
                bool result = identifier.Text == instance.IsFamilyOrAssemblyGetChildrenPositionForElement;
                exitKind = 0;
                return result;
            }
        }

        private sealed partial class setFileMakeGenericMethod : IEnumerable<string>, IEnumerable, IEnumerator<string>, IDisposable, IEnumerator
        {
            static setFileMakeGenericMethod() => getAttributesBindReferenceToAssemblyManifest();

            private static bool TupleTRACEQUERYINFOCLASS(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            /// <summary>
            /// Reset is not supported. To walk the files again, request a new enumerator.
            /// </summary>
            private static void ResourceManagerNeutralResourcesFoundNodeEnumerator(ref int nextBlock, ref int exitKind, ref int resumeBlock) => throw new NotSupportedException();

            private static IEnumerator ChoiceITypeLibExporterNotifySink(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                IEnumerator<string> result = iterator.__n323c416ccb3048cb4319b21e();
                exitKind = 0;
                return result;
            }

            private static object UTFDecoderGetMembers(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                string result = iterator.TokenHashValueGetUserStoreForSite;
                exitKind = 0;
                return result;
            }

            private static bool SecurityPermissionAttributeUninstalled(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // The entry at the current index becomes Current, and the state is set to 1. The
                // next MoveNext then resumes after this yield instead of restarting the loop.
                string text = iterator.StartNoGCRegionStatusUsedSize[iterator.getIsReaderLockHeldBltS];
                firstFile = text;
                iterator.TokenHashValueGetUserStoreForSite = firstFile;
                iterator.DynamicPartitionerForIListSystemProfile = 1;
                bool result = true;
                exitKind = 0;
                return result;
            }

            private static IEnumerator<string> SponsorshipTimeoutProcessorArchitectureUNKNOWN(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref CodeIDECSharpComponent.setFileMakeGenericMethod target, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // State 0 claims this instance as its own enumerator. A second GetEnumerator call
                // on the same thread will then see a state other than -2 and create a new copy.
                iterator.DynamicPartitionerForIListSystemProfile = 0;
                CodeIDECSharpComponent.setFileMakeGenericMethod @this = iterator;
                target = @this;
                nextBlock = 26;
                IEnumerator<string> result = default;
                return result;
            }

            private static bool CryptoKeyRightsIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // This works like the first yield but sets state 2, so that resuming continues in
                // the second loop. The two yield points must keep distinct state numbers.
                string text = iterator.StartNoGCRegionStatusUsedSize[iterator.getIsReaderLockHeldBltS];
                secondFile = text;
                iterator.TokenHashValueGetUserStoreForSite = secondFile;
                iterator.DynamicPartitionerForIListSystemProfile = 2;
                bool result = true;
                exitKind = 0;
                return result;
            }

            private static bool AsDayFractionSystemThreadingTasksTaskSchedulerDebugView(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // Dropping the array when the sequence ends lets it be collected. Any later
                // MoveNext that reaches the length test on it would then throw a
                // NullReferenceException, which is why the state step sends finished iterators to
                // the shared exit first.
                iterator.StartNoGCRegionStatusUsedSize = null;
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool BeginFinallyBlockOverlappedData(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // Mark the iterator as running (-1) before moving the index. A re-entrant MoveNext
                // then sees no resumable state and does not yield the same entry twice.
                iterator.DynamicPartitionerForIListSystemProfile = -1;
                // The index is advanced only here and in the twin step below. Skipping it would
                // yield the same entry forever.
                iterator.getIsReaderLockHeldBltS = iterator.getIsReaderLockHeldBltS + 1;
                // After the index moves on, a remaining entry gives block 7 and an exhausted array
                // gives block 10. An empty array therefore goes straight to 10 and never yields.
                int num = (iterator.getIsReaderLockHeldBltS < iterator.StartNoGCRegionStatusUsedSize.Length ? 1 : 0) * -3 + 10;
                nextBlock = num;
                bool result = default;
                return result;
            }

            private static bool TargetedPatchBandputCodebase(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // The state is read into a local before branching. The resume steps overwrite the
                // field with -1 while they run, so the branch must use the value taken here.
                int dynamicPartitionerForIListSystemProfile = iterator.DynamicPartitionerForIListSystemProfile;
                stateValue = dynamicPartitionerForIListSystemProfile;
                CodeIDECSharpComponent observerdNode = iterator.ObsoleteAttributeIEnumReferenceIdentity;
                owner = observerdNode;
                int num = stateValue;
                // The state is folded into a four-way jump: 0, 1 and 2 keep their value, and any
                // other value, including -1 and -2 (as unsigned they exceed 2), becomes 3. Adding
                // 15 sends state 0 to block 15, 1 to 16, 2 to 17 and everything else to 18, so
                // every state that cannot resume lands on one shared exit.
                num = num - (num - 3) * ((uint)num > 2U ? 1 : 0) + 15;
                nextBlock = num;
                bool result = default;
                return result;
            }

            private static IEnumerator<string> EnumerateDirectoriesgetResourceLocation(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref CodeIDECSharpComponent.setFileMakeGenericMethod target, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                CodeIDECSharpComponent.setFileMakeGenericMethod result = target;
                exitKind = 0;
                return result;
            }

            private static bool GetNativeVariantForObjectPrecannedResource(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                bool result = false;
                exitKind = 0;
                return result;
            }

            private static bool BackgroundColorDomainManager(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // An index below the array length gives block 11, otherwise block 14. It uses the
                // same test as the advance step, so both loops stop at the same bound.
                int num = (iterator.getIsReaderLockHeldBltS < iterator.StartNoGCRegionStatusUsedSize.Length ? 1 : 0) * -3 + 14;
                nextBlock = num;
                bool result = default;
                return result;
            }

            private static IEnumerator<string> ReadLineCurrencyDecimalSeparator(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref CodeIDECSharpComponent.setFileMakeGenericMethod target, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // State -2 gives block 23 (checked further there), and any other state gives block
                // 25. An enumerator that has already started is never handed out again.
                int num = ((iterator.DynamicPartitionerForIListSystemProfile == -2 ? 1 : 0) + -1) * -1 * 2 + 23;
                nextBlock = num;
                IEnumerator<string> result = default;
                return result;
            }


            private static bool TasksSetActivityIdsgetIsFlowSuppressed(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // The body starts in the running state (-1). The script folder path is fetched
                // once and cached on the iterator, so it is not looked up again on every MoveNext.
                iterator.DynamicPartitionerForIListSystemProfile = -1;
                iterator.NonSpacingMarkGenerateAssemblyEvidence = owner.GetScriptFolderPath();
                // An existing folder gives block 6 and a missing one gives block 5. A missing
                // folder therefore yields nothing rather than throwing from a directory listing.
                int num = (System.IO.Directory.Exists(iterator.NonSpacingMarkGenerateAssemblyEvidence) ? 1 : 0) * 1 + 5;
                nextBlock = num;
                bool result = default;
                return result;
            }

            private static void setMinimumLevelcPropertiesToSet(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // Dispose clears the cached folder and array and sets state -2. After that the
                // object no longer holds on to the file list.
                iterator.NonSpacingMarkGenerateAssemblyEvidence = null;
                iterator.StartNoGCRegionStatusUsedSize = null;
                iterator.DynamicPartitionerForIListSystemProfile = -2;
                exitKind = 0;
            }

            private static IEnumerator<string> MacroExceptionHandlingClauseOptions(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref CodeIDECSharpComponent.setFileMakeGenericMethod target, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // The object itself is reused as the enumerator only when the calling thread is
                // the one that created it (block 24). Any other thread gets block 25 and a fresh
                // copy, so two threads never share one cursor.
                int num = ((iterator.setFullTypeNameGAC == Environment.CurrentManagedThreadId ? 1 : 0) + -1) * -1 * 1 + 24;
                nextBlock = num;
                IEnumerator<string> result = default;
                return result;
            }

            private static IEnumerator<string> OriginSchemeRemotingXmlConfigFileData(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref CodeIDECSharpComponent.setFileMakeGenericMethod target, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // A fresh copy starts in state 0 and only takes over the owning component. The
                // folder and file array are filled in lazily when it first runs.
                CodeIDECSharpComponent.setFileMakeGenericMethod @this = new CodeIDECSharpComponent.setFileMakeGenericMethod(0);
                target = @this;
                target.ObsoleteAttributeIEnumReferenceIdentity = iterator.ObsoleteAttributeIEnumReferenceIdentity;
                CodeIDECSharpComponent.setFileMakeGenericMethod result = target;
                exitKind = 0;
                return result;
            }

            private static string GetSecurityDescriptorSddlFormgetAllowMultiple(ref int nextBlock, ref int exitKind, ref int resumeBlock, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                string result = iterator.TokenHashValueGetUserStoreForSite;
                exitKind = 0;
                return result;
            }

            private static bool EnumCategoryInstancesFunctionPtr(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                // An index still in range gives block 7, otherwise block 10. This is the entry
                // test of the first loop; its shape matches the advance step above.
                int num = (iterator.getIsReaderLockHeldBltS < iterator.StartNoGCRegionStatusUsedSize.Length ? 1 : 0) * -3 + 10;
                nextBlock = num;
                bool result = default;
                return result;
            }

            private static bool AccountSchemaAdminsSidStoreAndDispatch(ref int nextBlock, ref int exitKind, ref int resumeBlock, ref int stateValue, ref CodeIDECSharpComponent owner, ref object buffer, ref string firstFile, ref string secondFile, CodeIDECSharpComponent.setFileMakeGenericMethod iterator)
            {
                iterator.DynamicPartitionerForIListSystemProfile = -1;
                iterator.getIsReaderLockHeldBltS = iterator.getIsReaderLockHeldBltS + 1;
                // This is the same advance as above, but it branches to 11 or 14 rather than 7 or
                // 10. It belongs to the second loop over the array, the one that yields through
                // state 2.
                int num = (iterator.getIsReaderLockHeldBltS < iterator.StartNoGCRegionStatusUsedSize.Length ? 1 : 0) * -3 + 14;
                nextBlock = num;
                bool result = default;
                return result;
            }
        }
    }
}
