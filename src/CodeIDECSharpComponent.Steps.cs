using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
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
        private static nint[] StepTable(Type type, int size, params (int index, string step)[] steps)
        {
            var table = new nint[size];
            foreach (var (index, step) in steps)
            {
                table[index] = type.GetMethod(step, BindingFlags.NonPublic | BindingFlags.Static).MethodHandle.GetFunctionPointer();
            }
            return table;
        }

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

        // src/CodeIDECSharpComponent.11.26.cs: the one static constructor of the component.
        private static void InitializeStaticState()
        {
            InitializeComponentType();
            OwnerPreAllocatedOverlapped();
        }

        /// <summary>The script's lines (src/CodeIDECSharpComponent.11.26.cs, AdvanceSourceLine).</summary>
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

            // MoveNext: DispatchState sends states 0, 1, 2 to 15, 16, 17, any other to 18. State 1 is
            // set by YieldFile at 7 (after the 7/10 check), state 2 by YieldFileAtIndex at 11 (after
            // the 11/14 check); AdvanceToNext (16) and AdvanceIndex (17) resume them. ClearFiles ends
            // the second loop at 14. The copy's other builds give the checks at 9 and 13
            // (src/CodeIDECSharpComponent.6.39.cs ListFiles: 6 lists the files and goes to 9). Unsettled:
            // 6 and 10 (the listings, in no file of this copy), 15 (the start: ResolveFolder or a step
            // before it), 5 and 18 (StopIteration and FinishIteration both return false; which stands
            // where is not told).
            // GetEnumerator: CheckDisposedState gives 23 (CheckOwningThread) or 25 (CreateFreshIterator);
            // 24 is ReuseSelf, which goes to 26 (ReturnIterator).
            private static void InitializeIteratorState() => stepTable = StepTable(typeof(ScriptFileIterator), 27,
                (7, nameof(YieldFile)), (9, nameof(CheckIndexInRange)), (11, nameof(YieldFileAtIndex)), (13, nameof(CheckNextIndex)),
                (14, nameof(ClearFiles)), (16, nameof(AdvanceToNext)), (17, nameof(AdvanceIndex)),
                (23, nameof(CheckOwningThread)), (24, nameof(ReuseSelf)), (25, nameof(CreateFreshIterator)), (26, nameof(ReturnIterator)));

            public unsafe bool MoveNext()
            {
                int next = 0, branch = -1, step = 0, currentState = 0;
                CodeIDECSharpComponent owner = null;
                object boxed = null;
                string file = null, entry = null;
                bool result = DispatchState(ref next, ref branch, ref step, ref currentState, ref owner, ref boxed, ref file, ref entry, this);
                while (branch != 0)
                {
                    result = ((delegate*<ref int, ref int, ref int, ref int, ref CodeIDECSharpComponent, ref object, ref string, ref string, ScriptFileIterator, bool>)StepFlow.At(stepTable, next))(
                        ref next, ref branch, ref step, ref currentState, ref owner, ref boxed, ref file, ref entry, this);
                }
                return result;
            }

            public unsafe IEnumerator<string> GetTypedEnumerator()
            {
                int next = 0, branch = -1, step = 0;
                ScriptFileIterator iterator = null;
                IEnumerator<string> result = CheckDisposedState(ref next, ref branch, ref step, ref iterator, this);
                while (branch != 0)
                {
                    result = ((delegate*<ref int, ref int, ref int, ref ScriptFileIterator, ScriptFileIterator, IEnumerator<string>>)StepFlow.At(stepTable, next))(
                        ref next, ref branch, ref step, ref iterator, this);
                }
                return result;
            }

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => GetTypedEnumerator();

            IEnumerator IEnumerable.GetEnumerator()
            {
                int next = 0, branch = -1, step = 0;
                return GetNonGenericEnumerator(ref next, ref branch, ref step, this);
            }

            string IEnumerator<string>.Current
            {
                get
                {
                    int next = 0, branch = -1, step = 0;
                    return GetCurrent(ref next, ref branch, ref step, this);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    int next = 0, branch = -1, step = 0;
                    return GetCurrentObject(ref next, ref branch, ref step, this);
                }
            }

            void IEnumerator.Reset()
            {
                int next = 0, branch = -1, step = 0;
                Reset(ref next, ref branch, ref step);
            }

            public void Dispose()
            {
                int next = 0, branch = -1, step = 0;
                DisposeIterator(ref next, ref branch, ref step, this);
            }
        }
        // src/CodeIDECSharpComponent.10.21.cs.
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

            // The same numbers as ScriptFileIterator (src/CodeIDECSharpComponent.11.26.cs): YieldFirstItem
            // (state 1) at 7, CheckFirstLoop at 9, YieldSecondItem (state 2) at 11, CheckSecondLoop at 13,
            // EndEnumeration at 14, AdvanceAfterFirstYield at 16, AdvanceAfterSecondYield at 17; 23 to 26
            // for GetEnumerator. Unsettled as there: 5, 6, 10, 15 and 18 (StartEnumeration, which gives
            // 5 or 6, may stand at 15 or after a step there; StopEnumeration and StopAtEnd both return
            // false).
            private static void InitializeScriptFileEnumerator() => stepTable = StepTable(typeof(ScriptFileEnumerator), 27,
                (7, nameof(YieldFirstItem)), (9, nameof(CheckFirstLoop)), (11, nameof(YieldSecondItem)), (13, nameof(CheckSecondLoop)),
                (14, nameof(EndEnumeration)), (16, nameof(AdvanceAfterFirstYield)), (17, nameof(AdvanceAfterSecondYield)),
                (23, nameof(CheckThreadForReuse)), (24, nameof(ReuseInstance)), (25, nameof(CreateEnumerator)), (26, nameof(ReturnEnumerator)));

            public unsafe bool MoveNext()
            {
                int next = 0, returnFlag = -1, branch = 0, currentState = 0;
                CodeIDECSharpComponent owner = null;
                object closure = null;
                string firstItem = null, secondItem = null;
                bool result = DispatchState(ref next, ref returnFlag, ref branch, ref currentState, ref owner, ref closure, ref firstItem, ref secondItem, this);
                while (returnFlag != 0)
                {
                    result = ((delegate*<ref int, ref int, ref int, ref int, ref CodeIDECSharpComponent, ref object, ref string, ref string, ScriptFileEnumerator, bool>)StepFlow.At(stepTable, next))(
                        ref next, ref returnFlag, ref branch, ref currentState, ref owner, ref closure, ref firstItem, ref secondItem, this);
                }
                return result;
            }

            public unsafe IEnumerator<string> GetStringEnumerator()
            {
                int next = 0, returnFlag = -1, branch = 0;
                ScriptFileEnumerator created = null;
                IEnumerator<string> result = CheckDisposedState(ref next, ref returnFlag, ref branch, ref created, this);
                while (returnFlag != 0)
                {
                    result = ((delegate*<ref int, ref int, ref int, ref ScriptFileEnumerator, ScriptFileEnumerator, IEnumerator<string>>)StepFlow.At(stepTable, next))(
                        ref next, ref returnFlag, ref branch, ref created, this);
                }
                return result;
            }

            IEnumerator<string> IEnumerable<string>.GetEnumerator() => GetStringEnumerator();

            IEnumerator IEnumerable.GetEnumerator()
            {
                int next = 0, returnFlag = -1, branch = 0;
                return GetNonGenericEnumerator(ref next, ref returnFlag, ref branch, this);
            }

            string IEnumerator<string>.Current
            {
                get
                {
                    int next = 0, returnFlag = -1, branch = 0;
                    return GetCurrentString(ref next, ref returnFlag, ref branch, this);
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    int next = 0, returnFlag = -1, branch = 0;
                    return GetCurrentObject(ref next, ref returnFlag, ref branch, this);
                }
            }

            void IEnumerator.Reset()
            {
                int next = 0, returnFlag = -1, branch = 0;
                ThrowResetNotSupported(ref next, ref returnFlag, ref branch);
            }

            public void Dispose()
            {
                int next = 0, returnFlag = -1, branch = 0;
                ClearFields(ref next, ref returnFlag, ref branch, this);
            }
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

            // The layout of ScriptFileIterator: KeyCollectionUpnName (state 1) at 7, its check at 9,
            // WeakgetTokenType (state 2) at 11, its check at 13, SecurityDocumentTicksPerDay at 14,
            // the two advances at 16 and 17; 23 to 26 for GetEnumerator. Unsettled: 5, 6, 10, 15, 18
            // (GetUIntArraygetNumberNegativePattern gives 5 or 6; SequentialScanCrSel and
            // EventChannelAttributectime both return false).
            private static void InternalPrimitiveTypeEgetIsEvent() => stepTable = StepTable(typeof(IntArrayAssemblyDescriptionAttribute), 27,
                (7, nameof(KeyCollectionUpnName)), (9, nameof(MajorRevisionVARFLAGFDEFAULTCOLLELEM)), (11, nameof(WeakgetTokenType)),
                (13, nameof(IResourceWriterDateSeparator)), (14, nameof(SecurityDocumentTicksPerDay)), (16, nameof(ParameterBuilderFNonExtensible)),
                (17, nameof(TOKENSTATISTICSISecurableChannel)), (23, nameof(actionsCopygetRest)), (24, nameof(NegateAppContextSwitches)),
                (25, nameof(TimerGregorianEra)), (26, nameof(AsReadOnlyZero)));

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
    }
}
