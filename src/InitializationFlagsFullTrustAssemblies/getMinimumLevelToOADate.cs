/*
 * Reads package references out of XML documents, checks package folders laid out as
 * root/lower-case id/lower-case version, and downloads and extracts packages from a NuGet source
 * into that layout. Each step is a static method that takes its working values by ref and reports
 * through small integer codes written to a, b and c; most branching steps pick between two codes
 * with an expression of the form flag * k + base. Three async structs implementing
 * IAsyncStateMachine carry the asynchronous work. One parses XML text and collects ResolvedPackage
 * entries pair by pair, one downloads and extracts a single package, and one awaits lists of
 * ResolvedPackage and completes with no result. The element and pair selectors are delegates
 * cached in static fields of a nested singleton class and built on first use. The remaining steps
 * fill a case-insensitive string dictionary from document elements and gather lists of directories
 * under a given root.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Packaging.Signing;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using HandlerOffsetAwaitUnsafeOnCompleted = GhostWriter.Packages.ResolvedPackage;
using IsStateAvailableSerializationInfo = GhostWriter.Packages.PackageResolutionException;
using LockTypeSetBaseTypeConstraint = GhostWriter.Packages.PackageResolutionException;
using NumDatesepDefineDefaultConstructor = GhostWriter.Build.HintPathResolutionException;

namespace GhostWriter.src.InitializationFlagsFullTrustAssemblies;

internal static partial class getMinimumLevelToOADate
{
    private static nint[] TargetTypeAssemblySameMachine;

    /// <summary>
    /// Tests whether the file at path y exists and writes the outcome to a: 2 when it exists and 3
    /// when it does not, because num is 0 or 1 and the code is num * 1 + 2. The return value is
    /// always default, so callers read only the ref outputs; none of the other ref arguments are
    /// changed.
    /// </summary>
    private static IReadOnlyDictionary<string, string> LeftToRightOverrideGetInterfaceMap(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        int num;
        if (File.Exists(y))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 2;
        return default;
    }

    /// <summary>
    /// Shares the parameter list of the other dictionary-building steps but only writes the fixed
    /// code 17 to a and returns default, leaving every other argument as it came in.
    /// </summary>
    private static IReadOnlyDictionary<string, string> RealProxyIFormatProvider(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        a = 17;
        return default;
    }

    /// <summary>
    /// Reads the current item of the string enumerator s into t and checks whether that path is an
    /// existing directory: a becomes 50 when it is and 51 when it is not. s must already sit on an
    /// item after a successful MoveNext, since Current of a general IEnumerator is undefined before
    /// the first advance and after the end.
    /// </summary>
    private static IReadOnlyList<string> BSTRMarshalerAppendFormat(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        t = s.Current;
        int num;
        if (Directory.Exists(t))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 50;
        return default;
    }

    /// <summary>
    /// Checks whether t names an existing file; a becomes 16 when it does and 15 when it does not.
    /// Here the existing case takes the higher code, the reverse of
    /// LeftToRightOverrideGetInterfaceMap, so the two cannot share code numbers by accident.
    /// </summary>
    private static IReadOnlyDictionary<string, string> TypeInitializerGetElement(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        a = (File.Exists(t) ? 1 : 0) * 1 + 15;
        return default;
    }

    /// <summary>
    /// Splits e on semicolons, drops empty pieces, maps each piece through the cached
    /// PassesActivityFiltergetItems delegate and keeps the first mapped value in f, or null when e
    /// has no non-empty piece. a is then 27 when f is null or empty and 26 otherwise; for e = ";;"
    /// the split yields nothing, f stays null and a is 27. e must be non-null, since Split is
    /// called on it directly.
    /// </summary>
    private static string GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGCollectFromServerContext(ref int a, ref int b,
        ref int c, ref string d, ref string e, ref string f, XDocument g)
    {
        f = e.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(ISafeSerializationDataGetNativeDataSize.PassesActivityFiltergetItems ??=
                new Func<string, string>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                    .PropertyTokenIClientFormatterSinkProvider))
            .FirstOrDefault();
        a = (string.IsNullOrEmpty(f) ? 1 : 0) * 1 + 26;
        return default;
    }

    /// <summary>
    /// Joins the folder e with a three-character name assembled from a char array and stores the
    /// full path in m; the array itself is also left in i. a becomes 44 when that directory exists
    /// and 45 when it does not.
    /// </summary>
    private static IReadOnlyList<string> RemotingTypeCachedDatagetTypeInformation(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        string root = e;
        char[] chars = new char[3];
        i = chars;
        // Each character comes from an XOR of two constants, so the folder name is fixed and does
        // not depend on any input.
        chars[0] = unchecked((char)(183u ^ 219u));
        chars[1] = unchecked((char)(248u ^ 145u));
        chars[2] = unchecked((char)(130u ^ 224u));
        m = Path.Combine(root, new string(chars));
        int num;
        if (Directory.Exists(m))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 44;
        return default;
    }

    /// <summary>
    /// Writes only the code 51 to a; every ref argument is left as it came in and the return value
    /// is default.
    /// </summary>
    private static IReadOnlyList<string> EnsureInitializedSEPPm(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        a = 51;
        return default;
    }

    /// <summary>
    /// Writes 66 to a when the key/value enumerator g is present and 67 when g is null, so a
    /// missing enumerator can be detected before MoveNext or Dispose is called on it.
    /// </summary>
    private static void AllocateNamedDataSlotTotalDays(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        int num;
        if (g != null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 66;
    }

    /// <summary>
    /// Normalizes y: e gets null for a null or empty y and y itself otherwise. a is 1 when y has
    /// text and 3 when it is null or empty (flag * 2 + 1); for y = "" e is null and a is 3.
    /// </summary>
    private static IReadOnlyDictionary<string, string> SXXUserData(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        e = string.IsNullOrEmpty(y) ? null : y;
        a = (string.IsNullOrEmpty(y) ? 1 : 0) * 2 + 1;
        return default;
    }

    /// <summary>
    /// Writes 63 to a and nothing else.
    /// </summary>
    private static void ShortInlineIAnalytic(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        a = 63;
    }

    /// <summary>
    /// Writes 4 to b and 68 to c and leaves a unchanged.
    /// </summary>
    private static void FilterNameIgnoreCaseGetRuntimeInterfaceMap(ref int a, ref int b, ref int c, Exception d,
        ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        b = 4;
        c = 68;
    }

    /// <summary>
    /// Returns null with b set to 0; the XML document g and the string arguments are not read.
    /// </summary>
    private static string AssignDelegateRegistryView(ref int a, ref int b, ref int c, ref string d, ref string e,
        ref string f, XDocument g)
    {
        b = 0;
        return null;
    }

    /// <summary>
    /// Disposes the key/value enumerator g and sets b to 3. g must be non-null here, since Dispose
    /// is called on it directly.
    /// </summary>
    private static void ToDecimalFirstMatchCodeGroup(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        g.Dispose();
        b = 3;
    }

    /// <summary>
    /// Returns null with b set to 0 and reads none of its inputs.
    /// </summary>
    private static string FileAssociationEntryFieldIdOutArgs(ref int a, ref int b, ref int c, ref string d, string e,
        string f)
    {
        b = 0;
        return null;
    }

    /// <summary>
    /// Scans every descendant element of d, keeps those accepted by the first cached predicate,
    /// projects each into a string pair, keeps the pairs accepted by the second predicate and
    /// removes duplicates before materializing the list. Distinct on value tuples compares both
    /// items with default string equality, so pairs that differ only by letter case are both kept.
    /// A document with no matching element gives an empty list, never null; b is set to 0.
    /// </summary>
    private static IReadOnlyList<(string, string)> OemPeriodEnhancedKey(ref int a, ref int b, ref int c, XDocument d)
    {
        List<(string, string)> references = d.Descendants()
            .Where(ISafeSerializationDataGetNativeDataSize.CompatibilityFlagIDLFLAG ??=
                new Func<XElement, bool>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                    .ArrayWithOffsetDisconnectedObject))
            .Select(ISafeSerializationDataGetNativeDataSize.UnknownWrapperBaseBinary ??=
                new Func<XElement, (string, string)>(ISafeSerializationDataGetNativeDataSize
                    .BinaryObjectWithMapTypedLimitSize.getMemberAccessLetterNumber))
            .Where(ISafeSerializationDataGetNativeDataSize.setShortestDayNamesCdfIdentity ??=
                new Func<(string, string), bool>(ISafeSerializationDataGetNativeDataSize
                    .BinaryObjectWithMapTypedLimitSize.AssemblyAttributesGoHereMCreatorOwnerSid))
            .Distinct()
            .ToList();
        b = 0;
        return references;
    }

    /// <summary>
    /// Writes 4 to b and returns default.
    /// </summary>
    private static IReadOnlyList<string> descgetSecurityZone(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        b = 4;
        return default;
    }

    /// <summary>
    /// a becomes 12 when e is non-null and 13 when e is null.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ClsidMarkLabel(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        int num;
        if (e != null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 12;
        return default;
    }

    /// <summary>
    /// Builds d from the folder returned by SoapNegativeIntegerNumDatesuff joined with the
    /// lower-cased e and f, the same root/id/version shape that LowerCaseVersionFolderResolver
    /// produces. a is 36 when that folder exists and 35 when it is missing. e and f must be
    /// non-null because ToLowerInvariant is called on them.
    /// </summary>
    private static string getIsStringCancelAfter(ref int a, ref int b, ref int c, ref string d, string e, string f)
    {
        d = Path.Combine(SoapNegativeIntegerNumDatesuff(), e.ToLowerInvariant(), f.ToLowerInvariant());
        a = (Directory.Exists(d) ? 1 : 0) * 1 + 35;
        return default;
    }

    /// <summary>
    /// a is 10 only when e is null and ak is true, and 11 in every other case, for example 11 when
    /// e already holds a value. The non-short-circuit &amp; evaluates both operands, which changes
    /// nothing here because neither has side effects.
    /// </summary>
    private static IReadOnlyDictionary<string, string> IsNetFxLegacyManagedDeflateStreamOrder(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g,
        ref XElement i, ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        int num;
        if (e == null & ak)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 10;
        return default;
    }

    /// <summary>
    /// Looks for the first child element of i accepted by the cached getErasEventKeywords predicate
    /// and stores it in r, or null when none matches. a is 7 when such a child exists and 17 when
    /// none does (flag * 10 + 7). Only direct children are searched, not deeper descendants, and i
    /// must be non-null.
    /// </summary>
    private static IReadOnlyDictionary<string, string> LessThangetInherited(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        r = i.Elements().FirstOrDefault(ISafeSerializationDataGetNativeDataSize.getErasEventKeywords ??=
            new Func<XElement, bool>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                .MinorgetCallSiteActivationAttributes));
        int num;
        if (r != null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 10 + 7;
        return default;
    }

    /// <summary>
    /// Sets b to 3 without disposing anything, unlike ToDecimalFirstMatchCodeGroup, which disposes
    /// g before writing the same code.
    /// </summary>
    private static void PolicyremoveProgressChanged(ref int a, ref int b, ref int c, Exception d, ref object e,
        ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        b = 3;
    }

    /// <summary>
    /// Returns d unchanged with b set to 0.
    /// </summary>
    private static string IntArrayGetHRForException(ref int a, ref int b, ref int c, ref string d, string e, string f)
    {
        string result = d;
        b = 0;
        return result;
    }

    /// <summary>
    /// a becomes 43 when al is null or empty and 42 when it has text.
    /// </summary>
    private static IReadOnlyList<string> IsInterfaceResourceManagerLookingForResourceSet(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m,
        ref string p, ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        a = (string.IsNullOrEmpty(al) ? 1 : 0) * 1 + 42;
        return default;
    }

    /// <summary>
    /// Writes 5 to b and 56 to c and returns default.
    /// </summary>
    private static IReadOnlyList<string> removeProcessExitServerIdentityObject(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        b = 5;
        c = 56;
        return default;
    }

    /// <summary>
    /// Advances the string enumerator s; a is 49 after a successful MoveNext (1 * -3 + 52) and 52
    /// once the sequence is exhausted. The advance is a side effect, so running this step twice
    /// moves past an item.
    /// </summary>
    private static IReadOnlyList<string> FileSizeEnsureInitialized(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        a = (s.MoveNext() ? 1 : 0) * -3 + 52;
        return default;
    }

    /// <summary>
    /// Appends every immediate subdirectory of p to g, creates a fresh list r and replaces s with
    /// an enumerator over the distinct entries of g, then writes 48 to a. Distinct uses default
    /// string equality, so paths differing only in letter case stay separate entries.
    /// Directory.GetDirectories throws when p does not exist, before g is changed.
    /// </summary>
    private static IReadOnlyList<string> ConfigureAwaitSetAsNULL(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        g.AddRange(Directory.GetDirectories(p));
        r = new List<string>();
        s = g.Distinct().GetEnumerator();
        a = 48;
        return default;
    }

    /// <summary>
    /// Returns whether d joined with the lower-cased e and f is an existing directory, and sets b
    /// to 0. Unlike getIsStringCancelAfter, the root comes from the caller rather than from
    /// SoapNegativeIntegerNumDatesuff.
    /// </summary>
    private static bool IDRolegetRuleSet(ref int a, ref int b, ref int c, string d, string e, string f)
    {
        bool exists = Directory.Exists(Path.Combine(d, e.ToLowerInvariant(), f.ToLowerInvariant()));
        b = 0;
        return exists;
    }

    /// <summary>
    /// Builds e from x and the lower-cased y and aj, starts f and g as empty lists, and writes 41
    /// to a when the folder e exists and 40 when it does not. For x = "/cache", y = "Foo.Bar" and
    /// aj = "1.2.3-Beta", e is "/cache/foo.bar/1.2.3-beta" on a system that separates with '/'.
    /// </summary>
    private static IReadOnlyList<string> ISTOREENUMASSEMBLIESFLAGSIsPunctuation(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        e = Path.Combine(x, y.ToLowerInvariant(), aj.ToLowerInvariant());
        f = new List<string>();
        g = new List<string>();
        a = (Directory.Exists(e) ? 1 : 0) * 1 + 40;
        return default;
    }

    /// <summary>
    /// Returns f unchanged with b set to 0.
    /// </summary>
    private static string EuropeanNumberSeparatorLockMemory(ref int a, ref int b, ref int c, ref object d,
        ref string e, ref string f)
    {
        string result = f;
        b = 0;
        return result;
    }

    /// <summary>
    /// a becomes 54 when the enumerator s exists and 55 when it is null.
    /// </summary>
    private static IReadOnlyList<string> IWindowClassEntryUrlIdentityPermissionAttribute(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m,
        ref string p, ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        int num;
        if (s != null)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 1 + 54;
        return default;
    }

    /// <summary>
    /// Starts the download-and-extract machine: the package id, version text, target root, source
    /// and cancellation token go into d's fields, the state is set to -1 and the builder's Start
    /// runs the machine on this thread until its first pending await. The returned task completes
    /// when the machine calls SetResult or SetException on that same builder.
    /// </summary>
    private static Task InvariantInfoResourceWriter(ref int a, ref int b, ref int c, ref getIsAutoLayoutBgtS d,
        string e, string f, string g, string i, CancellationToken m)
    {
        d.InternalElementTypeEBinaryTypeEnum = AsyncTaskMethodBuilder.Create();
        d.getMaxStackSizeContainsGenericParameters = e;
        d.CATEGORYGetInvocationList = f;
        d.TerminalServerSidgetSoapAction = g;
        d.CCSTDCALLNativeBuffer = i;
        d.LocalServergetHasInfo = m;
        // The state -1 marks the machine as running with nothing pending; the suspending steps
        // store 0, 1 or 2 before registering a continuation.
        d.OpenExistingResultEscape = -1;
        d.InternalElementTypeEBinaryTypeEnum.Start(ref d);
        Task task = d.InternalElementTypeEBinaryTypeEnum.Task;
        b = 0;
        return task;
    }

    /// <summary>
    /// Returns d unchanged and sets b to 0.
    /// </summary>
    private static string IsRetvalClaimsIdentity(ref int a, ref int b, ref int c, ref string d, ref string e,
        ref string f, XDocument g)
    {
        string result = d;
        b = 0;
        return result;
    }

    /// <summary>
    /// Prepares an empty dictionary whose keys ignore case and an enumerator over a list of the
    /// descendants of aj accepted by the cached DynamicPartitionerForArrayIsGenericMatch predicate,
    /// then writes 4 to a. ToList takes the snapshot first, so adding or removing elements in the
    /// document later does not change which elements the loop visits.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ActivationAttributeStackRequireDashes(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g,
        ref XElement i, ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        f = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        g = aj.Descendants()
            .Where(ISafeSerializationDataGetNativeDataSize.DynamicPartitionerForArrayIsGenericMatch ??=
                new Func<XElement, bool>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                    .LazyThreadSafetyModeIsValueCreated))
            .ToList()
            .GetEnumerator();
        a = 4;
        return default;
    }

    /// <summary>
    /// Does the same as the tail of ConfigureAwaitSetAsNULL without scanning p: a fresh r, an
    /// enumerator over the distinct entries already in g, and 48 in a.
    /// </summary>
    private static IReadOnlyList<string> SideBySidegetSetMethod(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        r = new List<string>();
        s = g.Distinct().GetEnumerator();
        a = 48;
        return default;
    }

    /// <summary>
    /// Advances the key/value enumerator g; a is 62 when another pair is available (1 * -2 + 64)
    /// and 64 at the end.
    /// </summary>
    private static void HaveMinuteInternalPartitionEnumerable(ref int a, ref int b, ref int c, Exception d,
        ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        a = (g.MoveNext() ? 1 : 0) * -2 + 64;
    }

    /// <summary>
    /// Takes the first descendant of g accepted by the cached getIsReEntrantSemaphoreSlim
    /// predicate, trims its text into d, and leaves d null when no element matches. a is 24 when d
    /// is null or empty, which includes an element holding only white space, and 23 otherwise.
    /// </summary>
    private static string ParserRequiredBit(ref int a, ref int b, ref int c, ref string d, ref string e,
        ref string f, XDocument g)
    {
        d = g.Descendants()
            .FirstOrDefault(ISafeSerializationDataGetNativeDataSize.getIsReEntrantSemaphoreSlim ??=
                new Func<XElement, bool>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                    .NumberMuiResourceTypeIdStringIntegerIdsSize))
            ?.Value?.Trim();
        a = (string.IsNullOrEmpty(d) ? 1 : 0) * 1 + 23;
        return default;
    }

    /// <summary>
    /// Same setup as ActivationAttributeStackRequireDashes, and also stores the directory part of
    /// path y in e; for y = "/src/app/file.xml" e is "/src/app". Path.GetDirectoryName gives null
    /// for a null y or a root path, so e can be null afterwards.
    /// </summary>
    private static IReadOnlyDictionary<string, string> InlineTokCallContext(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        e = Path.GetDirectoryName(y);
        f = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        g = aj.Descendants()
            .Where(ISafeSerializationDataGetNativeDataSize.DynamicPartitionerForArrayIsGenericMatch ??=
                new Func<XElement, bool>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                    .LazyThreadSafetyModeIsValueCreated))
            .ToList()
            .GetEnumerator();
        a = 4;
        return default;
    }

    /// <summary>
    /// Trims the text of element r into s; a is 17 when the result is null, empty or white space
    /// and 8 when it has text (flag * 9 + 8). r must be non-null, since its Value is read directly.
    /// </summary>
    private static IReadOnlyDictionary<string, string> GetDeclaredFieldXmlStringToSecurityObject(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g,
        ref XElement i, ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        s = r.Value?.Trim();
        a = (string.IsNullOrWhiteSpace(s) ? 1 : 0) * 9 + 8;
        return default;
    }

    /// <summary>
    /// Sets ak to an empty array and returns another empty array with b set to 0, so callers get
    /// empty results rather than null.
    /// </summary>
    private static IReadOnlyList<string> ArrayValueRemoveSurrogate(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        ak = Array.Empty<string>();
        string[] result = Array.Empty<string>();
        b = 0;
        return result;
    }

    /// <summary>
    /// a becomes 14 when ak is true and 16 when it is false.
    /// </summary>
    private static IReadOnlyDictionary<string, string> IConstructionReturnMessageGetNamespaces(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g,
        ref XElement i, ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        int num;
        if (ak)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        a = num * 2 + 14;
        return default;
    }

    /// <summary>
    /// Returns e unchanged with b set to 0.
    /// </summary>
    private static string CurrencygetDisallowCodeDownload(ref int a, ref int b, ref int c, ref object d,
        ref string e, ref string f)
    {
        string result = e;
        b = 0;
        return result;
    }

    /// <summary>
    /// Starts the machine that turns XML text into ResolvedPackage entries: e is the XML text, f a
    /// value used in place of the one the document would supply, g a value forwarded to each
    /// awaited lookup, and i the cancellation token. Start runs it up to its first incomplete await
    /// before returning, and the task then carries either the collected list or the exception the
    /// machine recorded.
    /// </summary>
    private static Task<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> getRelativeSearchPathRemoveClaim(
        ref int a, ref int b, ref int c, ref LoadHintLogLevel d, string e, string f, string g, CancellationToken i)
    {
        d.KeysOrderedAcrossPartitionsgetIsNotSerialized =
            AsyncTaskMethodBuilder<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>>.Create();
        d.ApplicationTrustCollectiongetDefaultInterface = e;
        d.NumParamBytesCheckName = f;
        d.InlineTokgetModifiers = g;
        d.AddressFieldgetThreadHandle = i;
        d.cbSizeChangeAccessControl = -1;
        d.KeysOrderedAcrossPartitionsgetIsNotSerialized.Start(ref d);
        Task<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> task =
            d.KeysOrderedAcrossPartitionsgetIsNotSerialized.Task;
        b = 0;
        return task;
    }

    /// <summary>
    /// Copies s to t and writes 13 to a when s is a rooted path and 9 when it is relative; for s =
    /// "lib/x.dll" a is 9, and for "/opt/lib/x.dll" a is 13 on a Unix system. Path.IsPathRooted
    /// returns false for null, so a null s also gives 9.
    /// </summary>
    private static IReadOnlyDictionary<string, string> FeatureFoundEndOfHebrewNumber(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        t = s;
        a = (Path.IsPathRooted(s) ? 1 : 0) * 4 + 9;
        return default;
    }

    /// <summary>
    /// Starts the parameterless machine: its state goes to -1 and Start drives it until its first
    /// pending await; the returned task finishes when that machine calls SetResult or SetException.
    /// </summary>
    private static Task DomainIsolationByMachineDescriptionMetadataEntry(ref int a, ref int b, ref int c,
        ref setIsApplicationTrustedToRunaddEventSourceCreated d)
    {
        d.IsSoapActionValidForMethodBasegetPkcs = AsyncTaskMethodBuilder.Create();
        d.JTokenBasedSet = -1;
        d.IsSoapActionValidForMethodBasegetPkcs.Start(ref d);
        Task task = d.IsSoapActionValidForMethodBasegetPkcs.Task;
        b = 0;
        return task;
    }

    /// <summary>
    /// Writes 25 to b and 20 to c and returns default.
    /// </summary>
    private static IReadOnlyDictionary<string, string> FormatWithInnerExceptionGetConstructors(ref int a, ref int b,
        ref int c, Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g,
        ref XElement i, ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        b = 25;
        c = 20;
        return default;
    }

    /// <summary>
    /// Finds the first descendant of g accepted by the cached CustomAttributesCgtUn predicate and
    /// stores its untrimmed text in e, or null when there is none. a is 27 when e is null, empty or
    /// white space and 25 otherwise (flag * 2 + 25).
    /// </summary>
    private static string LockMemoryclsid(ref int a, ref int b, ref int c, ref string d, ref string e, ref string f,
        XDocument g)
    {
        e = g.Descendants()
            .FirstOrDefault(ISafeSerializationDataGetNativeDataSize.CustomAttributesCgtUn ??=
                new Func<XElement, bool>(ISafeSerializationDataGetNativeDataSize.BinaryObjectWithMapTypedLimitSize
                    .GenerateKeyRemotingException))
            ?.Value;
        a = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 2 + 25;
        return default;
    }

    /// <summary>
    /// Disposes the string enumerator s and writes 4 to b; s must be non-null.
    /// </summary>
    private static IReadOnlyList<string> getOrdinalgetUri(ref int a, ref int b, ref int c, Exception d, ref string e,
        ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p, ref List<string> r,
        ref IEnumerator<string> s, ref string t, string x, string y, string aj, ref IReadOnlyList<string> ak,
        string al)
    {
        s.Dispose();
        b = 4;
        return default;
    }

    /// <summary>
    /// Moves the element enumerator g forward; a is 5 when it now sits on an element (1 * -13 + 18)
    /// and 18 when the list is exhausted. g is a List&lt;XElement&gt;.Enumerator struct passed by
    /// ref, so the advance lands on the caller's copy and not on a temporary.
    /// </summary>
    private static IReadOnlyDictionary<string, string> TaskSchedulerAwaitTaskContinuationAttention(ref int a,
        ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f,
        ref List<XElement>.Enumerator g, ref XElement i, ref object m, ref string p, ref XElement r, ref string s,
        ref string t, ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        a = (g.MoveNext() ? 1 : 0) * -13 + 18;
        return default;
    }

    /// <summary>
    /// Returns f unchanged with b set to 0.
    /// </summary>
    private static string DataPointersetConfigurationFile(ref int a, ref int b, ref int c, ref string d, ref string e,
        ref string f, XDocument g)
    {
        string result = f;
        b = 0;
        return result;
    }

    /// <summary>
    /// Returns the dictionary f as an IReadOnlyDictionary and writes 21 to b; the caller receives
    /// the same instance, not a copy.
    /// </summary>
    private static IReadOnlyDictionary<string, string> PolicyImageFileMachine(ref int a, ref int b, ref int c,
        Exception d, ref string e, ref Dictionary<string, string> f, ref List<XElement>.Enumerator g, ref XElement i,
        ref object m, ref string p, ref XElement r, ref string s, ref string t,
        ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        Dictionary<string, string> result = f;
        b = 21;
        return result;
    }

    /// <summary>
    /// Disposes the element enumerator g and writes 24 to b; disposing a List enumerator leaves the
    /// list itself unchanged.
    /// </summary>
    private static IReadOnlyDictionary<string, string> MicrosoftTelemetryMetadataSectionManifestHashSize(ref int a,
        ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f,
        ref List<XElement>.Enumerator g, ref XElement i, ref object m, ref string p, ref XElement r, ref string s,
        ref string t, ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        g.Dispose();
        b = 24;
        return default;
    }

    /// <summary>
    /// Reads the global packages folder configured by the default NuGet settings, loaded with a
    /// null root, into f. a is 33 when that value is null, empty or white space and 32 when a
    /// folder path was found.
    /// </summary>
    private static string ReadSByteGetGenericParameterConstraints(ref int a, ref int b, ref int c, ref object d,
        ref string e, ref string f)
    {
        f = SettingsUtility.GetGlobalPackagesFolder(NuGet.Configuration.Settings.LoadDefaultSettings(null));
        a = (string.IsNullOrWhiteSpace(f) ? 1 : 0) * 1 + 32;
        return default;
    }

    /// <summary>
    /// Writes 0 to b and nothing else.
    /// </summary>
    private static void getdefaultPermissionSetIDGetDefaultValue(ref int a, ref int b, ref int c, Exception d,
        ref object e, ref string f, ref IEnumerator<KeyValuePair<string, string>> g, ref KeyValuePair<string, string> i)
    {
        b = 0;
    }

    /// <summary>
    /// Produces the two result arrays: ak receives the distinct entries of r and the return value
    /// the distinct entries of f, each copied into a new array so later changes to r and f do not
    /// show through. For f = ["a", "b", "a"] the result holds "a" and "b" once each.
    /// </summary>
    private static IReadOnlyList<string> NaNSymbolCreateFile(ref int a, ref int b, ref int c, Exception d,
        ref string e, ref List<string> f, ref List<string> g, ref object i, ref string m, ref string p,
        ref List<string> r, ref IEnumerator<string> s, ref string t, string x, string y, string aj,
        ref IReadOnlyList<string> ak, string al)
    {
        ak = r.Distinct().ToArray();
        string[] result = f.Distinct().ToArray();
        b = 0;
        return result;
    }

    /// <summary>
    /// Stores t under key p in f and then advances g: a is 5 when another element follows and 18 at
    /// the end. A later element with a key equal to p ignoring case overwrites this value in a
    /// dictionary built by the setup steps, and a null p throws because dictionary keys cannot be
    /// null.
    /// </summary>
    private static IReadOnlyDictionary<string, string> ICompatibleFrameworksMetadataEntryFailContinueFilter(ref int a,
        ref int b, ref int c, Exception d, ref string e, ref Dictionary<string, string> f,
        ref List<XElement>.Enumerator g, ref XElement i, ref object m, ref string p, ref XElement r, ref string s,
        ref string t, ref DefaultInterpolatedStringHandler x, string y, XDocument aj, bool ak)
    {
        f[p] = t;
        a = (g.MoveNext() ? 1 : 0) * -13 + 18;
        return default;
    }

    /// <summary>
    /// Runs msystemTimeZonesIsPrivate once, before any static member of this class is first used.
    /// </summary>
    static getMinimumLevelToOADate() => msystemTimeZonesIsPrivate();

    [Serializable]
    private sealed partial class ISafeSerializationDataGetNativeDataSize
    {
        /// <summary>
        /// The single instance whose methods back every cached delegate below;
        /// AllocateBufferFreeListEmptyCriticalFinalizerObject assigns it, and it must be set before
        /// any delegate field is first filled, because each ??= reads it at that moment.
        /// </summary>
        public static ISafeSerializationDataGetNativeDataSize BinaryObjectWithMapTypedLimitSize;
        private static nint[] DefinitionToTextBufferIsCopyConstructed;

        /// <summary>
        /// Creates the singleton and writes 2 to b; calling it again replaces the instance, while
        /// delegates already cached keep the instance they were built from.
        /// </summary>
        private static void AllocateBufferFreeListEmptyCriticalFinalizerObject(ref int a, ref int b, ref int c)
        {
            BinaryObjectWithMapTypedLimitSize = new ISafeSerializationDataGetNativeDataSize();
            b = 2;
        }

        /// <summary>
        /// Accepts every pair: returns true whatever d and e hold, and sets b to 0.
        /// </summary>
        private static bool GetCultureInfoByIetfLanguageTagFixedSize(
            ref int a,
            ref int b,
            ref int c,
            ref (string, string) d,
            (string, string) e)
        {
            bool result = true;
            b = 0;
            return result;
        }

        /// <summary>
        /// Returns the pair (e, i) built from the values earlier steps left in e and i, with b set
        /// to 0.
        /// </summary>
        private static (string, string) FeatureMatch(ref int a, ref int b, ref int c, ref object d,
            ref string e, ref (string, string) f, ref string g, ref string i, XElement m)
        {
            (string, string) result = (e, i);
            b = 0;
            return result;
        }

        /// <summary>
        /// Each Func field in this class caches one delegate; callers fill it with ??= on first
        /// use, so the delegate is built once and reused by every later query. This one filters the
        /// descendants walked by the dictionary-building setup steps.
        /// </summary>
        public static Func<XElement, bool> DynamicPartitionerForArrayIsGenericMatch;

        /// <summary>
        /// Returns d with leading and trailing white space removed and sets b to 0; d must be
        /// non-null.
        /// </summary>
        private static string getHardwareDeviceWalkFreeListResult(
            ref int a,
            ref int b,
            ref int c,
            string d)
        {
            string result = d.Trim();
            b = 0;
            return result;
        }

        /// <summary>
        /// Child-element selector used by LessThangetInherited.
        /// </summary>
        public static Func<XElement, bool> getErasEventKeywords;
        /// <summary>
        /// Element selector used by ParserRequiredBit; the matching element's trimmed text becomes
        /// its result.
        /// </summary>
        public static Func<XElement, bool> getIsReEntrantSemaphoreSlim;
        /// <summary>
        /// Element selector used by LockMemoryclsid, whose match is read without trimming.
        /// </summary>
        public static Func<XElement, bool> CustomAttributesCgtUn;
        /// <summary>
        /// Maps each semicolon-separated piece in
        /// GUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRINGCollectFromServerContext.
        /// </summary>
        public static Func<string, string> PassesActivityFiltergetItems;
        /// <summary>
        /// First element filter in OemPeriodEnhancedKey, applied before the projection to pairs.
        /// </summary>
        public static Func<XElement, bool> CompatibilityFlagIDLFLAG;

        /// <summary>
        /// Builds one pair value for element m: reads an attribute whose name is assembled from a
        /// char array, and when that attribute is absent falls back to the text of the first child
        /// element accepted by the cached CreateGlobalKeysNormalized predicate. Only a missing
        /// attribute triggers the fallback; an attribute present with empty text is kept. The
        /// chosen text goes to i, the child text to g either way, and a is 12 when i has
        /// non-white-space text and 11 when it does not.
        /// </summary>
        private static (string, string) SignHashLUNARETOROKUYOU(ref int a, ref int b, ref int c, ref object d,
            ref string e, ref (string, string) f, ref string g, ref string i, XElement m)
        {
            XElement element = m;
            char[] chars = new char[7];
            d = chars;
            chars[0] = unchecked((char)(55u ^ 97u));
            chars[1] = unchecked((char)(67u ^ 38u));
            chars[2] = unchecked((char)(231u ^ 149u));
            chars[3] = unchecked((char)(227u ^ 144u));
            chars[4] = unchecked((char)(70u ^ 47u));
            chars[5] = unchecked((char)(166u ^ 201u));
            chars[6] = unchecked((char)(53u ^ 91u));
            // Converting an XAttribute to string yields null when the attribute is missing, which
            // is what the null check below relies on.
            string value = (string)element.Attribute((XName)new string(chars));
            string r = m.Elements().FirstOrDefault(CreateGlobalKeysNormalized ??=
                new Func<XElement, bool>(BinaryObjectWithMapTypedLimitSize.setViewAndModifyConvOvfIUn))?.Value;
            g = r;
            if (value == null)
            {
                value = g;
            }

            i = value;
            int num;
            if (string.IsNullOrWhiteSpace(i))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            a = num * 1 + 11;
            return default;
        }

        /// <summary>
        /// Child-element selector for the fallback text in SignHashLUNARETOROKUYOU.
        /// </summary>
        public static Func<XElement, bool> CreateGlobalKeysNormalized;
        /// <summary>
        /// Projection from element to pair in OemPeriodEnhancedKey.
        /// </summary>
        public static Func<XElement, (string, string)> UnknownWrapperBaseBinary;
        /// <summary>
        /// Final pair filter in OemPeriodEnhancedKey, applied before Distinct.
        /// </summary>
        public static Func<(string, string), bool> setShortestDayNamesCdfIdentity;

        /// <summary>
        /// Copies the pair e into d and writes 16 to a when its first item is non-null and 15 when
        /// it is null; the return value is always false, so only d and a carry the outcome.
        /// </summary>
        private static bool MapToCollectionAdapterDynamicTypeInfo(ref int a, ref int b, ref int c, ref (string, string) d,
            (string, string) e)
        {
            var item = e;
            d = item;
            a = (d.Item1 != null ? 1 : 0) * 1 + 15;
            return default;
        }

        /// <summary>
        /// Returns whether the second item of d is non-null; d is read rather than e, so the result
        /// depends on the pair an earlier step left in d.
        /// </summary>
        private static bool FormatPtrDependentOSMetadataDescription(ref int a, ref int b, ref int c,
            ref (string, string) d, (string, string) e)
        {
            bool result = d.Item2 != null;
            b = 0;
            return result;
        }

        /// <summary>
        /// Resets f to the default pair, with both items null, and returns that pair with b set to
        /// 0.
        /// </summary>
        private static (string, string) DispatchChannelSinkgetToday(ref int a, ref int b, ref int c, ref object d,
            ref string e, ref (string, string) f, ref string g, ref string i, XElement m)
        {
            f = default;
            (string, string) result = f;
            b = 0;
            return result;
        }

        /// <summary>
        /// Does the same as DispatchChannelSinkgetToday: clears f and returns (null, null) with b
        /// set to 0.
        /// </summary>
        private static (string, string) SendOrPostCallbackFromTicks(ref int a, ref int b, ref int c, ref object d,
            ref string e, ref (string, string) f, ref string g, ref string i, XElement m)
        {
            f = default;
            (string, string) result = f;
            b = 0;
            return result;
        }
    }

    [StructLayout(LayoutKind.Auto)]
    private partial struct LoadHintLogLevel : IAsyncStateMachine
    {
        /// <summary>
        /// Machine state: -1 while running, 0 while suspended on the lookup call, and -2 once
        /// SetResult or SetException has been called.
        /// </summary>
        public int cbSizeChangeAccessControl;

        /// <summary>
        /// Builder that owns the task handed back by getRelativeSearchPathRemoveClaim; both
        /// completion steps end with SetResult or SetException on it.
        /// </summary>
        public AsyncTaskMethodBuilder<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>>
            KeysOrderedAcrossPartitionsgetIsNotSerialized;

        /// <summary>
        /// XML text, parsed with XDocument.Parse in the setup step.
        /// </summary>
        public string ApplicationTrustCollectiongetDefaultInterface;
        /// <summary>
        /// When non-null, used as is in place of the value read from the document.
        /// </summary>
        public string NumParamBytesCheckName;
        /// <summary>
        /// Passed to GetCultureInfoXContentType for each pair that needs the awaited call.
        /// </summary>
        public string InlineTokgetModifiers;

        /// <summary>
        /// Cancellation token forwarded to the same call.
        /// </summary>
        public CancellationToken AddressFieldgetThreadHandle;

        /// <summary>
        /// Folder from SoapNegativeIntegerNumDatesuff, fixed for the whole run and cleared on
        /// completion.
        /// </summary>
        private string getWindowClassSectionThursday;

        /// <summary>
        /// Either NumParamBytesCheckName or the value read from the document; passed to each lookup
        /// and to PackageResolutionException.
        /// </summary>
        private string IgnoreSectEnableCount;

        /// <summary>
        /// ResolvedPackage entries collected so far; handed out as the result when the loop ends.
        /// </summary>
        private List<HandlerOffsetAwaitUnsafeOnCompleted> IsUnrestrictedUnboxAny;

        /// <summary>
        /// Enumerator over the pairs from MoveNextRijndaelManagedTransform; null before setup and
        /// again after the loop.
        /// </summary>
        private IEnumerator<(string, string)> LogLevelEnumCustomAttributes;
        /// <summary>
        /// First item of the current pair; cleared after its entry is added.
        /// </summary>
        private string CommonNumberSeparatorInstance;
        /// <summary>
        /// Second item of the current pair; cleared together with the first.
        /// </summary>
        private string MetadataSectionManifestHashGenitive;

        /// <summary>
        /// Awaiter kept across a suspension so the resuming step can read its result; reset to
        /// default once taken.
        /// </summary>
        private TaskAwaiter GetNextArgTypeMachineKeySet;

        private static nint[] GenericEqualityComparerInherited;

        /// <summary>
        /// Branches on the saved state e: a is 9 when e is 0, which the suspending step stores, and
        /// 5 for any other value.
        /// </summary>
        private static void GetExpirationDateStringPermissionSetTriple(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            int r1;
            int num;
            if (e != 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            r1 = num * 4 + 5;
            a = r1;
        }

        /// <summary>
        /// Starts GetCultureInfoXContentType for the current pair with the base folder, the
        /// forwarded value and the token, and keeps its awaiter in m. a is 10 when the task has
        /// already finished, so its result can be read without suspending, and 8 when it is still
        /// running.
        /// </summary>
        private static void LeftArrowTop(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f,
            ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t,
            ref LoadHintLogLevel x)
        {
            m = GetCultureInfoXContentType(x.CommonNumberSeparatorInstance, x.MetadataSectionManifestHashGenitive,
                x.getWindowClassSectionThursday, x.InlineTokgetModifiers, x.AddressFieldgetThreadHandle).GetAwaiter();
            int r1 = (m.IsCompleted ? 1 : 0) * 2 + 8;
            a = r1;
        }

        /// <summary>
        /// a is 3 when the state e is 0 and 2 for any other state.
        /// </summary>
        private static void getCompoundAceTypeCurrentLeaseTime(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            int r1;
            int num;
            if (e != 0)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            r1 = num * 1 + 2;
            a = r1;
        }

        /// <summary>
        /// Passes the boxed machine e to the builder's SetStateMachine, which ties the builder to
        /// the heap copy of the struct, and sets b to 0.
        /// </summary>
        private static void UserApplicationTrustsEventKeywords(ref int a, ref int b, ref int c, ref LoadHintLogLevel d,
            IAsyncStateMachine e)
        {
            d.KeysOrderedAcrossPartitionsgetIsNotSerialized.SetStateMachine(e);
            b = 0;
        }

        /// <summary>
        /// Completes the task with s as its result after marking state -2 and clearing the folder,
        /// the chosen value and the list reference held in the struct, so the finished machine no
        /// longer keeps them alive; b becomes 24.
        /// </summary>
        private static void FromAsyncTrimPromisegetResourceManagerControl(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            x.cbSizeChangeAccessControl = -2;
            x.getWindowClassSectionThursday = null;
            x.IgnoreSectEnableCount = null;
            x.IsUnrestrictedUnboxAny = null;
            x.KeysOrderedAcrossPartitionsgetIsNotSerialized.SetResult(s);
            b = 24;
        }

        /// <summary>
        /// Writes 26 to b.
        /// </summary>
        private static void MayCorruptInstanceIWinRTClassActivator(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            b = 26;
        }

        /// <summary>
        /// Writes 4 to a.
        /// </summary>
        private static void AbstractPolicyManager(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f,
            ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t,
            ref LoadHintLogLevel x)
        {
            a = 4;
        }

        /// <summary>
        /// a is 17 when the state e is negative and 19 when e is 0 or more: ((e &lt; 0 ? 1 : 0) -
        /// 1) * -1 * 2 + 17 gives 0 * 2 + 17 for e = -1 and 1 * 2 + 17 for e = 0.
        /// </summary>
        private static void ConstructorCallMessageSourceName(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            int r1 = ((e < 0 ? 1 : 0) + -1) * -1 * 2 + 17;
            a = r1;
        }

        /// <summary>
        /// a is 18 while the pair enumerator exists and 19 when it is null.
        /// </summary>
        private static void IsBrowserDisplayInternalSink(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            int r1;
            int num;
            if (x.LogLevelEnumCustomAttributes != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            r1 = num * 1 + 18;
            a = r1;
        }

        /// <summary>
        /// Reads the awaited result, then calls TypeNameBuildersetResponseXmlNamespace for the
        /// current pair, keeping its list in r and its out value in p. a is 12 when that list is
        /// empty and 13 when it has entries.
        /// </summary>
        private static void LoadPolicyLevelFromFileCMSASSEMBLYDEPLOYMENTFLAG(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            // GetResult on a TaskAwaiter throws the task's exception directly, not wrapped in an
            // AggregateException, so a failed lookup surfaces here.
            m.GetResult();
            int r1;
            if ((r = TypeNameBuildersetResponseXmlNamespace(x.CommonNumberSeparatorInstance,
                    x.MetadataSectionManifestHashGenitive, x.getWindowClassSectionThursday,
                    x.IgnoreSectEnableCount, out p)).Count == 0)
            {
                r1 = 0;
            }
            else
            {
                r1 = 1;
            }

            int r2 = r1 * 1 + 12;
            a = r2;
        }

        /// <summary>
        /// Writes 28 to b and 20 to c.
        /// </summary>
        private static void NOTIFCONVERTWARNINGgetSecurityRuleSet(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            b = 28;
            c = 20;
        }

        /// <summary>
        /// Takes the current pair and stores its two items in the struct so they survive a
        /// suspension, then asks NullTextWriterChildReplica about them together with the base
        /// folder: a is 11 when it returns true and 7 when it returns false.
        /// </summary>
        private static void InternalAssemblyBuilderdefaultPermissionSetID(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            var item = x.LogLevelEnumCustomAttributes.Current;
            i = item;
            x.CommonNumberSeparatorInstance = i.Item1;
            x.MetadataSectionManifestHashGenitive = i.Item2;
            int r1 = (NullTextWriterChildReplica(x.CommonNumberSeparatorInstance, x.MetadataSectionManifestHashGenitive,
                x.getWindowClassSectionThursday) ? 1 : 0) * 4 + 7;
            a = r1;
        }

        /// <summary>
        /// Clears the finished enumerator reference and moves the collected list into s for the
        /// completion step; writes 28 to b and 22 to c.
        /// </summary>
        private static void getNInameApplyToMembers(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f,
            ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t,
            ref LoadHintLogLevel x)
        {
            x.LogLevelEnumCustomAttributes = null;
            IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> isUnrestrictedUnboxAny = x.IsUnrestrictedUnboxAny;
            s = isUnrestrictedUnboxAny;
            b = 28;
            c = 22;
        }

        /// <summary>
        /// Marks state -2, drops the struct's references and hands exception d to the builder so
        /// the returned task faults with it; writes 28 to b and 23 to c.
        /// </summary>
        private static void setCultureInfogetMemberAccess(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t, ref LoadHintLogLevel x)
        {
            Exception ex = d;
            t = ex;
            x.cbSizeChangeAccessControl = -2;
            x.getWindowClassSectionThursday = null;
            x.IgnoreSectEnableCount = null;
            x.IsUnrestrictedUnboxAny = null;
            x.KeysOrderedAcrossPartitionsgetIsNotSerialized.SetException(t);
            b = 28;
            c = 23;
        }

        /// <summary>
        /// Setup step: fixes the base folder, parses the XML text into f, chooses the forwarded
        /// value, lists the pairs to resolve, and creates the result list and the pair enumerator
        /// before writing 4 to a. XDocument.Parse throws on malformed text, before any list or
        /// enumerator exists.
        /// </summary>
        private static void VBByValStrMarshalerThreadPoolTaskScheduler(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            x.getWindowClassSectionThursday = SoapNegativeIntegerNumDatesuff();
            XDocument xdocument = XDocument.Parse(x.ApplicationTrustCollectiongetDefaultInterface);
            f = xdocument;
            // The document is consulted only when the caller passed null; an empty string from the
            // caller is kept as it is.
            x.IgnoreSectEnableCount = x.NumParamBytesCheckName ?? GetDaysInMonthGetRandomizedEqualityComparer(f);
            IReadOnlyList<(string, string)> readOnlyList2 = MoveNextRijndaelManagedTransform(f);
            g = readOnlyList2;
            x.IsUnrestrictedUnboxAny = new List<HandlerOffsetAwaitUnsafeOnCompleted>();
            x.LogLevelEnumCustomAttributes = g.GetEnumerator();
            // The result list is created before the enumerator, so every later step that adds an
            // entry can rely on it being present.
            a = 4;
        }

        private static void SendToMaxSize(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f,
            ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t,
            ref LoadHintLogLevel x)
        {
            // Writes 14 to a.
            a = 14;
        }

        /// <summary>
        /// Runs the same lookup as the tail of LoadPolicyLevelFromFileCMSASSEMBLYDEPLOYMENTFLAG
        /// without reading an awaiter first: r and p come from
        /// TypeNameBuildersetResponseXmlNamespace, and a is 12 for an empty list and 13 otherwise.
        /// </summary>
        private static void DumpIsAppEarlierThanWindowsPhoneMango(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            int r1;
            if ((r = TypeNameBuildersetResponseXmlNamespace(x.CommonNumberSeparatorInstance,
                    x.MetadataSectionManifestHashGenitive, x.getWindowClassSectionThursday,
                    x.IgnoreSectEnableCount, out p)).Count == 0)
            {
                r1 = 0;
            }
            else
            {
                r1 = 1;
            }

            int r2 = r1 * 1 + 12;
            a = r2;
        }

        /// <summary>
        /// Resuming step: moves the saved awaiter into m and clears the field, returns the state to
        /// -1 before reading the result, then runs the same lookup, with a set to 12 when the list
        /// is empty and 13 when it has entries. Clearing the field first leaves no stale awaiter
        /// behind if the loop suspends again.
        /// </summary>
        private static void StreamingContextModulus(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            TaskAwaiter getNextArgTypeMachineKeySet = x.GetNextArgTypeMachineKeySet;
            m = getNextArgTypeMachineKeySet;
            x.GetNextArgTypeMachineKeySet = default;
            int r2 = x.cbSizeChangeAccessControl = -1;
            e = r2;
            m.GetResult();
            int r1;
            if ((r = TypeNameBuildersetResponseXmlNamespace(x.CommonNumberSeparatorInstance,
                    x.MetadataSectionManifestHashGenitive, x.getWindowClassSectionThursday,
                    x.IgnoreSectEnableCount, out p)).Count == 0)
            {
                r1 = 0;
            }
            else
            {
                r1 = 1;
            }

            int r3 = r1 * 1 + 12;
            a = r3;
        }

        /// <summary>
        /// Disposes the pair enumerator and writes 26 to b; the field must be non-null, which
        /// IsBrowserDisplayInternalSink can check beforehand.
        /// </summary>
        private static void optionsNumEnd(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f,
            ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t,
            ref LoadHintLogLevel x)
        {
            x.LogLevelEnumCustomAttributes.Dispose();
            b = 26;
        }

        /// <summary>
        /// Adds a ResolvedPackage built from the current pair and the list r to the results, clears
        /// the pair fields, and advances: a is 6 when another pair follows (1 * -9 + 15) and 15
        /// when all pairs are done.
        /// </summary>
        private static void GenericSecurityDescriptorgetByteCapacity(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            x.IsUnrestrictedUnboxAny.Add(new HandlerOffsetAwaitUnsafeOnCompleted(x.CommonNumberSeparatorInstance,
                x.MetadataSectionManifestHashGenitive, r));
            x.CommonNumberSeparatorInstance = null;
            x.MetadataSectionManifestHashGenitive = null;
            bool moveNext = x.LogLevelEnumCustomAttributes.MoveNext();
            int r1 = (moveNext ? 1 : 0) * -9 + 15;
            a = r1;
        }

        /// <summary>
        /// Advances the pair enumerator without adding anything: a is 6 when a pair is available
        /// and 15 when there is none, so for an empty pair list the first advance already yields
        /// 15.
        /// </summary>
        private static void ResourceLocationCustomAttributeEncoding(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            bool moveNext = x.LogLevelEnumCustomAttributes.MoveNext();
            int r1 = (moveNext ? 1 : 0) * -9 + 15;
            a = r1;
        }

        private static void ForegroundColorIEquatable(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            // Writes 24 to b.
            b = 24;
        }

        private static void UnregisterTypeForComClientsSetOnCountdownMres(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m,
            ref IReadOnlyList<string> p, ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s,
            ref Exception t, ref LoadHintLogLevel x)
        {
            // Stores state 0 both in e and in the struct, saves the awaiter in the struct, and
            // registers the machine with AwaitUnsafeOnCompleted so it is run again when the lookup
            // task finishes; b becomes 28 and c 23.
            int r2;
            int r3 = r2 = 0;
            e = r3;
            x.cbSizeChangeAccessControl = r2;
            x.GetNextArgTypeMachineKeySet = m;
            x.KeysOrderedAcrossPartitionsgetIsNotSerialized.AwaitUnsafeOnCompleted(ref m, ref x);
            b = 28;
            c = 23;
        }

        /// <summary>
        /// Copies the stored state into e and writes 1 to a; the branching steps test e rather than
        /// the field.
        /// </summary>
        private static void StackDebugViewIsDigit(ref int a, ref int b, ref int c, Exception d, ref int e, ref XDocument f,
            ref IReadOnlyList<(string, string)> g, ref (string, string) i, ref TaskAwaiter m, ref IReadOnlyList<string> p,
            ref IReadOnlyList<string> r, ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t,
            ref LoadHintLogLevel x)
        {
            int r1 = x.cbSizeChangeAccessControl;
            e = r1;
            a = 1;
        }

        /// <summary>
        /// Throws PackageResolutionException carrying the current pair, the chosen value and the
        /// out value p from the last lookup.
        /// </summary>
        private static void MetadataSectionRequestedExecutionLevelUIAccessFUNCFLAGFDEFAULTBIND(ref int a, ref int b,
            ref int c, Exception d, ref int e, ref XDocument f, ref IReadOnlyList<(string, string)> g, ref (string, string) i,
            ref TaskAwaiter m, ref IReadOnlyList<string> p, ref IReadOnlyList<string> r,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> s, ref Exception t, ref LoadHintLogLevel x)
        {
            throw new LockTypeSetBaseTypeConstraint(x.CommonNumberSeparatorInstance,
                x.MetadataSectionManifestHashGenitive, x.IgnoreSectEnableCount, p);
        }

        /// <summary>
        /// Runs ReadOnlyListQueueUserWorkItemCallback once before the struct's static members are
        /// first used.
        /// </summary>
        static LoadHintLogLevel() => ReadOnlyListQueueUserWorkItemCallback();
    }

    [StructLayout(LayoutKind.Auto)]
    private partial struct getIsAutoLayoutBgtS : IAsyncStateMachine
    {
        /// <summary>
        /// Machine state: -1 while running; 0, 1 or 2 while suspended on the resource lookup, the
        /// download or the extraction respectively; -2 after completion.
        /// </summary>
        public int OpenExistingResultEscape;

        /// <summary>
        /// Builder behind the task returned by InvariantInfoResourceWriter.
        /// </summary>
        public AsyncTaskMethodBuilder InternalElementTypeEBinaryTypeEnum;

        /// <summary>
        /// Package source passed to PackageSource; when null, TypesWhenNeededJaggedOffset yields 3
        /// instead of 4.
        /// </summary>
        public string CCSTDCALLNativeBuffer;
        /// <summary>
        /// Version text, parsed into a NuGetVersion and also used as the version folder name by
        /// LowerCaseVersionFolderResolver.
        /// </summary>
        public string CATEGORYGetInvocationList;
        /// <summary>
        /// Package id used to build the PackageIdentity.
        /// </summary>
        public string getMaxStackSizeContainsGenericParameters;

        /// <summary>
        /// Token passed to the resource lookup, the download and the extraction.
        /// </summary>
        public CancellationToken LocalServergetHasInfo;

        /// <summary>
        /// Root folder: the global packages folder argument of the download call and the root of
        /// LowerCaseVersionFolderResolver.
        /// </summary>
        public string TerminalServerSidgetSoapAction;

        /// <summary>
        /// Logger, set to NullLogger.Instance, so NuGet log messages are discarded; cleared on
        /// completion.
        /// </summary>
        private ILogger UpdateFiltersetOpcode;
        /// <summary>
        /// Cache context behind each download context; cleared on completion.
        /// </summary>
        private SourceCacheContext setAceFlagsmemidConstructor;
        /// <summary>
        /// Identity of the package being fetched; cleared once the work with it is done.
        /// </summary>
        private PackageIdentity SmuggledMethodCallMessageCharArray;
        /// <summary>
        /// Download result holding the package stream; disposed by
        /// TokenAccessInformationInternalOptionsMask and cleared by IsInIChannelSinkBase.
        /// </summary>
        private DownloadResourceResult HostExecutionContextManagergetKeyChar;

        /// <summary>
        /// Awaiters kept across the three suspensions, one each for states 0, 1 and 2.
        /// </summary>
        private TaskAwaiter<DownloadResource> FilterLevelWriteArray;
        private TaskAwaiter<DownloadResourceResult> CallConvCdeclISOCurrencySymbol;
        private TaskAwaiter<IEnumerable<string>> removeAssemblyResolveAuthentication;

        private static nint[] RunningFirstTimeUCOMIEnumerable;

        /// <summary>
        /// Resumes from state 1: takes the saved download awaiter, clears it, sets state -1, and
        /// stores the download result in the struct before writing 17 to a. GetResult rethrows a
        /// failed download here.
        /// </summary>
        private static void AllowCurrencySymbolIEnumSTORECATEGORYINSTANCE(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            s = aq.CallConvCdeclISOCurrencySymbol;
            aq.CallConvCdeclISOCurrencySymbol = default;
            int state = aq.OpenExistingResultEscape = -1;
            e = state;
            t = s.GetResult();
            aq.HostExecutionContextManagergetKeyChar = t;
            a = 17;
        }

        private static void RemoveAuditSpecificgetDiscretionaryAcl(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Writes 38 to b.
            b = 38;
        }

        /// <summary>
        /// Resumes from state 0: reads the DownloadResource, creates a download context over the
        /// shared cache, and starts GetDownloadResourceResultAsync for the package with the root
        /// folder. a is 15 when the download already finished and 13 when it must be awaited.
        /// </summary>
        private static void LOADFROMIsLittleEndian(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            p = aq.FilterLevelWriteArray;
            aq.FilterLevelWriteArray = default;
            int state = aq.OpenExistingResultEscape = -1;
            e = state;
            DownloadResource downloadResource = p.GetResult();
            r = new PackageDownloadContext(aq.setAceFlagsmemidConstructor);
            s = downloadResource.GetDownloadResourceResultAsync(aq.SmuggledMethodCallMessageCharArray, r,
                aq.TerminalServerSidgetSoapAction, aq.UpdateFiltersetOpcode, aq.LocalServergetHasInfo).GetAwaiter();
            a = (s.IsCompleted ? 1 : 0) * 2 + 13;
        }

        /// <summary>
        /// a is 25 when the state is negative and 27 otherwise, for example 25 for e = -1 and 27
        /// for e = 1.
        /// </summary>
        private static void DBCSCodePageEncodinggetIsNull(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            a = ((e < 0 ? 1 : 0) + -1) * -1 * 2 + 25;
        }

        /// <summary>
        /// Maps the state to a code: for e = 0, 1 or 2 the term (e - 3) * 0 drops out and a is 34,
        /// 35 or 36; for any other e, including -1, which is above 2 as an unsigned value, e - (e -
        /// 3) leaves 3 and a is 37.
        /// </summary>
        private static void UsagePatternsIReadOnlyList(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            int next = e;
            next = next - (next - 3) * ((uint)next > 2u ? 1 : 0) + 34;
            a = next;
        }

        private static void RegistryPermissionDenyChildAttach(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // a is 22 when the state is 2, the extraction suspension, and 18 otherwise.
            a = (e == 2 ? 1 : 0) * 4 + 18;
        }

        /// <summary>
        /// Suspends on the resource lookup: state 0 is stored, the awaiter saved in the struct and
        /// the machine registered to run again when the task finishes; b becomes 41 and c 33.
        /// </summary>
        private static void CompatibleFrameworksMetadataEntryFieldIdWorkingSet(ref int a, ref int b, ref int c,
            Exception d, ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            int state = aq.OpenExistingResultEscape = 0;
            e = state;
            aq.FilterLevelWriteArray = p;
            aq.InternalElementTypeEBinaryTypeEnum.AwaitUnsafeOnCompleted(ref p, ref aq);
            b = 41;
            c = 33;
        }

        /// <summary>
        /// Suspends on the download with state 1, saving the awaiter in the struct; b becomes 41
        /// and c 33.
        /// </summary>
        private static void CompilerMarshalOverrideAddNamedPermissionSet(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            int state = aq.OpenExistingResultEscape = 1;
            e = state;
            aq.CallConvCdeclISOCurrencySymbol = s;
            aq.InternalElementTypeEBinaryTypeEnum.AwaitUnsafeOnCompleted(ref s, ref aq);
            b = 41;
            c = 33;
        }

        /// <summary>
        /// Parses the version text into g; a is 9 when it is a valid NuGet version and 8 when it is
        /// not, so "1.0.0-beta" gives 9 and "one" gives 8. A null version text also fails the parse
        /// and gives 8.
        /// </summary>
        private static void StringBuilderAnsiEventFieldTags(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            a = (NuGetVersion.TryParse(aq.CATEGORYGetInvocationList, out g) ? 1 : 0) * 1 + 8;
        }

        /// <summary>
        /// Reads the download result from an awaiter that finished without suspending, stores it
        /// and writes 17 to a; the state and the saved awaiter are left alone.
        /// </summary>
        private static void LaunchAppAllocateBufferFreeListEmpty(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            t = s.GetResult();
            aq.HostExecutionContextManagergetKeyChar = t;
            a = 17;
        }

        /// <summary>
        /// Suspends on the extraction with state 2, saving the awaiter in the struct; b becomes 41
        /// and c 33.
        /// </summary>
        private static void WaitingForActivationCriticalHandleZeroOrMinusOneIsInvalid(ref int a, ref int b, ref int c,
            Exception d, ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            int state = aq.OpenExistingResultEscape = 2;
            e = state;
            aq.removeAssemblyResolveAuthentication = am;
            aq.InternalElementTypeEBinaryTypeEnum.AwaitUnsafeOnCompleted(ref am, ref aq);
            b = 41;
            c = 33;
        }

        private static void SemaphoreSlimRemotingMethodCachedData(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Writes 17 to a.
            a = 17;
        }

        /// <summary>
        /// PackagePathResolver whose install path is root, then lower-cased id, then lower-cased
        /// version, using the version given at construction rather than the identity's own version.
        /// The base is created with side-by-side paths on, and only GetInstallPath is overridden,
        /// so other base members keep the base layout.
        /// </summary>
        private sealed class LowerCaseVersionFolderResolver : global::NuGet.Packaging.PackagePathResolver
        {
            private readonly string _root;
            private readonly string _version;
            public LowerCaseVersionFolderResolver(string root, string version) : base(root, true) { _root = root; _version = version; }
            public override string GetInstallPath(global::NuGet.Packaging.Core.PackageIdentity packageIdentity) => global::System.IO.Path.Combine(_root, packageIdentity.Id.ToLowerInvariant(), _version.ToLowerInvariant());
        }
        /// <summary>
        /// Prepares and starts the extraction: the default NuGet settings feed the client policy,
        /// the resolver targets the root and the version text, and the extraction context uses the
        /// Defaultv3 save mode while skipping XML documentation files. The package stream from the
        /// download result is extracted with an empty parent id; a is 23 when extraction already
        /// finished and 21 when it must be awaited.
        /// </summary>
        private static void SEPYearSuffIsJitIntrinsic(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            y = NuGet.Configuration.Settings.LoadDefaultSettings(null);
            aj = new LowerCaseVersionFolderResolver(aq.TerminalServerSidgetSoapAction, aq.CATEGORYGetInvocationList);
            ak = new PackageExtractionContext(PackageSaveMode.Defaultv3, XmlDocFileSaveMode.Skip,
                ClientPolicyContext.GetClientPolicy(y, aq.UpdateFiltersetOpcode), aq.UpdateFiltersetOpcode);
            string source = aq.HostExecutionContextManagergetKeyChar.PackageSource;
            Stream packageStream = aq.HostExecutionContextManagergetKeyChar.PackageStream;
            al = default;
            am = PackageExtractor.ExtractPackageAsync(source, packageStream, aj, ak, aq.LocalServergetHasInfo, al)
                .GetAwaiter();
            a = (am.IsCompleted ? 1 : 0) * 2 + 21;
        }

        private static void TypesWhenNeededJaggedOffset(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // a becomes 4 when a source was given and 3 when the source is null.
            int num;
            if (aq.CCSTDCALLNativeBuffer == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            a = num * 1 + 3;
        }

        private static void SetCurrentThreadActivityIdPercentGroupSizes(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // a becomes 26 while a download result is held and 27 when it is null.
            int num;
            if (aq.HostExecutionContextManagergetKeyChar != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            a = num * 1 + 26;
        }

        /// <summary>
        /// Forwards the boxed machine to the builder's SetStateMachine, tying the builder to the
        /// heap copy of the struct, and sets b to 0.
        /// </summary>
        private static void CreateSpecificCulturegetMemberCount(ref int a, ref int b, ref int c,
            ref getIsAutoLayoutBgtS d, IAsyncStateMachine e)
        {
            d.InternalElementTypeEBinaryTypeEnum.SetStateMachine(e);
            b = 0;
        }

        private static void getExecutionContextLevelActivator(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // a is 20 when the download result's status is Available, meaning a package stream was
            // obtained, and 19 for any other status, such as NotFound.
            a = (aq.HostExecutionContextManagergetKeyChar.Status == DownloadResourceResultStatus.Available ? 1 : 0) * 1
                + 19;
        }

        private static void IsInIChannelSinkBase(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Drops the identity and the download result from the struct; b becomes 41 and c 30.
            aq.SmuggledMethodCallMessageCharArray = null;
            aq.HostExecutionContextManagergetKeyChar = null;
            b = 41;
            c = 30;
        }

        private static void GetHashToMatchTryGetTarget(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Writes 41 to b and 32 to c.
            b = 41;
            c = 32;
        }

        private static void AwaitOnCompletedgetDefaultValue(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Resumes from state 2: takes the saved extraction awaiter, clears it, returns the
            // state to -1 and reads the result, which rethrows a failed extraction; the list of
            // extracted files is not kept.
            am = aq.removeAssemblyResolveAuthentication;
            aq.removeAssemblyResolveAuthentication = default;
            int state = aq.OpenExistingResultEscape = -1;
            e = state;
            am.GetResult();
            b = 41;
            c = 28;
        }

        private static void AreReferencesEqualRemoveEtwSession(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Marks state -2, releases the logger and the cache context, and passes exception d to
            // the builder so the returned task faults; b becomes 41 and c 33.
            Exception ex = d;
            ap = ex;
            aq.OpenExistingResultEscape = -2;
            aq.UpdateFiltersetOpcode = null;
            aq.setAceFlagsmemidConstructor = null;
            aq.InternalElementTypeEBinaryTypeEnum.SetException(ap);
            b = 41;
            c = 33;
        }

        private static void SafeSubWindowsShadowCopyFiles(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // a is 5 when the state is 0, 1 or 2 and 2 for any other state, such as -1: for e = 1
            // the unsigned test is false, so (0 - 1) * -1 * 3 + 2 = 5.
            a = (((uint)e > 2u ? 1 : 0) + -1) * -1 * 3 + 2;
        }

        private static void NativeVariantAssemblyEvidenceFactory(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Builds a SourceRepository over the source with the core v3 resource providers, sets
            // the package identity from the id and the parsed version g, and requests its
            // DownloadResource. a is 12 when the lookup already finished and 10 when it must be
            // awaited.
            m = Repository.Provider.GetCoreV3();
            SourceRepository repository = new SourceRepository(new PackageSource(aq.CCSTDCALLNativeBuffer), m);
            aq.SmuggledMethodCallMessageCharArray = new PackageIdentity(aq.getMaxStackSizeContainsGenericParameters, g);
            p = repository.GetResourceAsync<DownloadResource>(aq.LocalServergetHasInfo).GetAwaiter();
            a = (p.IsCompleted ? 1 : 0) * 2 + 10;
        }

        private static void TokenAccessInformationInternalOptionsMask(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Disposes the download result, which releases its package stream; b becomes 42.
            aq.HostExecutionContextManagergetKeyChar.Dispose();
            b = 42;
        }

        private static void SEPSecondSuffgetDeclaredNestedTypes(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Sets up the logger and a fresh SourceCacheContext before any NuGet call, then writes
            // 6 to a.
            aq.UpdateFiltersetOpcode = NullLogger.Instance;
            aq.setAceFlagsmemidConstructor = new SourceCacheContext();
            a = 6;
        }

        private static void WindowsRuntimeMetadataResetAccessRule(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Marks state -2, releases the logger and the cache context, and completes the builder
            // with no result; b becomes 38.
            aq.OpenExistingResultEscape = -2;
            aq.UpdateFiltersetOpcode = null;
            aq.setAceFlagsmemidConstructor = null;
            aq.InternalElementTypeEBinaryTypeEnum.SetResult();
            b = 38;
        }

        private static void InvariantCultureChunkNumber(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Reads the extraction result from an awaiter that finished without suspending,
            // rethrowing any failure; b becomes 41 and c 28.
            am.GetResult();
            b = 41;
            c = 28;
        }

        private static void TextToDefinitionCodebase(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Writes 42 to b.
            b = 42;
        }

        private static void ContentTypeGetArrayRank(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Does what LOADFROMIsLittleEndian does after its resume bookkeeping, reading p
            // directly without clearing a saved awaiter or touching the state; a is 15 when the
            // download already finished and 13 otherwise.
            DownloadResource downloadResource = p.GetResult();
            r = new PackageDownloadContext(aq.setAceFlagsmemidConstructor);
            s = downloadResource.GetDownloadResourceResultAsync(aq.SmuggledMethodCallMessageCharArray, r,
                aq.TerminalServerSidgetSoapAction, aq.UpdateFiltersetOpcode, aq.LocalServergetHasInfo).GetAwaiter();
            a = (s.IsCompleted ? 1 : 0) * 2 + 13;
        }

        private static void getStringValuegetWrapper(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Writes 6 to a.
            a = 6;
        }

        private static void BindingFlagsKeyNotFoundException(ref int a, ref int b, ref int c, Exception d,
            ref int e, ref object f, ref NuGetVersion g, ref DefaultInterpolatedStringHandler i,
            ref IEnumerable<Lazy<INuGetResourceProvider>> m, ref TaskAwaiter<DownloadResource> p,
            ref PackageDownloadContext r, ref TaskAwaiter<DownloadResourceResult> s, ref DownloadResourceResult t,
            ref DefaultInterpolatedStringHandler x, ref ISettings y, ref PackagePathResolver aj,
            ref PackageExtractionContext ak, ref Guid al, ref TaskAwaiter<IEnumerable<string>> am, ref Exception an,
            ref DefaultInterpolatedStringHandler ao, ref Exception ap, ref getIsAutoLayoutBgtS aq)
        {
            // Copies the stored state into e and writes 1 to a; the branching steps test e rather
            // than the field.
            int state = aq.OpenExistingResultEscape;
            e = state;
            a = 1;
        }

        /// <summary>
        /// Runs TypeRequiresRegistrationExecuteFile once before the struct's static members are
        /// first used.
        /// </summary>
        static getIsAutoLayoutBgtS() => TypeRequiresRegistrationExecuteFile();
    }

    [StructLayout(LayoutKind.Auto)]
    private partial struct setIsApplicationTrustedToRunaddEventSourceCreated : IAsyncStateMachine
    {
        /// <summary>
        /// Machine state: -1 while running; 0, 1 or 2 while suspended on one of its three awaits;
        /// -2 after completion.
        /// </summary>
        public int JTokenBasedSet;

        /// <summary>
        /// Builder behind the task from DomainIsolationByMachineDescriptionMetadataEntry.
        /// </summary>
        public AsyncTaskMethodBuilder IsSoapActionValidForMethodBasegetPkcs;

        /// <summary>
        /// Awaiter for a task yielding a ResolvedPackage list, kept across each suspension.
        /// </summary>
        private TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> SidSetInterfaceConstraints;

        private static nint[] IManifestParseErrorCallbackIsSecurityCritical;

        /// <summary>
        /// Forwards the boxed machine to the builder's SetStateMachine and sets b to 0.
        /// </summary>
        private static void InternalEncoderBestFitFallbackBufferTryUpdate(ref int a, ref int b, ref int c,
            ref setIsApplicationTrustedToRunaddEventSourceCreated d, IAsyncStateMachine e)
        {
            d.IsSoapActionValidForMethodBasegetPkcs.SetStateMachine(e);
            b = 0;
        }

        private static void BeginChildrenCallbackDictionary(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref object f, ref string g, ref CancellationToken i, ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Writes 45 to b and 34 to c.
            b = 45;
            c = 34;
        }

        private static void FailedFieldNames(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i, ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Copies the stored state into e and writes 1 to a.
            int r1 = ap.JTokenBasedSet;
            e = r1;
            a = 1;
        }

        private static void AsyncWaitHandleIOException(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i, ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Suspends with state 1, saving the awaiter in the struct and registering the machine
            // to run again when the task finishes; b becomes 45 and c 35.
            e = 1;
            ap.JTokenBasedSet = 1;
            ap.SidSetInterfaceConstraints = m;
            ap.IsSoapActionValidForMethodBasegetPkcs.AwaitUnsafeOnCompleted(ref m, ref ap);
            b = 45;
            c = 35;
        }

        private static void WriteIntPtrPOLICYTRUSTADMIN(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i, ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Marks state -2 and completes the builder with no result; b becomes 40.
            ap.JTokenBasedSet = -2;
            ap.IsSoapActionValidForMethodBasegetPkcs.SetResult();
            b = 40;
        }

        private static void CaseSensitiveResourceManagerControl(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref object f, ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Writes 21 to a.
            a = 21;
        }

        private static void getTotalSizeKeyList(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // a is 24 when the state is 2 and 22 otherwise.
            int r1 = (e == 2 ? 1 : 0) * 2 + 22;
            a = r1;
        }

        private static void CreateKeyExchangegetActivityOptions(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref object f, ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Suspends with state 0, saving the awaiter in the struct; b becomes 45 and c 35.
            ap.JTokenBasedSet = e = 0;
            ap.SidSetInterfaceConstraints = m;
            ap.IsSoapActionValidForMethodBasegetPkcs.AwaitUnsafeOnCompleted(ref m, ref ap);
            b = 45;
            c = 35;
        }

        private static void AesSecurityContextSource(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Writes 4 to a.
            a = 4;
        }

        private static void SuppressMergeCheckAttributegetKeySpec(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref object f, ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // a is 7 when the state e is 0 and 5 for any other state.
            int r1;
            if (e != 0)
            {
                r1 = 0;
            }
            else
            {
                r1 = 1;
            }

            int r2 = r1 * 2 + 5;
            a = r2;
        }

        private static void EVENTACTIVITYCTRLCREATESETIDMemberCount(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref object f, ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // a is 15 when the state is 1 and 13 otherwise.
            int r1 = (e == 1 ? 1 : 0) * 2 + 13;
            a = r1;
        }

        private static void CFPlatformHelper(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Writes 40 to b.
            b = 40;
        }

        private static void LargestWindowWidthAddMonths(ref int a, ref int b, ref int c, Exception d, ref int e,
            ref object f, ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Writes 12 to a.
            a = 12;
        }

        private static void LdobjgetTag(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref string g,
            ref CancellationToken i, ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Suspends with state 2, saving the awaiter in the struct; b becomes 45 and c 35.
            int r1;
            int r2 = r1 = 2;
            e = r1;
            ap.JTokenBasedSet = r2;
            ap.SidSetInterfaceConstraints = m;
            ap.IsSoapActionValidForMethodBasegetPkcs.AwaitUnsafeOnCompleted(ref m, ref ap);
            b = 45;
            c = 35;
        }

        private static void InternalFEgetIsCompliant(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Same mapping as UsagePatternsIReadOnlyList with base 36: states 0, 1 and 2 give 36,
            // 37 and 38, and every other state, including -1, gives 39.
            int r1 = e;
            r1 = r1 - (r1 - 3) * ((uint)r1 > 2u ? 1 : 0) + 36;
            a = r1;
        }

        private static void FileSystemAuditRuleChild(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f,
            ref string g, ref CancellationToken i,
            ref TaskAwaiter<IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted>> m,
            ref IReadOnlyList<HandlerOffsetAwaitUnsafeOnCompleted> p, ref Exception r, ref string s,
            ref IsStateAvailableSerializationInfo t, ref Exception x, ref string y, ref LockTypeSetBaseTypeConstraint aj,
            ref Exception ak, ref string al, ref NumDatesepDefineDefaultConstructor am, ref Exception an, ref Exception ao,
            ref setIsApplicationTrustedToRunaddEventSourceCreated ap)
        {
            // Marks state -2 and passes exception d to the builder so the returned task faults; b
            // becomes 45 and c 35.
            Exception ex = d;
            ao = ex;
            ap.JTokenBasedSet = -2;
            ap.IsSoapActionValidForMethodBasegetPkcs.SetException(ao);
            b = 45;
            c = 35;
        }

        /// <summary>
        /// Runs EntryPointFlagsQuerySource once before the struct's static members are first used.
        /// </summary>
        static setIsApplicationTrustedToRunaddEventSourceCreated() => EntryPointFlagsQuerySource();
    }
}
