/*
 * Static helpers for a Grasshopper script component. Each takes three integers a, b and c by
 * reference, does a short piece of work on the CodeIDEBaseComponent passed in, and then writes an
 * integer code into a, or sets b (and in some helpers c) instead. The work covers packing files
 * from disk into the component's FileContentInfo list, building file paths, parsing a Guid,
 * splitting a '|'-separated string, rebuilding and sorting input parameters, combining bounding
 * boxes and resetting component fields after an exception. No helper keeps state of its own:
 * anything shared lives in fields of the component argument or in the ref variables the caller
 * supplies, list enumerators included. Many return default or null, so their outcome is carried
 * only by the ref integers.
 */
using GhostWriter.src;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GhostWriter
{
    public abstract partial class CodeIDEBaseComponent : GH_Component, IGH_VariableParameterComponent
    {
        /// <summary>
        /// Touches no argument except b, which it zeroes, and hands back a null Process; the other
        /// ref parameters keep whatever the caller put in them.
        /// </summary>
        private static Process ContextMarshalExceptionDevPathValue(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Bounds check of index g against list e: with three parameters in e, g = 2 gives a = 387
        /// and g = 3 gives a = 390. An empty e sends every g to 390.
        /// </summary>
        private static void PurgeAuditSafeLibraryHandle(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CurrencySetWindowPosition d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            a = g < e.Count ? 387 : 390;
        }

        /// <summary>
        /// Handles a caught exception d. It keeps d in j, writes the Guid e and string f back into
        /// the component, clears three component fields and reports the script name in Message
        /// before setting a to 147.
        /// </summary>
        private static void LeftArrowValueCollection(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref CodeIDEBaseComponent.LimitExceededEventLogClassic g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            Exception capturedEx = d;
            j = capturedEx;
            m.RuntimeGuid = e;
            m.getUseNewMaxArraySizeSetting = f;
            // Nulling these three fields together with ScriptCode leaves the component with no
            // cached script text. g, i, k and l are left untouched.
            m.InteropXmlElementEntryPropertyAttributes = null;
            m.ScriptCode = null;
            m.EuropeanNumberSeparatorGetTagForElement = null;
            // The flag is set to true here. The loader helper further down clears it only while
            // deserialised content is restored.
            m.GetModuleHandleNestedPrivate = true;
            m.Message = m.ScriptName;
            a = 147;
        }

        /// <summary>
        /// Packs one file at path m into the component's file list as binary content. File name o
        /// and relative path p come from the caller, and counter i grows by one per file added.
        /// </summary>
        private static void BuiltinBackupOperatorsSidgetIntegerIds(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            // The whole file is read into memory in one call. A missing or locked file makes
            // File.ReadAllBytes throw before anything is added to the list.
            byte[] binaryData = File.ReadAllBytes(m);
            r = binaryData;
            // TextContent is null because the bytes are kept as is. LastModified is read in UTC
            // from the same path m, so it matches the bytes that were just read.
            t.EnhancedKeyUsageIsAbstract.Add(new FileContentInfo
            {
                FileName = o,
                IsBinary = true,
                TextContent = null,
                BinaryContent = r,
                RelativePath = p,
                LastModified = File.GetLastWriteTimeUtc(m)
            });
            // The counter is bumped only after the Add succeeds. A file that fails to read is
            // therefore not counted.
            ++i;
            b = 4;
            c = 110;
        }

        /// <summary>
        /// Does no work with its many list and enumerator arguments. It only sets b to 5 and c to
        /// 383.
        /// </summary>
        private static void GetManifestResourceInfoIIDICMS(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            b = 5;
            c = 383;
        }

        /// <summary>
        /// Guid.TryParse writes the parsed value into g, or Guid.Empty on failure. For example,
        /// "not-a-guid" leaves g empty and a = 46, while a well-formed Guid string gives a = 44.
        /// The bool result is always false.
        /// </summary>
        private static bool setHijriAdjustmentComMemberType(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            a = Guid.TryParse(e, out g) ? 44 : 46;
            return default;
        }

        /// <summary>
        /// Loop test over the component's file list: while index j is below its Count, a = 23,
        /// otherwise a = 30. With two entries and j = 2 the result is 30.
        /// </summary>
        private static bool VerbosegetPackingSize(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            a = j < @as.EnhancedKeyUsageIsAbstract.Count ? 23 : 30;
            return default;
        }

        /// <summary>
        /// Only b is written (to 0). The strings and the component argument are not read.
        /// </summary>
        private static void getControlPrincipalSynchronizedServerContextSink(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f, CodeIDEBaseComponent g, string i)
        {
            b = 0;
        }

        /// <summary>
        /// Chooses by flag f: false gives a = 390 and true gives a = 389.
        /// </summary>
        private static void ExceptionTypeCausalityTracer(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CurrencySetWindowPosition d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            a = !f ? 390 : 389;
        }

        /// <summary>
        /// Checks only whether box d is valid: 125 if it is, 124 if not. The returned BoundingBox
        /// is the default value, and e is not read.
        /// </summary>
        private static BoundingBox setIsConsoleEnabledSignalAndWait(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            a = d.IsValid ? 125 : 124;
            return default;
        }

        /// <summary>
        /// Returns the string in e unchanged, null included, and sets b to 0.
        /// </summary>
        private static string UnlockLocalSignatureMetadataToken(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEBaseComponent f)
        {
            string str = e;
            b = 0;
            return str;
        }

        /// <summary>
        /// Null test on a component field: set gives a = 296, null gives a = 297.
        /// </summary>
        private static void ProgIdOriginScheme(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            a = d.TrySetExceptiongetDomainIdentity != null ? 296 : 297;
        }

        /// <summary>
        /// Carries the IsOptional setting from j onto parameter k and appends k to list f. It then
        /// advances enumerator i: another item gives a = 357, and the end of the list gives a =
        /// 364.
        /// </summary>
        private static void DependentOSDataTypeSpec(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            k.Optional = j.SetByIndexSpinLock.IsOptional;
            f.Add(k);
            // The enumerator is a struct passed by ref, so MoveNext advances the caller's own
            // copy. A by-value copy would restart from the same position on every call.
            a = i.MoveNext() ? 357 : 364;
        }

        /// <summary>
        /// Advances the caller's component enumerator e by ref. There is another item when a = 226,
        /// and the end of the list when a = 228.
        /// </summary>
        private static void TimeoutAssemblyReferenceEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            a = e.MoveNext() ? 226 : 228;
        }

        /// <summary>
        /// Sets a to 210 regardless of its inputs, and the bool result is false.
        /// </summary>
        private static bool NonGenericProperytWritergetDisallowPublisherPolicy(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            a = 210;
            return default;
        }

        /// <summary>
        /// Returns false and zeroes b. The string d and the component are not used.
        /// </summary>
        private static bool getCompletedSynchronouslyInternalPrimitiveTypeE(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            bool flag = false;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Same outcome as the helper above, false with b = 0, but takes no other arguments.
        /// </summary>
        private static bool GetCurrentIndexSTAThreadAttribute(ref int a, ref int b, ref int c)
        {
            bool flag = false;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Fixed result a = 227. The enumerator and the exception are ignored.
        /// </summary>
        private static void PositiveInfinitySymbolgetXmlFieldOrder(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            a = 227;
        }

        /// <summary>
        /// Tests whether the current file entry g carries binary data: non-null BinaryContent gives
        /// a = 96, otherwise a = 97.
        /// </summary>
        private static void ResourceConsumptionAttributeVolumeUp(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            a = g.BinaryContent != null ? 96 : 97;
        }

        /// <summary>
        /// Sets a to 26 without reading any input, and the bool result is false.
        /// </summary>
        private static bool UnknowngetClaimsPrincipalSelector(ref int a, ref int b, ref int c, Exception d, ref object e, ref Guid f, ref string[] g, ref string i, ref int j, ref FileContentInfo k, ref DefaultInterpolatedStringHandler l, ref DefaultInterpolatedStringHandler m, ref DefaultInterpolatedStringHandler n, ref DefaultInterpolatedStringHandler o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref DefaultInterpolatedStringHandler t, ref DefaultInterpolatedStringHandler u, ref Exception v, ref int w, ref MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars x, ref string[] y, ref int z, ref string aa, ref string ab, ref string ac, ref string ad, ref DefaultInterpolatedStringHandler ae, ref string af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref DefaultInterpolatedStringHandler ai, ref DefaultInterpolatedStringHandler aj, ref DefaultInterpolatedStringHandler ak, ref byte[] al, ref DefaultInterpolatedStringHandler am, ref DefaultInterpolatedStringHandler an, ref DefaultInterpolatedStringHandler ao, ref DefaultInterpolatedStringHandler ap, ref Exception aq, GH_IWriter ar, CodeIDEBaseComponent @as)
        {
            a = 26;
            return default;
        }

        /// <summary>
        /// Refreshes script folder state. The folder path goes into d, and flag1 is taken from a
        /// check on that folder before the conditional work, so the work does not change it. A
        /// non-null value for e is produced only when the component flag or a second check on d is
        /// true, and it is then passed on.
        /// </summary>
        private static void getCurrentlyExecutingTaskCountgetApplicationId(ref int a, ref int b, ref int c, ref string d, ref MDPOLICYCREATESECRET.CopyInstalledUICulture.IDeserializationCallbackBltS e, CodeIDEBaseComponent f)
        {
            string scriptFolderPath = f.GetScriptFolderPath();
            d = scriptFolderPath;
            f.getMachineNamesetXmlTypeName();
            bool flag1 = MDPOLICYCREATESECRET.LockSize.CCMAXgetState(d);
            bool flag2 = f.setPriorityTrimExperiment || MDPOLICYCREATESECRET.SynchronizationContextTaskSchedulerPrivateProcessMessage.GenGcCallbackgetMemberCount(d);
            MDPOLICYCREATESECRET.CopyInstalledUICulture.IDeserializationCallbackBltS callbackBltS = null;
            e = callbackBltS;
            // When this branch runs it clears setPriorityTrimExperiment. A later call then enters
            // the branch only if the second check on d is true again.
            if (flag2)
            {
                callbackBltS = MDPOLICYCREATESECRET.SynchronizationContextTaskSchedulerPrivateProcessMessage.getControlEvidenceTables(f, d);
                e = callbackBltS;
                MDPOLICYCREATESECRET.SynchronizationContextTaskSchedulerPrivateProcessMessage.AssemblyBuilderDataRequiredContract(d);
                f.setPriorityTrimExperiment = false;
            }
            // e may still be null here if the branch was skipped; the callee receives it either
            // way. a becomes 348 when flag1 was true, otherwise 349.
            MDPOLICYCREATESECRET.LockSize.MAJORVERSIONServerCallback(f, d, f.AgentSnapshotRuntimeName, e, f.AgentSnapshotRuntimeInfo);
            a = flag1 ? 348 : 349;
        }

        /// <summary>
        /// Branches on the component's DefinitionIdentityGetMethodInfo result: true gives a = 245
        /// and false gives a = 246. The watcher handlers f and g are not touched.
        /// </summary>
        private static void HostProtectionAttributeEnterpriseControllersSid(ref int a, ref int b, ref int c, ref string d, ref object e, ref FileSystemEventHandler f, ref RenamedEventHandler g, CodeIDEBaseComponent i)
        {
            a = i.DefinitionIdentityGetMethodInfo() ? 245 : 246;
        }

        /// <summary>
        /// Stores Guid e on the component and sets b to 0.
        /// </summary>
        private static void KeysNormalizedsetActivityOptions(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e)
        {
            d.getIsNestedAllowParentheses = e;
            b = 0;
        }

        /// <summary>
        /// Ignores the exception and every other argument. It only sets b to 0.
        /// </summary>
        private static void DoCallBackComposedOfAllVirtualMethods(ref int a, ref int b, ref int c, Exception d, ref Guid e, ref string f, ref CodeIDEBaseComponent.LimitExceededEventLogClassic g, ref object i, ref Exception j, ref Exception k, ref Exception l, CodeIDEBaseComponent m)
        {
            b = 0;
        }

        /// <summary>
        /// Null test on the FileStream g: an open stream gives a = 208 and null gives a = 209. The
        /// bool result is false.
        /// </summary>
        private static bool ResourceManagerFoundResourceSetInCacheRegistryWowKey(ref int a, ref int b, ref int c, Exception d, ref int e, ref IEnumerator<string> f, ref FileStream g, ref bool i, CodeIDEBaseComponent j)
        {
            a = g != null ? 208 : 209;
            return default;
        }

        /// <summary>
        /// Steps through the file list by ref: there is another FileContentInfo when a = 76, and
        /// the list is exhausted when a = 98.
        /// </summary>
        private static void CreatorGroupSidShr(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            a = f.MoveNext() ? 76 : 98;
        }

        /// <summary>
        /// Reload sequence. The flag is false only while deserialised file content is restored and
        /// is set to true again before the script files are ensured, after which the remaining
        /// refresh calls run. Arguments e, f and g are not read, and only i is passed on.
        /// </summary>
        private static void SchemaTypeTypeLibVarAttribute(ref int a, ref int b, ref int c, CodeIDEBaseComponent d, Guid e, string f, bool g, bool i)
        {
            d.GetModuleHandleNestedPrivate = false;
            d.RestoreDeserialisedFileContent();
            d.GetModuleHandleNestedPrivate = true;
            d.EnsureScriptFiles();
            d.StripAfterObfuscationApplicationIsolationByRoamingUser(i);
            d.FileSourceNameIIDIEnumSTOREDEPLOYMENTMETADATA();
            d.getMachineNamesetXmlTypeName();
            b = 0;
        }

        /// <summary>
        /// Returns false and sets b to 0 without reading anything else.
        /// </summary>
        private static bool ArgumentsUnicodeTokens(ref int a, ref int b, ref int c)
        {
            bool flag = false;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Ignores the JSON arguments and the enumerator. It only sets b to 0.
        /// </summary>
        private static void setAllLocalFilesModules(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 0;
        }

        /// <summary>
        /// Saves d into the component field and reports true with b = 0. The same body appears
        /// again further down.
        /// </summary>
        private static bool VersionCompatibilityDefineManifestResource(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.EuropeanNumberSeparatorGetTagForElement = d;
            bool flag = true;
            b = 0;
            return flag;
        }

        /// <summary>
        /// The Process result is null. a = 310 when DefinitionIdentityGetMethodInfo is true,
        /// otherwise 311.
        /// </summary>
        private static Process ResetPropertiesToSet(ref int a, ref int b, ref int c, ref string d, ref object e, ref string f, ref string g, ref DefaultInterpolatedStringHandler i, CodeIDEBaseComponent j, string k)
        {
            a = j.DefinitionIdentityGetMethodInfo() ? 310 : 311;
            return default;
        }

        /// <summary>
        /// Prepares a rebuild of the inputs. e gets a copy of the current input parameters, so
        /// later changes to Params.Input do not alter it. f is empty with capacity r.Count, g is
        /// empty, and i is an enumerator over r before a is set to 356.
        /// </summary>
        private static void NumSpaceASSEMBLYFLAGSUNKNOWN(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            List<IGH_Param> list1 = new List<IGH_Param>((IEnumerable<IGH_Param>)q.Params.Input.ToList<IGH_Param>());
            e = list1;
            // The capacity only reserves room: f has Count 0 until items are added.
            List<IGH_Param> list2 = new List<IGH_Param>(r.Count);
            f = list2;
            List<IGH_Param> list3 = new List<IGH_Param>();
            g = list3;
            List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator enumerator = r.GetEnumerator();
            i = enumerator;
            a = 356;
        }

        /// <summary>
        /// Returns the smallest box enclosing both d and e, and sets b to 0.
        /// </summary>
        private static BoundingBox DefineDynamicModulegetIsAutoClass(ref int a, ref int b, ref int c, ref BoundingBox d, ref BoundingBox e, CodeIDEBaseComponent f)
        {
            BoundingBox boundingBox = BoundingBox.Union(d, e);
            b = 0;
            return boundingBox;
        }

        /// <summary>
        /// Atomically bumps the component counter and stores the new value in d, so increments from
        /// different threads never share a number: a counter at 4 gives d the value 5. The value is
        /// stored before Task.Run queues d's method on the thread pool, and the method returns
        /// without waiting for it.
        /// </summary>
        private static void CLRSurrogateEntryParseFailureKind(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.ThreadPoolBoundHandleKeyExchangeAlgorithm d, CodeIDEBaseComponent e, RenamedEventArgs f)
        {
            d.SetByteSuspendRequested = Interlocked.Increment(ref e.MetadataSectionManifestFlagsCustomAttribute);
            Task.Run(new Action(d.ReadOnlyDictionaryKeyEnumeratorVARDESC));
            b = 0;
        }

        /// <summary>
        /// Calls FormatPtrIsModule with true and sets b to 0.
        /// </summary>
        private static void VarpopLdcIM(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.FormatPtrIsModule(true);
            b = 0;
        }

        /// <summary>
        /// Only sets b to 5 and c to 374. None of the parameter lists are touched.
        /// </summary>
        private static void IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGSFieldEntry(ref int a, ref int b, ref int c, Exception d, ref List<IGH_Param> e, ref List<IGH_Param> f, ref List<IGH_Param> g, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority>.Enumerator i, ref SecurityElementJ j, ref IGH_Param k, ref List<IGH_Param>.Enumerator l, ref IGH_Param m, ref IGH_Param n, ref object o, bool p, CodeIDEBaseComponent q, List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> r)
        {
            b = 5;
            c = 374;
        }

        /// <summary>
        /// Writes nothing but b = 0.
        /// </summary>
        private static void DelegateEnumNestedTypes(ref int a, ref int b, ref int c, ref string d, ref bool e, ref bool f, ref MDPOLICYCREATESECRET.CopyInstalledUICulture.IDeserializationCallbackBltS g, CodeIDEBaseComponent i)
        {
            b = 0;
        }

        /// <summary>
        /// Writes nothing but b = 3, the only helper here that uses that value.
        /// </summary>
        private static void AssemblyAttributesGoHereSMIsSuffix(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref JsonDocumentOptions j, ref JsonDocument k, ref JsonElement l, ref JsonElement m, ref Exception n, ref List<CodeIDEBaseComponent>.Enumerator o, CodeIDEBaseComponent p)
        {
            b = 3;
        }

        /// <summary>
        /// Resets d to BoundingBox.Empty, returns false and sets b to 0.
        /// </summary>
        private static bool GetManifestResourceInfoRegistryHive(ref int a, ref int b, ref int c, ref BoundingBox d)
        {
            d = BoundingBox.Empty;
            bool flag = false;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Null test on a component field: null gives a = 343, set gives a = 341.
        /// </summary>
        private static void CspAlgorithmTypeSkipSecurityChecks(ref int a, ref int b, ref int c, ref MDPOLICYCREATESECRET.StoreOperationUninstallDeploymentReflectionOnlyGetType d, ref object e, CodeIDEBaseComponent f)
        {
            a = f.InteropXmlElementEntryPropertyAttributes == null ? 343 : 341;
        }

        /// <summary>
        /// A null, empty or all-space g such as "   " gives a = 182, and any visible character
        /// gives a = 183. e and f are not read.
        /// </summary>
        private static bool AnsiBSTRMarshalerGetFileSystemInfos(ref int a, ref int b, ref int c, Exception d, ref bool e, ref string f, ref string g)
        {
            a = string.IsNullOrWhiteSpace(g) ? 182 : 183;
            return default;
        }

        /// <summary>
        /// Writes nothing but b = 0.
        /// </summary>
        private static void NeverExpiressetKeyStore(ref int a, ref int b, ref int c, ref string d, ref MDPOLICYCREATESECRET.CopyInstalledUICulture.IDeserializationCallbackBltS e, CodeIDEBaseComponent f)
        {
            b = 0;
        }

        /// <summary>
        /// Chooses by l rather than by f, unlike the similar helper above: false gives a = 396 and
        /// true gives a = 395.
        /// </summary>
        private static void SystemAlarmCallbackZeroFreeBSTR(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CurrencySetWindowPosition d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            a = !l ? 396 : 395;
        }

        /// <summary>
        /// Returns string.Empty and sets b to 0. The array and index arguments are left as they
        /// were.
        /// </summary>
        private static string DefaultThreadCurrentCulturegetIsInherited(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string empty = string.Empty;
            b = 0;
            return empty;
        }

        /// <summary>
        /// Splits g on '|' into d and sets e to 1, the index of the second segment. For example,
        /// "a|b|c" gives three items, and a g with no '|' gives one item, so index 1 equals the
        /// array length. A null g throws NullReferenceException.
        /// </summary>
        private static string SafeViewOfFileHandleExitCode(ref int a, ref int b, ref int c, ref string[] d, ref int e, ref string f, string g)
        {
            string[] strArray = g.Split('|');
            d = strArray;
            int num = 1;
            e = num;
            a = 425;
            return default;
        }

        /// <summary>
        /// Runs two component methods in this order, then sets b to 0.
        /// </summary>
        private static void MaxDegreeOfParallelismErrorWrapper(ref int a, ref int b, ref int c, CodeIDEBaseComponent d)
        {
            d.getFormatOnlyIfNeededForRegistration();
            d.IsValidAttributeNameManualReset();
            b = 0;
        }

        /// <summary>
        /// Builds the target path from base folder e, the entry's RelativePath and its FileName.
        /// For example, "C:\s", "lib" and "a.cs" give "C:\s\lib\a.cs". A rooted RelativePath or
        /// FileName makes Path.Combine drop the earlier parts, and a null part throws.
        /// </summary>
        private static void getIsAlivesetAction(ref int a, ref int b, ref int c, Exception d, ref string e, ref List<FileContentInfo>.Enumerator f, ref FileContentInfo g, ref object i, ref string j, ref string k, ref string l, ref string m, ref string n, CodeIDEBaseComponent o)
        {
            string combinedPath = Path.Combine(e, g.RelativePath, g.FileName);
            n = combinedPath;
            // Checks only the parent folder of n: it exists when a = 89, and it is missing when a
            // = 88.
            a = Directory.Exists(Path.GetDirectoryName(n)) ? 89 : 88;
        }

        /// <summary>
        /// Advances index l and compares it with the length of k. With three items, l going from 2
        /// to 3 gives a = 112, while 1 going to 2 gives a = 104.
        /// </summary>
        private static void PropertiesToTestsetResources(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            int num = l + 1;
            l = num;
            a = num >= k.Length ? 112 : 104;
        }

        /// <summary>
        /// Tests a component string field: null or blank gives a = 57, otherwise a = 58.
        /// </summary>
        private static bool DeleteKeysetRemoveAllEventHandlers(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref Guid g, ref int i, ref int j, ref DefaultInterpolatedStringHandler k, ref string l, ref string m, ref DateTime n, ref bool o, ref DefaultInterpolatedStringHandler p, ref DefaultInterpolatedStringHandler q, ref DefaultInterpolatedStringHandler r, ref DefaultInterpolatedStringHandler s, ref byte[] t, ref Exception u, ref DefaultInterpolatedStringHandler v, ref string w, ref string x, GH_IReader y, CodeIDEBaseComponent z)
        {
            a = string.IsNullOrWhiteSpace(z.BytesUnknownGetInvocationList) ? 57 : 58;
            return default;
        }

        /// <summary>
        /// Passes the index array i to Params.SortInput, which reorders the input parameters by it.
        /// i must therefore hold one entry per input.
        /// </summary>
        private static void UnkNodeEnumerator(ref int a, ref int b, ref int c, ref CodeIDEBaseComponent.CurrencySetWindowPosition d, ref List<IGH_Param> e, ref bool f, ref int g, ref int[] i, ref object j, List<IGH_Param> k, bool l, CodeIDEBaseComponent m)
        {
            m.Params.SortInput(i);
            b = 0;
        }

        /// <summary>
        /// Same body as the earlier helper: stores d in the component field and returns true with b
        /// = 0.
        /// </summary>
        private static bool IsWindowsIdentityFlowSuppressedUseMachineKeyStore(ref int a, ref int b, ref int c, ref string d, CodeIDEBaseComponent e)
        {
            e.EuropeanNumberSeparatorGetTagForElement = d;
            bool flag = true;
            b = 0;
            return flag;
        }

        /// <summary>
        /// Fixed result a = 108. The file-packing arguments are not read.
        /// </summary>
        private static void MakeGenericTypeTokenBasedSetEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string[] g, ref int i, ref MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars j, ref string[] k, ref int l, ref string m, ref string n, ref string o, ref string p, ref string q, ref byte[] r, ref Exception s, CodeIDEBaseComponent t)
        {
            a = 108;
        }

        /// <summary>
        /// Only sets b to 5 and c to 230. The enumerator e is not advanced.
        /// </summary>
        private static void TokenUserRankException(ref int a, ref int b, ref int c, Exception d, ref List<CodeIDEBaseComponent>.Enumerator e, CodeIDEBaseComponent f, bool g)
        {
            b = 5;
            c = 230;
        }
    }
}
