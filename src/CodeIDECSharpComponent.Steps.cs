using System;
using System.Collections;
using System.Collections.Generic;
using GhostWriter.Packages;

namespace GhostWriter
{
    // Security: the parts of the C# component's fragment copies that no file holds: the initializers
    // their static constructors call, the fields their steps read and write, and the loops that run
    // the steps of their iterators. The copies' component steps are pieces of methods that
    // src/CodeIDECSharpComponent.Script.cs writes out; no file holds their table, so the component's
    // initializers fill none and nothing runs those steps. A method's first step (the one that reads
    // the iterator's state) is called directly; the steps it leads to stand in the table at the
    // numbers that the steps give. A number that no step of the copy settles stays 0 and a run that
    // reaches it stops (StepFlow.At).
    public sealed partial class CodeIDECSharpComponent
    {
        private static nint[] StepTable(Type type, int size, params (int index, string step)[] steps) => GhostWriter.Packages.StepTables.Build(type, size, steps);

        // The script-file iterators' GetEnumerator layout (ScriptFileIterator below): 23 checks the
        // thread, 24 reuses the iterator, 25 makes a fresh one, 26 returns it; MoveNext's steps stand in none.
        private static nint[] IteratorTable(Type type, string checkThread, string reuse, string create, string giveBack) =>
            StepTable(type, 27, (23, checkThread), (24, reuse), (25, create), (26, giveBack));

        // The script-file iterators of the copies share one layout (ScriptFileIterator above gives
        // the numbers); these loops run their MoveNext and GetEnumerator from the first step.
        private static unsafe bool RunMoveNext<T>(nint[] table, T iterator,
            delegate*<ref int, ref int, ref int, ref int, ref CodeIDECSharpComponent, ref object, ref string, ref string, T, bool> first)
        {
            int next = 0, exit = -1, spare = 0, currentState = 0;
            CodeIDECSharpComponent owner = null;
            object boxed = null;
            string first1 = null, second = null;
            bool result = first(ref next, ref exit, ref spare, ref currentState, ref owner, ref boxed, ref first1, ref second, iterator);
            while (exit != 0)
            {
                result = ((delegate*<ref int, ref int, ref int, ref int, ref CodeIDECSharpComponent, ref object, ref string, ref string, T, bool>)StepFlow.At(table, next))(
                    ref next, ref exit, ref spare, ref currentState, ref owner, ref boxed, ref first1, ref second, iterator);
            }
            return result;
        }

        private static unsafe IEnumerator<string> RunGetEnumerator<T>(nint[] table, T iterator, delegate*<ref int, ref int, ref int, ref T, T, IEnumerator<string>> first)
        {
            int next = 0, exit = -1, spare = 0;
            T created = default;
            IEnumerator<string> result = first(ref next, ref exit, ref spare, ref created, iterator);
            while (exit != 0)
            {
                result = ((delegate*<ref int, ref int, ref int, ref T, T, IEnumerator<string>>)StepFlow.At(table, next))(ref next, ref exit, ref spare, ref created, iterator);
            }
            return result;
        }

        /// <summary>Runs a method of one step.</summary>
        private static unsafe TResult RunStep<T, TResult>(T target, delegate*<ref int, ref int, ref int, T, TResult> step)
        {
            int next = 0, exit = -1, spare = 0;
            return step(ref next, ref exit, ref spare, target);
        }

        private static unsafe void RunStep(delegate*<ref int, ref int, ref int, void> step)
        {
            int next = 0, exit = -1, spare = 0;
            step(ref next, ref exit, ref spare);
        }

        private static unsafe void RunStep<T>(T target, delegate*<ref int, ref int, ref int, T, void> step)
        {
            int next = 0, exit = -1, spare = 0;
            step(ref next, ref exit, ref spare, target);
        }

        // src/CodeIDECSharpComponent.StaticConstructor.cs: the one static constructor of the component.
        private static void InitializeStaticState()
        {
            InitializeComponentType();
            OwnerPreAllocatedOverlapped();
        }

        /// <summary>The script's lines (src/CodeIDECSharpComponent.StaticConstructor.cs, AdvanceSourceLine).</summary>
        private List<string> SourceLines = new List<string>();

        private sealed partial class LambdaCache
        {
            public static LambdaCache Instance;
        }

        private sealed partial class FileNameFilter
        {
            public string FileName;

            private static void InitializeFilterState()
            {
            }
        }

        private sealed partial class ClassNameMatcher
        {
            public string ClassName;

            private static void InitializeMatcherState()
            {
            }
        }

        private sealed partial class ScriptFileIterator
        {
            private static nint[] stepTable;

            public int State;

            public CodeIDECSharpComponent Owner;

            public string[] Files;

            public int Index;

            public string FolderPath;

            public string CurrentFile;

            public int InitialThreadId;

            public ScriptFileIterator(int state)
            {
                State = state;
                InitialThreadId = Environment.CurrentManagedThreadId;
            }

            // MoveNext: DispatchState sends states 0, 1, 2 to 15, 16, 17 and any other to 18; the
            // steps give 5 or 6 (folder missing or there), 7 or 10 and 11 or 14 (two loops over Files),
            // and YieldFile and YieldFileAtIndex leave states 1 and 2. Which steps stand at 15 to 18, at
            // 5, 6, 10 and at 7, 9, 11, 13 is not settled: ResolveFolder is named by no step, the two
            // listings are in no file, and the copies' comments disagree on which yield is in which
            // loop (.Predicates.cs puts state 2 in the first, .Lambdas.cs state 1). So the table holds none of
            // MoveNext's steps and a run stops at 15 to 18.
            // GetEnumerator: CheckDisposedState gives 23 (disposed: CheckOwningThread, which gives 24
            // or 25) or 25; ReuseSelf (24) goes to 26 (ReturnIterator); CreateFreshIterator (25) returns.
            private static void InitializeIteratorState() => stepTable = IteratorTable(typeof(ScriptFileIterator), nameof(CheckOwningThread), nameof(ReuseSelf), nameof(CreateFreshIterator), nameof(ReturnIterator));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &DispatchState);

            public unsafe IEnumerator<string> GetTypedEnumerator() => RunGetEnumerator(stepTable, this, &CheckDisposedState);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => GetTypedEnumerator();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<ScriptFileIterator, IEnumerator>(this, &GetNonGenericEnumerator);

            unsafe string IEnumerator<string>.Current => RunStep<ScriptFileIterator, string>(this, &GetCurrent);

            unsafe object IEnumerator.Current => RunStep<ScriptFileIterator, object>(this, &GetCurrentObject);

            unsafe void IEnumerator.Reset() => RunStep(&Reset);

            public unsafe void Dispose() => RunStep(this, &DisposeIterator);
        }

        // src/CodeIDECSharpComponent.Lambdas.cs.
        private static void InitializeComponentType()
        {
        }

        private sealed partial class Lambdas
        {
            public static Lambdas Instance;
        }

        private sealed partial class FileNameClosure
        {
            public string FileName;

            private static void InitializeFileNameClosure()
            {
            }
        }

        private sealed partial class ClassNameClosure
        {
            public string ClassName;

            private static void InitializeClassNameClosure()
            {
            }
        }

        private sealed partial class ScriptFileEnumerator
        {
            private static nint[] stepTable;

            public int state;

            public CodeIDECSharpComponent component;

            public string[] files;

            public int index;

            public string source;

            public string current;

            public int initialThreadId;

            public ScriptFileEnumerator(int state)
            {
                this.state = state;
                initialThreadId = Environment.CurrentManagedThreadId;
            }

            // The numbers of ScriptFileIterator (src/CodeIDECSharpComponent.StaticConstructor.cs), unsettled as
            // there for MoveNext; 23 to 26 for GetEnumerator.
            private static void InitializeScriptFileEnumerator() => stepTable = IteratorTable(typeof(ScriptFileEnumerator), nameof(CheckThreadForReuse), nameof(ReuseInstance), nameof(CreateEnumerator), nameof(ReturnEnumerator));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &DispatchState);

            public unsafe IEnumerator<string> GetStringEnumerator() => RunGetEnumerator(stepTable, this, &CheckDisposedState);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => GetStringEnumerator();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<ScriptFileEnumerator, IEnumerator>(this, &GetNonGenericEnumerator);

            unsafe string IEnumerator<string>.Current => RunStep<ScriptFileEnumerator, string>(this, &GetCurrentString);

            unsafe object IEnumerator.Current => RunStep<ScriptFileEnumerator, object>(this, &GetCurrentObject);

            unsafe void IEnumerator.Reset() => RunStep(&ThrowResetNotSupported);

            public unsafe void Dispose() => RunStep(this, &ClearFields);
        }

        // src/ComposedOfNoStaticMembersDouble.cs: the copy's lambdas and two closures.
        private sealed partial class ComposedOfNoStaticMembersDouble
        {
            public static ComposedOfNoStaticMembersDouble WriteToKernelObject;
        }

        private sealed partial class getSubjectDeleteValue
        {
            public string GetExceptionCodeAddResourceData;

            private static void SystemAclAutoInheritRequiredExplicitlySet()
            {
            }
        }

        private sealed partial class CgtremoveEventCommandExecuted
        {
            public string GetObjectParamImplementedClsid;

            private static void OpenPunctuationRSASignaturePaddingMode()
            {
            }
        }
        // src/GhostWriter.2.cs: the copy's closures and script-file iterator.
        private static void OwnerPreAllocatedOverlapped()
        {
        }

        private sealed partial class VolumeLabelArgMapper
        {
            public string SwitchValueStateSerializationBinder;

            private static void getDisallowCodeDownloadStartDocument()
            {
            }
        }

        private sealed partial class ResourceSetTypegetMonth
        {
            public string AssemblyTitleAttributeNotEnoughMemory;

            private static void IIDIEnumSTOREASSEMBLYgetTypedValue()
            {
            }
        }

        private sealed partial class IntArrayAssemblyDescriptionAttribute
        {
            private static nint[] stepTable;

            public int EnabledForAnyListenergetIsFullTypeNameSetExplicit;

            public CodeIDECSharpComponent RequestedExecutionLevelUIAccesssetFilterLevel;

            public string[] TransformMetadataSizeWriteObjectData;

            public int GetPreambleIntSizedArray;

            public string GetAsyncBeginInfoStoreBounded;

            public string SafeArrayUserDefinedSubTypeType;

            public int IsStoppedRSASignaturePaddingMode;

            public IntArrayAssemblyDescriptionAttribute(int state)
            {
                EnabledForAnyListenergetIsFullTypeNameSetExplicit = state;
                IsStoppedRSASignaturePaddingMode = Environment.CurrentManagedThreadId;
            }

            // The numbers of ScriptFileIterator, unsettled as there for MoveNext; 23 to 26 for
            // GetEnumerator.
            private static void InternalPrimitiveTypeEgetIsEvent() => stepTable = IteratorTable(typeof(IntArrayAssemblyDescriptionAttribute), nameof(actionsCopygetRest), nameof(NegateAppContextSwitches), nameof(TimerGregorianEra), nameof(AsReadOnlyZero));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &getOffendingNumberRemotingParameterCachedData);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &FPreDeclIdMonitoringSurvivedMemorySize);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<IntArrayAssemblyDescriptionAttribute, IEnumerator>(this, &CharUnknownLowReadFromUnderlyingStreamAsyncd);

            unsafe string IEnumerator<string>.Current => RunStep<IntArrayAssemblyDescriptionAttribute, string>(this, &EnforceLegacyJapaneseDateParsinggetIsConstructor);

            unsafe object IEnumerator.Current => RunStep<IntArrayAssemblyDescriptionAttribute, object>(this, &EnableCountSetCurrentThreadActivityId);

            unsafe void IEnumerator.Reset() => RunStep(&GetTagObjectDisposedRegKeyClosed);

            public unsafe void Dispose() => RunStep(this, &MvidValueGetILGenerator);
        }
        private sealed partial class errremoveEventWritten
        {
            public static errremoveEventWritten getFormatFileAssociationDefaultIcon;
        }
        // src/CodeIDECSharpComponent.11.21.cs: a script-file iterator, whole in one file.
        private sealed partial class FileSystemAccessRuleWinapi
        {
            private static nint[] stepTable;

            public int VarManifestResource;

            public CodeIDECSharpComponent SucceededFriendAccessAllowedAttribute;

            public string[] GetEnumeratorDelegateBaseConfigHandler;

            public int BigEndianUnicodeHijriEra;

            public string getAsyncWaitHandlecbStruct;

            public string AccountEnterpriseAdminsSidLIBFLAGFHIDDEN;

            public int MngdRefCustomMarshalerStoreTransactionOperationType;

            public FileSystemAccessRuleWinapi(int state)
            {
                VarManifestResource = state;
                MngdRefCustomMarshalerStoreTransactionOperationType = Environment.CurrentManagedThreadId;
            }

            // The numbers of ScriptFileIterator, unsettled as there for MoveNext; 23 to 26 for
            // GetEnumerator.
            private static void DiscretionaryAclAutoInheritRequiredKeepAlive() => stepTable = IteratorTable(typeof(FileSystemAccessRuleWinapi), nameof(IsValueTypeAllowParentheses), nameof(SetCodeDangerousGetRawExecutionContext), nameof(GetRemoveMethodgetApplyToMembers), nameof(MethodReturnWindowsSubAuthority));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &getStartGetEndComSlot);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &ITypeLibExporterNameProviderTokenRestrictedSids);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<FileSystemAccessRuleWinapi, IEnumerator>(this, &AceTypegetKeyHandle);

            unsafe string IEnumerator<string>.Current => RunStep<FileSystemAccessRuleWinapi, string>(this, &IntArrayTypeInfogetAllData);

            unsafe object IEnumerator.Current => RunStep<FileSystemAccessRuleWinapi, object>(this, &IsNetFxLegacySecurityPolicyInteropXmlElementEntry);

            unsafe void IEnumerator.Reset() => RunStep(&IsWellKnownSaturday);

            public unsafe void Dispose() => RunStep(this, &InheritedObjectTypePropertyToken);
        }
        // src/CodeIDECSharpComponent.16.2.cs: two closures and a script-file iterator.
        private sealed partial class VTNULLIServerFormatterSinkProvider
        {
            public string PrefixCodeIsUdtReturn;

            private static void getCompareInfoUpn()
            {
            }
        }

        private sealed partial class TCEAdapterGeneratorReturnValueInline
        {
            public string CLAIMSECURITYATTRIBUTEVAssemblyNameProxy;

            private static void FusionSuppressMergeCheckAttribute()
            {
            }
        }

        private sealed partial class SparselyPopulatedArrayAddInfogetAlgorithmType
        {
            private static nint[] stepTable;

            public int SyncProcessMessageAssemblyNameFlags;

            public CodeIDECSharpComponent getCurrencyGroupSizesgetLCID;

            public string[] FindComponentsByReferenceWindowsRuntimeMarshal;

            public int TraceLoggingTypeInfoIsSame;

            public string UninstallOtherssetTargetTypeName;

            public string IndexOfAlgorithmSubId;

            public int ObjectManagerBodyName;

            public SparselyPopulatedArrayAddInfogetAlgorithmType(int state)
            {
                SyncProcessMessageAssemblyNameFlags = state;
                ObjectManagerBodyName = Environment.CurrentManagedThreadId;
            }

            // The numbers of ScriptFileIterator, unsettled as there for MoveNext; 23 to 26 for
            // GetEnumerator.
            private static void IntArrayAdjustmentRule() => stepTable = IteratorTable(typeof(SparselyPopulatedArrayAddInfogetAlgorithmType), nameof(LoggingLevelsBindToType), nameof(defaultPermissionSetIDGetUnicode), nameof(continuationIdNoFreeBuffers), nameof(getChannelCheckedForAsync));

            public unsafe bool MoveNext() => RunMoveNext(stepTable, this, &BitArrayEnumeratorSimpleCanWrite);

            public unsafe IEnumerator<string> __n323c416ccb3048cb4319b21e() => RunGetEnumerator(stepTable, this, &LoadModuleAuthenticated);

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => __n323c416ccb3048cb4319b21e();

            unsafe IEnumerator IEnumerable.GetEnumerator() => RunStep<SparselyPopulatedArrayAddInfogetAlgorithmType, IEnumerator>(this, &getIsCompatibilityBehaviorDefinedLoopTimer);

            unsafe string IEnumerator<string>.Current => RunStep<SparselyPopulatedArrayAddInfogetAlgorithmType, string>(this, &FridayFlowActivityIfNeeded);

            unsafe object IEnumerator.Current => RunStep<SparselyPopulatedArrayAddInfogetAlgorithmType, object>(this, &ISoapMessageMLangEncoder);

            unsafe void IEnumerator.Reset() => RunStep(&DllImportSearchPathEmit);

            public unsafe void Dispose() => RunStep(this, &GetMethodInfoForComSlotExceptionDispatchInfo);
        }
    }
}
