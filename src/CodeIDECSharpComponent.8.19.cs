/*
 * Each static helper here does one small step of the C# script component's work on many locals
 * passed by ref, then writes a numeric code into a, b or c for its caller to act on. The steps
 * include running a Roslyn script and keeping its return value on the component, reading saved
 * data through the base class, checking whether files exist, walking the component's parameter
 * list, invoking a reflected method with two argument arrays, and reporting errors as runtime
 * messages. No helper loops by itself: the index walk over the parameter list advances by one each
 * time its step is called again with the same ref variables. State is shared in two places, the
 * component's fields such as CriticalgetHasInfo and the caller's ref locals, so enumerators and
 * counters assigned here only keep their progress if later steps get the same variables.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Runtime.InProcess;
using static System.Runtime.CompilerServices.BneUnSetMethodSourceRange;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Runs the Roslyn script held in g to completion and stores its return value on the
        /// component, choosing 399 when that value is non-null and 401 when it is null; it always
        /// returns false.
        /// </summary>
        private static bool StreamingContextStatesgetMutex(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            Script<object> script = g;
            // Resetting the token gives CancellationToken.None, so the run below cannot be
            // cancelled from here.
            m = default;
            // Reading Result blocks the calling thread until the script finishes; if the script
            // throws, the exception surfaces wrapped in an AggregateException rather than as its
            // own type.
            ScriptState<object> state = script.RunAsync(null, null, m).Result;
            n = state;
            // The return value is kept on the component so later steps, such as the preview step
            // that casts it to CodeIDEScriptBase, can use it.
            p.CriticalgetHasInfo = n.ReturnValue;
            a = p.CriticalgetHasInfo != null ? 399 : 401;
            return false;
        }

        /// <summary>
        /// Branches on whether the path in ar names an existing file: 358 if it exists, 360 if not.
        /// File.Exists returns false, without throwing, for null, empty or malformed paths, so
        /// those cases all take the 360 branch.
        /// </summary>
        private static void DisplayNameGenerateDefinitionKey(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<BindDefinitionsSeparatorTokenMask> j, ref List<BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BindDefinitionsSeparatorTokenMask n, ref BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            if (File.Exists(ar))
            {
                a = 358;
            }
            else
            {
                a = 360;
            }
        }

        /// <summary>
        /// Takes the object last stored in CriticalgetHasInfo and checks whether it is a
        /// CodeIDEScriptBase, choosing 218 if so and 219 otherwise.
        /// </summary>
        private static bool OutOfMemoryNestedFamORAssem(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // The as cast yields null both when nothing was stored and when the stored object is
            // some other type, so both cases end in 219.
            CodeIDEScriptBase script = e.CriticalgetHasInfo as CodeIDEScriptBase;
            d = script;
            a = d != null ? 218 : 219;
            return false;
        }

        /// <summary>
        /// Disposes the class-declaration enumerator in o and writes 3 into b instead of a next
        /// step into a.
        /// </summary>
        private static bool FullControlMdConstant(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string scriptFilePath)
        {
            // o is a struct enumerator passed by ref, so this disposes the caller's own copy, the
            // one that was actually advanced.
            o.Dispose();
            b = 3;
            return false;
        }

        /// <summary>
        /// Only sets b to 4 and c to 305; it reads none of its many parameters.
        /// </summary>
        private static void RedirectionProxyMerge(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<BindDefinitionsSeparatorTokenMask> j, ref List<BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BindDefinitionsSeparatorTokenMask n, ref BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 4;
            c = 305;
        }

        /// <summary>
        /// Starts enumerating the list t by storing a fresh enumerator in k, then selects 278 and
        /// returns the default string.
        /// </summary>
        private static string ReleaseApplicationPathToBaseTransform(ref int a, ref int b, ref int c, Exception d, ref addEventWrittenHeaderVersionNumber e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // List<string>.Enumerator is a struct, so the enumerator must live in the caller's ref
            // variable; a copy taken elsewhere would not see MoveNext calls made through k.
            k = t.GetEnumerator();
            a = 278;
            return default;
        }

        /// <summary>
        /// Writes 0 into b and returns false without touching its other parameters.
        /// </summary>
        private static bool GetObjectsForNativeVariantsDaylightBias(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            b = 0;
            return false;
        }

        /// <summary>
        /// Reads the component's stored state from the GH reader through the base class, writes 0
        /// into b and passes the base result back as its own.
        /// </summary>
        private static bool DSAParametersFilterTasksFromWorkItemsd(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Compilation i, ref IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref CancellationToken m, ref ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        {
            bool result = p.ReadThroughBase(q);
            b = 0;
            return result;
        }

        /// <summary>
        /// A static method cannot use base, so this instance wrapper lets the static read step
        /// reach the base class's Read on the component p.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }

        /// <summary>
        /// Invokes the method held in setParentWindowHandlegetReflectedType on the object in
        /// CriticalgetHasInfo, then picks a subset of the parameter list and resets two counters
        /// before choosing 205.
        /// </summary>
        private static void SharedLongNoSet(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The argument array is ordered g first, then f, so the target method must take those
            // two arrays in that order; the same array is also kept in v for later steps.
            object[] array = (v = new object[2] { g, f });
            // If the invoked method throws, MethodInfo.Invoke reports it as a
            // TargetInvocationException, which the step that reads InnerException then deals with.
            ac.setParentWindowHandlegetReflectedType.Invoke(ac.CriticalgetHasInfo, v);
            // The filtered list goes into w and both x and y start at 0, so the walk over that
            // list begins from its first entry.
            List<BindDefinitionsSeparatorTokenMask> list = (w = ac.SecurityPermissionFindName.FindAll(GREGORIANUSgetFaultCode.PrimaryGroupSidJitImmediate.getInitialCountManageVolume));
            x = 0;
            y = 0;
            a = 205;
        }

        /// <summary>
        /// Sets b to 5 and c to 270 and returns null.
        /// </summary>
        private static string ExpgetCurrentEncoding(ref int a, ref int b, ref int c, Exception d, ref addEventWrittenHeaderVersionNumber e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 5;
            c = 270;
            return null;
        }

        /// <summary>
        /// Chooses 408 when the component reports files that are not scripts and 406 otherwise,
        /// computed as 406 plus twice a 0 or 1 flag.
        /// </summary>
        private static bool setChangeAccessControlEnterprise(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            int num = (e.ContainsNonScriptFiles() ? 1 : 0);
            a = 406 + num * 2;
            return false;
        }

        /// <summary>
        /// Tests the access mode of the parameter at index i: 187 when it is a tree, 188 for any
        /// other mode. The index must be below the parameter list's Count, which the increment step
        /// checks before coming back here.
        /// </summary>
        private static void CurrentUserGetCurFile(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            a = ac.SecurityPermissionFindName[i].Access == GH_ParamAccess.tree ? 187 : 188;
        }

        /// <summary>
        /// Checks whether the path in q exists, choosing 42 if it does and 41 if not; none of its
        /// other string parameters are read.
        /// </summary>
        private static void setStripAfterObfuscationEnableEditAndContinue(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            bool num = File.Exists(q);
            a = 41 + (num ? 1 : 0) * 1;
        }

        /// <summary>
        /// Posts the component's stored error text as an Error runtime message, so Grasshopper
        /// shows it on the component, then writes 4 into b and 212 into c.
        /// </summary>
        private static void GetFileToStringHelperFunc(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.PulseAllSZGenericArrayEnumerator);
            b = 4;
            c = 212;
        }

        /// <summary>
        /// Creates an empty list, stores it in e for later steps to fill, selects 82 and returns
        /// null; the list reaches callers only through e.
        /// </summary>
        private static List<string> GetCustomAttributePropsDebuggerTypeProxyAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<ValueTuple<string, string>> n, ref ValueTuple<string, string> o, ref string p, ref Exception q, string scriptFilePath, CodeIDECSharpComponent s)
        {
            List<string> list = (e = new List<string>());
            a = 82;
            return null;
        }

        /// <summary>
        /// Compares the component's TraceLoggingDataCollectorIConvertible text with a string built
        /// from a zero-length char array, choosing 12 when they differ and 13 when they match.
        /// </summary>
        private static string CustomAttributeEncodingApplicationBasePath(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string text = f.TraceLoggingDataCollectorIConvertible;
            char[] empty = new char[0];
            // The char array is also kept in d, which holds the scratch object of the current
            // step.
            d = empty;
            a = text != new string(empty) ? 12 : 13;
            return null;
        }

        /// <summary>
        /// Only writes 0 into b.
        /// </summary>
        private static void AddOIDICMS(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref Exception k, CodeIDECSharpComponent l)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 0 into b and returns false.
        /// </summary>
        private static bool ChangeIdgetGroup(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            b = 0;
            return false;
        }

        /// <summary>
        /// Moves the parameter walk on by one and decides whether it continues.
        /// </summary>
        private static void DefaultThreadCurrentCultureExtendedNormalizationForms(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            j = j + 1;
            i = i + 1;
            // For a list of 3 parameters and i going from 1 to 2, 2 < 3 gives 191 - 12 = 179 and
            // the walk continues; going from 2 to 3 the test fails and 191 ends it.
            a = 191 + ((i < ac.SecurityPermissionFindName.Count) ? 1 : 0) * -12;
        }


        /// <summary>
        /// Branches on the flag m, choosing 142 when it is true and 141 when false; it always
        /// returns false.
        /// </summary>
        private static bool getAllowOnlyFipsAlgorithmsBitArrayEnumeratorSimple(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            int num = (m ? 1 : 0);
            a = 141 + num * 1;
            return false;
        }

        private static void PrivilegeNotHeldExceptionInternalActivationContextHelper(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<BindDefinitionsSeparatorTokenMask> j, ref List<BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BindDefinitionsSeparatorTokenMask n, ref BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            @as.Dispose();
            b = 1;
        }

        /// <summary>
        /// Handles an exception from the reflected call by casting it to TargetInvocationException
        /// and keeping it in aa.
        /// </summary>
        private static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGINSTALLEnabled(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<BindDefinitionsSeparatorTokenMask> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            TargetInvocationException ex = (aa = d as TargetInvocationException);
            // Chooses 208 when the wrapped exception carries an inner exception, the one the
            // invoked method threw, and 209 when it does not.
            a = aa.InnerException != null ? 208 : 209;
        }

        /// <summary>
        /// Checks whether the string in ab ends with a two-character suffix that is built at run
        /// time from XOR-ed char codes.
        /// </summary>
        private static void ContingentPropertiesDefaultRequestSet(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<BindDefinitionsSeparatorTokenMask> j, ref List<BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BindDefinitionsSeparatorTokenMask n, ref BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            string text = ab;
            char[] suffix = new char[2];
            // The suffix array is also stored in g, the scratch object shared with later steps.
            g = suffix;
            suffix[0] = (char)(205 ^ 225);
            suffix[1] = (char)(140 ^ 172);
            // Chooses 342 when ab ends with the suffix and 343 when it does not; EndsWith here
            // uses the current culture's comparison rules.
            a = 342 + ((!text.EndsWith(new string(suffix))) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Writes 0 into b and returns the flag held in i, so the result of an earlier step is
        /// passed on as this method's return value.
        /// </summary>
        private static bool DeploymentMetadataEntryArgumentOutOfRangeInvalidThreshold(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool arg = i;
            b = 0;
            return arg;
        }

        /// <summary>
        /// Creates the list that will collect parameter definitions, stores it in d, then looks up
        /// the script file path and checks whether the file exists.
        /// </summary>
        private static List<BindDefinitionsSeparatorTokenMask> GetXmlElementForInteropTypeReadByte(ref int a, ref int b, ref int c, ref List<BindDefinitionsSeparatorTokenMask> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            System.Collections.Generic.List<BindDefinitionsSeparatorTokenMask> obj = (d = new System.Collections.Generic.List<BindDefinitionsSeparatorTokenMask>());
            string scriptFilePath = ae.GetScriptFilePath();
            e = scriptFilePath;
            // A missing file and a null or empty path both give false from File.Exists, so every
            // such case selects 152 and an existing file selects 153.
            int num = (File.Exists(e) ? 1 : 0);
            a = 152 + num * 1;
            // The list reaches callers only through d; the return value here is always null.
            return default;
        }

        /// <summary>
        /// Resets z to a string made from a zero-length char array and the counter aa to 0, then
        /// selects 334, so the step that follows starts from cleared values.
        /// </summary>
        private static void IsWaitNotificationRequiredPtrToStringUni(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<BindDefinitionsSeparatorTokenMask> j, ref List<BindDefinitionsSeparatorTokenMask> k, ref string l, ref List<BindDefinitionsSeparatorTokenMask>.Enumerator m, ref BindDefinitionsSeparatorTokenMask n, ref BindDefinitionsSeparatorTokenMask o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref ValueTuple<int, int> al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<ValueTuple<string, string>> @as, ref ValueTuple<string, string> at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            char[] empty = new char[0];
            g = empty;
            z = new string(empty);
            aa = 0;
            a = 334;
        }
    }
}
