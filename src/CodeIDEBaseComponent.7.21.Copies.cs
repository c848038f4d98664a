using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.7.21.cs (another build of the copy in
    // src/CodeIDEBaseComponent.FragmentSteps.cs, under its own names) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        sealed partial class ContinueWhenAnyRegisterWellKnownServiceType
        {
            public ContinueWhenAnyRegisterWellKnownServiceType(Guid objectId)
                : base(objectId)
            {
            }

            private static void CSTRMarshalerDeny()
            {
            }

            public override unsafe bool ExpiresSolution => CallStep(&CalendarAsyncDelegate);

            public override unsafe bool ExpiresDisplay => CallStep(&TaskCanceledExceptionReturnValueVoid);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&RemoveEtwSessionIAPPIDAUTHORITYAREDEFINITIONSEQUALFLAGS, this, doc, obj);
        }
        // The parameters the script declared at this copy's last rebuild (the kept rebuild,
        // UpdateComponentParameters, keeps them in a local).
        internal List<ParamInfo> getHasFlushedFinalBlockViewAcl;

        // An editor item's click (the kept IdeMenuItemClosure).
        sealed partial class GenericInstrangeManager
        {
            public CodeIDEBaseComponent StelemRTypeRequiresRegistration;

            public GhostWriter.Ide.IdeEntry DecoderUTFFallbackArgumentOutOfRangeInvalidThreshold;

            private static void getCharCapacitygetMinSize()
            {
            }
        }

        // The kept FileChangeClosure.
        sealed partial class SuppressFlowLunarCalendar
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent GetGuidArraysetTarget;

            public int TryStealBinaryCompatibility;

            private static void CalendarIdIsExplicitLayout() => stepTable = StepTableFrom(typeof(SuppressFlowLunarCalendar), 1,
                nameof(ToUniversalTimeInitblk), nameof(getPropertyTokenIOCompletionCallback), nameof(ListToBindableVectorAdaptergetThreadingModel),
                nameof(AddEventHandlergetArray));
        }

        // The kept FileRenameClosure.
        sealed partial class BeginFinallyBlockDSASignatureFormatter
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent CommonAdminToolsBinaryReader;

            public int LUNARETOCHNSoapMessageSurrogate;

            private static void ChangeWrapperHandleStrengthWeakTrackResurrection() => stepTable = StepTableFrom(typeof(BeginFinallyBlockDSASignatureFormatter), 1,
                nameof(getIsCompatibilityBehaviorDefinedgetSeconds), nameof(VARFLAGFHIDDENDefaultMemberAttribute), nameof(BestFitDisabledDependentOSMetadataMinorVersion),
                nameof(IsVerifiedDisconnectedObject));
        }

        // The kept SettingsWatchClosure.
        sealed partial class DoubleArrayTypeInfoCreateLinkedTokenSource
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent KeyContainerPermissionFlagsgetReferenceCountValue;

            public Action getEventChannelTypeExternalException;

            public FileSystemEventHandler ToLongTimeStringXmlTypeName;

            // The numbers of the change handler's two steps are in no step.
            private static void IEnumSTOREASSEMBLYINSTALLATIONREFERENCEXMLSpace() => stepTable = StepTableFrom(typeof(DoubleArrayTypeInfoCreateLinkedTokenSource), 6,
                nameof(IsNotSerializedBinaryObjectString), nameof(setLastAccessTimeUtcOnDeserialized), nameof(ExchangeEmptySet));

            public void CFsetAsUi() => RunSteps<GH_DocumentEditor, Action, DoubleArrayTypeInfoCreateLinkedTokenSource>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        sealed partial class LocalDataStoreMgrworkStealingQueue
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> GetDeclaredPropertyContinueWith;

            public Eto.Forms.TextBox RemotingCachedDataExternalThreading;

            public string IsContainerNativeRegisterStack;

            // The key check names 4 (Enter) and 5 (other keys); its own number is in no step (0).
            private static void TokenAppContainerSidListDirectory() => stepTable = StepTableFrom(typeof(LocalDataStoreMgrworkStealingQueue), 4,
                nameof(EnumSubcategoriesFlagsControlC), nameof(ResourceEnumeratorChannelDataStore));
        }

        // The new-file dialog of this copy (the kept PathDialogClosure).
        sealed partial class IChannelSinkBaseStreetAddress
        {
            public CodeIDEBaseComponent HebrewNumberParsingStateContinuationResultTaskFromTask;

            public Eto.Forms.TextBox StartDocumentMissingSatelliteAssemblyException;
        }
    }
}
