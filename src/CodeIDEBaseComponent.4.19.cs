/*
 * These are static step functions for a Grasshopper scripting component. Each one takes the shared
 * state, mode and target integers by reference, along with the working locals of the routine it
 * belongs to. A step does one small action and then records where control goes next. Branching
 * steps turn a test into a 0/1 flag and map it to the next state number with a linear formula.
 * Working steps write a script file, rebuild parameters from parsed script declarations, walk
 * watched files, compare strings or unite bounding boxes, and then set mode or target. Locals
 * carry over between steps only through the ref arguments, so a step depends on earlier steps
 * having filled them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Python.Runtime;
using Rhino.Geometry;
using Rhino.NodeInCode;
using Rhino.PlugIns;
using Rhino.Render;
using Rhino.Runtime;
using Forms = System.Windows.Forms;
using LL2 = Microsoft.CodeAnalysis.CSharp.LanguageVersion;
using LL3 = Microsoft.CodeAnalysis.LanguageNames;
using SD = System.Drawing;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Branches on f. When f is true, state becomes 391; otherwise it becomes 392.
        /// </summary>
        private static void MessagePushref(ref int state, ref int mode, ref int target, ref ResourceManagerRandom d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            int flag;
            if (f) flag = 0; else
            {
                flag = 1;
            }
            // flag is 0 for true and 1 for false, so the formula gives 0*1+391=391 or 1*1+391=392.
            int next = flag * 1 + 391;
            state = next;
        }
        private static void getSourcePathBindDefinitions(ref int state, ref int mode, ref int target, ref ResourceManagerRandom d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            // Sets mode to 0 and leaves state and target unchanged; none of the other arguments
            // are touched.
            mode = 0;
        }
        private static void ArgumentTypeJapaneseEraToken(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            // Jumps unconditionally to state 281. None of the exception or JSON locals are read.
            state = 281;
        }
        /// <summary>
        /// Reparses the script's parameter declarations and splits them into two lists by two
        /// independent flags. It then rebuilds parameters from each list and sets mode to 0.
        /// </summary>
        private static void CommonMusicContractInvariantMethodAttribute(ref int state, ref int mode, ref int target, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> d, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, CodeIDEBaseComponent f)
        {
            // The parsed list is stored on the component before filtering, so it stays available
            // on the instance after this step returns.
            f.SecurityPermissionFindName = f.ParseScriptParams();
            // A declaration with both flags set lands in both lists, and one with neither flag
            // lands in neither. An empty parse gives two empty lists.
            var firstParams = f.SecurityPermissionFindName.Where(param => param.RegisterObjectBoundToFileTime).ToList();
            d = firstParams;
            var secondParams = f.SecurityPermissionFindName.Where(param => param.PerefgetObjectName).ToList();
            e = secondParams;
            // The first list is rebuilt with false and the second with true, and the first rebuild
            // always runs before the second.
            f.getXmlNameSpaceAsyncCausalityRelation(firstParams, false);
            f.getXmlNameSpaceAsyncCausalityRelation(secondParams, true);
            mode = 0;
        }
        /// <summary>
        /// Advances the enumerator k. If another item follows, state becomes 67; at the end it
        /// becomes 69.
        /// </summary>
        private static void SoapQNameRaiseOnDeserializingEvent(ref int state, ref int mode, ref int target, Exception d, ref int e, ref object f, ref string g, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid i, ref Forms.ToolStripMenuItem j, ref List<ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath>.Enumerator k, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath l, ref GetUserStoreForApplicationTYPELIBATTR m, ref bool n, CodeIDEBaseComponent o, Forms.ToolStripDropDown p)
        {
            // List enumerators are structs, so passing k by ref is what makes the advance persist
            // for the next step.
            var moved = k.MoveNext();
            // When moved is true, 1*-2+69 gives 67; when false, 0*-2+69 gives 69.
            int next = (moved ? 1 : 0) * -2 + 69;
            state = next;
        }
        /// <summary>
        /// Advances e. State becomes 226 while items remain and 228 once the list is exhausted.
        /// </summary>
        private static void RootDirectoryCustomAttributeTypedArgument(ref int state, ref int mode, ref int target, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            var moved = e.MoveNext();
            int next = (moved ? 1 : 0) * -2 + 228;
            state = next;
        }
        /// <summary>
        /// Tests whether g is empty. An empty array leads to state 22 and a non-empty one to 31.
        /// The returned false carries no result; the outcome is only in state.
        /// </summary>
        private static bool NULLPUBLICKEYMethodBuilderInstantiation(ref int state, ref int mode, ref int target, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref Exception l, ref int m, ref getIsEmptyUInteger.PropertyKeyValuePairComparator n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int flag;
            if (g.Length == 0) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 9 + 22;
            state = next;
            return false;
        }
        /// <summary>
        /// A null, empty or whitespace-only g leads to state 182; any other text leads to 183.
        /// </summary>
        private static bool HeaderHandlerMagic(ref int state, ref int mode, ref int target, Exception d, ref bool e, ref string f, ref string g)
        {
            int flag;
            if (string.IsNullOrWhiteSpace(g)) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 182;
            state = next;
            return false;
        }
        /// <summary>
        /// Jumps unconditionally to state 380.
        /// </summary>
        private static void FromBinaryAllowEventSourceOverride(ref int state, ref int mode, ref int target, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator i, ref setStringArrayEnumerator j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> r)
        {
            int next;
            next = 380;
            state = next;
        }
        /// <summary>
        /// Loop test with index j and bound i. When j is at or past i, state becomes 53; otherwise
        /// it becomes 1*-6+53=47.
        /// </summary>
        private static bool TextInfoKeyDerivationFunction(ref int state, ref int mode, ref int target, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref string k, ref string l, ref DateTime m, ref bool n, ref byte[] o, ref Exception p, ref string q, ref string r, GH_IReader s, CodeIDEBaseComponent t)
        {
            int flag;
            if (j >= i) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * -6 + 53;
            state = next;
            return false;
        }
        /// <summary>
        /// Loop test over k with index l. When l reaches k.Length, state becomes 112; otherwise it
        /// becomes 1*-8+112=104. An empty k goes straight to 112.
        /// </summary>
        private static void getContextAttributesNumSpace(ref int state, ref int mode, ref int target, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref getIsEmptyUInteger.PropertyKeyValuePairComparator j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int flag;
            if (l >= k.Length) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * -8 + 112;
            state = next;
        }
        /// <summary>
        /// Writes the text i to path d, replacing any existing file, and creates folder f first.
        /// </summary>
        private static void getProgIdsetCurrencyGroupSeparator(ref int state, ref int mode, ref int target, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            // CreateDirectory does nothing when f already exists, so the step can be repeated.
            global::System.IO.Directory.CreateDirectory(f);
            // A null i is written as an empty file rather than failing.
            File.WriteAllText(d, i ?? string.Empty);
            mode = 0;
        }
        /// <summary>
        /// Compares f and g ordinally, ignoring case. For example, "Main.CS" and "main.cs" give
        /// true. Two nulls also compare equal.
        /// </summary>
        private static bool FindReferenceInContextIV(ref int state, ref int mode, ref int target, Exception d, ref bool e, ref string f, ref string g)
        {
            var equal = string.Equals(f, g, StringComparison.OrdinalIgnoreCase);
            mode = 0;
            return equal;
        }
        /// <summary>
        /// Calls EndAllProcess on the component, then moves to state 303. The document arguments
        /// are not read.
        /// </summary>
        private static void getIsAbstractRTLOSVERSIONINFOEX(ref int state, ref int mode, ref int target, Exception d, GH_DocumentContext e, CodeIDEBaseComponent f, GH_Document g)
        {
            f.EndAllProcess();
            int next;
            next = 303;
            state = next;
        }
        /// <summary>
        /// Only sets mode to 0.
        /// </summary>
        private static void LPWStrSingleArray(ref int state, ref int mode, ref int target, Exception d, ref Guid e, ref string f, ref ISTOREBINDREFERENCETOASSEMBLYFLAGSIDefinitionIdentity g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            mode = 0;
        }
        /// <summary>
        /// Loop test over o with index p. When p reaches o.Length, state becomes 40; otherwise it
        /// becomes 1*-8+40=32.
        /// </summary>
        private static bool SaturdayCompressed(ref int state, ref int mode, ref int target, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref Exception l, ref int m, ref getIsEmptyUInteger.PropertyKeyValuePairComparator n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            int flag;
            if (p >= o.Length) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * -8 + 40;
            state = next;
            return false;
        }
        /// <summary>
        /// Branches on whether d is a valid box. An invalid box leads to state 124 and a valid one
        /// to 125. The returned default box is not the result.
        /// </summary>
        private static BoundingBox CDataReferenceEquals(ref int state, ref int mode, ref int target, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            int flag;
            if (!d.IsValid) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 124;
            state = next;
            return default;
        }
        /// <summary>
        /// Jumps unconditionally to state 184 and returns false.
        /// </summary>
        private static bool getMonthGenitiveNamesUnstarted(ref int state, ref int mode, ref int target, Exception d, ref bool e, ref string f, ref string g)
        {
            state = 184;
            return false;
        }
        /// <summary>
        /// Handles a rename event by numbering the work item d and starting its method on the
        /// thread pool.
        /// </summary>
        private static void RevokeObjectParamLogSwitch(ref int state, ref int mode, ref int target, ref NoFailureLogBgeUnS d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            // Interlocked.Increment returns the new counter value atomically. Each call therefore
            // gets a distinct number even when events arrive on several threads at once.
            d.NotAPortableExecutableImagePolicyLevelType = global::System.Threading.Interlocked.Increment(ref e.IndexerGetDelegateDTSubString);
            // The task is started and not awaited, so this step finishes before the work does.
            global::System.Threading.Tasks.Task.Run(d.RemoveRangeIProgIdRedirectionEntry);
            mode = 0;
        }
        /// <summary>
        /// Passes the string d to a static helper and sets mode to 0. The flags and the options
        /// value are not read.
        /// </summary>
        private static void GetEventProviderNameDecimalDigitNumber(ref int state, ref int mode, ref int target, ref string d, ref bool e, ref bool f, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO g, CodeIDEBaseComponent i)
        {
            System.Runtime.CompilerServices.BneUnSetMethodSourceRange.ConvertElementTypeNameConverter.TimeZoneInfoOptionsIsOneWay(d);
            mode = 0;
        }
        /// <summary>
        /// Hands the component to a static helper and sets mode to 0.
        /// </summary>
        private static void StoreListValidRemoteServer(ref int state, ref int mode, ref int target, CodeIDEBaseComponent d)
        {
            HashValueGetDaylightChanges.getNumberLockHasFalseValue.DocumentTypeCMSASSEMBLYREFERENCEFLAG(d);
            mode = 0;
        }
        /// <summary>
        /// Compares the file at n against the recorded time in g. A file written no later than
        /// g.LastModified leads to state 91; a newer file leads to 1*6+91=97.
        /// </summary>
        private static void BUILDNUMBERTotalHours(ref int state, ref int mode, ref int target, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            int flag;
            if (global::System.IO.File.GetLastWriteTimeUtc(n) <= g.LastModified) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 6 + 91;
            state = next;
        }
        /// <summary>
        /// Returns the union of d and e through RhinoCommon's BoundingBox.Union and sets mode to 0.
        /// </summary>
        private static BoundingBox getMethodBasePropertiesToTest(ref int state, ref int mode, ref int target, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            var union = BoundingBox.Union(d, e);
            mode = 0;
            return union;
        }
        /// <summary>
        /// Marks the parameter k optional when the descriptor in j is optional and adds k to f. It
        /// then advances i: another entry leads to state 357 (1*-7+364), and the end leads to 364.
        /// </summary>
        private static void PackageSimpleNameNetwork(ref int state, ref int mode, ref int target, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator i, ref setStringArrayEnumerator j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> r)
        {
            k.Optional = j.GetIntDESCKIND.IsOptional;
            f.Add(k);
            var moved = i.MoveNext();
            int next = (moved ? 1 : 0) * -7 + 364;
            state = next;
        }
        /// <summary>
        /// Restores content saved with the document, ensures the script files exist, and then runs
        /// three further component methods in a fixed order.
        /// </summary>
        private static void LeapYearCheckSecuritySettings(ref int state, ref int mode, ref int target, CodeIDEBaseComponent d, Guid e, string f, bool g, bool i)
        {
            // SetPermissionInitialLeaseTime is false only while the restore runs. It is set to
            // true before EnsureScriptFiles and all later calls.
            d.SetPermissionInitialLeaseTime = false;
            d.RestoreDeserialisedFileContent();
            d.SetPermissionInitialLeaseTime = true;
            d.EnsureScriptFiles();
            // The incoming flag i is forwarded only to this call. The Guid, string and flag g are
            // not read.
            d.RuntimeMethodHandleInternalBarrierPhaseFinished(i);
            d.ActivationListenerFUNCFLAGFREPLACEABLE();
            d.BeqsetInvocationList();
            mode = 0;
        }
        /// <summary>
        /// Jumps unconditionally to state 210.
        /// </summary>
        private static bool IsNeutralCultureMissingMemberException(ref int state, ref int mode, ref int target, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            int next;
            next = 210;
            state = next;
            return false;
        }
        /// <summary>
        /// Jumps unconditionally to state 68.
        /// </summary>
        private static void TransitionCallCRYPTOIDINFO(ref int state, ref int mode, ref int target, Exception d, ref int e, ref object f, ref string g, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid i, ref Forms.ToolStripMenuItem j, ref List<ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath>.Enumerator k, ref ProgressDelegateEntry.removeReflectionOnlyNamespaceResolveCookiePath l, ref GetUserStoreForApplicationTYPELIBATTR m, ref bool n, CodeIDEBaseComponent o, Forms.ToolStripDropDown p)
        {
            int next;
            next = 68;
            state = next;
        }
        /// <summary>
        /// Sets mode to 3 and leaves state and target unchanged.
        /// </summary>
        private static bool PublicsetXmlNamespace(ref int state, ref int mode, ref int target, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            mode = 3;
            return false;
        }
        /// <summary>
        /// Sets mode 4 and writes 268 into target rather than state.
        /// </summary>
        private static void UtcNowEncoderFallbackException(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            int next;
            mode = 4;
            next = 268;
            target = next;
        }
        /// <summary>
        /// Compares the two components with != and returns true when they differ.
        /// </summary>
        private static bool NativeBufferWaitUntilCountOrTimeoutAsyncd(ref int state, ref int mode, ref int target, CodeIDEBaseComponent d, CodeIDEBaseComponent e)
        {
            bool different = d != e;
            mode = 0;
            return different;
        }
        /// <summary>
        /// Loop test over d with index e. When e reaches d.Length, state becomes 119; otherwise it
        /// becomes 1*-5+119=114.
        /// </summary>
        private static void TYPEFLAGFREPLACEABLESecurity(ref int state, ref int mode, ref int target, ref string[] d, ref int e, ref string f, ref FileInfo g, ref double i, ref object j, CodeIDEBaseComponent k)
        {
            int flag;
            if (e >= d.Length) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * -5 + 119;
            state = next;
        }
        /// <summary>
        /// Stores in f an enumerator over the watcher files that exist, then moves to state 204.
        /// </summary>
        private static bool OverideEventProviderAssemblyProductAttribute(ref int state, ref int mode, ref int target, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            // Where is lazy, so File.Exists is checked for each path only as f is advanced, not
            // when this step runs.
            var files = j.GetScriptWatcherFiles().Where(File.Exists).GetEnumerator();
            f = files;
            int next = 204;
            state = next;
            return false;
        }
        /// <summary>
        /// Only sets mode to 0.
        /// </summary>
        private static void TypeLibVersionAttributeEndOfStream(ref int state, ref int mode, ref int target, ref string d, ref bool e, ref bool f, ref System.Runtime.CompilerServices.BneUnSetMethodSourceRange.optionsTRACEPROVIDERINSTANCEINFO g, CodeIDEBaseComponent i)
        {
            mode = 0;
        }
        /// <summary>
        /// Disposes the file enumerator f and sets mode to 3.
        /// </summary>
        private static bool IsFamilyAndAssemblyFileImportPath(ref int state, ref int mode, ref int target, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            f.Dispose();
            mode = 3;
            return false;
        }
        /// <summary>
        /// Compares the stored string with d ordinally and case-sensitively. Equal strings lead to
        /// state 199 and different ones to 200.
        /// </summary>
        private static bool ExactPropertyBindingIActivationFactory(ref int state, ref int mode, ref int target, ref string d, CodeIDEBaseComponent e)
        {
            int flag;
            if (string.Equals(e.SChannelAuthenticationSidsetPartialTrustVisibleAssemblies, d, StringComparison.Ordinal)) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 199;
            state = next;
            return false;
        }
        /// <summary>
        /// Branches on the component's check method: true leads to state 342 and false to 343.
        /// </summary>
        private static void IChannelReceiverHookAccessControlActions(ref int state, ref int mode, ref int target, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid d, ref object e, CodeIDEBaseComponent f)
        {
            int flag;
            if (f.CMSFILEWRITABLETYPENOTWRITABLEUIFamilyCodePage()) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 342;
            state = next;
        }
        /// <summary>
        /// Tests whether the file e exists. An existing file leads to state 161 and a missing one
        /// to 162. The returned null is not the result.
        /// </summary>
        private static string OpenStandardOutputFormatProvider(ref int state, ref int mode, ref int target, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            int flag;
            if (global::System.IO.File.Exists(e)) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 161;
            state = next;
            return null;
        }
        /// <summary>
        /// Sets mode 4 and writes 270 into target.
        /// </summary>
        private static void COREENDOFSTREAMArrayWithSize(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            int next;
            mode = 4;
            next = 270;
            target = next;
        }
        /// <summary>
        /// Adds f to e and returns that same list object, so the caller and e share every later
        /// change.
        /// </summary>
        private static List<CodeIDEBaseComponent> getObjectUriCreateFormatter(ref int state, ref int mode, ref int target, ref GH_Document d, ref List<CodeIDEBaseComponent> e, CodeIDEBaseComponent f)
        {
            e.Add(f);
            List<CodeIDEBaseComponent> result;
            var components = e;
            result = components;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Copies the file chosen in dialog e into f, sets mode 5 and writes 331 into target.
        /// </summary>
        private static string SinhKeyNotFoundException(ref int state, ref int mode, ref int target, Exception d, ref OpenFileDialog e, ref string f, string g, string i)
        {
            var fileName = e.FileName;
            f = fileName;
            mode = 5;
            int next;
            next = 331;
            target = next;
            return null;
        }
        /// <summary>
        /// Calls GetInvalidFileNameCharsSingle on the component, then sets mode 4 and target 284.
        /// </summary>
        private static void EnumeratorIDeserializationCallback(ref int state, ref int mode, ref int target, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            p.GetInvalidFileNameCharsSingle();
            mode = 4;
            int next;
            next = 284;
            target = next;
        }
        /// <summary>
        /// PrinterShortcutsGetEtwSession(false) runs before the null test, so the test sees
        /// whatever that call leaves in CriticalgetHasInfo. Null leads to state 344 and non-null to
        /// 345.
        /// </summary>
        private static void SingleCallRegisterWaitForSingleObject(ref int state, ref int mode, ref int target, ref HashValueGetDaylightChanges.AsRPrimaryGroupSid d, ref object e, CodeIDEBaseComponent f)
        {
            f.PrinterShortcutsGetEtwSession(false);
            int flag;
            if (f.CriticalgetHasInfo == null) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 344;
            state = next;
        }
        /// <summary>
        /// Returns the flag e unchanged and sets mode to 0.
        /// </summary>
        private static bool TextgetSize(ref int state, ref int mode, ref int target, Exception d, ref bool e, ref string f, ref string g)
        {
            var value = e;
            mode = 0;
            return value;
        }
        /// <summary>
        /// Sets mode to 0 and returns a null Process. None of the start-info arguments are used.
        /// </summary>
        private static Process WriteLineAsyncSendManifest(ref int state, ref int mode, ref int target, ref string d, ref object e, ref string f, ref string g, ref global::System.Diagnostics.ProcessStartInfo i, CodeIDEBaseComponent j, string k)
        {
            mode = 0;
            return default;
        }
        /// <summary>
        /// Returns the text held in f and sets mode to 0.
        /// </summary>
        private static string GetVariablesGetSecurityDescriptorSddlForm(ref int state, ref int mode, ref int target, Exception d, ref string e, ref string f, ref Exception g, ref object i, CodeIDEBaseComponent j)
        {
            string result;
            var text = f;
            result = text;
            mode = 0;
            return result;
        }
        /// <summary>
        /// Loads the script folder path into e and an enumerator over the file-content list into f,
        /// then moves to state 75.
        /// </summary>
        private static void CurrentTimeZoneSetTypedReference(ref int state, ref int mode, ref int target, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            var folder = o.GetScriptFolderPath();
            e = folder;
            List<FileContentInfo>.Enumerator enumerator;
            // The enumerator is bound to the list as it stands now; changing the list before the
            // walk ends makes MoveNext throw.
            var files = o.EvidenceTypeStringParser.GetEnumerator();
            enumerator = files;
            f = enumerator;
            int next;
            next = 75;
            state = next;
        }
        /// <summary>
        /// Loads entry j of the file-content list into k and branches on its IsBinary flag. Text
        /// entries lead to state 24 and binary entries to 25. An out-of-range j throws here.
        /// </summary>
        private static bool TwoPathsGenericSecurityDescriptor(ref int state, ref int mode, ref int target, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref Exception l, ref int m, ref getIsEmptyUInteger.PropertyKeyValuePairComparator n, ref string[] o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref byte[] v, ref Exception w, GH_IWriter x, CodeIDEBaseComponent y)
        {
            var info = y.EvidenceTypeStringParser[j];
            k = info;
            global::System.IO.Path.GetExtension(k.FileName);
            int flag;
            if (!y.EvidenceTypeStringParser[j].IsBinary) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 24;
            state = next;
            return false;
        }
        /// <summary>
        /// Branches on p: false leads to state 354 and true to 355.
        /// </summary>
        private static void ResourceManagerManifestResourceAccessDeniedExecuteAssembly(ref int state, ref int mode, ref int target, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator i, ref setStringArrayEnumerator j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> r)
        {
            int flag;
            if (!p) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 354;
            state = next;
        }
        /// <summary>
        /// Advances f. Another path leads to state 205 (1*-6+211), and the end leads to 211.
        /// </summary>
        private static bool ExceptionHandlingClausesIReadOnlyCollection(ref int state, ref int mode, ref int target, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            var moved = f.MoveNext();
            int next = (moved ? 1 : 0) * -6 + 211;
            state = next;
            return false;
        }
        /// <summary>
        /// Copies the descriptor's name into both Name and NickName, so both show the same text. A
        /// missing description becomes an empty string.
        /// </summary>
        private static void FieldTokenTotalDays(ref int state, ref int mode, ref int target, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask>.Enumerator i, ref setStringArrayEnumerator j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> r)
        {
            k.Name = j.GetIntDESCKIND.Name;
            k.NickName = j.GetIntDESCKIND.Name;
            k.Description = j.GetIntDESCKIND.Description ?? string.Empty;
            k.Access = j.GetIntDESCKIND.Access;
            int flag;
            // The same p then picks the next state: false leads to 361 and true to 362.
            if (!p) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 361;
            state = next;
        }
        /// <summary>
        /// Builds e as a sorted list from the existing watcher files, transformed by a static
        /// selector and ordered by a static key. ToList runs the whole query at once. An empty list
        /// leads to state 189 and a non-empty one to 190.
        /// </summary>
        private static string AsRDump(ref int state, ref int mode, ref int target, Exception d, ref List<string> e, ref string f, ref object g, CodeIDEBaseComponent i)
        {
            var files = i.GetScriptWatcherFiles().Where(File.Exists).Select(getSuiteNamegetIsValueType.MoveDirectorygetIsAutoLayout.IsGenericTypeDefinitionScopeTree).OrderBy(getSuiteNamegetIsValueType.MoveDirectorygetIsAutoLayout.getOpcodeFileStream).ToList();
            e = files;
            int flag;
            if (e.Count == 0) flag = 0; else
            {
                flag = 1;
            }
            int next = flag * 1 + 189;
            state = next;
            return null;
        }
    }
}
