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
            /// Numbered by the kept step with the same body, or the same following steps where this
            /// copy writes a jump as a plain condition. Unsettled (no kept step matches; left out
            /// of the table): IDLFLAGNONEaddEventSourceCreated, IReflectableTypeRegistryOptions,
            /// CreateKeyExchangegetBootstrapContext, DaytimeDurationVARKIND,
            /// setEmbeddedDefaultCategory, IgnoreVisibilitygetProgIdRedirectionSection,
            /// getReadTimeoutTopLevelAssemblyTypeResolver, TargetTypeGetAssemblyName,
            /// NestedFamANDAssemReflectionContext, UTFMarshalergetDeclaredNestedTypesd,
            /// CMSASSEMBLYREFERENCEFLAGISPLATFORMNodeKeyValueCollection,
            /// StaticMethodOnlyFixupHolderList, setSizesetApplicationTrust, ServicePackDynamicBase.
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

            void System.Runtime.CompilerServices.IAsyncStateMachine.MoveNext() => StepRunner.RunWithoutRegions<UtfXmlInlineI, RestoreStepLocals<getCultureThrowExceptionForHR, getWorkingSetgetIsSystem, InheritanceDemandTasks, getDynamicMethodAbbreviatedMonthNames>>(ChildrenSizeArray, ref this, 40);

            void System.Runtime.CompilerServices.IAsyncStateMachine.SetStateMachine(System.Runtime.CompilerServices.IAsyncStateMachine stateMachine) => StepRunner.SetStateMachine(ChildrenSizeArray, 44, ref this, stateMachine);
        }
    }
}
