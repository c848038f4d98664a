/*
 * Static step methods for one larger state machine on CodeIDECSharpComponent. The shared working
 * values live in the caller and pass in by ref, so every step reads and writes the same slots.
 * Each step does one small action and then writes the number of the step to run next into `state`.
 * Where a test decides the path, the step turns a 0/1 flag (or an enum value) into that number
 * with multiply-and-add arithmetic, not a jump. The steps cover several jobs: running a compiled
 * script, filtering files by extension, reading source lines, checking parameter access kinds,
 * rebuilding output parameters, restoring state after a read, and writing through the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Makes sure the component's script files exist before the flow goes on, then moves on to
        /// step 286 with no branch. Every other by-ref slot is passed through untouched.
        /// </summary>
        private static void NoScrubDataFamily(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            component.EnsureScriptFiles();
            state = 286;
        }
        /// <summary>
        /// Runs the prepared script and keeps its return value on the component. The next step
        /// depends on whether that value is null.
        /// </summary>
        private static bool getCanReadNtlmAuthenticationSid(ref int state, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> script, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken cancellationToken, ref ScriptState<object> scriptState, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader q)
        {
            Script<object> currentScript = script;
            cancellationToken = default(System.Threading.CancellationToken);
            // Blocks on the task's Result, so this runs synchronously on the calling thread. A
            // fault inside the script comes out as an AggregateException wrapping the real error,
            // not as the bare exception. The globals argument and the catch filter are both null,
            // and the token is default, so the run cannot be cancelled.
            ScriptState<object> runState = currentScript.RunAsync((object)null, (Func<Exception, bool>)null, cancellationToken).Result;
            scriptState = runState;
            // The value is stored on the component so that later steps can read it after this
            // method returns. Only the local ScriptState copy goes away.
            component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments = scriptState.ReturnValue;
            int branch;
            if (component.getSelfAffectingThreadingCancellationCallbackCoreWorkArguments != null) branch = 0; else
            {
                branch = 1;
            }
            // Worked example: a non-null value gives branch 0, so the next step is 398. A null
            // value gives branch 1, so it is 1*2+398 = 400.
            int nextState = branch * 2 + 398;
            state = nextState;
            // The bool return value is always default, whatever the path. The outcome is carried
            // only through `state` and the by-ref slots.
            bool result = default;
            return result;
        }
        /// <summary>
        /// Tests whether one file path's extension is in the accepted set, as part of a loop over
        /// file paths.
        /// </summary>
        private static bool setCultureInfoSecurityCriticalAttribute(ref int state, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i, ref IEnumerator<string> j, ref string filePath, ref string extension, ref bool m, CodeIDECSharpComponent n)
        {
            // Path.GetExtension returns the extension with its leading dot (for example ".cs"). A
            // path with no extension gives an empty string, so the set must hold dotted entries to
            // match.
            string fileExtension = Path.GetExtension(filePath);
            extension = fileExtension;
            // HashSet.Contains uses the set's own comparer, so case-sensitivity depends on how the
            // set was built. A match gives 1*1+414 = 415, and no match gives 414.
            int nextState = (extensions.Contains(extension) ? 1 : 0) * 1 + 414;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Makes no change to any value and always jumps to step 279. It returns null.
        /// </summary>
        private static string getSponsorshipTimeoutGenerated(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            state = 279;
            string result = default;
            return result;
        }
        /// <summary>
        /// Advances the loop index over the component's parameter definition list
        /// (getStackTraceIsClrTypeNamespace) and decides whether the loop goes on.
        /// </summary>
        private static void VARDESCIComparer(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int index, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent component, IGH_DataAccess ad)
        {
            // The index is incremented before the bound check, so the first pass through here
            // tests index 1 when it started at 0.
            int nextIndex = index + 1;
            index = nextIndex;
            // If the index is still below Count, the next step is 1*-12+215 = 203, which goes back
            // into the loop body. Once the index reaches Count, it is 215, which leaves the loop.
            // An empty list leaves right after the first increment.
            int nextState = (index < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -12 + 215;
            state = nextState;
        }
        /// <summary>
        /// Branches on the access kind of the input definition at inputIndex. The index must
        /// already be in range, or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private static void GetSerializableMembersDictionaryNode(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> inputs, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int inputIndex, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            int branch;
            // Only GH_ParamAccess.item takes branch 0, which leads to step 311. List, tree or any
            // other value goes to step 312.
            if (inputs[inputIndex].Access == GH_ParamAccess.item) branch = 0; else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 311;
            state = nextState;
        }
        /// <summary>
        /// Turns the found flag from an XML search into the next step. Found gives 470, and not
        /// found gives 469.
        /// </summary>
        private static void setRngSingleArray(ref int state, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool found, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int nextState = (found ? 1 : 0) * 1 + 469;
            state = nextState;
        }
        /// <summary>
        /// Keeps the diagnostics that pass a predicate and stores them in `errors`. The next step
        /// is chosen by whether any survived.
        /// </summary>
        private static string InvalidFilterCriteriaExceptiongetNewEnum(ref int state, ref int b, ref int c, ref List<Diagnostic> errors, ref object e, ref string f, ref DefaultInterpolatedStringHandler g, IEnumerable<Diagnostic> diagnostics)
        {
            // The predicate delegate is created once and cached in a static field through ??=.
            // Later calls reuse it with no new allocation. ToList forces the lazy Where to run
            // now, so the sequence is read exactly once here.
            List<Diagnostic> errorList = diagnostics.Where(getIsAsyncLdflda.AssemblyAttributesGoHereMsetTitle ??= new Func<Diagnostic, bool>(getIsAsyncLdflda.NetworkShortcutsGetDateTimeArray.CmsUtilsRuntimeParameterInfo)).ToList();
            errors = errorList;
            int branch;
            // Worked example: zero kept diagnostics give step 243, and one or more give step 244.
            // The returned string is always null.
            if (errors.Count == 0) branch = 0; else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 243;
            state = nextState;
            string result = default;
            return result;
        }
        /// <summary>
        /// Loop test for the output index against the count of the component's definition list. It
        /// runs before the index is used in the loop body.
        /// </summary>
        private static void DestroyScoutALIAS(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> k, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int outputIndex, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent component)
        {
            // An index below Count gives 1*-5+340 = 335 and stays in the loop. Otherwise it gives
            // 340, which goes past the loop. Unlike the step above, this one only tests the index
            // and does not increment it.
            int nextState = (outputIndex < component.getStackTraceIsClrTypeNamespace.Count ? 1 : 0) * -5 + 340;
            state = nextState;
        }
        /// <summary>
        /// Handles an exception caught during a reflective call. It checks whether the exception
        /// carries an inner exception.
        /// </summary>
        private static void CallSiteActivationAttributesGetReader(ref int state, ref int b, ref int c, Exception exception, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException invocationException, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // This is a direct cast, not `as`. Any exception that is not a
            // TargetInvocationException throws InvalidCastException here, so only that type may
            // reach this step.
            System.Reflection.TargetInvocationException targetException = (System.Reflection.TargetInvocationException)exception;
            invocationException = targetException;
            int branch;
            // Reflection wraps the real error from the invoked method as InnerException. A
            // non-null inner gives step 232, and a null inner gives step 233.
            if (invocationException.InnerException != null) branch = 0; else
            {
                branch = 1;
            }
            int nextState = branch * 1 + 232;
            state = nextState;
        }
        /// <summary>
        /// Final step after a read. It restores the content of the deserialised files, then the
        /// dependencies, then sets the component's flag to true and sets exitCode to 0.
        /// </summary>
        private static void DelegateEntryCreatorGroupSid(ref int a, ref int exitCode, ref int c, ref object d, CodeIDECSharpComponent component)
        {
            // File content is restored before dependencies. Any later step that reads the flag
            // sees true only once both restores have returned without throwing.
            component.RestoreDeserialisedFileContent();
            component.RestoreDependencies();
            component.SHACryptoServiceProviderGetSafeWaitHandle = true;
            exitCode = 0;
        }
        /// <summary>
        /// Final step of the read path. It hands back the success flag gathered by earlier steps
        /// and sets exitCode to 0.
        /// </summary>
        private static bool ActivatorGetEndComSlot(ref int a, ref int exitCode, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool success, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IReader q)
        {
            bool result = success;
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// Checks whether the current string value differs from a string built from a zero-length
        /// char array. It also leaves that array boxed in the scratch slot.
        /// </summary>
        private static void ExceptionFullTrustZoneUntrusted(ref int state, ref int b, ref int c, Exception d, ref string e, ref object scratch, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string value, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            string text = value;
            char[] emptyChars = new char[0];
            object boxed = emptyChars;
            scratch = boxed;
            int branch;
            // A null value also counts as different here, because null never equals a constructed
            // string. So null and non-empty text both go to step 67, and only a value equal to the
            // constructed string goes to step 69.
            if (text != new string(emptyChars)) branch = 0; else
            {
                branch = 1;
            }
            int nextState = branch * 2 + 67;
            state = nextState;
        }
        /// <summary>
        /// Final step of the write path. It returns what the base class's Write produced and sets
        /// exitCode to 0.
        /// </summary>
        private static bool GetObjectCreateActContextParametersSourceDefinitionAppid(ref int a, ref int exitCode, ref int c, ref object d, CodeIDECSharpComponent component, GH_IWriter writer)
        {
            bool result = component.WriteThroughBase(writer);
            exitCode = 0;
            return result;
        }
        /// <summary>
        /// A static method cannot use `base`, so this instance wrapper lets the static step above
        /// reach the inherited Write, skipping this class's own override.
        /// </summary>
        private bool WriteThroughBase(GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Converts the raw value at valueIndex in place inside the values array, then always goes
        /// to step 212.
        /// </summary>
        private static void AuditRuleTypeXMLSpace(ref int state, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] values, ref int i, ref int valueIndex, ref object rawValue, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> w, ref int x, ref int y, ref GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // valueIndex must lie inside the bounds of values, or the array store throws
            // IndexOutOfRangeException before the state changes.
            values[valueIndex] = Microsoft.CodeAnalysis.GREGORIANStubHelpers.IsCanonicalByteTokenEncoding.ParseDisplayNameDiscretionaryAclPresent(rawValue);
            state = 212;
        }
        /// <summary>
        /// Checks whether the component's stored string is null or empty, so a later step can
        /// decide whether there is anything to work on.
        /// </summary>
        private static bool HasCreationContextWriteEventErrorCode(ref int state, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent component, GH_IReader q)
        {
            // A null or empty string gives 1*2+392 = 394, and any other text gives 392.
            int nextState = (string.IsNullOrEmpty(component.MetadataSectionDescriptionDataInteractiveSid) ? 1 : 0) * 2 + 392;
            state = nextState;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Final step that returns null and sets exitCode to 1, unlike the other final steps, which
        /// set it to 0.
        /// </summary>
        private static List<string> NoGCInProgressAmd(ref int a, ref int exitCode, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            exitCode = 1;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Checks whether a file exists at filePath and picks the next step from the answer.
        /// </summary>
        private static void SyncProcessMessageBufferHeight(ref int state, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string filePath, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // File.Exists returns false, not throwing, for null, empty or invalid paths and for
            // paths it has no access to. All of these follow the missing-file path. An existing
            // file gives 1*5+26 = 31, and a missing one gives 26.
            int nextState = (System.IO.File.Exists(filePath) ? 1 : 0) * 5 + 26;
            state = nextState;
        }
        /// <summary>
        /// Loads every line of the file under the current list enumerator position and starts a
        /// line loop with two empty collectors.
        /// </summary>
        private static string ConvertTimeFromUtcSustainedLowLatency(ref int state, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.SafeArrayAsSystemArrayUnstarted e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator fileEnumerator, ref List<string> primaryLines, ref List<string> secondaryLines, ref string[] lines, ref int lineIndex, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // The enumerator must already sit on an element after a true MoveNext. Otherwise
            // Current is null and ReadAllLines throws. The whole file is read into memory at once.
            string[] fileLines = System.IO.File.ReadAllLines(fileEnumerator.Current);
            List<string> newPrimaryLines = new List<string>();
            // Both collectors are new lists on every file, so lines from an earlier file never
            // carry over into this one.
            primaryLines = newPrimaryLines;
            List<string> newSecondaryLines = new List<string>();
            secondaryLines = newSecondaryLines;
            string[] allLines = fileLines;
            lines = allLines;
            int startIndex = 0;
            // The line index restarts at 0 for each file before the loop step 257 begins.
            lineIndex = startIndex;
            state = 257;
            string result = default;
            return result;
        }
        /// <summary>
        /// Swaps the output parameter at outputIndex for a new instance of paramType built from the
        /// definition at definitionIndex. The new one stays at the same position.
        /// </summary>
        private static void ReturnXmlElementNameINVOCATIONFLAGSSPECIALFIELD(ref int state, ref int b, ref int c, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> d, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object scratch, ref IGH_Param l, ref int outputIndex, ref int definitionIndex, ref Type paramType, ref IGH_Param newParam, ref IGH_Param q, CodeIDECSharpComponent component)
        {
            // The old parameter is taken out first, with the flag that also drops its connections,
            // so that the new one can take the same index without a clash.
            component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
            // Activator.CreateInstance needs a public parameterless constructor on paramType, or
            // it throws. The cast throws InvalidCastException if the type is not an IGH_Param.
            IGH_Param created = (IGH_Param)Activator.CreateInstance(paramType);
            newParam = created;
            newParam.Name = component.getStackTraceIsClrTypeNamespace[definitionIndex].Name;
            // The definition's Name is used for both Name and NickName, so the short label on the
            // canvas matches the full name.
            newParam.NickName = component.getStackTraceIsClrTypeNamespace[definitionIndex].Name;
            IGH_Param target = newParam;
            string description;
            // A null description is replaced by a string built from an empty char array, so the
            // parameter is never given a null Description.
            if ((object)component.getStackTraceIsClrTypeNamespace[definitionIndex].Description == null)
            {
                char[] emptyChars = new char[0];
                object boxed = emptyChars;
                scratch = boxed;
                description = new string(emptyChars);
            }
            else description = component.getStackTraceIsClrTypeNamespace[definitionIndex].Description;
            target.Description = description;
            newParam.Access = component.getStackTraceIsClrTypeNamespace[definitionIndex].Access;
            // Registering at outputIndex puts the parameter back in the slot of the one removed
            // above, which keeps the order of the outputs. The flow then continues at step 191.
            component.Params.RegisterOutputParam(newParam, outputIndex);
            state = 191;
        }
        /// <summary>
        /// Loop body that appends the current key/value entry's Value (not its Key) to the values
        /// list, then goes back to step 98 for the next entry.
        /// </summary>
        private static List<string> NonVersionableAttributeWrapper(ref int state, ref int b, ref int c, Exception d, ref List<string> values, ref object f, ref System.Threading.CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> entry, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            values.Add(entry.Value);
            state = 98;
            List<string> result = default;
            return result;
        }
        /// <summary>
        /// Makes no change to any value and always goes to step 415.
        /// </summary>
        private static bool getStateMachineTypeMaxBinaryLength(ref int state, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref System.Runtime.CompilerServices.GlobalizationExtensionsResolveRef.LocalSigWmiGuidObject i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            state = 415;
            bool result = default;
            return result;
        }
        /// <summary>
        /// Reads the access kind of the definition at definitionIndex and maps it to one of four
        /// next steps.
        /// </summary>
        private static void VoidIsName(ref int state, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> j, ref List<AppIdToBaseTransform.ReadBlockTryUpdate> definitions, ref string l, ref List<AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m, ref AppIdToBaseTransform.ReadBlockTryUpdate n, ref AppIdToBaseTransform.ReadBlockTryUpdate o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int definitionIndex, ref GH_ParamAccess access, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            GH_ParamAccess currentAccess = definitions[definitionIndex].Access;
            access = currentAccess;
            int branch = (int)access;
            // For values 0 to 2, the unsigned compare is false, so the result is value+386. Item
            // gives 386, list gives 387 and tree gives 388. Any other value, negative ones
            // included through the uint cast, is above 2, so the arithmetic collapses to 3+386 =
            // 389.
            branch = branch - (branch - 3) * ((uint)branch > 2u ? 1 : 0) + 386;
            state = branch;
        }
    }
}
