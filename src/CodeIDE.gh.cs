/*
 * Static step helpers for an abstract Grasshopper component that manages script files. Each helper
 * receives the component instance plus a set of ref locals, performs one action, and reports what
 * follows by writing step codes into the ref ints a, b and c. The actions include loading script
 * files into the component's file-content list, writing binary content back to disk, comparing
 * modification times, parsing JSON, rebuilding parameter lists and expiring the solution. Shared
 * state lives on the component: the file-content list, the matchSqm string and several flags and
 * fields. Ref enumerators must be advanced with MoveNext before Current is read, and disposed once
 * iteration ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Grasshopper.Kernel;
using GH_IO.Serialization;

#pragma warning disable CA1050 // Declare types in namespaces
#pragma warning disable CA1040
#pragma warning disable IDE0051 // Remove unused private members
#pragma warning disable IDE1006
#pragma warning disable CA2211 // Non-constant fields should not be visible
#pragma warning disable CS0618 // Type or member is obsolete
#pragma warning disable IDE0060 // Remove unused parameter
#pragma warning disable IDE0044 // Add readonly modifier
#pragma warning disable CS0108  // Add new modifier
#pragma warning disable IDE0079 // Remove unused pragma

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Fetches entry m of the component's file-content list into p; m must be a valid index or
        /// the indexer throws ArgumentOutOfRangeException. The next step is 32 for a binary entry
        /// and 31 for a text entry, so binary and text files take separate branches.
        /// </summary>
        private static bool setSurrogateSelectorTaskWait(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Exception ao, ref int ap, ref GhostWriter.DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum aq, ref string[] ar, ref int @as, ref string at, ref string au, ref string av, ref string aw, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax, ref string ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bb, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref byte[] be, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bf, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bg, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bh, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bi, ref System.Exception bj, GH_IO.Serialization.GH_IWriter bk, CodeIDEBaseComponent bl) { p = bl.ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation[m] ; Path.GetExtension ( p . FileName ) ; 
                var IOM_SOC = 31 +  ( bl .ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation[m] .IsBinary ? 1 : 0 ) * 1 ; 
                a =IOM_SOC ;
                return 
                  default ( bool ) ;
        }
        /// <summary>
        /// Ordinal comparison is case-sensitive and culture-free, and two nulls compare equal. When
        /// matchSqm equals d the code is 228; when it differs, including "abc" against "ABC", it is
        /// 229.
        /// </summary>
        private static bool GetHostEvidenceFailIgnore(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) { var IOM_SOC = 228 +  ( string .Equals ( e.matchSqm , d , StringComparison .Ordinal ) ? 0 : 1 ) * 1 ; 
                a =IOM_SOC ;
                return 
                  default ( bool ) ;
        }
        /// <summary>
        /// Releases the component-list enumerator after the loop over it has finished, then records
        /// 2 in b.
        /// </summary>
        private static void BleSSoapMessage(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) { e.Dispose ( ) ; 
                b = 2 ;
                
        }
        private static void ObjRefSurrogateInterfaceImplementedInVersionAttribute(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum m, ref string[] p, ref int r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref byte[] ak, ref System.Exception al, CodeIDEBaseComponent am) { aj = File .ReadAllText ( s ) ; am . ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation . Add ( new CodeIDEBaseComponent . FileContentInfo ( ) { FileName = x , IsBinary = false , TextContent = aj , BinaryContent = null , RelativePath = y , LastModified = File . GetLastWriteTimeUtc ( s ) } ) ; 
                var IOM_SOC = i + 1 ; 
                i =IOM_SOC ;
                a =120 ;
                
        }
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, so it is stored through the ref parameter; later
        /// MoveNext calls then advance this same instance rather than a copy that would lose its
        /// position. Step 263 follows.
        /// </summary>
        private static void BlueGetSignerCertificate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) { var IOM_SOC = g . SetSizeDeploymentId ( null ) .GetEnumerator ( ) ; 
                e =IOM_SOC ;
                a =263 ;
                
        }
        /// <summary>
        /// Branches on flag i: true gives 165 and false gives 166.
        /// </summary>
        private static void CovariantAlgorithmClass(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref System.Exception p, ref System.Exception r, ref System.Exception s, CodeIDEBaseComponent t) { var IOM_SOC = 165 +  ( i ? 0 : 1 ) * 1 ; 
                a =IOM_SOC ;
                
        }
        /// <summary>
        /// The local starts at the constant 0 and is never changed, so the test below always
        /// selects 13.
        /// </summary>
        private static void getRuntimeImageVersionReflectedType(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Grasshopper.Kernel.GH_Document e) { var IOM_SOC = 0 ; 
var IOM_MOC = 12 +  ( IOM_SOC != 0 ? 0 : 1 ) * 1 ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Records 0 in b and reports false without touching the stream or enumerator arguments.
        /// </summary>
        private static bool HexIntUri(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool i, CodeIDEBaseComponent m) { b =0 ;
                return  false ;
        }
        /// <summary>
        /// Runs the two component calls first and only then starts the process, passing the
        /// component and the two strings e and f. The resulting Process, or whatever the callee
        /// returns, is handed back unchanged.
        /// </summary>
        private static System.Diagnostics.Process CanongetHandled(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, string e, string f) { d .EncodingRC ( ) ; d .getPathDiscoveryCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION ( ) ; 
                b =0 ;
                return
                  GhostWriter . ExponentWindowsPrincipal . GetIDispatchForObjectgetCurrentSize . setCertificateSequentialScan ( d , e , f ) ;
        }
        /// <summary>
        /// Exposes the component's opExplicitsetHeaders flag as the return value, with b set to 0.
        /// </summary>
        private static bool ICustomPropertyProviderImplgetOut(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
                b =0 ;
                return d . opExplicitsetHeaders ;
        }
        /// <summary>
        /// Invokes the component's ShortInlineRDeploymentProviderCodebase, then records b = 4 and c
        /// = 169.
        /// </summary>
        private static void getLocalVariablesExceptionHandlingClauses(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref System.Exception p, ref System.Exception r, ref System.Exception s, CodeIDEBaseComponent t) { t . ShortInlineRDeploymentProviderCodebase ( ) ; 
                b =4 ;
                c =169 ;
                
        }
        /// <summary>
        /// Same shape as the helper above, but calls EncodingRC and records c = 163 instead of 169.
        /// </summary>
        private static void CheckKeyReadPermissionRevoke(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref System.Exception p, ref System.Exception r, ref System.Exception s, CodeIDEBaseComponent t) { t .EncodingRC ( ) ; 
                b =4 ;
                c =163 ;
                
        }
        /// <summary>
        /// Advances the component-list enumerator. While an element remains the code is 267 - 3 =
        /// 264; once the list is exhausted it stays at 267.
        /// </summary>
        private static void ResourceManagerFoundResourceSetInCachegetCurrentEncoding(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) { var IOM_SOC = 267 + -3 * ( e .MoveNext ( ) ? 1 : 0 ) ; 
                a =IOM_SOC ;
                
        }
        private static void getCategoryMembershipSectionOutputEncoding(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string g, ref bool i, ref CodeIDEBaseComponent.InternalArrayTypeENested m, ref System.Exception p, ref System.Exception r, ref System.Exception s, CodeIDEBaseComponent t) {
                b =4 ;
                c =169 ;
                
        }
        /// <summary>
        /// The array is stored into g and kept in IOM_MOC, so both names refer to one array.
        /// Writing the separator through g at the next lines changes the string built from IOM_MOC.
        /// </summary>
        private static string SetSourceThaiBuddhistCalendar(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref object g, CodeIDEBaseComponent i) {var IOM_MOC = new char [ 1 ] ; 
                var IOM_SOC = IOM_MOC ; 
                g =IOM_SOC ;
// The single separator character is produced from an XOR of two constants and written into the
// shared array.
var IOM_MOC2 = unchecked ( (char) ( 35 ^ 41 ) ) ; 
                ( ( char [ ] ) g ) [ 0 ] =IOM_MOC2 ;
// Joins the list entries with the one-character separator. An empty list yields an empty string
// and null items become empty segments. The helper itself returns null; the result travels out
// through f.
var IOM_SOC3 = string.Join ( new string(  IOM_MOC  ), e ) ; 
                f =IOM_SOC3 ;
                b =1 ;
                c =221 ;
                return
                  default ( string ) ; }
        /// <summary>
        /// Records b = 3 and c = 269 with no other effect.
        /// </summary>
        private static void EncodedTypeAddResourceData(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) {
                b =3 ;
                c =269 ;
                
        }
        /// <summary>
        /// Records b = 4 and c = 322; the document argument i is not read.
        /// </summary>
        private static void FullTrustZoneUntrustedSequence(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g, Grasshopper.Kernel.GH_Document i) { b = 4 ;
                
c =322 ;
                
        }
        /// <summary>
        /// Resolves the component's script folder into d, then feeds that path to two external
        /// checks whose results land in e and f. Only e affects the next step: 360 when true, 358
        /// when false. f is kept for later steps.
        /// </summary>
        private static void getSafeFileHandleReferenceToTextBuffer(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref DESCKINDIMPLICITAPPOBJUnsafeLoadFrom.FDispatchableIndexOfValue g, CodeIDEBaseComponent i) { var IOM_SOC = i .GetScriptFolderPath ( ) ; 
                d =IOM_SOC ;
var IOM_MOC = GhostWriter . setXmlTypeNamespaceIsNewCapture . TimerITypeComp . DefineLiteralRoaming ( d ) ; 
                e =IOM_MOC ;
var IOM_SOC2 = GhostWriter . LegacyBehaviorServicePackMinor . ConfigNodeGetInstance . IAssemblyRequestEntryIDictionary ( d ) ; 
                f =IOM_SOC2 ;
var IOM_MOC2 = 358 +  ( e ? 2 : 0 ) * 1 ; 
                a =IOM_MOC2 ;
                
        }
        /// <summary>
        /// Calls the component's EventSinkHelperWriterSecurityContextFrame and records 0 in b.
        /// </summary>
        private static void IndexerGetDelegateDoNotAddrOfCspParentWindowHandle(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) { f .EventSinkHelperWriterSecurityContextFrame ( ) ;
                b =0 ;
                
        }
        /// <summary>
        /// Reports false and records 0 in b.
        /// </summary>
        private static bool mnamegetPkcs(ref int a, ref int b, ref int c) { b =0 ;
                return  false ;
        }
        /// <summary>
        /// A null or empty COMServerEntryFieldIdGetShortestDayName gives 402 + 3 = 405; any other
        /// value gives 402.
        /// </summary>
        private static void GetRaiseMethodgetKeyAvailable(ref int a, ref int b, ref int c, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS d, ref object e, CodeIDEBaseComponent f) { var IOM_MOC = 402 +  ( string .IsNullOrEmpty ( f .COMServerEntryFieldIdGetShortestDayName ) ? 1 : 0 ) * 3 ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Sets the next step to 430 without touching the parameter lists.
        /// </summary>
        private static void dwHelpContextRemoveAccessRuleSpecific(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref Grasshopper.Kernel.IGH_Param p, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator r, ref Grasshopper.Kernel.IGH_Param s, ref Grasshopper.Kernel.IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, System.Collections.Generic.List<ParamInfo> ak) {
                a =430 ;
        }
        /// <summary>
        /// Clears output p to null before returning false, so callers never see a stale value in
        /// it.
        /// </summary>
        private static bool getIsStaticSizedArray(ref int a, ref int b, ref int c, ref object d, ref Grasshopper.Kernel.GH_Document e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, ref string i, CodeIDEBaseComponent m, ref string p) { p =null ;
                b =0 ;
                return  false ;
        }
        /// <summary>
        /// A null, empty or whitespace-only g selects 211; any visible content selects 212.
        /// </summary>
        private static bool CurrentRegionlpvardesc(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g) { var IOM_MOC = 211 +  ( string .IsNullOrWhiteSpace ( g ) ? 0 : 1 ) * 1 ; 
                a =IOM_MOC ;
                return
                  default ( bool ) ;
        }
        /// <summary>
        /// The ValueKind test picks the branch. For a string element the code is 333 + -1 * (1 - 1)
        /// = 333; for any other kind it is 333 + -1 * (0 - 1) = 334.
        /// </summary>
        private static void CultureNameRuntimeFieldInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions m, ref System.Text.Json.JsonDocument p, ref System.Text.Json.JsonElement r, ref System.Text.Json.JsonElement s, ref System.Exception t, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { var IOM_SOC = 333 + -1 * ( ( s . ValueKind == JsonValueKind . String ? 1 : 0 ) + -1 ) ; 
                a =IOM_SOC ;
                
        }
        /// <summary>
        /// Calls getPathDiscoveryCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION on the component
        /// and records 0 in b.
        /// </summary>
        private static void ConfigurationFileValueStartMenu(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, System.Guid e, string f, bool g, bool i) { d .getPathDiscoveryCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION ( ) ;
                b =0 ;
                
        }
        /// <summary>
        /// Parses text i with default options, so comments and trailing commas are rejected and
        /// malformed input throws JsonException. The resulting JsonDocument is disposable, and p is
        /// the only reference held here.
        /// </summary>
        private static void setMayLeakOnAbortURL(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref System.Text.Json.JsonDocumentOptions m, ref System.Text.Json.JsonDocument p, ref System.Text.Json.JsonElement r, ref System.Text.Json.JsonElement s, ref System.Exception t, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator x, CodeIDEBaseComponent y) { var IOM_MOC = i ; 
                m =default ( System.Text.Json.JsonDocumentOptions ) ;
var IOM_SOC = System.Text.Json.JsonDocument.Parse ( IOM_MOC , m ) ; 
                p =IOM_SOC ;
                a =331 ;
                
        }
        /// <summary>
        /// Appends the current parameter p to list f, then advances the ParamInfo enumerator.
        /// Another item gives 431 - 7 = 424 and exhaustion gives 431.
        /// </summary>
        private static void ListToVectorAdapterReply(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref Grasshopper.Kernel.IGH_Param p, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator r, ref Grasshopper.Kernel.IGH_Param s, ref Grasshopper.Kernel.IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, System.Collections.Generic.List<ParamInfo> ak) { f . Add ( p ) ;
                var IOM_MOC = 431 + -7 * ( i .MoveNext ( ) ? 1 : 0 ) ; 
                a =IOM_MOC ;
                
        }
        private static void DictionaryValueCollectionInverse(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string[] g, ref int i, ref GhostWriter.DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum m, ref string[] p, ref int r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref byte[] ak, ref System.Exception al, CodeIDEBaseComponent am) { var IOM_SOC = File .ReadAllBytes ( s ) ; 
                ak =IOM_SOC ;
                am . ZeroFreeGlobalAllocAnsiSynchronizationContextAwaitTaskContinuation . Add ( new CodeIDEBaseComponent . FileContentInfo ( ) { FileName = x , IsBinary = true , TextContent = null , BinaryContent = ak , RelativePath = y , LastModified = File . GetLastWriteTimeUtc ( s ) } ) ; 
                var IOM_SOC2 = i + 1 ; 
                i =IOM_SOC2 ;
                b =3 ;
                c =120 ;
                
        }
        private static bool SafeBufferRound(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) { 
                e .matchSqm =d ;
                b =0 ;
                return true ;
        }
        /// <summary>
        /// Records 0 in b and does nothing else.
        /// </summary>
        private static void GetDocumentationwReserved(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) {
                b =0 ;
        }
        /// <summary>
        /// Returns flag e unchanged, with b set to 0.
        /// </summary>
        private static bool GetTempFileNameGetActivationContextData(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref string f, ref string g) { var IOM_SOC = e ; 
                b =0 ;
                return
                  IOM_SOC ;
        }
        /// <summary>
        /// Records 0 in b and leaves the watcher handler references untouched.
        /// </summary>
        private static void IsMethodOverloadedURL(ref int a, ref int b, ref int c, ref string d, ref object e, ref System.IO.FileSystemEventHandler f, ref System.IO.RenamedEventHandler g, CodeIDEBaseComponent i) {
                b =0 ;
        }
        private static void DefaultDependencyAttributeToEventKeywords(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref object p, CodeIDEBaseComponent r) { Path.GetExtension ( d[e] ) ; 
                var IOM_SOC = Path.GetFileName ( d[e] ) ; 
                f =IOM_SOC ;
var IOM_SOC2 = new FileInfo ( d[e] ) ; 
                g =IOM_SOC2 ;
// FileInfo.Exists is false for directories and missing paths, so those give 125 + 2 = 127, while
// an existing file gives 125.
var IOM_MOC = 125 +  ( g .Exists ? 0 : 1 ) * 2 ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Calls dwTickCountDeadlineModuleResolveEventHandler with d before reading
        /// COMServerEntryFieldIdGetShortestDayName, so the test sees any change the call made. Null
        /// or empty gives 405; anything else gives 402.
        /// </summary>
        private static void getKeyPairIsAutoLayout(ref int a, ref int b, ref int c, ref MarshalManagedToNativeEndExceptionBlock.CATEGORYSUBCATEGORYObjectEqualityComparer.LeaseManagerPollTimeXS d, ref object e, CodeIDEBaseComponent f) { f .dwTickCountDeadlineModuleResolveEventHandler ( d ) ;
var IOM_MOC = 402 +  ( string .IsNullOrEmpty ( f .COMServerEntryFieldIdGetShortestDayName ) ? 1 : 0 ) * 3 ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Compares the on-disk UTC write time of r with the stored UTC LastModified. A newer disk
        /// file gives 91 + 16 = 107, otherwise 91. For a missing path, GetLastWriteTimeUtc returns
        /// a fixed early placeholder time instead of throwing, so a missing file counts as not
        /// newer.
        /// </summary>
        private static void taskReplicaDelegatetailHigh(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x) { var IOM_MOC = 91 +  ( ( File .GetLastWriteTimeUtc ( r ) > g .LastModified ? 1 : 0 ) != 0 ? 16 : 0 ) ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Calls ShortInlineRDeploymentProviderCodebase and records 0 in b.
        /// </summary>
        private static void IWellKnownStringEqualityComparergetIsThreadPoolThread(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, System.Guid e, string f, bool g, bool i) { d .ShortInlineRDeploymentProviderCodebase ( ) ;
                b =0 ;
                
        }
        /// <summary>
        /// Loop bound check over array d. While e &lt; d.Length the code is 129 - 5 = 124; with d
        /// of length 3 and e = 3 it is 129.
        /// </summary>
        private static void ShiftPressedKeyHandle(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, ref System.IO.FileInfo g, ref double i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref object p, CodeIDEBaseComponent r) { var IOM_MOC = 129 +  ( ( e < d .Length ? 1 : 0 ) != 0 ? -5 : 0 ) ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Disposes the parameter enumerator r after its loop and records 1 in b.
        /// </summary>
        private static void EndBufferedAccessMask(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref Grasshopper.Kernel.IGH_Param p, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator r, ref Grasshopper.Kernel.IGH_Param s, ref Grasshopper.Kernel.IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, System.Collections.Generic.List<ParamInfo> ak) { r .Dispose ( ) ; 
                b =1 ;
                
        }
        /// <summary>
        /// Starts enumerating list g into r, stored by ref so later advances apply to it, and moves
        /// to 442.
        /// </summary>
        private static void CrSelOnCompleted(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> e, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> f, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param> g, ref System.Collections.Generic.List<ParamInfo>.Enumerator i, ref CodeIDEBaseComponent.AsyncReplySinkOffsetToStringData m, ref Grasshopper.Kernel.IGH_Param p, ref System.Collections.Generic.List<Grasshopper.Kernel.IGH_Param>.Enumerator r, ref Grasshopper.Kernel.IGH_Param s, ref Grasshopper.Kernel.IGH_Param t, ref object x, bool y, CodeIDEBaseComponent aj, System.Collections.Generic.List<ParamInfo> ak) { var IOM_SOC = g . GetEnumerator ( ) ; 
                r =IOM_SOC ;
                a =442 ;
                
         }
        /// <summary>
        /// ExpireSolution(true) marks the component expired and asks Grasshopper to schedule a new
        /// solution, so outputs are recomputed after file changes.
        /// </summary>
        private static void GetHostEnumeratorgetValues(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, ref CodeIDEBaseComponent f, CodeIDEBaseComponent g) {
                g .ExpireSolution ( true ) ;
                b =0 ;
                
        }
        /// <summary>
        /// Reports false with b set to 0 and matchSqm left alone.
        /// </summary>
        private static bool getDateTimeCodeTypeMask(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e) {
                b =0 ;
                return  false ;
        }
        /// <summary>
        /// Jumps straight to 107 without inspecting the entry.
        /// </summary>
        private static void RemoveMethodObjectAceTypePresent(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x) { a = 107;
                
        }
        /// <summary>
        /// A non-null BinaryContent gives 106 and a null one gives 107, which routes text entries
        /// elsewhere.
        /// </summary>
        private static void GetReaderSerObjectInfoInit(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x) { var IOM_MOC = 106 +  ( g .BinaryContent != null ? 0 : 1 ) * 1 ; 
                a =IOM_MOC ;
                
        }
        private static bool GetEncoderRuntime(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool i, CodeIDEBaseComponent m) { ((IDisposable)g).Dispose ( ) ; 
                b =4 ;
                return
                  default ( bool ) ;
        }
        /// <summary>
        /// Guid.TryParse writes the parsed value into g, or Guid.Empty when parsing fails. A
        /// parsable e gives 51 and an unparsable one gives 53.
        /// </summary>
        private static bool EventHandlerSMC(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Guid g, ref int i, ref int m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string r, ref string s, ref System.DateTime t, ref bool x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref byte[] am, ref System.Exception an, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ao, ref string ap, ref string aq, GH_IO.Serialization.GH_IReader ar, CodeIDEBaseComponent @as) { var IOM_MOC = 51 +  ( Guid.TryParse ( e , out g ) ? 0 : 1 ) * 2 ; 
                a =IOM_MOC ;
                return
                  default ( bool ) ;
        }
        /// <summary>
        /// A non-null CustomAttributeEncodedArgumentIHashElementEntry gives 281 and a null one
        /// gives 282.
        /// </summary>
        private static void CreateFileBasedResourceManagerParallelLoopStateFlags(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { var IOM_MOC = 281 +  ( d .CustomAttributeEncodedArgumentIHashElementEntry != null ? 0 : 1 ) * 1 ; 
                a =IOM_MOC ;
                
        }
        /// <summary>
        /// Builds the enumerable object with its initial argument and attaches the component so the
        /// object can reach it during iteration. The object is returned as
        /// IEnumerable&lt;string&gt;, with b set to 0.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> ElementTypeConvOvfI(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { var IOM_MOC = new GetOutArgNameUseNonExportableKey ( -2 ) ; 
                IOM_MOC.AsyncCallbackRunContinuationsAsynchronously =d ;
b =0 ; return IOM_MOC;}
        /// <summary>
        /// Resolves the script folder first, because the component call, the external folder call
        /// and the snapshot call that follow all use that path in i. UTFEncodingKnownAce runs last.
        /// </summary>
        private static void FirstsetSecurityZone(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent> e, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator f, ref CodeIDEBaseComponent g, ref string i, CodeIDEBaseComponent m) { var IOM_SOC = m .GetScriptFolderPath ( ) ; 
                i =IOM_SOC ;
m .ShortInlineRDeploymentProviderCodebase ( ) ;
GhostWriter . LegacyBehaviorServicePackMinor . ConfigNodeGetInstance . ByteCrossContextDelegate ( i ) ;
GhostWriter . setXmlTypeNamespaceIsNewCapture . TimerITypeComp . getHashElementsgetComparer ( m , i , m .AgentSnapshotRuntimeName , null , m .AgentSnapshotRuntimeInfo ) ;
m .UTFEncodingKnownAce ( ) ;
                b =0 ;
                
        }
        /// <summary>
        /// Records b = 5 and c = 259 with no other effect.
        /// </summary>
        private static void GetRootElementdwReserved(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g) { b =5 ;
                c =259 ;
                
        }
        /// <summary>
        /// Creates a fresh helper object each time and links it to the component. The watcher test
        /// on the event's full path gives 483 for a script file and 482 otherwise.
        /// </summary>
        private static void setNegativeInfinitySymbolISponsor(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CheckAccessOnOverridegetSourceName d, CodeIDEBaseComponent e, System.IO.FileSystemEventArgs f) { var IOM_MOC = new CheckAccessOnOverridegetSourceName ( ) ; 
                d =IOM_MOC ;
d .GetLastWriteTimeUCOMIEnumVARIANT =e ;
var IOM_MOC3 = 482 +  ( e .IsScriptWatcherFile ( f .FullPath ) ? 1 : 0 ) * 1 ; 
                a =IOM_MOC3 ;
                
            }
        
        /// <summary>
        /// Writes the entry's bytes to path t, creating or overwriting the file; a null
        /// BinaryContent makes WriteAllBytes throw. Afterwards it advances: another entry gives 108
        /// - 22 = 86, and exhaustion gives 108.
        /// </summary>
        private static void BuiltinSystemOperatorsSidSwitchStructure(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Collections.Generic.List<CodeIDEBaseComponent.FileContentInfo>.Enumerator f, ref CodeIDEBaseComponent.FileContentInfo g, ref object i, ref string m, ref string p, ref string r, ref string s, ref string t, CodeIDEBaseComponent x) {
                    File.WriteAllBytes ( t , g . BinaryContent ) ; 
var IOM_MOC = 108 +  ( f .MoveNext ( ) ? 1 : 0 ) * -22 ; 
                a =IOM_MOC ;
                
        }
        private static bool getEncoderFallbackgetFormatterAlgorithm(ref int a, ref int b, ref int c, System.Exception d, ref int e, ref System.Collections.Generic.IEnumerator<string> f, ref System.IO.FileStream g, ref bool i, CodeIDEBaseComponent m) { var IOM_SOC = File .Open ( f .Current , FileMode .Open , FileAccess .Read , FileShare .ReadWrite ) ; 
                g =IOM_SOC ;
                a =235 ;
                return
                  default ( bool ) ;
        }
        /// <summary>
        /// The predicate delegate is cached in a static field through ??=, so it is allocated once
        /// and reused. Any matching component in the list gives 297; none, including an empty list,
        /// gives 298.
        /// </summary>
        private static bool getSetActorAsReferenceWhenCopyingClaimsIdentityIsCompliant(ref int a, ref int b, ref int c, CodeIDEBaseComponent d) { var IOM_MOC = 297 +  ( System.Linq .Enumerable .Any ( (System.Collections.Generic.IEnumerable<CodeIDEBaseComponent>) ( d .SetSizeDeploymentId ( null ) ) , CodeIDEBaseComponent . GetAppIdAppDomainInitializerArguments . pAttributeVBuiltinGuestsSid ??= ( new System.Func<CodeIDEBaseComponent, bool> ( CodeIDEBaseComponent .GetAppIdAppDomainInitializerArguments .MiddayAtPersianObservationSiteCompare .AlwaysIncludeTypesCharCapacity) ) ) ? 0 : 1 ) * 1 ; 
                a =IOM_MOC ;
                return
                  default ( bool ) ;
        }
        private static string AllocateDataSlotCreatorOwnerServerSid(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g) { var IOM_MOC = 497 +  ( ( e < d .Length ? 1 : 0 ) != 0 ? -4 : 0 ) ; 
                a =IOM_MOC ;
                return
                  default ( string ) ;
        }
        /// <summary>
        /// Sends control to 43 and reports false; none of the many ref arguments are touched.
        /// </summary>
        private static bool ResourceWriterPARAMDESC(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Guid f, ref string[] g, ref string i, ref int m, ref CodeIDEBaseComponent.FileContentInfo p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler r, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler al, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler am, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler an, ref System.Exception ao, ref int ap, ref GhostWriter.DateOfBirthcFuncs.AssemblyDelaySignAttributeMessageEnum aq, ref string[] ar, ref int @as, ref string at, ref string au, ref string av, ref string aw, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax, ref string ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bb, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref byte[] be, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bf, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bg, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bh, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bi, ref System.Exception bj, GH_IO.Serialization.GH_IWriter bk, CodeIDEBaseComponent bl) { a =43 ;
                return
                  default ( bool ) ;
        }
        /// <summary>
        /// Reports false with b set to 0.
        /// </summary>
        private static bool AllowDecimalPointgetVersion(ref int a, ref int b, ref int c) { b =0 ;
                return  false ;
        }}
}
