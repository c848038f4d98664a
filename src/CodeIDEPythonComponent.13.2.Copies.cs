using System;
using System.Drawing;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEPythonComponent.13.2.cs (a fragment copy
    // of CodeIDEPythonComponent) that no file holds: the fields their steps read and write and the
    // initializers their static constructors call. Nothing creates them or runs their steps; as in
    // CodeIDEPythonComponent.Copies.cs, a number that no step settles stays 0.
    public sealed partial class CodeIDEPythonComponent
    {
        // The extra strip below the attributes' box: its height is held by no file.
        private static float BackupOperatorSmuggledMethodReturnMessage;

        // The kept PythonComponentAttributes.
        private sealed partial class GetRuntimeMethodHandleFromMetadataTokengetAlgorithmType
        {
            public RectangleF PackForNativegetDriveType;

            public RectangleF TrackingServicesSetDiscretionaryAclProtection;

            public GetRuntimeMethodHandleFromMetadataTokengetAlgorithmType(CodeIDEPythonComponent owner) : base(owner)
            {
            }

            // Its one step (the layout) is called directly, and no step of its render is in this
            // file: no table.
            private static void BestFitMaskNullAuthority()
            {
            }
        }

        private sealed partial class getDependentOSDataSourceFlags
        {
            public string collectionUsedSize;

            public string AssemblyTitleAttributeEnumCategoryInstancesFlags;

            // Its steps are called directly: no table.
            private static void setUseStdAsciiRulessetTag()
            {
            }
        }

        private sealed partial class NativeMethodsremoveProgressChanged
        {
            public PyRuntimeInfo CgtIsolatedStoragePermission;

            public Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> RTLOSVERSIONINFOEXGetHostEvidence;

            private static void PrinterCallConvFastcall()
            {
            }
        }

        // The kept LambdaCache.
        private sealed partial class getProtectedResourcesTokenElevationType
        {
            public static getProtectedResourcesTokenElevationType RegisterActivatedClientTypeService;
        }

        private sealed partial class FUNCFLAGFUSESGETLASTERRORFileLoadException
        {
            public dynamic setRestrictedMemberAccessgetCheckId;

            public object LIBFLAGFHIDDENVTBLOBOBJECT;

            private static void getCursorVisibleInternalResolve()
            {
            }
        }

        private sealed partial class ObjectTypeIBindableVector
        {
            private static nint[] stepTable;

            public PyRuntimeInfo UsingNamespaceTotalMinutes;

            public Version TripleDESDateTime;

            // BranchOnSameExe gives 2 (same executable) or 3 (RejectRuntime); BranchOnMissingVersion
            // gives 6 (IsNewerVersion) or 7 (RejectEntry). 2 is SameVersion or SameVersionAgain (the
            // same code; which one is not told), so it stays 0.
            private static void RefFlagsArm() => stepTable = MatchTable(typeof(ObjectTypeIBindableVector), nameof(RejectRuntime), nameof(IsNewerVersion), nameof(RejectEntry));
        }
    }
}
