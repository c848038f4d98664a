using System;
using System.Collections.Generic;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the step types in src/rs5.*.cs and src/rs3.userPath.cs (nested types of fragment
    // copies of CodeIDEBaseComponent that are not built) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // src/rs5.AnnotationgetChannelInfo.cs: the copy's lambda cache (the kept LambdaCache).
        private sealed partial class AnnotationgetChannelInfo
        {
            public static AnnotationgetChannelInfo DeclaredNestedTypesAttachedToParent;
        }

        // src/rs5.FixedgetHasVarArgs.cs: finds a parameter's index in the list.
        private sealed partial class FixedgetHasVarArgs
        {
            public List<IGH_Param> getReferenceCountValueGetResourceString;

            private static void getAttributeTypegetInstance()
            {
            }
        }

        // src/rs5.TUserClaims.cs: the FindIndex predicate of FixedgetHasVarArgs.
        private sealed partial class TUserClaims
        {
            public IGH_Param CreatedgetTag;

            private static void TitleERROR()
            {
            }

            /// <summary>The FindIndex predicate: the same parameter object.</summary>
            public unsafe bool setEffectiveKeySizeINVOCATIONFLAGSNEEDSECURITY(IGH_Param candidate) =>
                CallStep(&ReadObjectInfoRelaxedSignature, candidate, this);
        }

        // src/rs5.GetHashFromAssemblyFileRole.cs: the kept FileRenameClosure; its steps 1 and 2
        // are in no file, so it has no static constructor here.
        private sealed partial class GetHashFromAssemblyFileRole
        {
            public CodeIDEBaseComponent NewKeysetCallType;
        }

        // src/rs5.GetVariablesIsolationInterop.cs: the kept FileChangeClosure.
        private sealed partial class GetVariablesIsolationInterop
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent getDisallowPublisherPolicySetLastWriteTime;

            public int ClaimsPrincipalSelectorDTSubStringType;

            private static void ListToBindableVectorAdaptergetTypeInfo() => stepTable = StepTableFrom(typeof(GetVariablesIsolationInterop), 1,
                nameof(GetRuntimeFieldgetExportable), nameof(StringToIntToXml), nameof(ThreadingModelFullName), nameof(EventListenerICMS));
        }

        // src/rs5.HMACSHAAddAlgorithm.cs: matches a parameter of the exact type and name.
        private sealed partial class HMACSHAAddAlgorithm
        {
            private static nint[] stepTable;

            public Type GetAnonymousShouldExitCurrentIteration;

            public ParamInfo GetComSlotForMethodInfoProcessorFallbackListValid;

            // 1 compares the types, 2 the names (a match), 3 returns false.
            private static void AssemblyTargetedPatchBandAttributeMetadataSectionResourceTypeResourcesDependency() => stepTable = StepTableFrom(typeof(HMACSHAAddAlgorithm), 1,
                nameof(LifetimeServicesArgumentImplementIComparable), nameof(MethodReturnsetSelfAffectingThreading), nameof(GetMaxCharCountNothing));
        }

        // src/rs5.SiteIdentityPermissionAttributeCLSCompliantAttribute.cs: an editor item's click
        // (the kept IdeMenuItemClosure).
        private sealed partial class SiteIdentityPermissionAttributeCLSCompliantAttribute
        {
            public CodeIDEBaseComponent ReadTimeoutResumed;

            public GhostWriter.Ide.IdeEntry FORMATFLAGSgetLicenseFile;

            private static void TryUpdatesetTargetTypeName()
            {
            }
        }

        // src/rs3.userPath.cs: an undo action of a copy (the kept ScriptUndoAction).
        private sealed partial class userPathgetIsDiscretionaryAclCanonical
        {
            public userPathgetIsDiscretionaryAclCanonical(Guid objectId)
                : base(objectId)
            {
            }

            private static void GetCelestialStemsign()
            {
            }

            // No file settles which step serves which flag; both return true.
            public override unsafe bool ExpiresSolution => CallStep(&LookForMyCallergetPadding);

            public override unsafe bool ExpiresDisplay => CallStep(&IsHomogenousIHashCodeProvider);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&StrongNameIdentityPermissionCurrentIntoBuffer, this, doc, obj);
        }
    }
}
