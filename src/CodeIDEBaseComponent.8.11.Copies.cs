using System;
using System.Collections;
using System.Collections.Generic;

namespace GhostWriter
{
    // Security: the parts of the nested types in src/CodeIDEBaseComponent.8.11.cs (a fragment copy of three
    // nested types of CodeIDEBaseComponent; the kept ones are in src/CodeIDEBaseComponent.Steps.cs and
    // src/CodeIDEBaseComponent.6.15.cs) that no file holds, as in CodeIDEBaseComponent.Copies.cs. Nothing
    // runs them.
    public abstract partial class CodeIDEBaseComponent
    {
        // The kept PathDialogClosure: nothing runs its steps, so no table (as for the kept one).
        private sealed partial class StartDocumentNewGuid
        {
            public CodeIDEBaseComponent SignatureHelperStatics;

            public Eto.Forms.Dialog<bool> DupFoundDayPatternFlag;

            public Eto.Forms.TextBox AsyncCallbackRangeManager;

            public string TargetTypeTokenExportAsBit;

            public string XmlToFieldTypeMapgetChildren;

            public string BuiltinAuthorizationAccessSidUCOMIEnumString;

            private static void AppDomainSetupsetPermissionSet()
            {
            }
        }

        // The kept ParamMatchClosure of the parameter update: a parameter of the declared type and name.
        private sealed partial class getOSXgetActivationType
        {
            private static nint[] stepTable;

            public Type RenewaldwReserved;

            public ParamInfo StackBuilderSinkPartialTrustVisibilityLevel;

            // The check names 2 (same type: compare names) and 3 (false); its own number is in no step (0).
            private static void InternalHighsetFile() => stepTable = StepTableFrom(typeof(getOSXgetActivationType), 2,
                nameof(readPosgetContextProperties), nameof(GenerateAssemblyEvidencesetOpcode));
        }

        // The kept ScriptFileEnumerable (this copy yields the script file when its folder exists).
        private sealed partial class AutoFlushgetLatencyMode
        {
            private static nint[] stepTable;

            public int TracingStatusChangedEventArgsgetIdentities;

            public string OffsetHighFSource;

            public CodeIDEBaseComponent NullReferenceExceptionEnableProperty;

            public int TYPEFLAGFDUALTimeZoneUsed;

            public AutoFlushgetLatencyMode(int state)
            {
                TracingStatusChangedEventArgsgetIdentities = state;
                TYPEFLAGFDUALTimeZoneUsed = Environment.CurrentManagedThreadId;
            }

            // 4 and 6 both end the sequence with false; no number settles which is which (same result).
            private static void setHelpLinkgetBinaryLength() => stepTable = StepTable(typeof(AutoFlushgetLatencyMode), 17,
                (2, nameof(opSubtractionGetUnicodeCategory)), (3, nameof(getIsNestedAssemblyAttribs)), (4, nameof(LookForThreadCngSignatureID)),
                (5, nameof(ArgumentNullgetHelpLink)), (6, nameof(LdcIHASHVALUE)), (7, nameof(MuiResourceMapResourceTypeIdIntE)),
                (8, nameof(setLastAccessTimeUtcDeniedPermissions)), (12, nameof(getRequestedPermissionsAnd)),
                (13, nameof(SoapTypeVarEnum)), (14, nameof(IsOutputRedirectedNoReturnValue)), (15, nameof(ExceptionArgumentIsDigit)), (16, nameof(LastPrimitiveReadAllText)));

            public bool MoveNext() => StepResult<int, CodeIDEBaseComponent, AutoFlushgetLatencyMode, bool>(stepTable, 2, this);

            public IEnumerator<string> GetEnumerator() =>
                StepResult<AutoFlushgetLatencyMode, AutoFlushgetLatencyMode, IEnumerator<string>>(stepTable, 12, this);

            unsafe IEnumerator IEnumerable.GetEnumerator() => CallStep(&AllowDecimalPointcArgs, this);

            public unsafe string Current => CallStep(&NoStringInterningetwLog, this);

            unsafe object IEnumerator.Current => CallStep(&getLocalVariablesmallSystemTimeZonesRead, this);

            public unsafe void Reset() => CallStep(&offsetWINFILEATTRIBUTEDATA);

            public unsafe void Dispose() => CallStep(&getOrdinalIsCallback, this);
        }
    }
}
