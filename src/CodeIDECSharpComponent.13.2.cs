using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// The static constructor runs WaitingToRunDelimiter once, before the first use of the
        /// type.
        /// </summary>
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent()
        {
            WaitingToRunDelimiter();
        }
#endif

        [Serializable]
        private sealed partial class POLICYCREATEACCOUNTMakePointerType
        {
            private static bool WaitOneSetBufferSize(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                // Picks the next value of s1 from the type of the first parameter: 16 when it is
                // int, 18 otherwise. It reads index 0 without a length check, so m must take at
                // least one parameter.
                s1 = (m.GetParameters()[0].ParameterType == typeof(int) ? 16 : 18);
                return false;
            }

            private static bool MicrosoftCMSTIMEUNITTYPEWEEKS(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                s2 = 0;
                return false;
            }

            private static void getSecurityIdentifierStrongNameKeyPair(ref int s1, ref int s2, ref int s3)
            {
                // Creates the shared instance whose delegates the static Func caches are bound to.
                // It must run before any cached delegate is first created from
                // IsEnabledOpaqueLength.
                IsEnabledOpaqueLength = new POLICYCREATEACCOUNTMakePointerType();
                s2 = 2;
            }

            private static bool CngSignatureIDRootCodeGroup(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                s2 = 0;
                // Only a first parameter of type int gives true. s2 is reset to 0 before
                // returning, as in the other predicates here.
                return (m.GetParameters()[0].ParameterType == typeof(int));
            }

            private static bool CheckSecuritySettingsURL(ref int s1, ref int s2, ref int s3, ParamInfo p)
            {
                s2 = 0;
                // True only for output parameters.
                return (p.IsOutput);
            }

            private static bool VoidgetTags(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                // Two-parameter methods send s1 to 15. Any other arity sends it to 18.
                s1 = (m.GetParameters().Length == 2 ? 15 : 18);
                return false;
            }

            private static string ObjectUriIsSame(ref int s1, ref int s2, ref int s3, XElement xElem)
            {
                s2 = 0;
                // The element text is trimmed of surrounding white space before it is returned.
                return xElem.Value.Trim();
            }

            private static bool rangeSizeAttlistDecl(ref int s1, ref int s2, ref int s3, ParamInfo param1)
            {
                s2 = 0;
                // True only for input parameters.
                return (!param1.IsOutput);
            }

            private static string CallConvFastcallgetNegativeInfinitySymbol(ref int s1, ref int s2, ref int s3, Diagnostic param1)
            {
                s2 = 0;
                return param1.ToString();
            }

            private static bool NPCommonProgramFiles(ref int s1, ref int s2, ref int s3, ref object o, BaseTypeSyntax param1)
            {
                s2 = 0;
                return true;
            }

            private static bool IsNullRuntimeLimit(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                // Generic method definitions send s1 to 14. All other methods send it to 18.
                s1 = (m.IsGenericMethodDefinition ? 14 : 18);
                return false;
            }

            private static bool setCultureNameDefineDefaultConstructor(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                s2 = 0;
                // Reads the second parameter and calls GetGenericTypeDefinition on its type. That
                // call throws InvalidOperationException when the type is not generic, so callers
                // must establish that first.
                return (m.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>));
            }

            private static bool FixedSizeArrayListgetDefaultValue(ref int s1, ref int s2, ref int s3, ParamInfo param1)
            {
                s2 = 0;
                return (param1.IsOutput);
            }

            private static bool WindowObjectInlineSig(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                s2 = 0;
                return false;
            }

            private static bool FullTrustAssembliesByte(ref int s1, ref int s2, ref int s3, ParamInfo param1)
            {
                s2 = 0;
                return (!param1.IsOutput);
            }

            private static bool DefaultNameClaimTypeComObject(ref int s1, ref int s2, ref int s3, ParamInfo param1)
            {
                s2 = 0;
                return (param1.IsOutput);
            }

            private static bool KeywordsConcurrentExclusiveSchedulerPair(ref int s1, ref int s2, ref int s3, ref object o, MethodInfo m)
            {
                // Reads the second parameter without a length check, so m must take at least two
                // parameters. A generic type there sends s1 to 17, otherwise to 18.
                s1 = (m.GetParameters()[1].ParameterType.IsGenericType ? 17 : 18);
                return false;
            }

            private static bool DefaultIconClaims(ref int s1, ref int s2, ref int s3, Diagnostic param1)
            {
                s2 = 0;
                // Only Error severity counts. Warnings and info diagnostics give false.
                return (param1.Severity == DiagnosticSeverity.Error);
            }

            private static string ParseRecordsetOpcode(ref int s1, ref int s2, ref int s3, ref object o, XElement xElem)
            {
                XElement elem = xElem;
                // The attribute name is assembled at run time from four XOR-ed character pairs,
                // and the buffer is also stored in o, so the caller can see the last array used.
                o = new char[4]
                {
                    (char)(128 ^ 238),
                    (char)(72 ^ 41),
                    (char)(179 ^ 222),
                    (char)(105 ^ 12)
                };
                // Attribute returns null when no attribute of that name exists, and the ?.
                // operator carries that null into str instead of throwing.
                string str = elem.Attribute(new string((char[])o))?.Value;
                // A missing attribute gives null from the null-conditional access. The method then
                // returns an empty string instead, so callers never receive null from this method.
                if (str == null)
                {
                    o = new char[0];
                    str = new string((char[])o);
                }
                s2 = 0;
                return str;
            }
        }

        private sealed partial class RemoteOnlyEventInfo
        {
            /// <summary>
            /// Runs ICustomMarshalerTryParseExact once, before any member of RemoteOnlyEventInfo is
            /// first used.
            /// </summary>
            static RemoteOnlyEventInfo()
            {
                ICustomMarshalerTryParseExact();
            }

            private static bool VolumeSeparatorCharGetCustomAttribute(ref int s1, ref int s2, ref int s3, string path, RemoteOnlyEventInfo info)
            {
                s2 = 0;
                // Compares only the file name part of path, so two paths in different folders with
                // the same file name compare equal here.
                return System.IO.Path.GetFileName(path) != info.HashElementTransformIWinRTClassActivator;
            }
        }

        // Security: the component steps below name members and types that no file declares; they
        // are not built.
#if COMPONENT_STEPS_LEFT_OUT
        private static void ISTOREENUMFILESFLAGSHost(ref int s, ref int f, ref int r, Exception error, ref string securitysponsor, ref Exception server, ref object awaitertaskobj, ref bool deserializednode, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> foundparams, ref string name, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail param2,
            ref DefaultInterpolatedStringHandler ttextLabelUri, ref string ttextLabelName,
            ref int componentsCount, ref string text, ref string firstValueUri, ref string itemValueMarkPosition, ref string transference,
            ref DefaultInterpolatedStringHandler byteposition, ref DefaultInterpolatedStringHandler normalCase, ref DefaultInterpolatedStringHandler failureKind, ref string parametersGenericType, ref DefaultInterpolatedStringHandler logicalThreadCollection, ref DefaultInterpolatedStringHandler keyBuilder,
            ref DefaultInterpolatedStringHandler alreadyEntered, ref string quasiAssemblyGetType, ref int metadata, ref GH_ParamAccess pointerTypeContextInstanceId, ref DefaultInterpolatedStringHandler backupDisableRedirection, ref DefaultInterpolatedStringHandler latortTake,
            ref string sourceName, ref int destBytes, ref DefaultInterpolatedStringHandler nameClaimValueRedirectKnownDlls, ref string loadPath, ref int lineCount,
            ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string folder, ref string fileName,
            ref (int, int) range, ref DefaultInterpolatedStringHandler message, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageKey,
            ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception referenceError,
            ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Code is handed on as it stands and may be null at this point. f = 3 and r = 396 are
            // then read by the caller to choose how to continue.
            component.ParseFailureKindgetCursorSize(code);
            f = 3;
            r = 396;
        }

        private static void OptionalPermissionsOPTIL(ref int s, ref int f, ref int r, Exception error, ref string securitysponsor, ref Exception server, ref object awaitertaskobj, ref bool deserializednode, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> foundparams, ref string name, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail param2,
            ref DefaultInterpolatedStringHandler ttextLabelUri, ref string ttextLabelName,
            ref int componentsCount, ref string text, ref string firstValueUri, ref string itemValueMarkPosition, ref string transference,
            ref DefaultInterpolatedStringHandler byteposition, ref DefaultInterpolatedStringHandler normalCase, ref DefaultInterpolatedStringHandler failureKind, ref string parametersGenericType, ref DefaultInterpolatedStringHandler logicalThreadCollection, ref DefaultInterpolatedStringHandler keyBuilder,
            ref DefaultInterpolatedStringHandler alreadyEntered, ref string quasiAssemblyGetType, ref int metadata, ref GH_ParamAccess pointerTypeContextInstanceId, ref DefaultInterpolatedStringHandler backupDisableRedirection, ref DefaultInterpolatedStringHandler latortTake,
            ref string sourceName, ref int destBytes, ref DefaultInterpolatedStringHandler nameClaimValueRedirectKnownDlls, ref string loadPath, ref int lineCount,
            ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string folder, ref string fileName,
            ref (int, int) range, ref DefaultInterpolatedStringHandler message, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageKey,
            ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception referenceError,
            ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // Script files are ensured before s moves on to 297, so later states can expect them
            // on disk.
            component.EnsureScriptFiles();
            s = 297;
        }

        private static bool InputEncodingReserveProcessor(ref int s, ref int f, ref int r,
            Exception error, ref object compErrors, ref CancellationToken cancelToken, ref SyntaxTree tree, ref SyntaxNode root, ref MetadataReferenceProperties referenceProperties, ref SemanticModel model, ref INamedTypeSymbol baseSymbol, ref bool convert, ref bool hasMethods, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax classDeclaration, ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol ttpe, ref bool readOnlyInt32Array, ref Exception destination, ref string invokeClassToProxy,
            string friendname)
        {
            // The delegate is built once and cached in a static field through ??=-style
            // assignment, so later calls reuse it. A class with at least one method declaration
            // sends s to 148, otherwise to 147.
            hasMethods = classDeclaration.Members.OfType<MethodDeclarationSyntax>().Any(POLICYCREATEACCOUNTMakePointerType.DeleteKeysetgetIsSecured ?? (POLICYCREATEACCOUNTMakePointerType.DeleteKeysetgetIsSecured = new Func<MethodDeclarationSyntax, bool>(POLICYCREATEACCOUNTMakePointerType.IsEnabledOpaqueLength.AllowGenericSecurityDescriptor)));
            s = hasMethods ? 148 : 147;
            return false;
        }

        private static bool ConstructionExceptionLoadFrom(
            ref int s, ref int f, ref int r,
            ref object configurationAsyncState, CodeIDECSharpComponent componentDataComponent, GH_IO.Serialization.GH_IWriter readerXmlRootRecord)
        {

            // An empty or null IsRetvalEnumNestedTypes selects 417, and any other value selects
            // 418.
            s = ((string.IsNullOrEmpty(componentDataComponent.IsRetvalEnumNestedTypes))) ? 0 + 417 : 1 + 417;
            return false;

        }

        private static void getSourceNameElementType(ref int s, ref int f, ref int r, Exception error, ref string securitysponsor, ref Exception server, ref object awaitertaskobj, ref bool deserializednode, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> foundparams, ref string name, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail param2,
            ref DefaultInterpolatedStringHandler ttextLabelUri, ref string ttextLabelName,
            ref int componentsCount, ref string text, ref string firstValueUri, ref string itemValueMarkPosition, ref string transference,
            ref DefaultInterpolatedStringHandler byteposition, ref DefaultInterpolatedStringHandler normalCase, ref DefaultInterpolatedStringHandler failureKind, ref string parametersGenericType, ref DefaultInterpolatedStringHandler logicalThreadCollection, ref DefaultInterpolatedStringHandler keyBuilder,
            ref DefaultInterpolatedStringHandler alreadyEntered, ref string quasiAssemblyGetType, ref int metadata, ref GH_ParamAccess pointerTypeContextInstanceId, ref DefaultInterpolatedStringHandler backupDisableRedirection, ref DefaultInterpolatedStringHandler latortTake,
            ref string sourceName, ref int destBytes, ref DefaultInterpolatedStringHandler nameClaimValueRedirectKnownDlls, ref string loadPath, ref int lineCount,
            ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string folder, ref string fileName,
            ref (int, int) range, ref DefaultInterpolatedStringHandler message, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageKey,
            ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception referenceError,
            ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // A fresh zero-length array builds the empty sourceName. The same array is kept in
            // awaitertaskobj. destBytes restarts at 0 before s moves to 344.
            char[] empty = new char[0];
            awaitertaskobj = empty;
            sourceName = new string(empty);
            destBytes = 0;
            s = 344;
        }

        private static string GlobalizationExtensionsGetEntryAssembly(ref int s, ref int f, ref int r, ref string folder, ref object state)
        {
            // Assembly.Location can be an empty string, and GetDirectoryName returns null for an
            // empty or root path. Both cases send s to 49.
            folder = System.IO.Path.GetDirectoryName(typeof(GH_Component).Assembly.Location);
            s = string.IsNullOrEmpty(folder) ? 49 : 50;
            return null;
        }

        private static void getHasElementTypeManualReset(ref int s, ref int f, ref int r, Exception error, ref object keepReleaseCurrentObj,
            ref string assemblyval,
            ref string values,
            ref string scriptFolder,
            ref string csprojPath,
            ref System.Xml.XmlDocument xmlDocument,
            ref System.Xml.XmlNode itemnode,
            ref string valuetype,
            ref bool erroredXmlItemItem,
            ref System.Collections.IEnumerator xmlChildNodes,
            ref System.Xml.XmlNode xmlChildItem,
            ref System.Xml.XmlAttribute xmlChildNamespaceAttr,
            ref System.Xml.XmlNode xmlChildChildItem,
            ref IDisposable vsdisposer,
            ref System.Xml.XmlElement vselementItem,
            ref System.Xml.XmlAttribute vsValueAttribute,
            ref System.Xml.XmlElement subnode,
            ref System.Xml.XmlElement vsitem,
            ref string rtvartype,
            ref Exception descriptordinal, CodeIDECSharpComponent csharpcomponent)
        {
            // The script path is requested first. Its return value is not kept, and the folder and
            // project paths are read after it.
            csharpcomponent.GetScriptFilePath();
            scriptFolder = csharpcomponent.GetScriptFolderPath();
            csprojPath = csharpcomponent.GetCsprojFilePath();
            // Ordinal substring test: any values string containing the script folder anywhere
            // selects 464, otherwise 465.
            s = values.Contains(scriptFolder) ? 464 : 465;
        }

        private static void OrderDefaultRoleClaimType(ref int s, ref int f, ref int r, Exception error, ref object keepReleaseCurrentObj,
            ref string assemblyval,
            ref string values,
            ref string scriptFolder,
            ref string csprojPath,
            ref System.Xml.XmlDocument xmlDocument,
            ref System.Xml.XmlNode itemnode,
            ref string valuetype,
            ref bool erroredXmlItemItem,
            ref System.Collections.IEnumerator xmlChildNodes,
            ref System.Xml.XmlNode xmlChildItem,
            ref System.Xml.XmlAttribute xmlChildNamespaceAttr,
            ref System.Xml.XmlNode xmlChildChildItem,
            ref IDisposable vsdisposer,
            ref System.Xml.XmlElement vselementItem,
            ref System.Xml.XmlAttribute vsValueAttribute,
            ref System.Xml.XmlElement subnode,
            ref System.Xml.XmlElement vsitem,
            ref string rtvartype,
            ref Exception descriptordinal, CodeIDECSharpComponent csharpcomponent)
        {
            // Advances the non-generic XML child enumerator. 469 handles the next child, and 475
            // follows once the children are exhausted.
            s = xmlChildNodes.MoveNext() ? 469 : 475;
        }

        private static void BodyDispIdAttribute(
            ref int s, ref int f, ref int r,
            Exception error, ref object keepReleaseCurrentObj,
            ref object[] resultExecutionInitiator,
            ref object[] readerSecurityRightsByte,
            ref int acceptFamilybyteposition,
            ref int failureKini,
            ref object instanceButtons,
            ref Type messageType,
            ref object actualstructInstance,
            ref MethodInfo invokeMember,
            ref object[] quasiMethod,
            ref MethodInfo numthreadsMethod,
            ref object unlikelystructContainer,
            ref Type input,
            ref object actualstructContainer,
            ref MethodInfo scheduledTask,
            ref object[] contextTypeObj,
            ref object[] unlikelyargs,
            ref List<FaultCodeMachineName.viewgetDetail> paramList,
            ref int paramIndex,
            ref int paramCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception lastError, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            // acceptFamilybyteposition indexes the parameter collection directly and must be in
            // range. List access selects 195, any other access 196.
            s = (component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry[acceptFamilybyteposition].Access == GH_ParamAccess.list) ? 195 : 196;
        }

        private static void getFirstPermissionThatFailedChineseLunisolarCalendar(
            ref int s, ref int f, ref int r,
            Exception error, ref object keepReleaseCurrentObj,
            ref object[] resultExecutionInitiator,
            ref object[] readerSecurityRightsByte,
            ref int acceptFamilybyteposition,
            ref int failureKini,
            ref object instanceButtons,
            ref Type messageType,
            ref object actualstructInstance,
            ref MethodInfo invokeMember,
            ref object[] quasiMethod,
            ref MethodInfo numthreadsMethod,
            ref object unlikelystructContainer,
            ref Type input,
            ref object actualstructContainer,
            ref MethodInfo scheduledTask,
            ref object[] contextTypeObj,
            ref object[] unlikelyargs,
            ref List<FaultCodeMachineName.viewgetDetail> paramList,
            ref int paramIndex,
            ref int paramCount,
            ref GH_ParamAccess access,
            ref TargetInvocationException invocationError,
            ref Exception lastError, CodeIDECSharpComponent component, IGH_DataAccess DA)
        {
            // Loop guard over paramList. 208 handles paramIndex, and 216 follows once every entry
            // is done. An empty list goes straight to 216.
            s = paramIndex < paramList.Count ? 208 : 216;
        }

        private static List<string> getWriterSeqNumGetIssuerName(ref int s, ref int f, ref int r, Exception error, ref List<string> result, ref object state, ref CancellationToken cancelToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string tupleText, ref Exception lastError, string path, CodeIDECSharpComponent component)
        {
            // The pair enumerator is released here. f = 3 marks the step for the caller, and the
            // null return carries no result.
            pairEnumerator.Dispose();
            f = 3;
            return null;
        }

        private static void FromOACurrencyFailedAccess(
            ref int s, ref int f, ref int r,
            ref object keepReleaseCurrentObj,
            ref string fromDoc,
            ref string toDoc,
            ref string setAsCy,
            ref string setAsCyTemp,
            ref string message,
            ref string line1,
            ref string line2,
            ref string line3,
            ref string line4,
            ref string modDoc,
            ref string fileExist,
            ref string ss7,
            ref string dll7,
            ref string hexa7,
            ref string dataValue,
            ref string dll2,
            ref string dll3,
            ref string dllName,
            ref string dllPath,
            ref string dllFolder,
            ref string dllTarget,
            ref DefaultInterpolatedStringHandler builder5,
            ref string roottext,
            ref Guid guid,
            ref string body,
            ref DefaultInterpolatedStringHandler builder6,
            ref string k6,
            ref string k7,
            ref string char7, string tempColl7, string mtabledcs, CodeIDECSharpComponent csharpc7)
        {
            // dll2 is compared with an empty string built from a zero-length array. Only an
            // exactly empty dll2 selects 35. A null dll2 selects 33.
            char[] empty = new char[0];
            keepReleaseCurrentObj = empty;
            s = dll2 == new string(empty) ? 35 : 33;
        }

        private static void ModulusgetIsErrorRedirected(ref int s, ref int f, ref int r, Exception error, ref string owner, ref object state, ref string key, ref string value, ref CancellationToken cancelToken, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string name, ref string version, ref string path, ref string text, ref DefaultInterpolatedStringHandler message, CodeIDECSharpComponent component)
        {
            f = 0;
        }

        private static IEnumerable<string> setXCertificateSetUnderlyingWriter(ref int s, ref int f, ref int r, CodeIDECSharpComponent component)
        {
            // The iterator starts in state -2 and is tied to the component before it is returned.
            // Its work therefore runs only when the caller enumerates it.
            IIdentityPermissionFactoryPublisherMembershipCondition iterator = new IIdentityPermissionFactoryPublisherMembershipCondition(-2);
            iterator.OriginalExceptionIServerChannelSink = component;
            f = 0;
            return iterator;
        }

        private static void BackgroundBlueInternalCall(
            ref int s, ref int f, ref int r,
            ref object keepReleaseCurrentObj,
            ref string fromDoc,
            ref string toDoc,
            ref string setAsCy,
            ref string setAsCyTemp,
            ref string message,
            ref string line1,
            ref string line2,
            ref string line3,
            ref string line4,
            ref string modDoc,
            ref string fileExist,
            ref string ss7,
            ref string dll7,
            ref string hexa7,
            ref string dataValue,
            ref string dll2,
            ref string dll3,
            ref string dllName,
            ref string dllPath,
            ref string dllFolder,
            ref string dllTarget,
            ref DefaultInterpolatedStringHandler builder5,
            ref string roottext,
            ref Guid guid,
            ref string body,
            ref DefaultInterpolatedStringHandler builder6,
            ref string k6,
            ref string k7,
            ref string char7, string tempColl7, string mtabledcs, CodeIDECSharpComponent csharpc7)
        {
            // File.Exists returns false for null, empty or invalid paths and on access errors, so
            // all of those select 31.
            s = System.IO.File.Exists(line4) ? 37 : 31;
        }

        private static void HSTRINGHEADERPopDirectionalFormat(ref int s, ref int f, ref int r, Exception error, ref string securitysponsor, ref Exception server, ref object awaitertaskobj, ref bool deserializednode, ref List<FaultCodeMachineName.viewgetDetail> parameters, ref List<FaultCodeMachineName.viewgetDetail> foundparams, ref string name, ref List<FaultCodeMachineName.viewgetDetail>.Enumerator enumerator, ref FaultCodeMachineName.viewgetDetail param, ref FaultCodeMachineName.viewgetDetail param2,
            ref DefaultInterpolatedStringHandler ttextLabelUri, ref string ttextLabelName,
            ref int componentsCount, ref string text, ref string firstValueUri, ref string itemValueMarkPosition, ref string transference,
            ref DefaultInterpolatedStringHandler byteposition, ref DefaultInterpolatedStringHandler normalCase, ref DefaultInterpolatedStringHandler failureKind, ref string parametersGenericType, ref DefaultInterpolatedStringHandler logicalThreadCollection, ref DefaultInterpolatedStringHandler keyBuilder,
            ref DefaultInterpolatedStringHandler alreadyEntered, ref string quasiAssemblyGetType, ref int metadata, ref GH_ParamAccess pointerTypeContextInstanceId, ref DefaultInterpolatedStringHandler backupDisableRedirection, ref DefaultInterpolatedStringHandler latortTake,
            ref string sourceName, ref int destBytes, ref DefaultInterpolatedStringHandler nameClaimValueRedirectKnownDlls, ref string loadPath, ref int lineCount,
            ref List<string> lines, ref List<string> usings, ref string[] splitLines, ref int lineIndex, ref string line, ref string trimmedLine, ref string folder, ref string fileName,
            ref (int, int) range, ref DefaultInterpolatedStringHandler message, ref string scriptPath, ref string projectPath, ref XDocument project, ref IEnumerator<string> packageEnumerator, ref string packageName, ref string packageKey,
            ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) reference, ref string referencePath, ref Exception referenceError,
            ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string code, ref CancellationToken cancelToken, ref ScriptState<object> scriptState, ref MethodInfo method, ref Exception runError, CodeIDECSharpComponent component)
        {
            // packageKey already present in the set selects 371, otherwise 369.
            s = component.NullableEqualityComparerSetConfigurationBytes.Contains(packageKey) ? 371 : 369;
        }

        private static bool setPartialTrustVisibilityLevelUnmanagedMemoryStream(ref int s, ref int f, ref int r, ref CodeIDEScriptBase scriptbase, ref Rhino.Geometry.BoundingBox codeidecshar, CodeIDECSharpComponent csharpcomponent)
        {
            // The DXDSNRealProxy flag alone decides between 226 and 225.
            s = csharpcomponent.DXDSNRealProxy ? 226 : 225;
            return false;
        }

        private static void NullStreamEnumInstallerDeploymentMetadataProperties(ref int s, ref int f, ref int r, Exception error, ref object keepReleaseCurrentObj,
            ref string assemblyval,
            ref string values,
            ref string scriptFolder,
            ref string csprojPath,
            ref System.Xml.XmlDocument xmlDocument,
            ref System.Xml.XmlNode itemnode,
            ref string valuetype,
            ref bool erroredXmlItemItem,
            ref System.Collections.IEnumerator xmlChildNodes,
            ref System.Xml.XmlNode xmlChildItem,
            ref System.Xml.XmlAttribute xmlChildNamespaceAttr,
            ref System.Xml.XmlNode xmlChildChildItem,
            ref IDisposable vsdisposer,
            ref System.Xml.XmlElement vselementItem,
            ref System.Xml.XmlAttribute vsValueAttribute,
            ref System.Xml.XmlElement subnode,
            ref System.Xml.XmlElement vsitem,
            ref string rtvartype,
            ref Exception descriptordinal, CodeIDECSharpComponent csharpcomponent)
        {
            // Sets both the f and r codes. s is left unchanged.
            f = 6; r = 486;
        }

        private static bool AuthorizationDecisionUnobservedTaskExceptionEventArgs(ref int s, ref int f, ref int r, Exception error, ref string securitysponsor, ref object awaitertaskobj, ref HashSet<string> glob, ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse corefx, ref IEnumerator<string> enumv2, ref string stringsplits, ref string parameter, ref bool dllScope, CodeIDECSharpComponent name)
        {
            // The string enumerator is advanced here. 423 handles the current item, and 427
            // follows once the enumerator is exhausted.
            s = enumv2.MoveNext() ? 423 : 427;
            return false;
        }

        private static void TOKENPRIVILEGEsetAsCy(
            ref int s, ref int f, ref int r,
            ref object keepReleaseCurrentObj,
            ref string fromDoc,
            ref string toDoc,
            ref string setAsCy,
            ref string setAsCyTemp,
            ref string message,
            ref string line1,
            ref string line2,
            ref string line3,
            ref string line4,
            ref string modDoc,
            ref string fileExist,
            ref string ss7,
            ref string dll7,
            ref string hexa7,
            ref string dataValue,
            ref string dll2,
            ref string dll3,
            ref string dllName,
            ref string dllPath,
            ref string dllFolder,
            ref string dllTarget,
            ref DefaultInterpolatedStringHandler builder5,
            ref string roottext,
            ref Guid guid,
            ref string body,
            ref DefaultInterpolatedStringHandler builder6,
            ref string k6,
            ref string k7,
            ref string char7, string tempColl7, string mtabledcs, CodeIDECSharpComponent csharpc7)
        {
            // File.Exists returns false for a null, empty or unreachable path, which selects 40.
            s = System.IO.File.Exists(fileExist) ? 41 : 40;
            return;
        }

        private static List<string> IsPropertyEmptyArray(ref int s, ref int f, ref int r, Exception error, ref List<string> result, ref object state, ref CancellationToken cancelToken, ref XDocument document, ref IEnumerator<KeyValuePair<string, string>> pairEnumerator, ref KeyValuePair<string, string> pair,
            ref string key, ref string value, ref DefaultInterpolatedStringHandler message, ref IEnumerator<(string, string)> tupleEnumerator, ref (string, string) tuple, ref string tupleText, ref Exception lastError, string path, CodeIDECSharpComponent component)
        {
            s = 124;
            return null;
        }

        private static bool MemberFilterParameterType(ref int s, ref int f, ref int r, Exception error, ref string ownerselement, ref object keepReleaseCurrentObj,
            ref HashSet<string> declaredProperty,
            ref GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse referenceFilter,
            ref IEnumerator<string> enumv3, ref string memberenumv3, ref string memberCurrentEnumv3, ref bool securityKAY, CodeIDECSharpComponent csharpcomponent)
        {
            memberenumv3 = enumv3.Current;
            // Current is read only after a MoveNext that returned true. The filter result selects
            // 426 when true and 424 otherwise.
            s = referenceFilter.ContextCallbackSyncStack(ownerselement, memberenumv3) ? 426 : 424;
            return false;
        }
#endif
    }
}
