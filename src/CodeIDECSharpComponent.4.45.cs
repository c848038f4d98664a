/*
 * Small static step functions that each carry out one action and then pick a numeric next state.
 * Nearly every step receives its caller's working variables by ref, along with the component. It
 * reads or updates those variables, then writes the chosen state into its first parameter so the
 * caller can branch on it. The steps cover several tasks: finding the script folder and project
 * file, checking which way a parameter points, detecting duplicate names and paths, testing
 * whether files exist, and checking output parameter types. Others copy the script to the
 * clipboard, load saved data through the base class, and join collected lines into text blocks.
 * Steps that end a routine set their second parameter to an exit code and return the result.
 */
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;

using System.Reflection;
using System.Runtime.CompilerServices;
using Rhino.Geometry;
using Microsoft.CSharp;
using Microsoft.CSharp.RuntimeBinder;
using Binder = Microsoft.CSharp.RuntimeBinder.Binder;
using System.Linq.Expressions;
using System.Threading;
using System.Collections;
using NuGet.Versioning;


namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {

        #region Combined methods

        /// <summary>
        /// Stores the script folder and project file paths in the caller's scriptFolder and
        /// csprojFile slots, then branches on whether a project file path was found.
        /// </summary>
        private static void setAsUintPrevStack(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string scriptFolder, ref string csprojFile, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            component.GetScriptFilePath();
            string scriptFolderPath                 = component.GetScriptFolderPath();
            scriptFolder = scriptFolderPath;
            string csprojFilePath                   = component.GetCsprojFilePath();
            csprojFile = csprojFilePath;
            // A non-empty path gives (1 - 1) * -1 * 24 + 347 = 347. An empty path gives (0 - 1) *
            // -1 * 24 + 347 = 371. A null csprojFile throws on Length before any state is written.
            int state                               = ((csprojFile.Length > 0 ? 1 : 0) + -1) * -1 * 24 + 347;
            nextState = state;
        }

        /// <summary>
        /// Advances the caller's enumerator over DarkMagentaArrayWithSize.AsUintOem items and
        /// branches on whether another item exists.
        /// </summary>
        private static void FormatLiteralssetDelegate(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator itemEnumerator, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // If MoveNext returns true, the state is 1 * -2 + 297 = 295, which handles the new
            // Current. If the sequence is exhausted, the state is 297. Current is only valid in
            // the 295 branch.
            int state                          = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 297;
            nextState = state;
        }

        /// <summary>
        /// Looks up the SetFaultPtr entry at paramIndex and branches on its IsOutput flag, so
        /// inputs and outputs take separate paths.
        /// </summary>
        private static void EnumAttributesGetConsoleFallbackUICulture(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int paramIndex, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // An output entry gives 331 and any other entry gives 332. paramIndex must be a valid
            // index into SetFaultPtr, or the indexer fails before a state is chosen.
            int state                          = (component.SetFaultPtr[paramIndex].IsOutput ? 0 : 1) * 1 + 331;
            nextState = state;
        }

        /// <summary>
        /// Sends control to state 256 and returns null. The caller should read nextState here, not
        /// the return value.
        /// </summary>
        private static string GCNotificationStatusgetCounterSection(ref int nextState, ref int b, ref int c, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            string result = default(string);
            nextState                       = 256;
            return result;
        }

        /// <summary>
        /// Reads the extension of filePath, stores it in fileExtension, and branches on whether it
        /// is in the extensions set.
        /// </summary>
        private static bool BuiltinGuestsSidgetILOffset(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> extensions, ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref IEnumerator<string> i, ref string filePath, ref string fileExtension, ref bool l, CodeIDECSharpComponent m)
        {
            // Path.GetExtension keeps the leading dot, for example ".cs" for "a/b.cs", and gives
            // an empty string when there is no extension. The set entries must use the same form
            // to match.
            string extension                       = Path.GetExtension(filePath);
            fileExtension = extension;
            // A listed extension gives 410 and an unlisted one gives 409. Matching follows the
            // set's own comparer, so case sensitivity depends on how the caller built the HashSet.
            int state                          = (extensions.Contains(fileExtension) ? 1 : 0) * 1 + 409;
            nextState = state;
            // The returned bool is always false. The branch decision travels only through
            // nextState.
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Advances the caller's line enumerator and branches on whether another line is available.
        /// </summary>
        private static string IdentificationgetRoleClaimType(ref int nextState, ref int b, ref int c, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator lineEnumerator, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // A successful MoveNext gives 1 * -2 + 257 = 255 and an exhausted enumerator gives
            // 257. The return value is null in both cases.
            int state                          = (lineEnumerator.MoveNext() ? 1 : 0) * -2 + 257;
            nextState = state;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Name-collision check: tests whether the string in the ah slot is already in
        /// existingNames.
        /// </summary>
        private static void IDefinitionIdentityCreate(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> existingNames, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string candidateName, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // Contains uses ordinal string equality, so names that differ only in case count as
            // different. A match gives 342 and no match gives 341.
            int state                          = (existingNames.Contains(ah) ? 1 : 0) * 1 + 341;
            nextState = state;
        }

        /// <summary>
        /// Unconditional transition that always writes 355 and touches no other variable.
        /// </summary>
        private static void StateManagerRunningStateFromCurrentSynchronizationContext(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            nextState                       = 355;
        }

        /// <summary>
        /// Branches on whether the file at filePath exists on disk.
        /// </summary>
        private static void setFirstDayOfWeekGetLastAccessTimeUtc(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string filePath, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // An existing file gives 0 * 2 + 352 = 352 and a missing file gives 1 * 2 + 352 = 354.
            // File.Exists returns false rather than throwing for null, empty or inaccessible
            // paths, so those cases take the missing branch.
            int state                          = (File.Exists(filePath) ? 0 : 1) * 2 + 352;
            nextState = state;
        }

        /// <summary>
        /// Checks whether the output parameter at outputIndex has exactly the runtime type
        /// expectedType.
        /// </summary>
        private static void setAsIUnionCodeGroup(ref int nextState, ref int b, ref int c, ref List<DarkMagentaArrayWithSize.AsUintOem> d, ref List<DarkMagentaArrayWithSize.AsUintOem> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int outputIndex, ref int m, ref Type expectedType, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent component)
        {
            // The check compares exact types, so a subclass of expectedType counts as a mismatch.
            // A mismatch gives 188 and an exact match gives 189. outputIndex must be within
            // Params.Output.
            int state                          = (((object)component.Params.Output[outputIndex]).GetType() != expectedType ? 0 : 1) * 1 + 188;
            nextState = state;
        }

        /// <summary>
        /// Reads the current key/value pair from pathEnumerator into entry and branches on whether
        /// the file named by its value exists.
        /// </summary>
        private static List<string> SetCanceledLeftToRightOverride(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> pathEnumerator, ref KeyValuePair<string, string> entry, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Current is read without advancing, so the caller must already have had MoveNext
            // return true.
            KeyValuePair<string, string> current           = pathEnumerator.Current;
            entry = current;
            // An existing file at entry.Value gives 80 and a missing one gives 82. The key is not
            // examined.
            int state                          = (File.Exists(entry.Value) ? 0 : 1) * 2 + 80;
            nextState = state;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Ends its routine with result false and exit code 0. No other state is changed.
        /// </summary>
        private static bool getNextSpinWillYieldNullable(ref int a, ref int exitCode, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SecurityRulesAttributeExceptionTypeToken.EnumRunningArgNonZeroLowerBound h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            bool result                        = false;
            exitCode                        = 0;
            return result;
        }

        /// <summary>
        /// Unconditional jump to state 98 with a null return value.
        /// </summary>
        private static List<string> RemoveAtEndgetIdentityReference(ref int nextState, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            nextState                       = 98;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Loop step over parts: advances index by one, then branches on whether index is still in
        /// range.
        /// </summary>
        private static string IdentityNotMappedExceptionEnum(ref int nextState, ref int b, ref int c, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] parts, ref int index, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // The increment happens before the bounds check. The new index is tested, not the old
            // one.
            int nextIndex                       = index + 1;
            index = nextIndex;
            // For a three-element parts array, index 1 becomes 2 and gives 1 * -6 + 253 = 247,
            // which continues the loop. Index 2 becomes 3 and gives 253, which leaves the loop.
            int state                           = (index < parts.Length ? 1 : 0) * -6 + 253;
            nextState = state;
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Stops the current routine with exit code 6 and records 264 in resumeState, so the caller
        /// knows where to continue.
        /// </summary>
        private static string CMSSECTIONIDASSEMBLYREQUESTSECTIONToBoolean(ref int a, ref int exitCode, ref int resumeState, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            exitCode                        = 6;
            resumeState                     = 264;
            // The null return value is not meaningful here. Only exitCode and resumeState carry
            // the outcome.
            string result = default(string);
            return result;
        }

        /// <summary>
        /// Copies the component's script text to the Windows clipboard and ends with exit code 0.
        /// </summary>
        private static void getMaxGenerationCSTRMarshaler(ref int a, ref int exitCode, ref int c, CodeIDECSharpComponent component)
        {
            // Clipboard.SetText throws for a null or empty string and needs an STA thread. When
            // that happens, the exception leaves before exitCode is set.
            System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
            exitCode                        = 0;
        }

        /// <summary>
        /// Looks up the key string through getCommandLinegetRequestingAssembly, keeps the Name of
        /// the result in objectName, and branches on whether a name was found.
        /// </summary>
        private static void COORDMACTripleDES(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<DarkMagentaArrayWithSize.AsUintOem> i, ref List<DarkMagentaArrayWithSize.AsUintOem> j, ref string k, ref List<DarkMagentaArrayWithSize.AsUintOem>.Enumerator l, ref DarkMagentaArrayWithSize.AsUintOem m, ref DarkMagentaArrayWithSize.AsUintOem n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string key, ref string t, ref string u, ref string objectName, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent component)
        {
            // The null-conditional access turns a null lookup result into a null name instead of
            // throwing.
            string name                             = TraceOperationCompletionApplyPolicy.HashMembershipConditionSendOrPostCallback.getCommandLinegetRequestingAssembly(key)?.Name;
            objectName = name;
            // A found name gives 0 * 1 + 313 = 313 and a null name gives 314.
            int state                          = ((object)objectName != null ? 0 : 1) * 1 + 313;
            nextState = state;
        }

        /// <summary>
        /// Guards against a missing key/value enumerator before it is used.
        /// </summary>
        private static void RuntimeEnvironmentsetLastWriteTime(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> entries, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // A non-null enumerator gives 73 and a null one gives 74. Only the null branch is safe
            // to take without calling MoveNext.
            int state                          = (entries != null ? 0 : 1) * 1 + 73;
            nextState = state;
        }

        /// <summary>
        /// Final step of loading saved data. It hands the reader to the base class's Read and
        /// returns that result with exit code 0.
        /// </summary>
        private static bool GetStartComSlotGetEncoding(ref int a, ref int exitCode, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref CancellationToken h, ref ImmutableArray<Diagnostic> i, ref string j, ref bool k, ref ScriptState<object> l, ref MethodInfo m, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader reader)
        {
            // A static method cannot use base access, so the call goes through the instance helper
            // ReadThroughBase.
            bool result                        = component.ReadThroughBase(reader);
            exitCode                        = 0;
            return result;
        }

        /// <summary>
        /// Instance helper that lets the static step above reach the base class implementation of
        /// Read.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            // base.Read calls CodeIDEBaseComponent's Read directly, skipping any override of Read
            // in this class. This avoids recursing back into this component's own loading logic.
            return base.Read(reader);
        }

        /// <summary>
        /// Branches on whether the file at filePath exists.
        /// </summary>
        private static void BeginFaultBlockgetStartOffset(ref int nextState, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string filePath, ref string n, ref string o, ref DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            // An existing file gives 68 and a missing one gives 69. A null or invalid path counts
            // as missing, because File.Exists returns false for it.
            int state                          = (File.Exists(filePath) ? 0 : 1) * 1 + 68;
            nextState = state;
        }

        /// <summary>
        /// Duplicate guard: checks whether path is already in the paths list before it is added.
        /// </summary>
        private static List<string> UserPolicyLeveloce(ref int nextState, ref int b, ref int c, Exception d, ref List<string> paths, ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string path, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Contains uses ordinal equality, so differently cased or differently written forms of
            // the same path are treated as new. A duplicate gives 1 * 2 + 107 = 109 and a new path
            // gives 107.
            int state                          = (paths.Contains(path) ? 1 : 0) * 2 + 107;
            nextState = state;
            List<string> result = default(List<string>);
            return result;
        }

        /// <summary>
        /// Returns the component's script folder path directly and sets exit code 0.
        /// </summary>
        private static string GetOpaqueTokenIsAppContainer(ref int a, ref int exitCode, ref int c, ref object d, CodeIDECSharpComponent component)
        {
            string scriptFolderPath         = component.GetScriptFolderPath();
            exitCode                        = 0;
            return scriptFolderPath;
        }

        /// <summary>
        /// Branches on the matched flag that the caller's class-declaration scan has already set.
        /// </summary>
        private static bool setMonthGenitiveNamesByteTokens(ref int nextState, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool matched, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // matched true gives 139 and false gives 138. The returned bool is always false and is
            // ignored in favor of nextState.
            int state                          = (matched ? 1 : 0) * 1 + 138;
            nextState = state;
            bool result = default(bool);
            return result;
        }

        /// <summary>
        /// Ends its routine with exit code 0 and no other effect on the caller's XML working
        /// variables.
        /// </summary>
        private static void CurrentDomainVARFLAGFNONBROWSABLE(ref int a, ref int exitCode, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref IEnumerator n, ref XmlNode o, ref XmlAttribute p, ref XmlNode q, ref IDisposable r, ref XmlElement s, ref XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            exitCode                        = 0;
        }

        /// <summary>
        /// Ends its routine by returning the caller's success flag as the result, with exit code 0.
        /// </summary>
        private static bool KeyGenerationFlagsBeqS(ref int a, ref int exitCode, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool success, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            bool result                        = success;
            exitCode                        = 0;
            return result;
        }

        /// <summary>
        /// Ends the class-search routine by returning the found flag as the result, with exit code
        /// 0.
        /// </summary>
        private static bool LocalDataStoreSlotLeftAltPressed(ref int a, ref int exitCode, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool found, ref Exception s, ref string t, string u)
        {
            bool result                        = found;
            exitCode                        = 0;
            return result;
        }

        /// <summary>
        /// Closes the current block: joins the collected lines into one string, appends it to
        /// blocks, then moves to the next block.
        /// </summary>
        private static string MergeLogicSecureStringToCoTaskMemAnsi(ref int nextState, ref int b, ref int c, Exception d, ref StringToHGlobalAutoContextMarshalException e, ref object f, ref string g, ref HashSet<string> h, ref List<string> blocks, ref List<string>.Enumerator blockEnumerator, ref List<string> k, ref List<string> lines, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // Lines are joined with Environment.NewLine, so the separator depends on the platform.
            // An empty lines list adds an empty string rather than skipping the block.
            blocks.Add(string.Join(Environment.NewLine, lines));
            // The join must happen before MoveNext so that the block for the current element is
            // saved. More blocks give 1 * -16 + 262 = 246 and an exhausted enumerator gives 262.
            int state                          = (blockEnumerator.MoveNext() ? 1 : 0) * -16 + 262;
            nextState = state;
            string result = default(string);
            return result;
        }

        #endregion
    }
}
