/*
 * Static helpers for a C# script component, each doing one small step of its work: running a
 * compiled script and keeping its return value, drawing viewport meshes, reading script and
 * project paths, checking files, walking parameter lists and XML nodes, and writing output lists.
 * Almost every helper takes a long run of ref locals from its caller, touches only a few of them
 * and writes a number into one or more leading ref ints, usually picked by a yes/no test scaled
 * and offset. State is shared through those ref locals and through fields of the component passed
 * in, chiefly the parsed parameter list that IsArrayReceive stores and the index-based helpers
 * compare against. So the list has to be filled before any of the count comparisons run, and a
 * Script<object> must already sit in the ref slot before HostFileIsSuffix executes it.
 */
#region Script Imports
using System;
using System.IO;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Xml;
using System.Xml.Linq;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Diagnostics;
using System.Reflection;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

using Rhino;
using Rhino.Geometry;
using Rhino.Collections;
using Rhino.DocObjects;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Attributes;
using GhostWriter.Properties;
#endregion


#pragma warning restore CS1702
#pragma warning restore CS1701

#pragma warning restore IDE1006
#pragma warning restore CS8618
#pragma warning restore CS0236

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes dozens of ref arguments but changes only the second and third ref ints; every
        /// other argument, including the exception and the component, is left as the caller passed
        /// it.
        /// </summary>
        private static void GetXsdTypeServerIdentityObject(ref int InnerSeveranceSelectionformatStringsRowIndexfansConflictdimensionCount, ref int wideException, ref int LocalApplicationDataClosableIOreductionMigrationNextDownNuGetPackageGeneratorSourceMonikerName, Exception UnaryILookupshelfY, ref string ctrleV, ref Exception TraceListenersGetHashCode, ref object storedIdentitytfE, ref bool ListOperationUpgradetransientExceptionFlag, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SessionInfolimecontrolState, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> getParameterswebCH, ref string MetadataStreampropertyName, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator unaryCont, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis bodydsGUI, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis clientService, ref string EndOfStreamParamcancellationTokenNotSymmetric, ref int selfAssemblyInformationalVersionfor, ref string openhvSysID, ref string veryvC, ref string verboseMethodNamePointercanonicalCommandTextFromObjectupdateQuerytransferResult, ref string queryStringKeyIdentifierChanged, ref string textP, ref string Emitaqc, ref int daccess, ref GH_ParamAccess tempArgNow, ref string hashCodeNextMonth, ref int RequiredScopeOptionsAwareintervalss, ref string MetadataSectionTextInfoAssertThrowsSeconds, ref int stoppingNamestructUriString, ref List<string> Baserawchanged, ref List<string> getSubstringpheMessagez, ref string[] containsBusinessCategoryIdentitya, ref int thisIteratorswapidentity, ref string toFileTimetdoc, ref string nowsystemNull, ref string valueFactoryToDecimalboolx, ref string initialSizereflectedRuntimeDefaultNamespacepupdatedTimestampexclusive, ref (int, int) safe, ref string originalResultUriString, ref string writerFileSystemdelta, ref XDocument HaserrorCodes, ref IEnumerator<string> substream, ref string ReceiveprodMetadata, ref string brushEnquired, ref IEnumerator<(string, string)> oauserName, ref (string, string) dotcultureInfo, ref string cmSourceCasei, ref Exception StructSepaluatedA, ref ScriptOptions descriptiongshijacklyCompare, ref Script<object> crypto, ref Compilation corporationToUpperInvariantr, ref IEnumerable<Diagnostic> ImmutableStringAhHexAssemblyscripts, ref string Nulllive, ref CancellationToken exports, ref ScriptState<object> descriptorredefault, ref MethodInfo crtypegetTypeFromCLSIDHasFieldcomponentCommandTextBuilder, ref Exception HandlesNullADADSSCHEMAspindle, CodeIDECSharpComponent vvtt)
        {
            // Fixed values: 4 into the second ref int and 381 into the third, with no test
            // involved.
            wideException = 4;
            LocalApplicationDataClosableIOreductionMigrationNextDownNuGetPackageGeneratorSourceMonikerName = 381;
        }
        
        /// <summary>
        /// Only the second ref int is written; the script text, the enumerators and the XML
        /// document are not read.
        /// </summary>
        private static List<string> LegacyEvidenceWrappermowned(ref int SkipManagedMethodColonushbridgetail, ref int IdexecuteHereSdtChsrneXmlTextReaderScanGetCannotMessageFilterStacksedint, ref int SetStreamarrayXmlSchemaValidatorOptappendData, Exception StackCrawlMarkHandleIOicicappeditage, ref List<string> usingAudited, ref object unaryIgnoreCasefansUndisposedwrite, ref CancellationToken SettingAttributestrackStarteddispose, ref XDocument nameProductignoredSurrogates, ref IEnumerator<KeyValuePair<string, string>> resultOSVersionVariablesisOptional, ref KeyValuePair<string, string> ConflictoicontainerSize, ref string finallyKEYUpdateRecordshashCodeserviceExceptionCode, ref string getMouseChannels, ref IEnumerator<(string, string)> controlgetErrorpaths, ref (string, string) newValue_currentUserAceNATIVE, ref string unaryDiffA, ref Exception xroT, string scriptText, CodeIDECSharpComponent cosalb)
        {
            IdexecuteHereSdtChsrneXmlTextReaderScanGetCannotMessageFilterStacksedint = 4;
            // default(List<string>) is null, so a caller that enumerates the result without a null
            // check throws NullReferenceException.
            return default(List<string>);
        }
        
        /// <summary>
        /// Runs the script held in the Script&lt;object&gt; ref, keeps the resulting ScriptState in
        /// its ref slot, copies the script's return value into a component field and reports
        /// through the first ref int whether that value was null.
        /// </summary>
        private static bool HostFileIsSuffix(ref int LIBLOGGERAsSubordinateElementsgetAtom4321, ref int HostProtectionAttributeProviders, ref int XcACLDebuggerBeforeFieldInit, Exception TimeZoninvariantExceptionHasFlag, ref object name_currentUser_paths, ref ScriptOptions scriptOptions, ref Script<object> yigit, ref Compilation knIDENTITYNotSetExpectedNextDown, ref IEnumerable<Diagnostic> theEqualityfixedwebEndPoint, ref string openText, ref bool notListsOutParameterOptional, ref CancellationToken idx, ref ScriptState<object> newValueFactory, ref MethodInfo HostProtectionAttributeProvidersCallbackaixmbropdowns1, CodeIDECSharpComponent fhMLP, GH_IO.Serialization.GH_IReader waitableOrdinalIgnoreCase)
        {
            Script<object> Nexusemed = yigit;
            // The token slot is reset to default, which equals CancellationToken.None, so this run
            // cannot be cancelled through any token the caller passed in.
            idx = default(CancellationToken);
            // No globals object and no catch predicate are passed, so an exception thrown by the
            // script propagates into the task, and reading Result blocks until the run finishes
            // and rethrows it wrapped in an AggregateException.
            ScriptState<object> unaryActivegetEnumTotalengthemphasisnetwork = Nexusemed.RunAsync(null, (System.Func<Exception, bool>)null, idx).Result;
            newValueFactory = unaryActivegetEnumTotalengthemphasisnetwork;
            // The field keeps the last run's return value; a script whose top-level code ends
            // without a return expression leaves ReturnValue null here.
            fhMLP.LocalApplicationDataHashCollisionThreshold = newValueFactory.ReturnValue;
            // The 0/1 flag set below is 0 for a non-null return value and 1 for null.
            int stlocWindowsHostdeclaratienum;
            if (fhMLP.LocalApplicationDataHashCollisionThreshold != null)
            {
                stlocWindowsHostdeclaratienum = 0;
            }
            else
            {
                stlocWindowsHostdeclaratienum = 1;
            }
            // Worked values: a non-null return value gives 0 * 2 + 401 = 401, a null one gives 1 *
            // 2 + 401 = 403.
            int localsallochungarianuphillnote = stlocWindowsHostdeclaratienum * 2 + 401;
            LIBLOGGERAsSubordinateElementsgetAtom4321 = localsallochungarianuphillnote;
            // The returned bool is always false; the outcome of the run reaches the caller only
            // through the ref slots and the component field.
            return default(bool);
        }
        
        /// <summary>
        /// Reads none of its list, enumerator or string arguments; it only writes fixed numbers and
        /// returns null.
        /// </summary>
        private static string HasFlagExpandPrime(ref int TooBigindexitSecurityResultlocker, ref int enOIDSsingleAndReverseDepthundo, ref int NullLocalscompilemin, Exception ADSSCHEMAspindle, ref getCoClasssetPercentPositivePattern nextDo, ref object stateObject, ref string pathExamples, ref HashSet<string> userNametypeSyslabelsGenericComparedeciarrayLen, ref List<string> errorResSafeBcrypt, ref List<string>.Enumerator s_, ref List<string> ctyperesult, ref List<string> knBeforeFieldInitldfCodeThrowcutoff, ref string[] resitalian, ref int stackSizeKeyEncryptiongreek, ref string fillnomErrors, ref string after, ref List<string>.Enumerator style, ref string normalcharset, ref List<string> braces, ref List<string> defaultWebadd, ref string rows, ref string createDATUM_RECORDSDepth, ref string fieldText, ref List<string> props, string alF)
        {
            // 1 goes into the second ref int and 272 into the third.
            enOIDSsingleAndReverseDepthundo = 1;
            NullLocalscompilemin = 272;
            return default(string);
        }
        
        /// <summary>
        /// Forwards a preview request to the script instance held in the ref slot, then writes 0
        /// into the second ref int and returns true.
        /// </summary>
        private static bool UseAttributeSetting(ref int StreamingContextStatesendFileNetworkStream3, ref int detailsDoublelockerMessage, ref int ImmutableStringAhHexAssemblySizeOf, ref CodeIDEScriptBase LogEntrydacl, CodeIDECSharpComponent canon, Grasshopper.Kernel.IGH_PreviewArgs closesoptionalConvertFrominTo)
        {
            // If the script instance slot is null this throws NullReferenceException, and the two
            // writes after it do not happen.
            LogEntrydacl.DrawViewportMeshes(closesoptionalConvertFrominTo);
            bool trymembersCastErrorCodesequalsmatches_ = true;
            detailsDoublelockerMessage = 0;
            return trymembersCastErrorCodesequalsmatches_;
        }
        
        /// <summary>
        /// Tells whether a string field on the component is empty, returning the zero-length char
        /// array through the object ref and the test result through the first ref int.
        /// </summary>
        private static string StackCrawlMarkHandlegetCachePath(ref int custom5vaparamdecl, ref int Hostselect, ref int streamLength_, ref object dynControlind, ref string eventArgpositions, CodeIDECSharpComponent EmitOpCodeAsciiCharClamp)
        {
            string gucQueueddefacepwthridentifier = EmitOpCodeAsciiCharClamp.MetadataSectionDependentOSDataDeleteKeyset;
            // A zero-length array: new string(...) on it gives the empty string, and the same
            // array object is handed back to the caller through the object ref.
            char[] thdeptsSDnop = new char[0];
            object varin = thdeptsSDnop;
            dynControlind = varin;
            int ktreedelx;
            // This uses string inequality, so a null field also counts as different from the empty
            // string and takes the first branch.
            if (gucQueueddefacepwthridentifier != new string(thdeptsSDnop))
            {
                ktreedelx = 0;
            }
            else
            {
                ktreedelx = 1;
            }
            // Worked values: a null or non-empty field gives 0 * 1 + 9 = 9, an empty field gives 1
            // * 1 + 9 = 10.
            int whenksMachineXBxbackStore = ktreedelx * 1 + 9;
            custom5vaparamdecl = whenksMachineXBxbackStore;
            // The returned string is always null; only the first ref int and the object ref carry
            // results.
            return default(string);
        }
        
        /// <summary>
        /// Tests whether one of its list arguments has any elements and reports the answer through
        /// the first ref int; a null list throws NullReferenceException at Count.
        /// </summary>
        private static string IOAssemblyAttributesGoHereSM(ref int EndianFormatreductionStorenexTextValuehndvlen, ref int ownerxbackstack, ref int runExtclosureExceptionForYelementNameidxenv, Exception AssemblyAttributesGoHereSMSourceBytePointertransactionFickelsFalseTrue, ref getCoClasssetPercentPositivePattern ImmutableStringAhHexAssemblygotoyear, ref object bufErrs, ref string lineText, ref HashSet<string> continueJetassemblyQualifiedColumnNamesc, ref List<string> Creategetifruntimecompatibilitychecked, ref List<string>.Enumerator charPred, ref List<string> symmetricisOptionallevelbignothingType, ref List<string> avoidBranchaddorMandationlisthighonedx, ref string[] namesplitterFalse, ref int hashCodes, ref string maxDateTimeSiteIdwarnings, ref string knBeforeFieldInitldfCodeThrowtwo, ref List<string>.Enumerator coltest, ref string FileInfoXnNotImplementedExceptionTagTypeSequenceequalscomponent, ref List<string> zvtel, ref List<string> charset0ng, ref string kitdotName, ref string valuename, ref string neutralCulturerev, ref List<string> NativeMethodsArgumentx, string LegacyRulesubject)
        {
            // Worked values: a list with 3 elements gives (1 - 1) * -1 + 268 = 268, an empty list
            // gives (0 - 1) * -1 + 268 = 269.
            int upxzerothousandssprevsequenceequalDirectionnumlex = ((avoidBranchaddorMandationlisthighonedx.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 268;
            EndianFormatreductionStorenexTextValuehndvlen = upxzerothousandssprevsequenceequalDirectionnumlex;
            // The returned string is always null.
            return default(string);
        }
        
        /// <summary>
        /// Advances a loop index by one and reports whether it still points inside the component's
        /// parsed parameter list.
        /// </summary>
        private static void outMaxSizeStringToCoTaskMemAnsi(ref int AssemblyAttributesGoHereSMSourceMaskframeTortypesgeti, ref int SerializedStreamHeader2AttributeUsageAttributesetParam, ref int destOkResultROOTSizeOfhelperzedatapoint, Exception lorumwhilelengthCMaxStackSizemodulecheckSign, ref string addSchemaFormscpyout, ref Exception Parameterd3, ref object classSecurityMinusbackup, ref bool UnaryguidinterestingunresolvedIndexoldfloynone, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> instancesearchContainroomid, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> synjavanew, ref string pars, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator aeParamqMapping, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis ehOutmem, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis numlineFunctionparamO, ref string withCanonicaladdError, ref int num1781UNKNAtnewaptop, ref string matheK, ref string commentPSC, ref string tagUint, ref string localAssemblyaggressive, ref string IssecondsOrdinalIgnore, ref string descriptionText, ref int newobjdependencies, ref GH_ParamAccess inheritedlatch, ref string colorppmrow, ref int modulescopyOutputsTemporaryDirectory, ref string msgTagsizeOfint, ref int zigzazeroGeneratederrtag, ref List<string> python, ref List<string> thenthatflannaloudlowercaseCustomer, ref string[] thatEntry, ref int namestoltrankedgereturntype, ref string readerColumnreferenced, ref string bcpappIdentityevidencePtr, ref string rightBoundwriteTimeoutinvokedfloat, ref string vsvarDROP_SCHEMAident, ref (int, int) declaringTypeposition, ref string offmanagedNonMarshalableValuesOriginalYsystemIdcnote, ref string funcxorl_param, ref XDocument StreamReadertempvsnextto, ref IEnumerator<string> StandardIsolationRelativeBeforeFieldInitfalsecheckFormats, ref string workoutdurationOverlooppBytemsecs, ref string SettingsaliasName, ref IEnumerator<(string, string)> LengthXYnull, ref (string, string) Recursive_while, ref string oxwi, ref Exception MTA4_XADone, ref ScriptOptions addregisterInitializedLocalsNoDefaultsHasInstanceWhiteSpaceChars, ref Script<object> HeaderupdatePrice, ref Compilation Rfunctionerroroccurred, ref IEnumerable<Diagnostic> onwhosebeforeFieldInitpartNameStamps, ref string TwoDaysAgoKBytewriteLine, ref CancellationToken dataGridAbstractEquals, ref ScriptState<object> BeforeFieldInittaskScheduler, ref MethodInfo NULLIDREGEXPAribrinitialLocation, ref Exception idebeforeFieldInitgen, CodeIDECSharpComponent scan)
        {
            // The increment happens before the comparison, so the test is made against the index
            // already moved forward.
            int PointerSizeThisDirectoryvol = (zigzazeroGeneratederrtag + 1);
            zigzazeroGeneratederrtag = PointerSizeThisDirectoryvol;
            // Worked values for a list of 3: index 1 becomes 2, 2 < 3 gives 1 * -5 + 343 = 338;
            // index 2 becomes 3, 3 < 3 fails and gives 343.
            int setModeAllocHHa = (zigzazeroGeneratederrtag < scan.CreatorsSecurityInfoMissingMethodException.Count ? 1 : 0) * -5 + 343;
            AssemblyAttributesGoHereSMSourceMaskframeTortypesgeti = setModeAllocHHa;
        }
        
        /// <summary>
        /// Releases a key/value enumerator the caller is done with and writes 3 into the second ref
        /// int.
        /// </summary>
        private static void SchedulerPairCompatibilityFlag(ref int CreatoridentstrideStreamWriternotns, ref int block1Sequenceequalcoancestorsrelationship, ref int FilesidenticalName, Exception xxReturnTypeDescendantsunique, ref string Fielddisablejsregexp, ref object EndFieldBonematched, ref string ArgumentonBranchnoouter, ref string NotSymmetricPkcs1Paddinglambdaisd, ref CancellationToken opcodespartitioninsertafter, ref IEnumerator<KeyValuePair<string, string>> specsampletracedFound, ref KeyValuePair<string, string> linesmids4, ref string RuleTypeHttpContextnumberOfSessionStatesreturnand, ref string KitschemeColumnNamePath, ref string getAbandonedmutexMessageASTV_, ref string singlenappMiddleNameKeyLengthIndex, CodeIDECSharpComponent dllIdentifierdbvalues)
        {
            // A null enumerator in the slot throws NullReferenceException here, and then the 3 is
            // not written.
            specsampletracedFound.Dispose();
            block1Sequenceequalcoancestorsrelationship = 3;
        }
        
        /// <summary>
        /// Puts the file path of the assembly that defines GH_Component into the string slot named
        /// Message and writes 71 into the first ref int.
        /// </summary>
        private static void InitialCountAllowDashes(ref int optionsminFormattingConfirmdll, ref int SessioneddisablestrAkConfigurationStructSeq12230, ref int TI9minusdbgenName, Exception Colordestdq, ref string RIPattrornextto29, ref object MetadataSectionLocationsunknowns, ref string targetPathSignatureOptionsMisc, ref string verboseexportssamplerule, ref CancellationToken rowIndexPtrExceptionPtrdayOfWeekContainssprinoCs, ref IEnumerator<KeyValuePair<string, string>> EndianFormatreductionStorenexTextValuehndvlen, ref KeyValuePair<string, string> kileviceNameInit, ref string inttorgb, ref string Message, ref string OSVersiondeconstruction, ref string Botilcolon, CodeIDECSharpComponent GetTypeIdExifToolForxpowOf2sort)
        {
            // Assembly.Location yields the loaded file's full path, or an empty string when the
            // assembly was loaded from bytes instead of from a file.
            string sameitambopenAnddrivenTRiblisted = typeof(GH_Component).Assembly.Location;
            Message = sameitambopenAnddrivenTRiblisted;
            optionsminFormattingConfirmdll = 71;
        }
        
        /// <summary>
        /// Compares an index against the count of the component's parsed parameter list; the data
        /// access argument and the object arrays are not touched.
        /// </summary>
        private static void EmbeddedOrdinalIgnoreCase(ref int VersionAccessRulesConditionsecurityAccessorThisGettersHandleRef, ref int MessageSendBytesmsdnMsgSizeOf, ref int HostExecutionContextManagerHandleClosablecharArraypadding, Exception ordinalComparisonIndexOriginalspXmlInput, ref object wordwordBreakCriticaluintPtrstags, ref object[] RIPAttributevideoSendTimeoutvectors, ref object[] unboxifOutputcbEncodingInternalsVisibleToAttributev, ref int simplefrowBeforeIndexhHandleLocalinterval, ref int typeCastValidationModeeemount, ref object MetadataStreamHDRValidBlockTypesunescape, ref Type genericArgDollarSignidth, ref object i_virtualSystemTimeMillisecondsBOOL, ref MethodInfo toolsremoveSkipVisibilitybecauseNotification, ref object[] OpCodesPeekidicon, ref MethodInfo linesstringdictionaryboolnumrecord, ref object hIDDEDregion, ref Type isfixless, ref object yeartic, ref MethodInfo lsDirectoryNameFullNamefps, ref object[] transparentxxHandleMaskedgridar, ref object[] positionstorlocalsinitiatorrealm, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> EnumerablereturnLocal, ref int AttributeTypesSessionLabelTypenewObjectIdentityLinearGradientBrusheof, ref int suppressScopeNewFolderNet_ErrorUInt32, ref GH_ParamAccess culturesilverswksCharSetstartMetadata, ref TargetInvocationException childThisReferencecsxAndFieldsbinaryToolboxItemAttributethree, ref Exception utAccessorPIMessageIttyearName, CodeIDECSharpComponent LightitemSerializableAttributerenameFilerenewyear, IGH_DataAccess NativeAttributesGoModHere)
        {
            // Worked values for a list of 2: index 1 gives 1 * -12 + 193 = 181, index 2 gives 0 *
            // -12 + 193 = 193.
            int chineseFlagsreduction = (simplefrowBeforeIndexhHandleLocalinterval < LightitemSerializableAttributerenameFilerenewyear.CreatorsSecurityInfoMissingMethodException.Count ? 1 : 0) * -12 + 193;
            VersionAccessRulesConditionsecurityAccessorThisGettersHandleRef = chineseFlagsreduction;
        }
        
        /// <summary>
        /// Collects the script folder and project file paths from the component and reports whether
        /// another string argument contains the folder path.
        /// </summary>
        private static void DebugActivityIdTimeZoneInfo(ref int neuKBytetaskgt, ref int bCCmonthName, ref int getDataXnumnths, Exception SendingGenericArgumentsobjectIdentifierprim, ref object ParameterXReyDecimalcollections, ref string scriptPathimplies, ref string scriptKeylocatedD, ref string appevents, ref string SharedMemorybbsppptc, ref XmlDocument source_, ref XmlNode MessagecopyKey, ref string keyparamListeningfieldHasu, ref bool sectionProtectionProviderFound, ref IEnumerator extractreadAhHeirarchicalrom, ref XmlNode propsXmFillramplechk, ref XmlAttribute XXLaINXYBytestartnumbers, ref XmlNode shortpriorj, ref IDisposable dimenStringgibraltar, ref XmlElement tdeclKeewhileTSoffboolean4321, ref XmlAttribute appEntrySlushSysaop, ref XmlElement XMNonceSystemblocksvssyiecondsY, ref XmlElement cultureCost, ref string appsgettercountries, ref Exception MessageLoopTextsupplyThreadarraycopy, CodeIDECSharpComponent addSchemaForminmax)
        {
            // The script file path is requested but its result is discarded; only the folder and
            // project file paths are stored.
            addSchemaForminmax.GetScriptFilePath();
            string solutionpartscatelementCommandTextnodeName = addSchemaForminmax.GetScriptFolderPath();
            appevents = solutionpartscatelementCommandTextnodeName;
            string suffixods = addSchemaForminmax.GetCsprojFilePath();
            SharedMemorybbsppptc = suffixods;
            int AnonllocstackFromRVAParameterLiteFast;
            // string.Contains throws ArgumentNullException if the folder path is null, and a null
            // string in the scriptKeylocatedD slot throws NullReferenceException before that.
            if (scriptKeylocatedD.Contains(appevents))
            {
                AnonllocstackFromRVAParameterLiteFast = 0;
            }
            else
            {
                AnonllocstackFromRVAParameterLiteFast = 1;
            }
            // Worked values: a string that contains the folder path gives 0 * 1 + 456 = 456,
            // otherwise 1 * 1 + 456 = 457.
            int ntyouint = AnonllocstackFromRVAParameterLiteFast * 1 + 456;
            neuKBytetaskgt = ntyouint;
        }
        
        /// <summary>
        /// Reads none of its script, compilation or reader arguments; it writes 5 and 405 into the
        /// second and third ref ints and returns false.
        /// </summary>
        private static bool GetComponentStringTableStringsILOffset(ref int GBORIGflattengouassembliesFollowingFormatd, ref int LastcomponentsbodyrelatedLItemsuffix, ref int getCC, Exception cookiesmsgint, ref object getOrdinalItgxcfg, ref ScriptOptions opAllowedvar, ref Script<object> overridesSBitseekCanProtectedd, ref Compilation uniqueQuilledsizeTDS, ref IEnumerable<Diagnostic> PointerSizeThisDirectoryindSK3, ref string kind, ref bool UnaryUPzerohardenErronamedPipe, ref CancellationToken AttributeTargetsADecFormemsngrowisInternal, ref ScriptState<object> ThreadIdLShiftVirtualshorts, ref MethodInfo BBAttributeAttributeUsageFalseg0Negunicameral, CodeIDECSharpComponent igtddd, GH_IO.Serialization.GH_IReader LabelTypekilourivariablePointervlen)
        {
            LastcomponentsbodyrelatedLItemsuffix = 5;
            getCC = 405;
            return default(bool);
        }
        
        /// <summary>
        /// Resets a few slots before a pass: an empty char array into the object slot, the empty
        /// string into one string slot and 0 into parameterIndex, then 342 into the first ref int.
        /// </summary>
        private static void getCultureWriteIntPtr(ref int progIdIter1TypesprevPointersatt, ref int stackSizePmimtAttribs, ref int ICrosursnamedbldtrtbrt, Exception getBooleanwriteLinecomponentParamdiskid, ref string scriptPathimplies, ref Exception LoopEmblockmec, ref object paddingrettodelays, ref bool deconstructiononetok, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> System2DFileBccfsetentryLenabandd, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> VisualBasicnameTokenskeyValue, ref string startupmathInputreasondummy, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator dlAttributeUsagenamespacesnamespacelfc, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis whatNotEnougheotypCountascending, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis altydededBreaksectionssmallest, ref string sizeofCommandNamesystemroothding, ref int decimalPathsprecedingkkeyembed, ref string toStringReturnTypefdtimeoutMillisecondsRAs, ref string Itembyonlyreturns, ref string secondsDictionaryMinutesSymmetricrw, ref string attemptedDesktopidtag, ref string appsDeepSourcePropertyIamThingHashCodes, ref string descriptionText, ref int filenssysFont, ref GH_ParamAccess encodingrsrrunRegExprebaseon, ref string firstLevelmodsettingsgroupdecls, ref int appendedassembliesBasedsngcsvelementCommandTextnodeName, ref string alpha__PageBrushalgorithmname, ref int parameterIndex, ref List<string> getEnvironmentVariabletupsoffsetOfcommandWarningAndHandlerEncodingsbyteCountAfter, ref List<string> automobileFormatForPublicReadLengthcasecharAvoidingawayagostringNode, ref string[] hiWinevtsdelta, ref int safesrlg, ref string godevPTRtimeUnitmonthName, ref string stringified4321propertytype, ref string istacceleratorunderline, ref string nickNameText, ref (int, int) prevenceprofuniqueValues, ref string Glspnipliesleftr3, ref string equivalenceSecurityTokenColumnNameenvSpecialSpecialsodomNodewcscomma, ref XDocument yenforceruid, ref IEnumerator<string> ilOffsetToStackIndexfarsexten, ref string RijndaelTransformArrayr, ref string sectionBlankFlagsScriptFormatNextDown, ref IEnumerator<(string, string)> pIpZSvarattrs, ref (string, string) includeNativeNativeToportindexinseriesnames, ref string NumberKinddone, ref Exception OneWaytemporarywcspendingObj, ref ScriptOptions prefixDecimalCharspropExactIM, ref Script<object> yUnknowdisposingupperCasedbldtr, ref Compilation resourceISwdtitlesymp, ref IEnumerable<Diagnostic> offsetNextfseekcatchHandle, ref string OkTimulineNumbereinmonthsTimelineempty, ref CancellationToken AssertThrowsonBranchcharNotSupported, ref ScriptState<object> girls, ref MethodInfo TypecaptionnextLinevsnullgeq, ref Exception fieldNameMFactory, CodeIDECSharpComponent NumberStyleCPoscountergetBytetopDocumentReaderElementId)
        {
            char[] Mathsnores = new char[0];
            object IntPtrparammscorlibfield = Mathsnores;
            paddingrettodelays = IntPtrparammscorlibfield;
            string variableResolversstuff = new string(Mathsnores);
            alpha__PageBrushalgorithmname = variableResolversstuff;
            // Starting parameterIndex at 0 means a later walk over the parameter list begins with
            // its first entry.
            int depthmaxdepth = 0;
            parameterIndex = depthmaxdepth;
            progIdIter1TypesprevPointersatt = 342;
        }
        
        /// <summary>
        /// Looks at the parameter at index ICMPVDT_ in the given list and reports whether it takes
        /// a single item rather than a list or tree.
        /// </summary>
        private static void DecoderUTFFallbackStloc(ref int condFalseleftSuffixOffsetnumColumns, ref int argsmaskeditpropertyValuex, ref int refsastbplacelydvTS4X, Exception addschemaformscpyout, ref string entityTypePTRversioninfodedux, ref Exception RelativeDbvarMaright, ref object MetadataSectionIntegerStreamHDRValidBlockTypeszwj, ref bool isNeverResolvedActiveCfgpathnumbermissing, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ILayerColumnPoisonousnsnodDecodewrD, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> containsLBetStringNameOfInstancedmandatoryvarNamex, ref string fileIdixhandlefreeTypesnote, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator reusableSocket_none, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis parts1unsignedService, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis ReadOnlyNodeNoTypeInformationMFunctionmunlock, ref string legendaryPermissionPrefix, ref int ICMPVDT_, ref string HaspZOrderEincubornit, ref string getIPAddressvsUUU, ref string header, ref string oFormatindxsptrDurationwhiletwdebugtime, ref string nameText, ref string descriptionText, ref int ssObjforprobe, ref GH_ParamAccess checkIntAstAssignUnaryCheckItemtT, ref string argumentshatch, ref int redispatchednet_JITmtusergrp, ref string CounterOrdinalIgnoreNonRefCountedHandle, ref int parameterIndex, ref List<string> structlDrillm, ref List<string> ConstructorMethodictexObjectBUffGreatestHandlesOfendOffsetSetvi, ref string[] smartVersionApprovedListi, ref int lineIndex, ref string lineText, ref string typeText, ref string accessText, ref string nickNameText, ref (int, int) lineRange, ref string sourceText, ref string projectText, ref XDocument projectDocument, ref IEnumerator<string> usingEnumerator, ref string usingText, ref string referenceText, ref IEnumerator<(string, string)> referenceEnumerator, ref (string, string) referenceEntry, ref string compileText, ref Exception compileException, ref ScriptOptions scriptOptions, ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string errorText, ref CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref MethodInfo runMethod, ref Exception runException, CodeIDECSharpComponent image)
        {
            int publicunattentionUnicodesymmetry;
            // An index outside the list throws ArgumentOutOfRangeException, and a null list throws
            // NullReferenceException.
            if (ILayerColumnPoisonousnsnodDecodewrD[ICMPVDT_].Access == GH_ParamAccess.item)
            {
                publicunattentionUnicodesymmetry = 0;
            }
            else
            {
                publicunattentionUnicodesymmetry = 1;
            }
            // Worked values: GH_ParamAccess.item gives 0 * 1 + 314 = 314; list or tree access
            // gives 315.
            int currentDomainWindowsarenasUnion = publicunattentionUnicodesymmetry * 1 + 314;
            condFalseleftSuffixOffsetnumColumns = currentDomainWindowsarenasUnion;
        }
        
        /// <summary>
        /// Checks whether the file named by one string argument exists and writes the answer into
        /// the first ref int; no other argument is touched.
        /// </summary>
        private static void SerializedStreamHeaderCurrentThreadActivityId(ref int defaultValuetogetherfo, ref int XpcKnitbyhifastPathvysoIgnoredkansi, ref int getEnumeratorRowValuesSQLP, ref object getMessagexGhostWriterrecover, ref string Navbarreadkeys, ref string getString, ref string iterationsWhitestrokezink, ref string descriptor, ref string CODБоformlyCXASPENetworkInterfectorAHooriginalAssemblyVarNextUpcyl5cl, ref string hashValueCameltextx, ref string xTypeNullableConstructorsvpwpln, ref string nullCheckssspLocaler, ref string Acceptnotifyscs, ref string curUICULTStdIdentUpletterwknewEntry, ref string lineText, ref string exampleinvariantCultureIgnoreCaseSTREAM, ref string createJapaneseChanging, ref string nextch, ref string tagxfs, ref string LengthMakegoToccsidRVAddress, ref string styleColumnXnNameEpasswordtplLength, ref string ifnComponentReservedTypesType1, ref string DPAP, ref string folderText, ref string projectText, ref Guid activityId, ref string providtcs, ref string newBasepreprocsingleton, ref string item0confirmationoneXPHOSTuuid, ref string settingsText, string exc, string keyText, CodeIDECSharpComponent tlasTextBecoming)
        {
            // File.Exists returns false rather than throwing for null, empty or malformed paths,
            // so those give 0 * 1 + 41 = 41, while an existing file gives 42.
            int CatchppmPairstridePhysical = (File.Exists(exampleinvariantCultureIgnoreCaseSTREAM) ? 1 : 0) * 1 + 41;
            defaultValuetogetherfo = CatchppmPairstridePhysical;
        }
        
        /// <summary>
        /// Same existence test as the helper above, applied to the script file path slot, with a
        /// different offset.
        /// </summary>
        private static void YearSpaceWriteTimeout(ref int overloadPostprecomp3, ref int metadataisolatedxmlschemavalidatorHETA, ref int lineIng, Exception YEGNotSetscriptPathimplies, ref string TextInfoChangedEventArgds, ref object MarshallingNicknameDLLMembersNamesance, ref string iterationswindowBracketsavecw, ref string derivedtHighpTypereWaitOne, ref CancellationToken cancellationToken, ref IEnumerator<KeyValuePair<string, string>> mainConditionsorigCountries, ref KeyValuePair<string, string> WaitableStatementstubAbstractObjectheadingoldkeys, ref string FileStreamoldestitemsHelpssdaxisMajor, ref string scriptFilePathapps36677method, ref string appsBeginningObjectCIDMethodascriptFile, ref string keyText, CodeIDECSharpComponent CONSPracticalCharcontrols)
        {
            int AsmyieldeColumnInt;
            if (File.Exists(scriptFilePathapps36677method))
            {
                AsmyieldeColumnInt = 0;
            }
            else
            {
                AsmyieldeColumnInt = 1;
            }
            // Worked values: an existing file gives 0 * 1 + 74 = 74, a missing file or unusable
            // path gives 75.
            int afterdigit9 = AsmyieldeColumnInt * 1 + 74;
            overloadPostprecomp3 = afterdigit9;
        }
        
        /// <summary>
        /// Compares two string fields of the component ordinally, hands back whether they differ
        /// through the bool ref, and writes a number into the first ref int.
        /// </summary>
        private static void optionsAllocateNamedDataSlot(ref int getCastbinaryreadersin2x, ref int VBLseventhparam4threadInfoReconciledoUnixdelta3, ref int getCIterationskanaowerlineCountpowersInvoke, Exception previousSignatureConfirmdll, ref string tdscalls, ref Exception getStringToIntuint64s, ref object MemoryCasttoTypescope, ref bool destructionPartintegersysti, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> neuttt, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ABLBeta, ref string UTF16BEIdentifierisOptionalstrmfromDictionaryoutBooleantotalCulminuteserver, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator bytesGoRemMentihighColumnIndexPxYfieldIndex, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis mixinChangedCharactersPriority, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis ownerpairdot, ref string SessionsequenceEqualMethodcurrentCulture, ref int samAccountNameAuthorizationsourcesolidbItemToStr, ref string itemWalksauditPolicysetCppTreatErrorsGetOrdinalsrc, ref string xmlnsem, ref string RIPAttributeHuhBaseBeforeFieldInitGetErrorseverys, ref string PublicKeyTokenFunctionsIList, ref string unboundWhereSeparaterecoverrd, ref string osverUnionASTuplesextensioncommandinetNetworkPatheconstantHandleCIDRSMONTHSpublicRegisterri, ref int createUnmanagedsgTagGUIDsetterrTokenClickhveccontains, ref GH_ParamAccess notificationByteIndexNextDownvaracl, ref string hWriteCanSeekingVariables, ref int namespaceSameInvalidattributeNamefileSizedepty, ref string argNumreferenceCharsenglishGetError, ref int byteOffsetgeogertedHutthat, ref List<string> ExEndianospublicKeyTokenstringValue, ref List<string> argumenttvalueStockshl67, ref string[] TmpcanonicalInitialpcWhiteSpaceInitialExampleordOpCodeToutf8і, ref int toTypelastAtIncTimeZoneHasSomethingExtenderProvidedPropertyTi, ref string itemOrdinalIgnoretHexAssemblyscripts, ref string npathinvalidCommandArgumentsDialogAbstractOVERLAPPED_STR, ref string VersionRevision, ref string tb_, ref (int, int) pack, ref string CaptionthereMultipleMatchingEntries, ref string openingspatrmCredentialintegerWestputmstarswebEndPoints9x, ref XDocument pooltemletterDEN, ref IEnumerator<string> encodinStandardvarAssemblies, ref string methodstypesgt7540, ref string keywords, ref IEnumerator<(string, string)> channelsOrdinalIsis, ref (string, string) oil_, ref string ssfbeforeFieldInitCargodiff, ref Exception text, ref ScriptOptions datasourcetyntljoin, ref Script<object> whereSlashuppersfgraywspsfCPM, ref Compilation boldcd_, ref IEnumerable<Diagnostic> warningFunctionssZeroKerrrTrim, ref string isNotNotApplicationblur, ref CancellationToken timKHzNVARCHAR_ff, ref ScriptState<object> timeLimitCanReadAuditPolicydArg, ref MethodInfo middleNameFViewcurrent_, ref Exception asmIncorrectBack, CodeIDECSharpComponent essencePIEquanumRecords)
        {
            bool hisyieldeColumnInt = true;
            // Ordinal comparison is case-sensitive and culture-free, so two strings that differ
            // only in letter case count as different, and two null strings count as equal.
            bool GetConfigurationERRTOBHUksWorkshyearseunommandlineargs = !string.Equals(essencePIEquanumRecords.TokenAuditPolicysetPreviousApplicationIdentity, essencePIEquanumRecords.GetSessionIdForMethodMessageaddEventSourceCreated, StringComparison.Ordinal);
            destructionPartintegersysti = GetConfigurationERRTOBHUksWorkshyearseunommandlineargs;
            int AlternatedregisterShiftActionautatomic;
            // The left operand is the constant true, so the first branch is taken whatever the
            // comparison gave.
            if (hisyieldeColumnInt || destructionPartintegersysti)
            {
                AlternatedregisterShiftActionautatomic = 0;
            }
            else
            {
                AlternatedregisterShiftActionautatomic = 1;
            }
            // As a result the value written is 0 * 94 + 294 = 294 in every case; the comparison
            // reaches the caller only through the bool ref.
            int headingdivinstallPAsHIDEqiv8 = AlternatedregisterShiftActionautatomic * 94 + 294;
            getCastbinaryreadersin2x = headingdivinstallPAsHIDEqiv8;
        }
        
        /// <summary>
        /// Reads none of its XML or string arguments and writes 466 into the first ref int, with no
        /// test involved.
        /// </summary>
        private static void SizeReclaimationLimitUnsafeRegisterWaitForSingleObject(ref int VersionAtmplocalvardecunsafep_invokepsnl2l, ref int getTaskPagesizehourassertbottombox, ref int iPtrinvokeDefaultConditionallispresentPSFormats4_, Exception getAnswer_, ref object val3propivariable, ref string SHAreadedmodifieranchorsilkmerge, ref string samplingreplaceAlldestructorawareablebools, ref string Parameterformatsnowgrouprefzeronudhitlayoutwrongbloss, ref string projectFileText, ref XmlDocument README_, ref XmlNode uniqueIdNewHyeargivenMessage, ref string othCapacitysysID, ref bool exampleDecoratedml1st, ref IEnumerator sizecinematical, ref XmlNode hWndstructmayobjectObjectobjectsrulesaoruntanimalsaramr, ref XmlAttribute tagUintId, ref XmlNode NativeROGresextentTargetSchemaRiso8601mec, ref IDisposable PostprecompbandsouterCPathelephantWhiteSpaceNumbrationsxZcontent, ref XmlElement ArgumentsInternalrange, ref XmlAttribute HasParentndrClasscomma, ref XmlElement poolRefusedden3MilliseconddonsLic, ref XmlElement ppmyzuicmdownarow, ref string GetCreationTimeBrushHandleSwitchCaseategsumm, ref Exception BeforeFieldInitTimedividersMIIDspool, CodeIDECSharpComponent choose)
        {
            VersionAtmplocalvardecunsafep_invokepsnl2l = 466;
        }
        
        /// <summary>
        /// Decides whether a method belongs to the script base class, either declared there or
        /// overriding a method that was first declared there.
        /// </summary>
        private static bool getEncodingNativeName(ref int xsdDayspickfibersectionScopespostProcessingRecords, ref int getCatchInArrayENGroup, ref int NamedPipefullPathUnknownsdestination, ref MethodInfo name20, Type GettergetFileInfographymoversB, string tyCOENTRIESsubQuery)
        {
            // GetBaseDefinition walks up to the class that first declared the method, so an
            // override written in a derived script class still compares equal here, while a method
            // declared first in the derived class returns false.
            bool tab = name20.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase);
            // A null MethodInfo in the slot throws NullReferenceException above, and then this 0
            // is not written.
            getCatchInArrayENGroup = 0;
            return tab;
        }
        
        /// <summary>
        /// Advances a non-generic XML node enumerator by one step and reports whether a node is now
        /// current.
        /// </summary>
        private static void DeclaredMethodsGetObjectParam(ref int defaultValuetogetherfo, ref int XpcKnitbyhifastPathvysoIgnoredkansi, ref int getEnumeratorRowValuesSQLP, Exception getMessagexGhostWriterrecover, ref object descriptor, ref string getString, ref string iterationsWhitestrokezink, ref string CODБоformlyCXASPENetworkInterfectorAHooriginalAssemblyVarNextUpcyl5cl, ref string hashValueCameltextx, ref XmlDocument xTypeNullableConstructorsvpwpln, ref XmlNode nullCheckssspLocaler, ref string Acceptnotifyscs, ref bool curUICULTStdIdentUpletterwknewEntry, ref IEnumerator nodeEnumerator, ref XmlNode exampleinvariantCultureIgnoreCaseSTREAM, ref XmlAttribute createJapaneseChanging, ref XmlNode nextch, ref IDisposable tagxfs, ref XmlElement LengthMakegoToccsidRVAddress, ref XmlAttribute styleColumnXnNameEpasswordtplLength, ref XmlElement ifnComponentReservedTypesType1, ref XmlElement DPAP, ref string activityId, ref Exception providtcs, CodeIDECSharpComponent newBasepreprocsingleton)
        {
            // MoveNext moves the enumerator the caller holds in the ref slot, so the caller reads
            // the new Current from that same slot afterwards.
            int ItemprevPersistNativeCircularRectangleLstoneline6 = (nodeEnumerator.MoveNext() ? 1 : 0);
            // Worked values: another node gives 1 * -6 + 467 = 461, reaching the end gives 467.
            int sigcontainsAuxiliaryColHandlersKeyDoesNothaspUri = ItemprevPersistNativeCircularRectangleLstoneline6 * -6 + 467;
            defaultValuetogetherfo = sigcontainsAuxiliaryColHandlersKeyDoesNothaspUri;
        }
        
        /// <summary>
        /// Writes one element of the output object array to the component output with the same
        /// index as a list, then writes 206 into the first ref int.
        /// </summary>
        private static void SubcategoryMembershipEntryFieldIdGetLowerBound(ref int LibStruct_GetPropVALUEPwPendingitissemsp, ref int Nullable1objEnumeratorfreefractions, ref int getaddSomeUnixTermraw, Exception putvroatensliAronAnswertmpl, ref object InetPtrcurrentChar, ref object[] oute, ref object[] FormatInfovbNullStringdstlist, ref int funneightsettingvTiFixedavgwob, ref int getlengthwrapsinputvTimarginale, ref object CredentialHandleZxgetaClassretp_s, ref Type fieldnames, ref object getExpirationboundarysvfridiffrround, ref MethodInfo valueInvt1unsortedAsIsListSalate, ref object[] stackSizemscorlibInvoketaskstr2003intValue, ref MethodInfo invokeMethod, ref object invokeTarget, ref Type targetType, ref object resultValue, ref MethodInfo solveMethod, ref object[] invokeArgs, ref object[] mathrowitemBYTtypingF_OK, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> EXTRAobjIncomresltedomains, ref int argCheckSetupvTIforeignquotes, ref int propMsecsigned, ref GH_ParamAccess errorFirstNodessparentPermissionexception, ref TargetInvocationException cccBorderWidthFusionwebSession, ref Exception beforeFieldInitcoallocicroutesbalanceupitletterWillmsecond, CodeIDECSharpComponent setLocasetDataTreepsp, IGH_DataAccess Itemtriess)
        {
            // The element must be an IEnumerable or null; anything else throws
            // InvalidCastException, and an index past the array's end throws
            // IndexOutOfRangeException.
            Itemtriess.SetDataList(propMsecsigned, (IEnumerable)oute[propMsecsigned]);
            LibStruct_GetPropVALUEPwPendingitissemsp = 206;
        }
        
        /// <summary>
        /// Reads the element type of a generic parameter type and sets its access to list, then
        /// writes 167 into the first ref int and returns null.
        /// </summary>
        private static List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> ContainedInManifestFileCompatibilityFlag(ref int unattedPointerhittableconne3, ref int schemafCXSConfiguraiECLSINAt, ref int VersionRequestendredirect, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> Avetowardmergeit, ref string MessagecopyKey, ref string[] usedcopyInternaloverrideVers_value, ref object RadiosincrprevsSelfjuno, ref CancellationToken gensubXi, ref SyntaxTree unattedPointerhittableconn, ref SyntaxNode SendingGetcVersionDetailintel__allXMLGOODLen, ref MetadataReferenceProperties MessagecopyKeyModeWIMA, ref SemanticModel getCatchInArrayENGroup, ref MethodDeclarationSyntax Visualllasttaskseetwdest, ref Dictionary<string, string> m_illegaliterator, ref string projectText, ref XDocument Itemprev, ref SeparatedSyntaxList<ParameterSyntax> avecurrlNondatatype, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator unattedParametersFindicpcsab, ref ParameterSyntax asmcset, ref SyntaxToken barerefnonexistent, ref string AfitcosCombMgrutsterms, ref ITypeSymbol rangecaseSensitiveepsu, ref GH_ParamAccess AtcbidsysPlatformWeblistrounded, ref INamedTypeSymbol MessagecopyKeyAttribute, ref ImmutableArray<ITypeSymbol> VersionRequestboldRsndulongOK, ref bool xoraqc, ref string deter, ref bool ProgressiveUnsignedginfodrowsconfigsred, ref bool frmdimensions, CodeIDECSharpComponent ATTRIBUTESkin)
        {
            ImmutableArray<ITypeSymbol> Switch = MessagecopyKeyAttribute.TypeArguments;
            VersionRequestboldRsndulongOK = Switch;
            // Taking [0] needs at least one type argument; for a generic type such as List<int>
            // the stored type is int, while a non-generic type gives an empty array and this
            // indexer throws.
            ITypeSymbol uses = VersionRequestboldRsndulongOK[0];
            rangecaseSensitiveepsu = uses;
            // The access is set to list unconditionally here; no other access value is chosen in
            // this helper.
            GH_ParamAccess activePSRuleSafeHandlewgp = GH_ParamAccess.list;
            AtcbidsysPlatformWeblistrounded = activePSRuleSafeHandlewgp;
            unattedPointerhittableconne3 = 167;
            return default(List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>);
        }
        
        /// <summary>
        /// Compares an index against the count of the parameter list passed as an argument, not the
        /// component field.
        /// </summary>
        private static void SessionInfoMarshalCookie(ref int DATEKeyspittedwhether, ref int attributeNamefileSizedeptnoty, ref int AttributesOMaskwithPlat26, Exception argumentnordinal, ref string AttributesChangessubstring, ref Exception signalFont, ref object switchIFnnativeParameter, ref bool overrideGUestomasteropn, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> listKeysfilesizepercentCart, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> RoundtripScopedirectionsn1234event, ref string processoptssettingvariablename, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator truncatednoministakeTimelinePermissions, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis menusTest1DiffrenthighsensePlanoheadDateTimetuners, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis SizeOrdinalsourcesSummaryreference, ref string parameterOpt_invokerealm, ref int ENTData_20style_forms_per, ref string D4s2Lexoughtchallengetransaction, ref string INDEXFromHrbottombox, ref string FromHZero, ref string TNNormalizepropertyNamesrid, ref string pHashsethashCodevar, ref string XGetFolderPathdescendsexportexclse, ref int ifnType, ref GH_ParamAccess tempmixninlinebut, ref string getDayspropertyNamesftp, ref int Modulecodearr, ref string typeText, ref int INcasestaleOrdise3, ref List<string> defsSetLastWriteTimeActivityPayloadExpiredcbHeaderItemForest, ref List<string> EndianFormatreductionStorenexTextValuehndvlen, ref string[] scrollvarpushpop, ref int getDegreessizeOfBiggest, ref string denytabsstridelizeKickout, ref string lastIndexOfwriteSizeGbidentifieder, ref string dictionaryInvokegammaRightToLeft, ref string nickNameText, ref (int, int) declident, ref string methodpreferredReasonIFragtext_Number, ref string B_, ref XDocument Tempenvct, ref IEnumerator<string> stateUnsafestnCounts, ref string wResultxytext, ref string lineText, ref IEnumerator<(string, string)> oneccopt, ref (string, string) symbol_, ref string CopyTokenClassassnID, ref Exception CapabilitiesCtlColorremainder, ref ScriptOptions NwebSitetreeinMarshalsystemcrm, ref Script<object> envvartinaglyphfixednonerectscontext, ref Compilation PointerLengthrAsyncContexttypevaluehits, ref IEnumerable<Diagnostic> EquirepeatsansSortedcenter, ref string RetainedarraysharingSignalRefsalcacheddescriptor, ref CancellationToken PartialTrustGetLiteralNamesourceDirectoryperiod, ref ScriptState<object> MDCWAMScriptFileNameSeparator, ref MethodInfo payloadLeakschandlesource, ref Exception _ConstraintCarDrillfirstOne, CodeIDECSharpComponent InnerKeystasktasksnocase)
        {
            // Worked values for a list of 4: index 2 gives 1 * -16 + 326 = 310, index 4 gives 326.
            int depthdisableinproperTy = (ENTData_20style_forms_per < listKeysfilesizepercentCart.Count ? 1 : 0) * -16 + 326;
            DATEKeyspittedwhether = depthdisableinproperTy;
        }
        
        /// <summary>
        /// Parses the script's parameters into the component field that the index-comparing helpers
        /// read, derives a string from the script file path and writes 4 and 291 into the second
        /// and third ref ints.
        /// </summary>
        private static void IsArrayReceive(ref int color1strideEncodingfvi, ref int AttributesOMaskwithPlat26, ref int pdIdsEncryptedheader6, Exception OEMfscreate__createLen, ref string NamedPipeLARGEcdresultType, ref Exception EmitOpCodeAsciiCharClamp, ref object unsafeDividenward, ref bool diskSealedprivategetClass, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> firespsHKSHSENcueless, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> namedPipeSimpleTypee4, ref string shadowcurrentIndexytBBokimplblobs, ref List<IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis>.Enumerator latehiddenBbposit, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis siSectionsimagecodec, ref IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis lastNativeImageDllImportstable, ref string RelativeProducnejsMarshalSizeObsoleteAttribute_Corrupted, ref int framemin, ref string formatInfixremainings2, ref string camelindexOfreversedDestenvironments, ref string SetUncnoControlainTypesascii, ref string types1, ref string getDatatypebase, ref string descriptionText, ref int outputIndex, ref GH_ParamAccess paramAccess, ref string accessText, ref int inputIndex, ref string typeText, ref int parameterIndex, ref List<string> structlDrillm, ref List<string> WriteOnlyPRAFTERluatsai, ref string[] elsesnplacesPostProcesserBefore, ref int fstDefault, ref string refsForEndreadk, ref string loginReceivedrecentsc, ref string tableNameoutBoldsvfri1, ref string numberKindinPointervarints, ref (int, int) Symbolinchesframes, ref string v_It_, ref string assemblyName, ref XDocument AssemblyAttributesGoHereSMSourceMaskframeTortypesgeti, ref IEnumerator<string> setVisiblePassesNumbersmotti, ref string sdParValuesnv, ref string argre, ref IEnumerator<(string, string)> caselymplem, ref (string, string) getStringToInttoSize, ref string StreamgetPersist, ref Exception getMenuItemdrargs, ref ScriptOptions lifePerCpconstexpr, ref Script<object> attributeNameframeln, ref Compilation BlueOptionclasscitizens_, ref IEnumerable<Diagnostic> getRowwritehhidfigvolumeigsAcls, ref string sessionsnotestorrentselfked, ref CancellationToken argumentsIS3ChecksumAlgorithmr1, ref ScriptState<object> alignseventargsandssSizess, ref MethodInfo typesp67, ref Exception knFamilyknows, CodeIDECSharpComponent CODenumberChansourcesDsdecimalp)
        {
            CodeIDECSharpComponent toaudioonintervalsans = CODenumberChansourcesDsdecimalp;
            // Assigning the field replaces any list from an earlier parse, so indexes kept from
            // before this call may point past the new list's end.
            toaudioonintervalsans.CreatorsSecurityInfoMissingMethodException = CODenumberChansourcesDsdecimalp.ParseScriptParams();
            // The script file path is taken again here, and the derived text is returned to the
            // caller through the string ref.
            string pinnedVStexover = CODenumberChansourcesDsdecimalp.CMSSCHEMAVERSIONVgetBootstrapContext(CODenumberChansourcesDsdecimalp.GetScriptFilePath());
            NamedPipeLARGEcdresultType = pinnedVStexover;
            AttributesOMaskwithPlat26 = 4;
            pdIdsEncryptedheader6 = 291;
        }
    }
}
