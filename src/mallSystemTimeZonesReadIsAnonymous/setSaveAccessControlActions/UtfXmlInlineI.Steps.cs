using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using getCultureThrowExceptionForHR = GhostWriter.Packages.ResolvedPackage;
using getWorkingSetgetIsSystem = GhostWriter.Packages.PackageResolutionException;
using InheritanceDemandTasks = GhostWriter.Packages.PackageResolutionException;
using getDynamicMethodAbbreviatedMonthNames = GhostWriter.Build.HintPathResolutionException;
using System.Threading.Tasks;
using System.Xml.Linq;
using GhostWriter.Packages;

namespace GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.setSaveAccessControlActions
{
    /// <summary>
    /// Written for Security: the step tables and their initializers of this copy of the package
    /// resolver, and MoveNext/SetStateMachine of its state machines. Nothing calls this copy.
    /// </summary>
    internal static unsafe partial class elemdescFuncgetRevision
    {
        // The state machines' static constructors call these through this class.
        private static void EventOpcodeUInt() => UtfXmlInlineI.EventOpcodeUInt();

        private partial struct UtfXmlInlineI
        {
            /// <summary>
            /// Fills the table with the steps in state order; the numbers are those of the same steps
            /// in the kept resolver (the same body, or the same following steps where this copy writes a
            /// jump as a plain condition). These steps match no kept step, so their numbers are not settled and
            /// they stay out of the table (a run that reaches one fails): IDLFLAGNONEaddEventSourceCreated,
            /// IReflectableTypeRegistryOptions, CreateKeyExchangegetBootstrapContext,
            /// DaytimeDurationVARKIND, setEmbeddedDefaultCategory,
            /// IgnoreVisibilitygetProgIdRedirectionSection, getReadTimeoutTopLevelAssemblyTypeResolver,
            /// TargetTypeGetAssemblyName, NestedFamANDAssemReflectionContext,
            /// UTFMarshalergetDeclaredNestedTypesd,
            /// CMSASSEMBLYREFERENCEFLAGISPLATFORMNodeKeyValueCollection, StaticMethodOnlyFixupHolderList,
            /// setSizesetApplicationTrust, ServicePackDynamicBase.
            /// The static constructor calls it through the outer class, which hands on to this one.
            /// </summary>
            internal static void EventOpcodeUInt()
            {
                nint[] t = new nint[45];
                t[0] = Step(&SiteIdentityPermissionAttributeAssemblyFullName);
                t[44] = (nint)(delegate*<ref int, ref int, ref int, ref UtfXmlInlineI, IAsyncStateMachine, void>)&NotifyOfCrossThreadDependencyTOKENSTATISTICS;
                ChildrenSizeArray = t;
            }

            private static nint Step(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>>, ref IReadOnlyList<getCultureThrowExceptionForHR>, ref Exception, ref string, ref getWorkingSetgetIsSystem, ref Exception, ref string, ref InheritanceDemandTasks, ref Exception, ref string, ref getDynamicMethodAbbreviatedMonthNames, ref Exception, ref Exception, ref UtfXmlInlineI, void> step) => (nint)step;

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext()
            {
                int next = 0, exit = -1, target = 0;
                System.Exception error = null;
                int v4 = default;
                object v5 = default;
                string v6 = default;
                CancellationToken v7 = default;
                TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>> v8 = default;
                IReadOnlyList<getCultureThrowExceptionForHR> v9 = default;
                Exception v10 = default;
                string v11 = default;
                getWorkingSetgetIsSystem v12 = default;
                Exception v13 = default;
                string v14 = default;
                InheritanceDemandTasks v15 = default;
                Exception v16 = default;
                string v17 = default;
                getDynamicMethodAbbreviatedMonthNames v18 = default;
                Exception v19 = default;
                Exception v20 = default;
                while (exit != 40)
                {
                    int step = next;
                    ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref string, ref CancellationToken, ref TaskAwaiter<IReadOnlyList<getCultureThrowExceptionForHR>>, ref IReadOnlyList<getCultureThrowExceptionForHR>, ref Exception, ref string, ref getWorkingSetgetIsSystem, ref Exception, ref string, ref InheritanceDemandTasks, ref Exception, ref string, ref getDynamicMethodAbbreviatedMonthNames, ref Exception, ref Exception, ref UtfXmlInlineI, void>)StepFlow.At(ChildrenSizeArray, step))(ref next, ref exit, ref target, error, ref v4, ref v5, ref v6, ref v7, ref v8, ref v9, ref v10, ref v11, ref v12, ref v13, ref v14, ref v15, ref v16, ref v17, ref v18, ref v19, ref v20, ref this);
                }
            }

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
            {
                int next = 44, exit = -1, target = 0;
                ((delegate*<ref int, ref int, ref int, ref UtfXmlInlineI, System.Runtime.CompilerServices.IAsyncStateMachine, void>)StepFlow.At(ChildrenSizeArray, next))(ref next, ref exit, ref target, ref this, stateMachine);
            }
        }
    }
}
