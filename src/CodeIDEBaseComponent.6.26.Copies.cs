using System;
using System.Collections.Generic;
using System.IO;
using Grasshopper.GUI;
using Grasshopper.Kernel;

namespace GhostWriter
{
    // Security: the parts of the fragment copy src/CodeIDEBaseComponent.6.26.cs (another build of the copy in
    // src/CodeIDEBaseComponent.FragmentSteps.cs, under its own names) that no file holds, as in
    // CodeIDEBaseComponent.Copies.cs. Nothing runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // An undo action of this copy (the kept ScriptUndoAction).
        private sealed partial class IIDIStoregetRaiseMethod
        {
            public IIDIStoregetRaiseMethod(Guid objectId)
                : base(objectId)
            {
            }

            private static void SecureStringSX()
            {
            }

            public override unsafe bool ExpiresSolution => CallStep(&CanUndo);

            public override unsafe bool ExpiresDisplay => CallStep(&CanRedo);

            // The undo's own steps are in no file.
            protected override void Object_Undo(GH_Document doc, IGH_DocumentObject obj) => throw UndoHeldByNoFile();

            protected override unsafe void Object_Redo(GH_Document doc, IGH_DocumentObject obj) =>
                CallStep(&InvokeObjectUndo, this, doc, obj);
        }
        // The kept LambdaCache: its one instance.
        private sealed partial class getCurrencyNativeNameFileGroup
        {
            public static getCurrencyNativeNameFileGroup AdministerIsolatedStorageByUserLog;
        }

        // The kept MenuClosure.
        private sealed partial class FaultCodeCMSSECTIONIDFILESECTION
        {
            public CodeIDEBaseComponent RemoveAuditRuleSpecificsetChangeAccessControl;

            // The script path that the editor items open.
            public string GetMemberRefPropsCreateText;

            private static void getCurrentUICultureStartDTDSubset()
            {
            }
        }

        // An editor item's click (the kept IdeMenuItemClosure).
        private sealed partial class ManifestEnvelopeLPWStr
        {
            public FaultCodeCMSSECTIONIDFILESECTION DynDataConstants;

            public GhostWriter.Ide.IdeEntry VARSTATICBitField;

            private static void RightToLeftEmbeddingSEPMinuteSuff()
            {
            }
        }

        // The kept FileChangeClosure.
        private sealed partial class MayFailKeyValuePairComparator
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent CreateFromBinaryFormgetIsImpersonating;

            public int FieldInfoTCEAdapterGenerator;

            private static void mnamegetIsClass() => stepTable = StepTableFrom(typeof(MayFailKeyValuePairComparator), 1,
                nameof(WaitAndCompare), nameof(CheckComponentState), nameof(Finish), nameof(InvokeOnEditor));
        }

        // The kept FileRenameClosure.
        private sealed partial class TokenGroupsAndPrivilegesIPermission
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent setPrimaryIdentitySelectorUnicodeDataHeader;

            public int STOREASSEMBLYSTATUSFLAGSNotContentIndexed;

            private static void DeliverServerContextToClientContextExclusiveScheduler() => stepTable = StepTableFrom(typeof(TokenGroupsAndPrivilegesIPermission), 1,
                nameof(WaitAndCompare), nameof(CheckComponentState), nameof(Finish), nameof(InvokeOnEditor));
        }

        // The kept SettingsWatchClosure.
        private sealed partial class AttributeMarshalByRefObject
        {
            private static nint[] stepTable;

            public CodeIDEBaseComponent EncoderNLSGetMonth;

            public Action CngSignatureIDRunningFirstTime;

            public FileSystemEventHandler NumberLockUpn;

            // The numbers of the change handler's two steps are in no step.
            private static void ScopeObjectHandleOnStack() => stepTable = StepTableFrom(typeof(AttributeMarshalByRefObject), 6,
                nameof(PrepareEditorAction), nameof(InvokeOnEditor), nameof(InvokeAction));

            public void GetSoapActionFromMethodBaseConnectorPunctuation() =>
                RunSteps<GH_DocumentEditor, Action, AttributeMarshalByRefObject>(stepTable, 6, this);
        }

        // The kept RenameDialogClosure.
        private sealed partial class DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT
        {
            private static nint[] stepTable;

            public Eto.Forms.Dialog<bool> EnumerableTypeInfoCustomAttributeNamedArgument;

            public Eto.Forms.TextBox InsufficientExecutionStackExceptiontpwItems;

            public string CreateSinkHSTRINGHEADER;

            // The key handler: its check (CheckKey) names 4 (the key) and 5 (other keys); the
            // check's own number is in no step, so it stays 0.
            private static void EndNoGCRegionStatusIClientChannelSinkProvider() => stepTable = StepTableFrom(typeof(DXYNSTOREASSEMBLYFILESTATUSFLAGPRESENT), 4,
                nameof(AcceptDialogOnKey), nameof(IgnoreKey));
        }

        // The new-file dialog of this copy (the kept PathDialogClosure).
        private sealed partial class FileIOPermissionAttributeMakeArrayType
        {
            public CodeIDEBaseComponent EnumCategoriesFlagsgetViewAccessControl;

            public Eto.Forms.Dialog<bool> SerializedArgUserApplicationTrusts;

            public Eto.Forms.TextBox StandardDateCharCapacity;

            public string AuditFlagsFromOACurrency;
        }
    }
}
