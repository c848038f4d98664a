/*
 * Static step methods for a Grasshopper C# script component. Each method takes the component and a
 * long list of ref parameters, so enumerators, parameter lists, script objects and XML documents
 * keep their values from one call to the next. Most steps end by writing the number of the next
 * step into a. That number is often a boolean test turned into 1 or 0, then scaled and offset, so
 * one expression chooses between two numbers. Some steps write into b instead, and one also writes
 * into c, without touching a. The steps themselves compare parameter counts with lists, collect
 * names into lists and sets, dispose enumerators, and run a compiled script and keep its return
 * value on the component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Tests whether ar is in a collection field of the component; only the next step number
        /// changes.
        /// </summary>
        private static void SetThreadPrincipalIssuer(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int VarBack1, int varObjThisCtx0) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // The boolean becomes 1 or 0, is doubled and added to 353, giving 355 when ar is
            // present and 353 when it is not.
            a = (be.VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific.Contains(ar) ? 1 : 0) * 2 + 353;
        }

        /// <summary>
        /// Copies the symbol in q into r and then routes to step 126; the bool result is always
        /// false and carries nothing.
        /// </summary>
        private static bool InspectableFreeBSTR(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            r = q;
            a = 126;
            return default;
        }

        /// <summary>
        /// Duplicate check of ah against ad; neither ah nor ad is modified, only a changes.
        /// </summary>
        private static void DefinitionAppIdApplicationSetSource(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int VarBack1, int varObjThisCtx0) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // a becomes 342 when ah is already in ad and 341 otherwise. The membership test is
            // ordinal and case-sensitive, so names that differ only in case count as different.
            a = (ad.Contains(ah) ? 1 : 0) * 1 + 341;
        }

        /// <summary>
        /// Does no work besides routing to step 256; the returned string is always null.
        /// </summary>
        private static string getIsOptionalgetLargeObjectHeapCompactionMode(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = 256;
            return default;
        }

        /// <summary>
        /// Stores into l the file path of the assembly that defines GH_ISerializable, which is the
        /// GH_IO library, then routes to step 91.
        /// </summary>
        private static List<string> GlobalizationExtensionswReserved(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Assembly.Location is an empty string when an assembly was loaded from bytes rather
            // than from a file, so any code reading l has to handle that case.
            l = typeof(GH_ISerializable).Assembly.Location;
            a = 91;
            return default;
        }

        private static List<string> StindRefgetSkipSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Writes 4 into b and leaves a as it was; the list result is always null.
            b = 4;
            return default;
        }

        private static List<string> tbuilderParser(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Key, string Value)> n, ref (string Key, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // List.Contains on strings uses ordinal, case-sensitive equality. Already in e gives
            // 1*17+81 = 98; absent gives 81.
            a = (e.Contains(k.Value) ? 1 : 0) * 17 + 81;
            return default;
        }

        private static void setPercentSymbolEndEvent(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Compares the component's current input count with the size of d. For example, 5
            // inputs against 3 entries gives 1*-2+171 = 169, while 3 or fewer inputs gives 171.
            a = (r.Params.Input.Count > d.Count ? 1 : 0) * -2 + 171;
        }

        private static string MbcsStringProcessorArchitectureIA(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Ends the use of the list enumerator k, so k must not be advanced after this call;
            // the outcome is reported by writing 2 into b.
            k.Dispose();
            b = 2;
            return default;
        }

        private static void getMaxCharCountIsTypeRef(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int VarBack1, int varObjThisCtx0) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Splits the items of the component's list field into two filtered lists, j and k.
            // Each predicate delegate is created on first use and cached in a static field through
            // ??=, so repeated runs reuse the same instance instead of allocating a new one.
            j = be.AsyncTaskCachesetOffsetHigh.FindAll(setExceptionMessageEnumerateFileSystemInfos.ModifysetServerIdentityObject ??= new Predicate<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>(setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.IMPDEFAULTHex));
            k = be.AsyncTaskCachesetOffsetHigh.FindAll(setExceptionMessageEnumerateFileSystemInfos.addAssemblyResolveRuntimeMethodHandle ??= new Predicate<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>(setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.InteropXmlTypeEntrysetHelpLink));
            // h receives an empty char array, stored boxed as object.
            h = new char[0];
            // l starts as an empty string rather than null.
            l = new string(new char[0]);
            // FindAll returns a new list, so m walks j and is not affected by later changes to the
            // component's list. m is a struct enumerator held by ref, so advancing it through m in
            // a later step moves this same enumerator.
            m = j.GetEnumerator();
            a = 288;
        }

        private static string GetRawConstantValueIsSubsetOf(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            b = 0;
            // Returns the component's SHAsetCurrentPrincipal string as it is and writes 0 into b.
            return f.SHAsetCurrentPrincipal;
        }

        private static bool SystemAclProtectedgetCompatibleFrameworksSection(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Reading j.Current needs j to have been advanced with MoveNext before this step.
            k = j.Current;
            // The instance call on i receives e and the current item k. True gives 410 and false
            // gives 408.
            a = (i.ComEventsSinkCreateFloatingDateRule(e, k) ? 1 : 0) * 2 + 408;
            return default;
        }

        private static void RegistrysetIgnorePersistedDecision(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Always takes the last output, so removal runs from the end and the outputs that
            // remain keep their indices; the true argument is passed through to Grasshopper's
            // UnregisterOutputParameter.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
            // Checked after the removal. For example, 4 outputs left against 2 entries in e gives
            // 172, and once the count falls to e.Count or below it gives 174. Running this step
            // repeatedly trims the outputs down to the length of e.
            a = (r.Params.Output.Count > e.Count ? 1 : 0) * -2 + 174;
        }

        private static void BinderDateTimeConstantAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Writes 4 into b and leaves a unchanged.
            b = 4;
        }

        private static void CaseInsensitiveFRestricted(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // A non-generic IEnumerator need not implement IDisposable, so the cast can yield
            // null.
            s = o as IDisposable;
            // A disposable enumerator gives 0*1+461 = 461, and a null s gives 462, so the two
            // cases go to separate steps.
            a = (s != null ? 0 : 1) * 1 + 461;
        }

        private static bool ArabicNumberUseNewMaxArraySize(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Writes 6 into b and 415 into c, the only step here that sets c; the bool result is
            // always false.
            b = 6;
            c = 415;
            return default;
        }

        private static void ServerIdentityFindTypes(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int VarBack1, int varObjThisCtx0) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Releases the string enumerator ap and writes 3 into b; a null ap would throw here.
            ap.Dispose();
            b = 3;
        }

        private static void GetImplTypeCustDataStringSerializer(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            // The out parameter i is assigned whether the call returns true or false, as C#
            // requires. True gives 424 and false gives 423.
            a = (l.IBindCtxgetNamedPermissionSets(h, out i) ? 1 : 0) * 1 + 423;
        }

        private static void WriteToObjRef(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Runs two restore calls in this order and sets the flag field only after both return,
            // so if either call throws, the flag keeps its previous value.
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.YearMonthPatternPOLICYGETPRIVATEINFORMATION = true;
            // Reports completion by writing 0 into b, with a left unchanged.
            b = 0;
        }

        private static void CompleteOnInvokePromiseDump(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // File.Exists does not throw: it returns false for a null, empty or malformed path,
            // for a directory, or when access is denied. An existing file at n gives 1*5+26 = 31;
            // every other case gives 26.
            a = (File.Exists(n) ? 1 : 0) * 5 + 26;
        }

        private static void RemoveOnorderablePartitionerSource(ref int a, ref int b, ref int c, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // A null list field gives 0*1+167 = 167, and any list, even an empty one, gives 168.
            a = (r.AsyncTaskCachesetOffsetHigh == null ? 0 : 1) * 1 + 167;
        }

        private static string EnableEventAtNmToken(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Adds the current entry to the set i; HashSet.Add ignores a value it already holds,
            // so repeated names end up there once.
            x = k.Current;
            i.Add(x);
            // Advances after reading, so the first MoveNext must have happened before this step.
            // Another element gives 1*-2+275 = 273; an exhausted enumerator gives 275.
            a = (k.MoveNext() ? 1 : 0) * -2 + 275;
            return default;
        }

        private static void getIsEnumsetPercentDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int VarBack1, int varObjThisCtx0) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // A default token can never be cancelled, so the run cannot be stopped through it.
            ay = default;
            // Runs the compiled script with no globals object. Result blocks the calling thread
            // until the script finishes and wraps any failure in an AggregateException.
            bb = ax.RunAsync(null, null, ay).Result;
            // The script's return value is kept on the component; it is null when the script ends
            // without a trailing expression or when that expression evaluates to null.
            be.ExitCodeCOMServerFlags = bb.ReturnValue;
            // A non-null return value gives 376, and a null one gives 1*2+376 = 378.
            a = (be.ExitCodeCOMServerFlags != null ? 0 : 1) * 2 + 376;
        }

        private static void UnmanagedExportSourceValid(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Tests the same stored return value: non-null gives 219, and null gives 220.
            a = (ac.ExitCodeCOMServerFlags != null ? 0 : 1) * 1 + 219;
        }

        private static void LogLevelMetadataSectionRequestedExecutionLevel(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int VarBack1, int varObjThisCtx0) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Key, string Value)> @as, ref (string Key, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // A non-null ap gives 358, and a null one gives 359, which keeps a missing enumerator
            // away from steps that use it.
            a = (ap != null ? 0 : 1) * 1 + 358;
        }

        private static GH_Exposure ClassInterfaceTypeThreadPoolWaitCallback(ref int a, ref int b, ref int c)
        {
            // Tertiary exposure places the component in the third group of its Grasshopper toolbar
            // panel; completion is reported by writing 0 into b.
            GH_Exposure result = GH_Exposure.tertiary;
            b = 0;
            return result;
        }

        private static string AreReferencesEqualsetObjectMode(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Here a non-empty m gives (1-1)*-1 = 0, so 260, and an empty m gives (0-1)*-1 = 1, so
            // 261.
            a = ((m.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 260;
            return default;
        }
    }
}
